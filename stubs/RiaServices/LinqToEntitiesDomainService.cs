// Stands in for WCF RIA Services (System.ServiceModel.DomainServices.EntityFramework): a domain
// service over an Entity Framework 4 ObjectContext, which it creates and saves the change set with.
using System.Data.Objects;
using System.ServiceModel.DomainServices.Server;

namespace System.ServiceModel.DomainServices.EntityFramework
{
    public abstract class LinqToEntitiesDomainService<TContext> : DomainService where TContext : ObjectContext, new()
    {
        private TContext objectContext;

        /// <summary>The context, created by CreateObjectContext on first use.</summary>
        protected TContext ObjectContext => objectContext ?? (objectContext = CreateObjectContext());

        protected virtual TContext CreateObjectContext()
        {
            return new TContext();
        }

        /// <summary>Saves what the executed Insert, Update and Delete methods did to the context.</summary>
        protected override bool PersistChangeSet()
        {
            ObjectContext.SaveChanges();
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && objectContext != null) objectContext.Dispose();
            base.Dispose(disposing);
        }
    }
}
