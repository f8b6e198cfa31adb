/*
 * Declares BririRex.Class1, a public class with no members or behaviour.
 */
namespace BririRex
{
    public class Class1
    {
    }
}
