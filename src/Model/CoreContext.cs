/*
 * Entity Framework context that exposes the user, application and access tables to the layer
 * classes, which call SaveChanges on it.
 */
using BririRex.Constant;
using BririRex.Model.General;
using System.Data.Entity;

namespace BririRex.Model
{
    public class CoreContext : DbContext
    {
        /// <summary>
        /// Opens the connection string named by AppConstant.CoreConnString, "CoreContext".
        /// </summary>
        public CoreContext()
               : base(AppConstant.CoreConnString)
        {
            // Without proxies, entities load as the plain model classes and do no lazy loading.
            base.Configuration.ProxyCreationEnabled = false;
            // Each database command may run for up to 300 seconds.
            base.Database.CommandTimeout = 300;
        }

        public virtual DbSet<GeneralUserModel> GeneralUsers { get; set; }

        public virtual DbSet<GeneralAppModel> GeneralApps { get; set; }
        
        public virtual DbSet<GeneralAccessModel> GeneralAccesses { get; set; }
    }
}
