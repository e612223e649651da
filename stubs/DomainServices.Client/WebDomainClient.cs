// Stand-in for the client side of WCF RIA Services: the domain client, and the one that talks to
// a domain service over HTTP and JSON as stubs/WebHost serves it. A relative service URI resolves
// against the base address in the setting ANALYTICS_BASE_ADDRESS (default http://127.0.0.1:5080/),
// as it would against the page's origin in the browser.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Text;
using System.Text.Json;

namespace System.ServiceModel.DomainServices.Client
{
    public abstract class DomainClient
    {
        /// <summary>
        /// RIA Services' DomainClient queries and submits asynchronously through Begin and End
        /// pairs, but this stub blocks on each call and returns its result directly.
        /// </summary>
        public abstract QueryResult<TEntity> Query<TEntity>(EntityQuery<TEntity> query) where TEntity : Entity;

        public abstract IEnumerable<ChangeSetEntry> Submit(IEnumerable<ChangeSetEntry> changeSet);
    }

    public sealed class WebDomainClient<TContract> : DomainClient where TContract : class
    {
        private static readonly HttpClient Http = new HttpClient();

        public WebDomainClient(Uri serviceUri)
        {
            this.ServiceUri = serviceUri;
        }

        public Uri ServiceUri { get; private set; }

        public override QueryResult<TEntity> Query<TEntity>(EntityQuery<TEntity> query)
        {
            IEnumerable<KeyValuePair<string, object>> parameters = query.Parameters ?? new Dictionary<string, object>();
            string arguments = string.Join("&", parameters.Where(p => p.Value != null)
                .Select(p => p.Key + "=" + Uri.EscapeDataString(p.Value is DateTime ? ((DateTime)p.Value).ToString("o") : Convert.ToString(p.Value, CultureInfo.InvariantCulture))));
            string body = Read(Http.GetAsync(this.OperationUri(query.QueryName + "?" + arguments)).Result);
            return JsonSerializer.Deserialize<QueryResult<TEntity>>(body);
        }

        public override IEnumerable<ChangeSetEntry> Submit(IEnumerable<ChangeSetEntry> changeSet)
        {
            var entries = changeSet.Select(entry => new
            {
                entry.Id,
                EntityType = entry.Entity.GetType().Name,
                Entity = entry.Entity.GetType().GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute), true)).ToDictionary(p => p.Name, p => p.GetValue(entry.Entity))
            });
            var content = new StringContent(JsonSerializer.Serialize(entries), Encoding.UTF8, "application/json");
            Read(Http.PostAsync(this.OperationUri("SubmitChanges"), content).Result);
            // The response is read only to detect failure, and the entries are returned as they
            // were sent, so no values from the service are applied, unlike RIA Services, which
            // merges the server's results back into the entities.
            return changeSet;
        }

        private Uri OperationUri(string operation)
        {
            Uri service = this.ServiceUri.IsAbsoluteUri ? this.ServiceUri
                : new Uri(new Uri(Environment.GetEnvironmentVariable("ANALYTICS_BASE_ADDRESS") ?? "http://127.0.0.1:5080/"), this.ServiceUri);
            return new Uri(service.AbsoluteUri.TrimEnd('/') + "/" + operation);
        }

        private static string Read(HttpResponseMessage response)
        {
            string body = response.Content.ReadAsStringAsync().Result;
            if (!response.IsSuccessStatusCode)
            {
                throw new InvalidOperationException(JsonSerializer.Deserialize<DomainServiceFault>(body).ErrorMessage);
            }
            return body;
        }
    }

    public sealed class DomainServiceFault
    {
        public int ErrorCode { get; set; }

        public string ErrorMessage { get; set; }
    }
}
