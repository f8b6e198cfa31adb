/*
 * Reads GeneralUsers and stages changes to it through a CoreContext; nothing is written until
 * SaveChanges runs after Insert, Update or Delete. Because Get disables tracking, edited results
 * must go back through Update to be saved.
 */
using System.Data.Entity;
using System.Linq;
using BririRex.Model;
using BririRex.Model.General;

namespace BririRex.Layer
{
    public class UserLayer
    {
        CoreContext _ctx;
        public UserLayer()
        {
            _ctx = new CoreContext();
        }

        public UserLayer(CoreContext ctx)
        {
            _ctx = ctx;
        }

        public IQueryable<GeneralUserModel> Get()
        {
            return _ctx.GeneralUsers.AsNoTracking();
        }

        public void Insert(GeneralUserModel model)
        {
            _ctx.GeneralUsers.Add(model);
        }
        
        public void Update(GeneralUserModel model)
        {
            _ctx.GeneralUsers.Attach(model);
            _ctx.Entry(model).State = EntityState.Modified;
        }


        public void Delete(GeneralUserModel model)
        {
            // The row is found by IdUser; the entity's other values are not compared.
            _ctx.GeneralUsers.Attach(model);
            _ctx.Entry(model).State = EntityState.Deleted;
        }

        public void SaveChanges()
        {
            _ctx.SaveChanges();
        }
    }
}
