// Stand-in for the client side of WCF RIA Services: the base of the application's WebContext.
// The context that the application creates becomes the current one.
namespace System.ServiceModel.DomainServices.Client.ApplicationServices
{
    public abstract class WebContextBase
    {
        protected WebContextBase()
        {
            Current = this;
        }

        public static WebContextBase Current { get; private set; }
    }
}
