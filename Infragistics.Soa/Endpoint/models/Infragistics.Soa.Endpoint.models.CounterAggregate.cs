namespace Infragistics.Soa.Endpoint.models
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// CounterAggregate
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Infragistics.Soa.Endpoint.models")]
    public sealed partial class CounterAggregate : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CounterAggregate"/> class.
        /// </summary>
        public CounterAggregate()
        {
            // OnCreated sees default fields, including Selected as false and EventTime as
            // DateTime.MinValue.
            this.OnCreated();
        }
        
        #region DistinctName
        
        /// <summary>
        /// Backing field for the DistinctName property.
        /// </summary>
        private string _distinctName;
        
        /// <summary>
        /// Gets or sets the 'DistinctName' value.
        /// </summary>
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public string DistinctName
        {
            get
            {
                return this._distinctName;
            }
            set
            {
                // An equal value returns at once, so repeated assignments raise no events.
                if ((this._distinctName != value))
                {
                    // DistinctName is marked not editable and read-only, so its setter raises only
                    // PropertyChanged and never marks the entity as modified.
                    this.OnDistinctNameChanging(value);
                    this.ValidateProperty("DistinctName", value);
                    this._distinctName = value;
                    // Using RaisePropertyChanged here keeps DistinctName out of the entity's
                    // tracked changes.
                    this.RaisePropertyChanged("DistinctName");
                    this.OnDistinctNameChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked just before the DistinctName property value is changed.
        /// </summary>
        partial void OnDistinctNameChanging(string value);
        
        /// <summary>
        /// This method is invoked after the DistinctName property value has changed.
        /// </summary>
        partial void OnDistinctNameChanged();
        #endregion
        
        #region EventName
        
        /// <summary>
        /// Backing field for the EventName property.
        /// </summary>
        private string _eventName;
        
        /// <summary>
        /// Gets or sets the 'EventName' value.
        /// </summary>
        [DataMember()]
        public string EventName
        {
            get
            {
                return this._eventName;
            }
            set
            {
                if ((this._eventName != value))
                {
                    this.OnEventNameChanging(value);
                    this.RaiseDataMemberChanging("EventName");
                    this.ValidateProperty("EventName", value);
                    this._eventName = value;
                    this.RaiseDataMemberChanged("EventName");
                    this.OnEventNameChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked just before the EventName property value is changed.
        /// </summary>
        partial void OnEventNameChanging(string value);
        
        /// <summary>
        /// This method is invoked after the EventName property value has changed.
        /// </summary>
        partial void OnEventNameChanged();
        #endregion
        
        #region EventTime
        
        /// <summary>
        /// Backing field for the EventTime property.
        /// </summary>
        private System.DateTime _eventTime;
        
        /// <summary>
        /// Gets or sets the 'EventTime' value.
        /// </summary>
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public System.DateTime EventTime
        {
            get
            {
                return this._eventTime;
            }
            set
            {
                // EventTime is a non-nullable DateTime, unlike ChartPoint's nullable one; an unset
                // value reads as DateTime.MinValue.
                if ((this._eventTime != value))
                {
                    this.OnEventTimeChanging(value);
                    // Like DistinctName, this read-only value is validated but not recorded as a
                    // change.
                    this.ValidateProperty("EventTime", value);
                    this._eventTime = value;
                    this.RaisePropertyChanged("EventTime");
                    this.OnEventTimeChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked just before the EventTime property value is changed.
        /// </summary>
        partial void OnEventTimeChanging(System.DateTime value);
        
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
                if ((this._hitCount != value))
                {
                    this.OnHitCountChanging(value);
                    // HitCount is a tracked data member, and CounterAggregate is the only editable
                    // set, so changing it here marks the entity as modified for submission.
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
        
        #region Parameter
        
        /// <summary>
        /// Backing field for the Parameter property.
        /// </summary>
        private string _parameter;
        
        /// <summary>
        /// Gets or sets the 'Parameter' value.
        /// </summary>
        [DataMember()]
        public string Parameter
        {
            get
            {
                return this._parameter;
            }
            set
            {
                if ((this._parameter != value))
                {
                    this.OnParameterChanging(value);
                    // Parameter is tracked like HitCount, so editing it also puts the entity into
                    // the next change set.
                    this.RaiseDataMemberChanging("Parameter");
                    this.ValidateProperty("Parameter", value);
                    this._parameter = value;
                    this.RaiseDataMemberChanged("Parameter");
                    this.OnParameterChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked just before the Parameter property value is changed.
        /// </summary>
        partial void OnParameterChanging(string value);
        
        /// <summary>
        /// This method is invoked after the Parameter property value has changed.
        /// </summary>
        partial void OnParameterChanged();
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
                if ((this._primaryKey != value))
                {
                    this.OnPrimaryKeyChanging(value);
                    this.ValidateProperty("PrimaryKey", value);
                    this._primaryKey = value;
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
        
        #region Selected
        
        /// <summary>
        /// Backing field for the Selected property.
        /// </summary>
        private bool _selected;
        
        /// <summary>
        /// Gets or sets the 'Selected' value.
        /// </summary>
        [DataMember()]
        public bool Selected
        {
            get
            {
                return this._selected;
            }
            set
            {
                if ((this._selected != value))
                {
                    this.OnSelectedChanging(value);
                    // Selected is a tracked data member too, so toggling it marks the entity as
                    // modified and sends it with SubmitChanges.
                    this.RaiseDataMemberChanging("Selected");
                    this.ValidateProperty("Selected", value);
                    this._selected = value;
                    this.RaiseDataMemberChanged("Selected");
                    this.OnSelectedChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked just before the Selected property value is changed.
        /// </summary>
        partial void OnSelectedChanging(bool value);
        
        /// <summary>
        /// This method is invoked after the Selected property value has changed.
        /// </summary>
        partial void OnSelectedChanged();
        #endregion
        
        #region SpecificEventValue
        
        /// <summary>
        /// Backing field for the SpecificEventValue property.
        /// </summary>
        private string _specificEventValue;
        
        /// <summary>
        /// Gets or sets the 'SpecificEventValue' value.
        /// </summary>
        [DataMember()]
        public string SpecificEventValue
        {
            get
            {
                return this._specificEventValue;
            }
            set
            {
                if ((this._specificEventValue != value))
                {
                    // SpecificEventValue follows the same tracked pattern; a change queues the
                    // entity for submission.
                    this.OnSpecificEventValueChanging(value);
                    this.RaiseDataMemberChanging("SpecificEventValue");
                    this.ValidateProperty("SpecificEventValue", value);
                    this._specificEventValue = value;
                    this.RaiseDataMemberChanged("SpecificEventValue");
                    this.OnSpecificEventValueChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked just before the SpecificEventValue property value is changed.
        /// </summary>
        partial void OnSpecificEventValueChanging(string value);
        
        /// <summary>
        /// This method is invoked after the SpecificEventValue property value has changed.
        /// </summary>
        partial void OnSpecificEventValueChanged();
        #endregion
        
        #region GetIdentity Members
        
        /// <summary>
        /// Gets the instance identity value.
        /// </summary> 
        /// <returns>The value of the instance identity.</returns> 
        public override object GetIdentity()
        {
            // Identity is PrimaryKey alone; rows with equal keys from different queries merge into
            // one cached entity.
            return this._primaryKey;
        }
        #endregion
    }
}
