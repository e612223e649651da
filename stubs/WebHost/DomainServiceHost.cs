// Stand-in for the web server with the RIA Services hosting module. It serves every
// [EnableClientAccess] domain service found in the program's folder on loopback at
// <full type name with dots as dashes>.svc/<operation>, one service instance per request:
// GET <query>?<argument>=<value> runs a query, POST SubmitChanges runs Update<Entity> for each
// entity sent. Only an entity's scalar properties go over the wire, as JSON.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using System.Text.Json;
using System.Threading;

namespace System.ServiceModel.DomainServices.Hosting
{
    /// <summary>
    /// In RIA Services, DomainServiceHost is a WCF ServiceHost built for one domain service type
    /// and its base addresses. This one takes a port instead and serves every service type it finds
    /// through HttpListener.
    /// </summary>
    public sealed class DomainServiceHost : IDisposable
    {
        public const string DatabaseFile = "ServiceAnalytics.db";

        public const string SchemaScript = "ServiceAnalytics.sql";

        private const BindingFlags Declared = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        private readonly HttpListener listener = new HttpListener();

        public DomainServiceHost(int port)
        {
            this.BaseAddress = string.Format(CultureInfo.InvariantCulture, "http://127.0.0.1:{0}/", port);
            this.listener.Prefixes.Add(this.BaseAddress);
            this.Services = FindServices().ToDictionary(t => t.FullName.Replace('.', '-') + ".svc", StringComparer.OrdinalIgnoreCase);
        }

        public string BaseAddress { get; private set; }

        public IDictionary<string, Type> Services { get; private set; }

        /// <summary>
        /// Registers the SQLite provider, points |DataDirectory| of the configured connection string
        /// at the folder, and creates the database there from the schema script if it is absent.
        /// </summary>
        public static void UseDataDirectory(string directory)
        {
            DbProviderFactories.RegisterFactory("System.Data.SQLite", SQLiteFactory.Instance);
            DbProviderFactories.RegisterFactory("System.Data.SQLite.EF6", System.Data.SQLite.EF6.SQLiteProviderFactory.Instance);
            AppDomain.CurrentDomain.SetData("DataDirectory", directory);
            string file = Path.Combine(directory, DatabaseFile);
            if (!File.Exists(file))
            {
                Directory.CreateDirectory(directory);
                using (var connection = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = file }.ToString()))
                using (var command = connection.CreateCommand())
                {
                    connection.Open();
                    command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, SchemaScript));
                    command.ExecuteNonQuery();
                }
            }
        }

        public void Start()
        {
            this.listener.Start();
            new Thread(this.Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            this.listener.Close();
        }

        private static IEnumerable<Type> FindServices()
        {
            foreach (string file in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
            {
                Type[] types;
                try
                {
                    types = Assembly.LoadFrom(file).GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types;
                }
                catch (Exception e) when (e is BadImageFormatException || e is FileLoadException || e is FileNotFoundException)
                {
                    continue;
                }
                foreach (Type type in types.Where(t => t != null && typeof(DomainService).IsAssignableFrom(t) && t.IsDefined(typeof(EnableClientAccessAttribute), false)))
                {
                    yield return type;
                }
            }
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = this.listener.GetContext();
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }
                int status = 200;
                object body;
                try
                {
                    body = this.Invoke(context.Request);
                }
                catch (Exception e)
                {
                    Exception error = e;
                    while (error is TargetInvocationException && error.InnerException != null)
                    {
                        error = error.InnerException;
                    }
                    status = 500;
                    body = new { ErrorCode = status, ErrorMessage = error.Message };
                }
                byte[] bytes = JsonSerializer.SerializeToUtf8Bytes(body);
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private object Invoke(HttpListenerRequest request)
        {
            string[] path = request.Url.AbsolutePath.Trim('/').Split('/');
            Type serviceType = this.Services[path[0]];
            string operation = path[1];
            using (var service = (DomainService)Activator.CreateInstance(serviceType))
            {
                if (request.HttpMethod == "POST" && operation == "SubmitChanges")
                {
                    JsonElement changeSet;
                    using (JsonDocument document = JsonDocument.Parse(request.InputStream))
                    {
                        changeSet = document.RootElement.Clone();
                    }
                    foreach (JsonElement entry in changeSet.EnumerateArray())
                    {
                        // Each entry is run as an update. RIA Services also routes inserts and
                        // deletes, by change operation, to Insert and Delete methods, which this
                        // stub never calls.
                        MethodInfo update = serviceType.GetMethod("Update" + entry.GetProperty("EntityType").GetString(), Declared);
                        update.Invoke(service, new[] { entry.GetProperty("Entity").Deserialize(update.GetParameters()[0].ParameterType) });
                    }
                    return changeSet;
                }
                if (request.HttpMethod != "GET")
                {
                    throw new InvalidOperationException(request.HttpMethod + " " + operation + " is not served.");
                }
                MethodInfo query = serviceType.GetMethod(operation, Declared);
                // Only DateTime arguments are parsed, and every other parameter gets the raw
                // query-string text or null, whereas RIA Services converts each argument to its
                // declared type.
                object[] arguments = query.GetParameters().Select(p => ParseArgument(request.QueryString[p.Name], p.ParameterType)).ToArray();
                List<IDictionary<string, object>> results = ((IEnumerable)query.Invoke(service, arguments)).Cast<object>().Select(ScalarMembers).ToList();
                return new { RootResults = results, TotalCount = results.Count };
            }
        }

        private static object ParseArgument(string value, Type type)
        {
            return value != null && type == typeof(DateTime) ? DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind) : value;
        }

        private static IDictionary<string, object> ScalarMembers(object entity)
        {
            return entity.GetType().GetProperties(Declared)
                .Where(p => IsScalar(Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType))
                .ToDictionary(p => p.Name, p => p.GetValue(entity));
        }

        private static bool IsScalar(Type type)
        {
            return type.IsPrimitive || type == typeof(string) || type == typeof(DateTime) || type == typeof(decimal);
        }
    }
}
