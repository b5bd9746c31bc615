namespace Beltaro.OmniPOS.Invoice
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// A collection of information in a pag structure.
    /// </summary>
    [DataContract]
    public class PagNFCe : BindableBase
    {
        /// <summary>
        /// tPag is a byte, so only 0 to 255 fit. Because EmitDefaultValue is false, a value of 0 is
        /// left out when serialized.
        /// </summary>
        private byte _tPag;

        /// <summary>Gets or sets the tipo pag.</summary>
        /// <value>The tipo pag.</value>
        [DataMember(EmitDefaultValue = false)]
        public byte tPag
        {
            get { return _tPag; }
            set { SetProperty(ref _tPag, value); }
        }

        private string _xPag;

        /// <summary>Gets or sets the name of the x pag.</summary>
        /// <value>The name of the x pag.</value>
        [DataMember(EmitDefaultValue = false)]
        public string xPag
        {
            get { return _xPag; }
            set { SetProperty(ref _xPag, value); }
        }

        /// <summary>
        /// With EmitDefaultValue false, vPag and vTroco are omitted when exactly 0 rather than
        /// written as 0. For example, a payment with no change carries no vTroco at all.
        /// </summary>
        private decimal _vPag;

        /// <summary>Gets or sets the v pag.</summary>
        /// <value>The v pag.</value>
        [DataMember(EmitDefaultValue = false)]
        public decimal vPag
        {
            get { return _vPag; }
            set { SetProperty(ref _vPag, value); }
        }

        private decimal _vTroco;

        /// <summary>Gets or sets the v troco.</summary>
        /// <value>The v troco.</value>
        [DataMember(EmitDefaultValue = false)]
        public decimal vTroco
        {
            get { return _vTroco; }
            set { SetProperty(ref _vTroco, value); }
        }

        private string _dPag;

        /// <summary>Gets or sets the d pag.</summary>
        /// <value>The d pag.</value>
        [DataMember(EmitDefaultValue = false)]
        public string dPag
        {
            get { return _dPag; }
            set { SetProperty(ref _dPag, value); }
        }

        private string _CNPJPag;

        /// <summary>Gets or sets the cnpjpag.</summary>
        /// <value>The cnpjpag.</value>
        [DataMember(EmitDefaultValue = false)]
        public string CNPJPag
        {
            get { return _CNPJPag; }
            set { SetProperty(ref _CNPJPag, value); }
        }

        private string _UFPag;

        /// <summary>Gets or sets the ufpag.</summary>
        /// <value>The ufpag.</value>
        [DataMember(EmitDefaultValue = false)]
        public string UFPag
        {
            get { return _UFPag; }
            set { SetProperty(ref _UFPag, value); }
        }

        /// <summary>
        /// Starts as an empty list so cards can be added without a null check. An empty list is
        /// still serialized; only an assigned null is left out.
        /// </summary>
        private List<CardNFCe> _CardNFCeList = new List<CardNFCe>();

        /// <summary>Gets or sets the card NFC e list.</summary>
        /// <value>The card NFC e list.</value>
        [DataMember(EmitDefaultValue = false)]
        public List<CardNFCe> CardNFCeList
        {
            get { return _CardNFCeList; }
            set { SetProperty(ref _CardNFCeList, value); }
        }
    }
}
