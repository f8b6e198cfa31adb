/*
 * Maps table General_TApp, keyed by AppId, with an application name, a key and a nullable
 * IsAllowed flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BririRex.Model.General
{
    [Table("General_TApp")]
    public class GeneralAppModel
    {
        [Key]
        public string AppId { get; set; }
        public string AppName { get; set; }
        public string AppKey { get; set; }
        public bool? IsAllowed { get; set; }



    }
}
