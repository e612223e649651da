using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows;
using System.ServiceModel.DomainServices.Client;
using Infragistics.Soa.Endpoint.models;
using Infragistics.Soa.Endpoint.services;


namespace Infragistics.Soa.Dashboard
{
    /// <summary>
    /// Provides access to the context of the web application hosting this application.
    /// </summary>
    public sealed class WebContext : WebContextBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WebContext"/> class.
        /// </summary>
        public WebContext()
        {
        }

        /// <summary>
        /// Gets the current instance of the <see cref="WebContext"/> class.
        /// </summary>
        public new static WebContext Current
        {
            get
            {
                // The cast assumes the application registered this WebContext type as the current
                // context; any other WebContextBase instance makes this cast throw an
                // InvalidCastException.
                return (WebContext)WebContextBase.Current;
            }
        }
    }
}
