/*
 * Generic result wrapper: optional status code and message, a value of T, and an integer Total.
 */
using System;

namespace BririRex.Extension
{
    public class ResultModel<T>
    {
        public int? StatusCode { get; set; }
        public String StatusMessage { get; set; }
        public T Value { get; set; }
        public int Total { get; set; }
    }
}
