namespace Infragistics.Soa.Endpoint.models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// QueryParam
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Infragistics.Soa.Endpoint.models")]
    public sealed partial class QueryParam : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="QueryParam"/> class.
        /// </summary>
        public QueryParam()
        {
            // OnCreated runs before any field is set, so the required p_id and title are still
            // null.
            this.OnCreated();
        }
        
        #region long_description
        
        /// <summary>
        /// Backing field for the long_description property.
        /// </summary>
        private string _long_description;
        
        /// <summary>
        /// Gets or sets the 'long_description' value.
        /// </summary>
        [DataMember()]
        [StringLength(256)]
        public string long_description
        {
            get
            {
                return this._long_description;
            }
            set
            {
                if ((this._long_description != value))
                {
                    // long_description is optional but capped at 256 characters; null passes
                    // validation.
                    this.Onlong_descriptionChanging(value);
                    this.RaiseDataMemberChanging("long_description");
                    this.ValidateProperty("long_description", value);
                    this._long_description = value;
                    this.RaiseDataMemberChanged("long_description");
                    this.Onlong_descriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked just before the long_description property value is changed.
        /// </summary>
        partial void Onlong_descriptionChanging(string value);
        
        /// <summary>
        /// This method is invoked after the long_description property value has changed.
        /// </summary>
        partial void Onlong_descriptionChanged();
        #endregion
        
        #region p_id
        
        /// <summary>
        /// Backing field for the p_id property.
        /// </summary>
        private string _p_id;
        
        /// <summary>
        /// Gets or sets the 'p_id' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RequiredAttribute()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(2)]
        public string p_id
        {
            get
            {
                return this._p_id;
            }
            set
            {
                // p_id is both key and required, at most 2 characters; the string comparison is
                // ordinal.
                if ((this._p_id != value))
                {
                    this.Onp_idChanging(value);
                    this.ValidateProperty("p_id", value);
                    this._p_id = value;
                    // Like the other keys, the change raises only PropertyChanged and is not
                    // tracked.
                    this.RaisePropertyChanged("p_id");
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
        
        #region title
        
        /// <summary>
        /// Backing field for the title property.
        /// </summary>
        private string _title;
        
        /// <summary>
        /// Gets or sets the 'title' value.
        /// </summary>
        [RequiredAttribute()]
        [DataMember()]
        [StringLength(64)]
        public string title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.OntitleChanging(value);
                    this.RaiseDataMemberChanging("title");
                    // title is required and capped at 64 characters, so null or a longer string is
                    // rejected before assignment.
                    this.ValidateProperty("title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("title");
                    this.OntitleChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked just before the title property value is changed.
        /// </summary>
        partial void OntitleChanging(string value);
        
        /// <summary>
        /// This method is invoked after the title property value has changed.
        /// </summary>
        partial void OntitleChanged();
        #endregion
        
        #region GetIdentity Members
        
        /// <summary>
        /// Gets the instance identity value.
        /// </summary> 
        /// <returns>The value of the instance identity.</returns> 
        public override object GetIdentity()
        {
            // Identity is the string p_id, so identity lookups use string equality, which is
            // case-sensitive.
            return this._p_id;
        }
        #endregion
    }
}
