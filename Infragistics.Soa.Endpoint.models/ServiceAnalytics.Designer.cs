#pragma warning disable 1591

namespace Infragistics.Soa.Endpoint.models {
    
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class ServiceAnalyticsEntities : global::System.Data.Entity.Core.Objects.ObjectContext {
        #region Constructors
    
        /// <summary>
        /// Initializes a new ServiceAnalyticsEntities object using the connection string found in the 'ServiceAnalyticsEntities' section of the application configuration file.
        /// </summary>
        public ServiceAnalyticsEntities() : 
                base("name=ServiceAnalyticsEntities", "ServiceAnalyticsEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new ServiceAnalyticsEntities object.
        /// </summary>
        public ServiceAnalyticsEntities(string connectionString) : 
                base(connectionString, "ServiceAnalyticsEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new ServiceAnalyticsEntities object.
        /// </summary>
        public ServiceAnalyticsEntities(global::System.Data.Entity.Core.EntityClient.EntityConnection connection) : 
                base(connection, "ServiceAnalyticsEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<QueryParam> QueryParams {
            get {
                if ((this._QueryParams == null)) {
                    this._QueryParams = base.CreateObjectSet<QueryParam>("QueryParams");
                }
                return this._QueryParams;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<QueryParam> _QueryParams;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ParsedReport> ParsedReports {
            get {
                if ((this._ParsedReports == null)) {
                    this._ParsedReports = base.CreateObjectSet<ParsedReport>("ParsedReports");
                }
                return this._ParsedReports;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ParsedReport> _ParsedReports;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<RawReport> RawReports {
            get {
                if ((this._RawReports == null)) {
                    this._RawReports = base.CreateObjectSet<RawReport>("RawReports");
                }
                return this._RawReports;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<RawReport> _RawReports;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<vCounter> vCounters {
            get {
                if ((this._vCounters == null)) {
                    this._vCounters = base.CreateObjectSet<vCounter>("vCounters");
                }
                return this._vCounters;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<vCounter> _vCounters;

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the QueryParams EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToQueryParams(QueryParam queryParam) {
            base.AddObject("QueryParams", queryParam);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ParsedReports EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToParsedReports(ParsedReport parsedReport) {
            base.AddObject("ParsedReports", parsedReport);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the RawReports EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRawReports(RawReport rawReport) {
            base.AddObject("RawReports", rawReport);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the vCounters EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTovCounters(vCounter vCounter) {
            base.AddObject("vCounters", vCounter);
        }

        #endregion

    }

    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ServiceAnalyticsModel", Name="ParsedReport")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ParsedReport : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new ParsedReport object.
        /// </summary>
        /// <param name="hit_id">Initial value of the hit_id property.</param>
        /// <param name="r_id">Initial value of the r_id property.</param>
        /// <param name="p_id">Initial value of the p_id property.</param>
        /// <param name="p_value">Initial value of the p_value property.</param>
        /// <param name="hit_time">Initial value of the hit_time property.</param>
        public static ParsedReport CreateParsedReport(int hit_id, int r_id, string p_id, string p_value, global::System.DateTime hit_time) {
            ParsedReport parsedReport = new ParsedReport();
            parsedReport.hit_id = hit_id;
            parsedReport.r_id = r_id;
            parsedReport.p_id = p_id;
            parsedReport.p_value = p_value;
            parsedReport.hit_time = hit_time;
            return parsedReport;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int hit_id {
            get {
                return this._hit_id;
            }
            set {
                if ((this._hit_id != value)) {
                    this.ReportPropertyChanging("hit_id");
                    this._hit_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("hit_id");
                }
            }
        }
        private int _hit_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int r_id {
            get {
                return this._r_id;
            }
            set {
                this.ReportPropertyChanging("r_id");
                this._r_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("r_id");
            }
        }
        private int _r_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string p_id {
            get {
                return this._p_id;
            }
            set {
                this.ReportPropertyChanging("p_id");
                this._p_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("p_id");
            }
        }
        private string _p_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string p_value {
            get {
                return this._p_value;
            }
            set {
                this.ReportPropertyChanging("p_value");
                this._p_value = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("p_value");
            }
        }
        private string _p_value;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime hit_time {
            get {
                return this._hit_time;
            }
            set {
                this.ReportPropertyChanging("hit_time");
                this._hit_time = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("hit_time");
            }
        }
        private global::System.DateTime _hit_time;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> record_time {
            get {
                return this._record_time;
            }
            set {
                this.ReportPropertyChanging("record_time");
                this._record_time = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("record_time");
            }
        }
        private global::System.Nullable<global::System.DateTime> _record_time;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ServiceAnalyticsModel", "FK_ParsedReports_RawReports", "RawReport")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RawReport RawReport {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RawReport>("ServiceAnalyticsModel.FK_ParsedReports_RawReports", "RawReport").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RawReport>("ServiceAnalyticsModel.FK_ParsedReports_RawReports", "RawReport").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<RawReport> RawReportReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RawReport>("ServiceAnalyticsModel.FK_ParsedReports_RawReports", "RawReport");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RawReport>("ServiceAnalyticsModel.FK_ParsedReports_RawReports", "RawReport", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ServiceAnalyticsModel", Name="QueryParam")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class QueryParam : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new QueryParam object.
        /// </summary>
        /// <param name="p_id">Initial value of the p_id property.</param>
        /// <param name="title">Initial value of the title property.</param>
        public static QueryParam CreateQueryParam(string p_id, string title) {
            QueryParam queryParam = new QueryParam();
            queryParam.p_id = p_id;
            queryParam.title = title;
            return queryParam;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string p_id {
            get {
                return this._p_id;
            }
            set {
                if ((this._p_id != value)) {
                    this.ReportPropertyChanging("p_id");
                    this._p_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("p_id");
                }
            }
        }
        private string _p_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string title {
            get {
                return this._title;
            }
            set {
                this.ReportPropertyChanging("title");
                this._title = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("title");
            }
        }
        private string _title;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string long_description {
            get {
                return this._long_description;
            }
            set {
                this.ReportPropertyChanging("long_description");
                this._long_description = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("long_description");
            }
        }
        private string _long_description;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ServiceAnalyticsModel", Name="RawReport")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class RawReport : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new RawReport object.
        /// </summary>
        /// <param name="r_id">Initial value of the r_id property.</param>
        /// <param name="qString">Initial value of the qString property.</param>
        public static RawReport CreateRawReport(int r_id, string qString) {
            RawReport rawReport = new RawReport();
            rawReport.r_id = r_id;
            rawReport.qString = qString;
            return rawReport;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int r_id {
            get {
                return this._r_id;
            }
            set {
                if ((this._r_id != value)) {
                    this.ReportPropertyChanging("r_id");
                    this._r_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("r_id");
                }
            }
        }
        private int _r_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string qString {
            get {
                return this._qString;
            }
            set {
                this.ReportPropertyChanging("qString");
                this._qString = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("qString");
            }
        }
        private string _qString;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string user_id {
            get {
                return this._user_id;
            }
            set {
                this.ReportPropertyChanging("user_id");
                this._user_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("user_id");
            }
        }
        private string _user_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string session_id {
            get {
                return this._session_id;
            }
            set {
                this.ReportPropertyChanging("session_id");
                this._session_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("session_id");
            }
        }
        private string _session_id;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ServiceAnalyticsModel", "FK_ParsedReports_RawReports", "ParsedReport")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<ParsedReport> ParsedReports {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParsedReport>("ServiceAnalyticsModel.FK_ParsedReports_RawReports", "ParsedReport");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParsedReport>("ServiceAnalyticsModel.FK_ParsedReports_RawReports", "ParsedReport", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ServiceAnalyticsModel", Name="vCounter")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class vCounter : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new vCounter object.
        /// </summary>
        /// <param name="r_id">Initial value of the r_id property.</param>
        /// <param name="p_id">Initial value of the p_id property.</param>
        /// <param name="paramValue">Initial value of the ParamValue property.</param>
        public static vCounter CreatevCounter(int r_id, string p_id, string paramValue) {
            vCounter vCounter = new vCounter();
            vCounter.r_id = r_id;
            vCounter.p_id = p_id;
            vCounter.ParamValue = paramValue;
            return vCounter;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int r_id {
            get {
                return this._r_id;
            }
            set {
                if ((this._r_id != value)) {
                    this.ReportPropertyChanging("r_id");
                    this._r_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("r_id");
                }
            }
        }
        private int _r_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string p_id {
            get {
                return this._p_id;
            }
            set {
                if ((this._p_id != value)) {
                    this.ReportPropertyChanging("p_id");
                    this._p_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("p_id");
                }
            }
        }
        private string _p_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ParamValue {
            get {
                return this._ParamValue;
            }
            set {
                if ((this._ParamValue != value)) {
                    this.ReportPropertyChanging("ParamValue");
                    this._ParamValue = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ParamValue");
                }
            }
        }
        private string _ParamValue;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EventName {
            get {
                return this._EventName;
            }
            set {
                this.ReportPropertyChanging("EventName");
                this._EventName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EventName");
            }
        }
        private string _EventName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EventValue {
            get {
                return this._EventValue;
            }
            set {
                this.ReportPropertyChanging("EventValue");
                this._EventValue = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EventValue");
            }
        }
        private string _EventValue;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SpecificEventValue {
            get {
                return this._SpecificEventValue;
            }
            set {
                this.ReportPropertyChanging("SpecificEventValue");
                this._SpecificEventValue = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SpecificEventValue");
            }
        }
        private string _SpecificEventValue;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EventTime {
            get {
                return this._EventTime;
            }
            set {
                this.ReportPropertyChanging("EventTime");
                this._EventTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _EventTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NavUri {
            get {
                return this._NavUri;
            }
            set {
                this.ReportPropertyChanging("NavUri");
                this._NavUri = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NavUri");
            }
        }
        private string _NavUri;

        #endregion

    }

    #endregion

}

#pragma warning restore 1591
