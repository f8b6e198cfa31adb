using BririRex.Model.General;
using System.Data.Entity;

namespace BririRex.Model
{
    public class CoreContext : DbContext
    {
        /// <summary>
        /// The connection string name CoreContext is the same value as AppConstant.CoreConnString.
        /// </summary>
        public CoreContext()
               : base("CoreContext")
        {
            // With proxies off, entities load as plain objects, so no lazy loading of related data
            // happens.
            base.Configuration.ProxyCreationEnabled = false;
            // Value is in seconds: each command may run up to 300 seconds.
            base.Database.CommandTimeout = 300;
        }

        public virtual DbSet<GeneralUserModel> GeneralUsers { get; set; }

        public virtual DbSet<GeneralAppModel> GeneralApps { get; set; }
        
        public virtual DbSet<GeneralAccessModel> GeneralAccesses { get; set; }
    }
}
