/*
 * Holds a width and a height for one pairing of an application id and a use id, as a client-side
 * entity sent and received under the declared data contract. Every setter follows the same path:
 * it returns at once when the value is unchanged, validates the value through the Entity base,
 * stores it, then raises a change notification. The two ids form the composite identity returned
 * by GetIdentity. The two names are marked read-only text carried alongside.
 */
namespace Beltaro.TCS0101.BO.MediaService {
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'MediaConfigLength' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.MediaService", Name="MediaConfigLength")]
    public sealed class MediaConfigLength : Entity {
        /// <summary>
        /// Only the property setters assign these backing fields, so code in this class never
        /// bypasses validation or notification.
        /// </summary>
        private string _appName;
        private int _height;
        private int _idApp;
        private int _idUse;
        private string _useName;
        private int _width;
        /// <summary>
        /// Initializes a new instance of the <see cref="MediaConfigLength"/> class.
        /// </summary>
        public MediaConfigLength() {
        }
        
        /// <summary>
        /// Gets or sets the 'AppName' value.
        /// </summary>
        [XmlAttributeAttribute()]
        [ReadOnlyAttribute(true)]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Order=0)]
        public string AppName {
            get {
                return this._appName;
            }
            set {
                // Strings compare by value here, so assigning an equal string, or null over null,
                // returns without validating or raising any event.
                if ((this._appName != value)) {
                    // Validation runs before the field is stored, so if it throws, the assignment
                    // below is never reached and the old name stays. Unlike the numeric members,
                    // this setter makes no data-member changing or changed call and raises only a
                    // property-changed notification.
                    this.ValidateProperty("AppName", value);
                    this._appName = value;
                    this.RaisePropertyChanged("AppName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Height' value.
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Order=0)]
        public int Height {
            get {
                return this._height;
            }
            set {
                if ((this._height != value)) {
                    // The changing call is made while the field still holds the old value, and the
                    // changed call only after the new value is stored. The name properties skip
                    // this bracket entirely.
                    this.RaiseDataMemberChanging("Height");
                    this.ValidateProperty("Height", value);
                    this._height = value;
                    this.RaiseDataMemberChanged("Height");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IdApp' value.
        /// </summary>
        [XmlAttributeAttribute()]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Order=0)]
        public int IdApp {
            get {
                return this._idApp;
            }
            set {
                // IdApp is the first half of the composite key, so a new value changes what
                // GetIdentity returns, for example from (3, 7) to (4, 7).
                if ((this._idApp != value)) {
                    this.RaiseDataMemberChanging("IdApp");
                    this.ValidateProperty("IdApp", value);
                    this._idApp = value;
                    this.RaiseDataMemberChanged("IdApp");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IdUse' value.
        /// </summary>
        [XmlAttributeAttribute()]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Order=0)]
        public int IdUse {
            get {
                return this._idUse;
            }
            set {
                if ((this._idUse != value)) {
                    this.RaiseDataMemberChanging("IdUse");
                    this.ValidateProperty("IdUse", value);
                    this._idUse = value;
                    this.RaiseDataMemberChanged("IdUse");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UseName' value.
        /// </summary>
        [XmlAttributeAttribute()]
        [ReadOnlyAttribute(true)]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Order=0)]
        public string UseName {
            get {
                return this._useName;
            }
            set {
                // Same value-equality guard and notification-only path as AppName.
                if ((this._useName != value)) {
                    this.ValidateProperty("UseName", value);
                    this._useName = value;
                    this.RaisePropertyChanged("UseName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Width' value.
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Order=0)]
        public int Width {
            get {
                return this._width;
            }
            set {
                // Same changing, validate, store, changed sequence as Height.
                if ((this._width != value)) {
                    this.RaiseDataMemberChanging("Width");
                    this.ValidateProperty("Width", value);
                    this._width = value;
                    this.RaiseDataMemberChanged("Width");
                }
            }
        }
        
        /// <summary>
        /// Returns composite key for this entity.
        /// </summary>
        /// <returns>The key instance.</returns>
        public override object GetIdentity() {
            // The order of the parts matters. IdApp 3 with IdUse 7 gives a key built from (3, 7),
            // which differs from IdApp 7 with IdUse 3. The key is read straight from the fields.
            return EntityKey.Create(this._idApp, this._idUse);
        }
    }
}
