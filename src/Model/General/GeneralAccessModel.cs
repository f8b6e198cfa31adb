/*
 * Maps table General_TAccess to a class keyed by the string IdAcc; the other columns are strings,
 * a nullable flag and a nullable timestamp.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BririRex.Model.General
{
    [Table("General_TAccess")]
    public class GeneralAccessModel
    {
        /// <summary>
        /// The database does not generate a string key, so IdAcc must be set before Insert.
        /// </summary>
        [Key]
        public string IdAcc { get; set; }
        public string Nik { get; set; }
        public string AccessCode { get; set; }
        public string AccessDept { get; set; }
        public string AccessSite { get; set; }
        public string AppName { get; set; }
        public bool? IsActive { get; set; }
        public DateTime? CreatedAt { get; set; }
        public string CreatedBy { get; set; }

    }
}
