/*
 * Holds one media item's extension, id, content-keeping flag, document-type code and name, and URL
 * as a client-side RIA Services entity. Each setter does nothing when the new value equals the
 * current one. Otherwise it validates the value, stores it and raises a change notification. Id is
 * the key, and GetIdentity returns that same field. Extension and TipoDocumento are marked
 * read-only and raise only plain property-changed notifications, while the other properties raise
 * the data-member changing and changed pair.
 */
#pragma warning disable 1591

namespace Beltaro.TCS0101.BO.MediaService
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;


    /// <summary>
    /// MediaElement Entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.MediaService", Name="MediaElement")]
    public sealed class MediaElement : Entity
    {
        /// <summary>
        /// Backing fields for the properties below; each setter writes its field only after
        /// validation.
        /// </summary>
        private string _extension;
        private Guid _id;
        private bool _keepContent;
        private byte _lxTipoDocumento;
        private string _tipoDocumento;
        private string _url;
        public MediaElement()
        {
        }
        /// <summary>
        /// Gets or sets the Extension value.
        /// </summary>
        [Display(AutoGenerateField=true, Order=0)]
        [XmlAttribute()]
        [Editable(true)]
        [ReadOnly(true)]
        public string Extension
        {
            get
            {
                return this._extension;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string, or null over
                // null, raises no event and runs no validation.
                if ((this._extension != value))
                {
                    // Validation runs before assignment so the field is written only after
                    // ValidateProperty returns.
                    this.ValidateProperty("Extension", value);
                    this._extension = value;
                    // Raises only a property-changed event, without the changing/changed pair that
                    // the editable data members raise.
                    this.RaisePropertyChanged("Extension");
                }
            }
        }
        /// <summary>
        /// Gets or sets the Id value.
        /// </summary>
        [Key()]
        [Display(AutoGenerateField=true, Order=0)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        public Guid Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Guid comparison is by value, so re-assigning the same identifier is a no-op.
                if ((this._id != value))
                {
                    // The changing notification comes before validation and the write, and the
                    // changed notification comes after. This order brackets the new value for the
                    // base Entity.
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        /// <summary>
        /// Gets or sets the KeepContent value.
        /// </summary>
        [Display(AutoGenerateField=true, Order=0)]
        [XmlAttribute()]
        [Editable(true)]
        public bool KeepContent
        {
            get
            {
                return this._keepContent;
            }
            set
            {
                if ((this._keepContent != value))
                {
                    this.RaiseDataMemberChanging("KeepContent");
                    this.ValidateProperty("KeepContent", value);
                    this._keepContent = value;
                    this.RaiseDataMemberChanged("KeepContent");
                }
            }
        }
        /// <summary>
        /// Gets or sets the LxTipoDocumento value.
        /// </summary>
        [Display(AutoGenerateField=true, Name="Lx Tipo Documento", Order=2)]
        [XmlAttribute()]
        [Editable(true)]
        public byte LxTipoDocumento
        {
            get
            {
                return this._lxTipoDocumento;
            }
            set
            {
                if ((this._lxTipoDocumento != value))
                {
                    this.RaiseDataMemberChanging("LxTipoDocumento");
                    this.ValidateProperty("LxTipoDocumento", value);
                    this._lxTipoDocumento = value;
                    this.RaiseDataMemberChanged("LxTipoDocumento");
                }
            }
        }
        /// <summary>
        /// Gets or sets the TipoDocumento value.
        /// </summary>
        [Display(AutoGenerateField=true, Order=0)]
        [XmlAttribute()]
        [Editable(true)]
        [ReadOnly(true)]
        public string TipoDocumento
        {
            get
            {
                return this._tipoDocumento;
            }
            set
            {
                if ((this._tipoDocumento != value))
                {
                    // Like Extension, this read-only property skips the data-member
                    // changing/changed pair and raises only a property-changed event.
                    this.ValidateProperty("TipoDocumento", value);
                    this._tipoDocumento = value;
                    this.RaisePropertyChanged("TipoDocumento");
                }
            }
        }
        /// <summary>
        /// Gets or sets the Url value.
        /// </summary>
        [Display(AutoGenerateField=true, Order=0)]
        [XmlAttribute()]
        [Editable(true)]
        public string Url
        {
            get
            {
                return this._url;
            }
            set
            {
                if ((this._url != value))
                {
                    // Same order as Id: changing notification, validation, write, then changed
                    // notification.
                    this.RaiseDataMemberChanging("Url");
                    this.ValidateProperty("Url", value);
                    this._url = value;
                    this.RaiseDataMemberChanged("Url");
                }
            }
        }
        /// <summary>
        /// Returns the boxed Guid held in _id, the same value exposed by the [Key] Id property. Two
        /// instances with equal Id values therefore report equal identities.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
#pragma warning restore 1591
