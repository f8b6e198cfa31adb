/*
 * Wraps the GeneralAccesses set of a CoreContext. Get returns an untracked query, while Insert,
 * Update and Delete only stage changes, which reach the database when SaveChanges runs. Passing in
 * a shared context lets one SaveChanges commit changes staged by several layers.
 */
using BririRex.Model;
using BririRex.Model.General;
using System.Data.Entity;
using System.Linq;

namespace BririRex.Layer
{
    public class AccessLayer
    {
        CoreContext _ctx;
        public AccessLayer()
        {
            _ctx = new CoreContext();
        }

        public AccessLayer(CoreContext ctx)
        {
            _ctx = ctx;
        }

        public IQueryable<GeneralAccessModel> Get()
        {
            return _ctx.GeneralAccesses.AsNoTracking();
        }

        public void Insert(GeneralAccessModel model)
        {
            _ctx.GeneralAccesses.Add(model);
        }
        
        public void Update(GeneralAccessModel model)
        {
            _ctx.GeneralAccesses.Attach(model);
            // Marks every property modified, so all columns, including null ones, are written.
            _ctx.Entry(model).State = EntityState.Modified;
        }


        public void Delete(GeneralAccessModel model)
        {
            _ctx.GeneralAccesses.Attach(model);
            // Attach needs the key set, and it throws if the context already tracks another
            // instance with the same IdAcc.
            _ctx.Entry(model).State = EntityState.Deleted;
        }

        public void SaveChanges()
        {
            _ctx.SaveChanges();
        }
    }
}
