namespace Infragistics.Soa.Endpoint.models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// ParsedReport
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Infragistics.Soa.Endpoint.models")]
    public sealed partial class ParsedReport : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ParsedReport"/> class.
        /// </summary>
        public ParsedReport()
        {
            // OnCreated runs on default fields, so p_id and p_value are null at this point even
            // though both are required.
            this.OnCreated();
        }
        
        #region hit_id
        
        /// <summary>
        /// Backing field for the hit_id property.
        /// </summary>
        private int _hit_id;
        
        /// <summary>
        /// Gets or sets the 'hit_id' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        public int hit_id
        {
            get
            {
                return this._hit_id;
            }
            set
            {
                // hit_id is the key; after the initial value, Editable(false) makes further
                // changes fail validation.
                if ((this._hit_id != value))
                {
                    this.Onhit_idChanging(value);
                    this.ValidateProperty("hit_id", value);
                    this._hit_id = value;
                    // Setting the key raises only PropertyChanged and is not tracked as a data
                    // change.
                    this.RaisePropertyChanged("hit_id");
                    this.Onhit_idChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked just before the hit_id property value is changed.
        /// </summary>
        partial void Onhit_idChanging(int value);
        
        /// <summary>
        /// This method is invoked after the hit_id property value has changed.
        /// </summary>
        partial void Onhit_idChanged();
        #endregion
        
        #region hit_time
        
        /// <summary>
        /// Backing field for the hit_time property.
        /// </summary>
        private System.DateTime _hit_time;
        
        /// <summary>
        /// Gets or sets the 'hit_time' value.
        /// </summary>
        [DataMember()]
        public System.DateTime hit_time
        {
            get
            {
                return this._hit_time;
            }
            set
            {
                // hit_time is a non-nullable DateTime, so an unset value reads as
                // DateTime.MinValue, while record_time can be null.
                if ((this._hit_time != value))
                {
                    this.Onhit_timeChanging(value);
                    this.RaiseDataMemberChanging("hit_time");
                    this.ValidateProperty("hit_time", value);
                    this._hit_time = value;
                    this.RaiseDataMemberChanged("hit_time");
                    this.Onhit_timeChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked just before the hit_time property value is changed.
        /// </summary>
        partial void Onhit_timeChanging(System.DateTime value);
        
        /// <summary>
        /// This method is invoked after the hit_time property value has changed.
        /// </summary>
        partial void Onhit_timeChanged();
        #endregion
        
        #region p_id
        
        /// <summary>
        /// Backing field for the p_id property.
        /// </summary>
        private string _p_id;
        
        /// <summary>
        /// Gets or sets the 'p_id' value.
        /// </summary>
        [RequiredAttribute()]
        [DataMember()]
        [StringLength(2)]
        public string p_id
        {
            get
            {
                return this._p_id;
            }
            set
            {
                if ((this._p_id != value))
                {
                    this.Onp_idChanging(value);
                    this.RaiseDataMemberChanging("p_id");
                    // p_id is required and limited to 2 characters, so null or a 3-character
                    // string fails here and the field keeps its old value.
                    this.ValidateProperty("p_id", value);
                    this._p_id = value;
                    this.RaiseDataMemberChanged("p_id");
                    this.Onp_idChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked just before the p_id property value is changed.
        /// </summary>
        partial void Onp_idChanging(string value);
        
        /// <summary>
        /// This method is invoked after the p_id property value has changed.
        /// </summary>
        partial void Onp_idChanged();
        #endregion
        
        #region p_value
        
        /// <summary>
        /// Backing field for the p_value property.
        /// </summary>
        private string _p_value;
        
        /// <summary>
        /// Gets or sets the 'p_value' value.
        /// </summary>
        [RequiredAttribute()]
        [DataMember()]
        [StringLength(2048)]
        public string p_value
        {
            get
            {
                return this._p_value;
            }
            set
            {
                if ((this._p_value != value))
                {
                    this.Onp_valueChanging(value);
                    this.RaiseDataMemberChanging("p_value");
                    // p_value is required and capped at 2048 characters; longer input fails
                    // validation before assignment.
                    this.ValidateProperty("p_value", value);
                    this._p_value = value;
                    this.RaiseDataMemberChanged("p_value");
                    this.Onp_valueChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked just before the p_value property value is changed.
        /// </summary>
        partial void Onp_valueChanging(string value);
        
        /// <summary>
        /// This method is invoked after the p_value property value has changed.
        /// </summary>
        partial void Onp_valueChanged();
        #endregion
        
        #region r_id
        
        /// <summary>
        /// Backing field for the r_id property.
        /// </summary>
        private int _r_id;
        
        /// <summary>
        /// Gets or sets the 'r_id' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int r_id
        {
            get
            {
                return this._r_id;
            }
            set
            {
                // r_id is not the key, but RoundtripOriginal sends its original value back with
                // updates.
                if ((this._r_id != value))
                {
                    this.Onr_idChanging(value);
                    this.RaiseDataMemberChanging("r_id");
                    this.ValidateProperty("r_id", value);
                    this._r_id = value;
                    this.RaiseDataMemberChanged("r_id");
                    this.Onr_idChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked just before the r_id property value is changed.
        /// </summary>
        partial void Onr_idChanging(int value);
        
        /// <summary>
        /// This method is invoked after the r_id property value has changed.
        /// </summary>
        partial void Onr_idChanged();
        #endregion
        
        #region record_time
        
        /// <summary>
        /// Backing field for the record_time property.
        /// </summary>
        private System.Nullable<System.DateTime> _record_time;
        
        /// <summary>
        /// Gets or sets the 'record_time' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> record_time
        {
            get
            {
                return this._record_time;
            }
            set
            {
                // Nullable comparison: null to null is equal and returns early; null to a date
                // counts as a change.
                if ((this._record_time != value))
                {
                    this.Onrecord_timeChanging(value);
                    this.RaiseDataMemberChanging("record_time");
                    this.ValidateProperty("record_time", value);
                    this._record_time = value;
                    this.RaiseDataMemberChanged("record_time");
                    this.Onrecord_timeChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked just before the record_time property value is changed.
        /// </summary>
        partial void Onrecord_timeChanging(System.Nullable<System.DateTime> value);
        
        /// <summary>
        /// This method is invoked after the record_time property value has changed.
        /// </summary>
        partial void Onrecord_timeChanged();
        #endregion
        
        #region GetIdentity Members
        
        /// <summary>
        /// Gets the instance identity value.
        /// </summary> 
        /// <returns>The value of the instance identity.</returns> 
        public override object GetIdentity()
        {
            // Identity is hit_id alone, so reports that share a hit_id merge into one cached
            // entity.
            return this._hit_id;
        }
        #endregion
    }
}
