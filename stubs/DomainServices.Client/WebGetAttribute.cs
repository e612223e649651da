// Stand-in for WCF's System.ServiceModel.Web.WebGetAttribute (not on .NET): marks a contract
// operation that is called with HTTP GET.
using System;

namespace System.ServiceModel.Web
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class WebGetAttribute : Attribute
    {
    }
}
