namespace Infragistics.Soa.Endpoint.models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// ChartPoint
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Infragistics.Soa.Endpoint.models")]
    public sealed partial class ChartPoint : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ChartPoint"/> class.
        /// </summary>
        public ChartPoint()
        {
            // OnCreated runs last in the constructor, so a partial implementation sees every
            // backing field at its default value (null, zero or false).
            this.OnCreated();
        }
        
        #region EventTime
        
        /// <summary>
        /// Backing field for the EventTime property.
        /// </summary>
        private System.Nullable<System.DateTime> _eventTime;
        
        /// <summary>
        /// Gets or sets the 'EventTime' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> EventTime
        {
            get
            {
                return this._eventTime;
            }
            set
            {
                // Setting the value it already holds does nothing: no change tracking, no
                // validation and no change events.
                if ((this._eventTime != value))
                {
                    this.OnEventTimeChanging(value);
                    // RaiseDataMemberChanging comes before validation and assignment so change
                    // tracking can record the original state before the field moves.
                    this.RaiseDataMemberChanging("EventTime");
                    // Validation runs before the field is written; if it throws, the old value
                    // stays and only the changing notifications have fired.
                    this.ValidateProperty("EventTime", value);
                    this._eventTime = value;
                    // Changed is raised after assignment, so listeners read the new value.
                    this.RaiseDataMemberChanged("EventTime");
                    this.OnEventTimeChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked just before the EventTime property value is changed.
        /// </summary>
        partial void OnEventTimeChanging(System.Nullable<System.DateTime> value);
        
        /// <summary>
        /// This method is invoked after the EventTime property value has changed.
        /// </summary>
        partial void OnEventTimeChanged();
        #endregion
        
        #region EventValue
        
        /// <summary>
        /// Backing field for the EventValue property.
        /// </summary>
        private string _eventValue;
        
        /// <summary>
        /// Gets or sets the 'EventValue' value.
        /// </summary>
        [DataMember()]
        public string EventValue
        {
            get
            {
                return this._eventValue;
            }
            set
            {
                if ((this._eventValue != value))
                {
                    this.OnEventValueChanging(value);
                    this.RaiseDataMemberChanging("EventValue");
                    this.ValidateProperty("EventValue", value);
                    this._eventValue = value;
                    this.RaiseDataMemberChanged("EventValue");
                    this.OnEventValueChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked just before the EventValue property value is changed.
        /// </summary>
        partial void OnEventValueChanging(string value);
        
        /// <summary>
        /// This method is invoked after the EventValue property value has changed.
        /// </summary>
        partial void OnEventValueChanged();
        #endregion
        
        #region HitCount
        
        /// <summary>
        /// Backing field for the HitCount property.
        /// </summary>
        private int _hitCount;
        
        /// <summary>
        /// Gets or sets the 'HitCount' value.
        /// </summary>
        [DataMember()]
        public int HitCount
        {
            get
            {
                return this._hitCount;
            }
            set
            {
                // HitCount is an int with no range attribute, so negative values pass validation
                // here.
                if ((this._hitCount != value))
                {
                    this.OnHitCountChanging(value);
                    this.RaiseDataMemberChanging("HitCount");
                    this.ValidateProperty("HitCount", value);
                    this._hitCount = value;
                    this.RaiseDataMemberChanged("HitCount");
                    this.OnHitCountChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked just before the HitCount property value is changed.
        /// </summary>
        partial void OnHitCountChanging(int value);
        
        /// <summary>
        /// This method is invoked after the HitCount property value has changed.
        /// </summary>
        partial void OnHitCountChanged();
        #endregion
        
        #region PrimaryKey
        
        /// <summary>
        /// Backing field for the PrimaryKey property.
        /// </summary>
        private int _primaryKey;
        
        /// <summary>
        /// Gets or sets the 'PrimaryKey' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        public int PrimaryKey
        {
            get
            {
                return this._primaryKey;
            }
            set
            {
                // The key setter skips RaiseDataMemberChanging because the Editable attribute
                // allows only an initial value; the key is not treated as a tracked data member
                // change.
                if ((this._primaryKey != value))
                {
                    this.OnPrimaryKeyChanging(value);
                    this.ValidateProperty("PrimaryKey", value);
                    this._primaryKey = value;
                    // RaisePropertyChanged is used instead of RaiseDataMemberChanged, so setting
                    // the key only notifies bindings and records no entity modification.
                    this.RaisePropertyChanged("PrimaryKey");
                    this.OnPrimaryKeyChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked just before the PrimaryKey property value is changed.
        /// </summary>
        partial void OnPrimaryKeyChanging(int value);
        
        /// <summary>
        /// This method is invoked after the PrimaryKey property value has changed.
        /// </summary>
        partial void OnPrimaryKeyChanged();
        #endregion
        
        #region RawEventTime
        
        /// <summary>
        /// Backing field for the RawEventTime property.
        /// </summary>
        private string _rawEventTime;
        
        /// <summary>
        /// Gets or sets the 'RawEventTime' value.
        /// </summary>
        [DataMember()]
        public string RawEventTime
        {
            get
            {
                return this._rawEventTime;
            }
            set
            {
                // RawEventTime is a separate string from the nullable EventTime; nothing here
                // keeps the two in step.
                if ((this._rawEventTime != value))
                {
                    this.OnRawEventTimeChanging(value);
                    this.RaiseDataMemberChanging("RawEventTime");
                    this.ValidateProperty("RawEventTime", value);
                    this._rawEventTime = value;
                    this.RaiseDataMemberChanged("RawEventTime");
                    this.OnRawEventTimeChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked just before the RawEventTime property value is changed.
        /// </summary>
        partial void OnRawEventTimeChanging(string value);
        
        /// <summary>
        /// This method is invoked after the RawEventTime property value has changed.
        /// </summary>
        partial void OnRawEventTimeChanged();
        #endregion
        
        #region GetIdentity Members
        
        /// <summary>
        /// Gets the instance identity value.
        /// </summary> 
        /// <returns>The value of the instance identity.</returns> 
        public override object GetIdentity()
        {
            // Identity is the integer key, so two loaded ChartPoints with the same PrimaryKey
            // resolve to one cached entity in the set.
            return this._primaryKey;
        }
        #endregion
    }
}
