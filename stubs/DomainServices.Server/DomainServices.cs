// Stand-in for the server side of WCF RIA Services: the domain-service base classes and the
// attribute that exposes a domain service to clients. The web host in stubs/WebHost serves them.
using System;

namespace System.ServiceModel.DomainServices.Server
{
    public abstract class DomainService : IDisposable
    {
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}

namespace System.ServiceModel.DomainServices.Hosting
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}

namespace System.ServiceModel.DomainServices.EntityFramework
{
    using System.ServiceModel.DomainServices.Server;

    public abstract class LinqToEntitiesDomainService<TContext> : DomainService
        where TContext : global::System.Data.Entity.Core.Objects.ObjectContext, new()
    {
        private TContext objectContext;

        /// <summary>
        /// The context, created with <c>new TContext()</c> on first use and disposed with the service.
        /// </summary>
        protected TContext ObjectContext
        {
            get { return this.objectContext ?? (this.objectContext = new TContext()); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.objectContext != null)
            {
                this.objectContext.Dispose();
                this.objectContext = null;
            }
            base.Dispose(disposing);
        }
    }
}
