/*
 * Carries the outcome of an NFC-e request back to the caller as a bindable data contract. It holds
 * a set of string fields, a MensagemInteresse, Danfe content as bytes, as HTML and as a URL
 * string, a compressed-XML string, and an error flag with a message list. Each property writes
 * through SetProperty, and xMotivo is the one setter that changes its input. ToolsNFCe builds
 * instances of this type on the failure path.
 */
using System;
using System.Collections.Generic;
namespace Beltaro.OmniPOS.Invoice
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class RetornoNFCe : BindableBase
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string chNFe
        {
            get { return _chNFe; }
            set { SetProperty(ref _chNFe, value); }
        }
        private string _chNFe;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string cStat
        {
            get { return _cStat; }
            set { SetProperty(ref _cStat, value); }
        }
        private string _cStat;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string dhRetorno
        {
            get { return _dhRetorno; }
            set { SetProperty(ref _dhRetorno, value); }
        }
        private string _dhRetorno;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string ID
        {
            get { return _ID; }
            set { SetProperty(ref _ID, value); }
        }
        private string _ID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string nProt
        {
            get { return _nProt; }
            set { SetProperty(ref _nProt, value); }
        }
        private string _nProt;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string xMotivo
        {
            // Values longer than 250 characters keep only their first 250, so a 300-character text
            // is stored 250 long. Null and shorter strings are stored unchanged. Substring counts
            // UTF-16 code units, so the cut can split a surrogate pair.
            get { return _xMotivo; }
            set { if (value != null && value.Length > 250)
                    SetProperty(ref _xMotivo, value.Substring(0, 250));
                else
                    SetProperty(ref _xMotivo, value); }
        }
        private string _xMotivo;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public MensagemInteresse MensagemInteresse
        {
            get { return _MensagemInteresse; }
            set { SetProperty(ref _MensagemInteresse, value); }
        }
        private MensagemInteresse _MensagemInteresse;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string xUrlDanfe
        {
            get { return _xUrlDanfe; }
            set { SetProperty(ref _xUrlDanfe, value); }
        }
        private string _xUrlDanfe;

        /// <summary>
        /// With EmitDefaultValue = false, a null array is omitted, while an empty array is still
        /// written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public byte[] Danfe
        {
            get { return _Danfe; }
            set { SetProperty(ref _Danfe, value); }
        }
        private byte[] _Danfe;

        /// <summary>
        /// Error is a bool, so false is its default and is dropped. A successful result carries no
        /// Error member at all, and readers must treat its absence as false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public Boolean Error
        {
            get { return _Error; }
            set { SetProperty(ref _Error, value); }
        }
        private Boolean _Error;

        /// <summary>
        /// Unlike the list in ItemSAT, this one starts null. The ToolsNFCe helpers create or
        /// replace it when they build an error result.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public List<String> ErrorMessages
        {
            get { return _ErrorMessages; }
            set { SetProperty(ref _ErrorMessages, value); }
        }
        private List<String> _ErrorMessages;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string DanfeHTML
        {
            get { return _DanfeHTML; }
            set { SetProperty(ref _DanfeHTML, value); }
        }
        private string _DanfeHTML;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string XmlCompactado
        {
            get { return _XmlCompactado; }
            set { SetProperty(ref _XmlCompactado, value); }
        }
        private string _XmlCompactado;
    }
}
