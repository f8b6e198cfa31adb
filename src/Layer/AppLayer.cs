/*
 * Data access for GeneralApps over a CoreContext, which is either created here or passed in so
 * several layers share one unit of work. Reads come back untracked, and writes are staged until
 * SaveChanges persists them.
 */
using BririRex.Model;
using BririRex.Model.General;
using System.Data.Entity;
using System.Linq;

namespace BririRex.Layer
{
    public class AppLayer
    {
        CoreContext _ctx;
        public AppLayer()
        {
            _ctx = new CoreContext();
        }

        public AppLayer(CoreContext ctx)
        {
            _ctx = ctx;
        }

        public IQueryable<GeneralAppModel> Get()
        {
            return _ctx.GeneralApps.AsNoTracking();
        }

        public void Insert(GeneralAppModel model)
        {
            _ctx.GeneralApps.Add(model);
        }
        
        public void Update(GeneralAppModel model)
        {
            // Attach throws if the context already tracks a different GeneralAppModel with the
            // same AppId.
            _ctx.GeneralApps.Attach(model);
            _ctx.Entry(model).State = EntityState.Modified;
        }


        public void Delete(GeneralAppModel model)
        {
            _ctx.GeneralApps.Attach(model);
            _ctx.Entry(model).State = EntityState.Deleted;
        }

        public void SaveChanges()
        {
            _ctx.SaveChanges();
        }
    }
}
