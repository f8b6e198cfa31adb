/*
 * Maps table General_TUser, keyed by the string IdUser, which must be supplied before Insert.
 * IsActive and IsLocked are nullable, so each may be true, false or unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BririRex.Model.General
{
    [Table("General_TUser")]
    public class GeneralUserModel
    {
        [Key]
        public string IdUser { get; set; }
        public string Nik { get; set; }
        public string HashPassword { get; set; }
        public bool? IsActive { get; set; }
        public bool? IsLocked { get; set; }
        public DateTime? CreatedAt { get; set; }
        public DateTime? UpdateAt { get; set; }
    }
}
