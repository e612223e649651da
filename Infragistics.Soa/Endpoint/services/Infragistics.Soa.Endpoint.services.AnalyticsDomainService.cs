namespace Infragistics.Soa.Endpoint.services
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using Infragistics.Soa.Endpoint.models;
    
    
    /// <summary>
    /// AnalyticsDomainContext
    /// </summary>
    public sealed partial class AnalyticsDomainContext : DomainContext
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AnalyticsDomainContext"/> class.
        /// </summary>
        public AnalyticsDomainContext() : 
                this(new WebDomainClient<AnalyticsDomainContext.IAnalyticsDomainServiceContract>(new System.Uri("Infragistics-Soa-Endpoint-services-AnalyticsDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AnalyticsDomainContext"/> class with the 
        /// specified service URI.
        /// </summary>
        /// <param name="serviceUri">Service URI.</param>
        public AnalyticsDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<AnalyticsDomainContext.IAnalyticsDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AnalyticsDomainContext"/> class with the 
        /// specified domain client.
        /// </summary>
        /// <param name="domainClient">Domain client.</param>
        public AnalyticsDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
            // OnCreated runs after the base constructor has set the domain client; all three
            // constructors end here.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the set of <see cref="ChartPoint"/> entities that have been loaded into this
        /// <see cref="DomainContext"/> instance.
        /// </summary>
        /// <remarks>
        /// Query for entities using the <see cref="GetChartDataQuery"/>,
        /// <see cref="GetChartDataForDateQuery"/> methods.
        /// </remarks>
        public EntitySet<ChartPoint> ChartPoints
        {
            get
            {
                // The set is obtained from the container on each access and holds every entity
                // loaded so far across all queries of that type.
                return base.EntityContainer.GetEntitySet<ChartPoint>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CounterAggregate"/> entities that have been loaded into this
        /// <see cref="DomainContext"/> instance.
        /// </summary>
        /// <remarks>
        /// Query for entities using the <see cref="GetCounterAggregatesQuery"/>,
        /// <see cref="GetCounterAggregatesForDateQuery"/> methods.
        /// </remarks>
        public EntitySet<CounterAggregate> CounterAggregates
        {
            get
            {
                return base.EntityContainer.GetEntitySet<CounterAggregate>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ParsedReport"/> entities that have been loaded into this
        /// <see cref="DomainContext"/> instance.
        /// </summary>
        /// <remarks>
        /// Query for entities using the <see cref="GetParsedReportsQuery"/> method.
        /// </remarks>
        public EntitySet<ParsedReport> ParsedReports
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ParsedReport>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="QueryParam"/> entities that have been loaded into this
        /// <see cref="DomainContext"/> instance.
        /// </summary>
        /// <remarks>
        /// Query for entities using the <see cref="GetQueryParamsQuery"/> method.
        /// </remarks>
        public EntitySet<QueryParam> QueryParams
        {
            get
            {
                return base.EntityContainer.GetEntitySet<QueryParam>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that can be used to load <see cref="ChartPoint"/>
        /// entities using the 'GetChartData' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed as needed.</returns>
        public EntityQuery<ChartPoint> GetChartDataQuery(string pID, string paramValue, string specificEventValue)
        {
            // Parameter names must match the service operation's parameter names exactly, because
            // they are passed by name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pID", pID);
            parameters.Add("paramValue", paramValue);
            parameters.Add("specificEventValue", specificEventValue);
            // ValidateMethod checks the arguments against validation metadata before any request
            // is built, so invalid input throws here rather than at the server.
            this.ValidateMethod("GetChartDataQuery", parameters);
            // In CreateQuery, false means no side effects (the query is sent as an HTTP GET,
            // matching WebGet), and true means the result is composable.
            return base.CreateQuery<ChartPoint>("GetChartData", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that can be used to load <see cref="ChartPoint"/>
        /// entities using the 'GetChartDataForDate' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed as needed.</returns>
        public EntityQuery<ChartPoint> GetChartDataForDateQuery(string pID, string paramValue, string specificEventValue, System.DateTime fromDt, System.DateTime toDt)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pID", pID);
            parameters.Add("paramValue", paramValue);
            parameters.Add("specificEventValue", specificEventValue);
            // fromDt and toDt are passed as given; nothing here checks that fromDt comes before
            // toDt.
            parameters.Add("fromDt", fromDt);
            parameters.Add("toDt", toDt);
            this.ValidateMethod("GetChartDataForDateQuery", parameters);
            return base.CreateQuery<ChartPoint>("GetChartDataForDate", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that can be used to load <see cref="CounterAggregate"/>
        /// entities using the 'GetCounterAggregates' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed as needed.</returns>
        public EntityQuery<CounterAggregate> GetCounterAggregatesQuery(string pID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pID", pID);
            // A null pID is still added and sent; only the server decides what it means.
            this.ValidateMethod("GetCounterAggregatesQuery", parameters);
            return base.CreateQuery<CounterAggregate>("GetCounterAggregates", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that can be used to load <see cref="CounterAggregate"/>
        /// entities using the 'GetCounterAggregatesForDate' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed as needed.</returns>
        public EntityQuery<CounterAggregate> GetCounterAggregatesForDateQuery(string pID, System.DateTime fromDt, System.DateTime toDt)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pID", pID);
            parameters.Add("fromDt", fromDt);
            parameters.Add("toDt", toDt);
            this.ValidateMethod("GetCounterAggregatesForDateQuery", parameters);
            return base.CreateQuery<CounterAggregate>("GetCounterAggregatesForDate", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that can be used to load <see cref="ParsedReport"/>
        /// entities using the 'GetParsedReports' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed as needed.</returns>
        public EntityQuery<ParsedReport> GetParsedReportsQuery()
        {
            // A parameterless query passes null as its parameter dictionary, to both validation
            // and query creation.
            this.ValidateMethod("GetParsedReportsQuery", null);
            return base.CreateQuery<ParsedReport>("GetParsedReports", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that can be used to load <see cref="QueryParam"/>
        /// entities using the 'GetQueryParams' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed as needed.</returns>
        public EntityQuery<QueryParam> GetQueryParamsQuery()
        {
            this.ValidateMethod("GetQueryParamsQuery", null);
            return base.CreateQuery<QueryParam>("GetQueryParams", null, false, true);
        }
        
        /// <summary>
        /// Creates the entity container.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this once to build the container that backs every EntitySet
            // property.
            return new AnalyticsDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Entity container for the <see cref="AnalyticsDomainContext"/>.
        /// </summary>
        internal sealed class AnalyticsDomainContextEntityContainer : EntityContainer
        {
            
            public AnalyticsDomainContextEntityContainer()
            {
                // With EntitySetOperations.None, ChartPoints are read-only; adding, removing or
                // editing them throws.
                this.CreateEntitySet<ChartPoint>(EntitySetOperations.None);
                // CounterAggregate is the only set allowing edits (not adds or removes), so
                // SubmitChanges carries only modified counter aggregates.
                this.CreateEntitySet<CounterAggregate>(EntitySetOperations.Edit);
                this.CreateEntitySet<ParsedReport>(EntitySetOperations.None);
                this.CreateEntitySet<QueryParam>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Contract for the <see cref="AnalyticsDomainService"/> service.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IAnalyticsDomainServiceContract
        {
            
            /// <summary>
            /// Begins the asynchronous invocation of the 'GetChartData' operation.
            /// </summary> 
            /// <param name="pID">The 'pID' parameter value.</param>
            /// <param name="paramValue">The 'paramValue' parameter value.</param>
            /// <param name="specificEventValue">The 'specificEventValue' parameter value.</param>
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An object with state information for this asynchronous invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AnalyticsDomainService/GetChartData", ReplyAction="http://tempuri.org/AnalyticsDomainService/GetChartDataResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AnalyticsDomainService/GetChartDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetChartData(string pID, string paramValue, string specificEventValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous invocation of the 'GetChartData' operation.
            /// </summary> 
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to <see cref="BeginGetChartData" />.</param>
            /// <returns>The query results.</returns>
            QueryResult<Infragistics.Soa.Endpoint.models.ChartPoint> EndGetChartData(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous invocation of the 'GetChartDataForDate' operation.
            /// </summary> 
            /// <param name="pID">The 'pID' parameter value.</param>
            /// <param name="paramValue">The 'paramValue' parameter value.</param>
            /// <param name="specificEventValue">The 'specificEventValue' parameter value.</param>
            /// <param name="fromDt">The 'fromDt' parameter value.</param>
            /// <param name="toDt">The 'toDt' parameter value.</param>
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An object with state information for this asynchronous invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AnalyticsDomainService/GetChartDataForDate", ReplyAction="http://tempuri.org/AnalyticsDomainService/GetChartDataForDateResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AnalyticsDomainService/GetChartDataForDateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetChartDataForDate(string pID, string paramValue, string specificEventValue, System.DateTime fromDt, System.DateTime toDt, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous invocation of the 'GetChartDataForDate' operation.
            /// </summary> 
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to <see cref="BeginGetChartDataForDate" />.</param>
            /// <returns>The query results.</returns>
            QueryResult<Infragistics.Soa.Endpoint.models.ChartPoint> EndGetChartDataForDate(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous invocation of the 'GetCounterAggregates' operation.
            /// </summary> 
            /// <param name="pID">The 'pID' parameter value.</param>
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An object with state information for this asynchronous invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AnalyticsDomainService/GetCounterAggregates", ReplyAction="http://tempuri.org/AnalyticsDomainService/GetCounterAggregatesResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AnalyticsDomainService/GetCounterAggregatesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCounterAggregates(string pID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous invocation of the 'GetCounterAggregates' operation.
            /// </summary> 
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to <see cref="BeginGetCounterAggregates" />.</param>
            /// <returns>The query results.</returns>
            QueryResult<Infragistics.Soa.Endpoint.models.CounterAggregate> EndGetCounterAggregates(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous invocation of the 'GetCounterAggregatesForDate' operation.
            /// </summary> 
            /// <param name="pID">The 'pID' parameter value.</param>
            /// <param name="fromDt">The 'fromDt' parameter value.</param>
            /// <param name="toDt">The 'toDt' parameter value.</param>
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An object with state information for this asynchronous invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AnalyticsDomainService/GetCounterAggregatesForDate", ReplyAction="http://tempuri.org/AnalyticsDomainService/GetCounterAggregatesForDateResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AnalyticsDomainService/GetCounterAggregatesForDateDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCounterAggregatesForDate(string pID, System.DateTime fromDt, System.DateTime toDt, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous invocation of the 'GetCounterAggregatesForDate' operation.
            /// </summary> 
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to <see cref="BeginGetCounterAggregatesForDate" />.</param>
            /// <returns>The query results.</returns>
            QueryResult<Infragistics.Soa.Endpoint.models.CounterAggregate> EndGetCounterAggregatesForDate(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous invocation of the 'GetParsedReports' operation.
            /// </summary> 
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An object with state information for this asynchronous invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AnalyticsDomainService/GetParsedReports", ReplyAction="http://tempuri.org/AnalyticsDomainService/GetParsedReportsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AnalyticsDomainService/GetParsedReportsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetParsedReports(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous invocation of the 'GetParsedReports' operation.
            /// </summary> 
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to <see cref="BeginGetParsedReports" />.</param>
            /// <returns>The query results.</returns>
            QueryResult<Infragistics.Soa.Endpoint.models.ParsedReport> EndGetParsedReports(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous invocation of the 'GetQueryParams' operation.
            /// </summary> 
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An object with state information for this asynchronous invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AnalyticsDomainService/GetQueryParams", ReplyAction="http://tempuri.org/AnalyticsDomainService/GetQueryParamsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AnalyticsDomainService/GetQueryParamsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetQueryParams(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous invocation of the 'GetQueryParams' operation.
            /// </summary> 
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to <see cref="BeginGetQueryParams" />.</param>
            /// <returns>The query results.</returns>
            QueryResult<Infragistics.Soa.Endpoint.models.QueryParam> EndGetQueryParams(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary> 
            /// <param name="changeSet">The entities to submit.</param>
            /// <param name="callback">The method to be called when the asynchronous invocation is complete.</param>
            /// <param name="asyncState">An object with state information for this asynchronous invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to monitor the progress of the invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AnalyticsDomainService/SubmitChanges", ReplyAction="http://tempuri.org/AnalyticsDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AnalyticsDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to <see cref="BeginSubmitChanges" />.</param>
            /// <returns>The individually-tracked results of the asynchronous operation.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
