/*
 * Collects what the NFC-e and SAT client service sends back for an operation: identifiers and
 * status strings, the Danfe as bytes, HTML or URL, an XmlCompactado string, an error flag with
 * messages, and a block of SAT strings. Every member is a data-contract member with
 * EmitDefaultValue false, so null strings, lists and arrays and a false Error are omitted when the
 * object is serialized. Every setter goes through SetProperty, and only xMotivo changes the value
 * it is given.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.Invoice.SAT
{
    [DataContract]
    public class RetornoSAT : BindableBase
    {
        [DataMember(EmitDefaultValue = false)]
        public string chNFe
        {
            get { return _chNFe; }
            set { SetProperty(ref _chNFe, value); }
        }
        private string _chNFe;

        /// <summary>
        /// cStat is kept as a string, so comparisons are on text: "1" and "01" do not match.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string cStat
        {
            get { return _cStat; }
            set { SetProperty(ref _cStat, value); }
        }
        private string _cStat;

        [DataMember(EmitDefaultValue = false)]
        public string dhRetorno
        {
            get { return _dhRetorno; }
            set { SetProperty(ref _dhRetorno, value); }
        }
        private string _dhRetorno;

        [DataMember(EmitDefaultValue = false)]
        public string ID
        {
            get { return _ID; }
            set { SetProperty(ref _ID, value); }
        }
        private string _ID;

        [DataMember(EmitDefaultValue = false)]
        public string nProt
        {
            get { return _nProt; }
            set { SetProperty(ref _nProt, value); }
        }
        private string _nProt;

        /// <summary>
        /// Values longer than 250 characters are cut to their first 250, so a 300-character reason
        /// keeps characters 0 to 249; null and shorter values are stored as given.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string xMotivo
        {
            get { return _xMotivo; }
            set {
                if (value != null)
                    if (value.Length > 250)
                        SetProperty(ref _xMotivo, value.Substring(0, 250));
                    else
                        SetProperty(ref _xMotivo, value);
                else
                    SetProperty(ref _xMotivo, value); 
            }
        }
        private string _xMotivo;

        [DataMember(EmitDefaultValue = false)]
        public string xUrlDanfe
        {
            get { return _xUrlDanfe; }
            set { SetProperty(ref _xUrlDanfe, value); }
        }
        private string _xUrlDanfe;

        [DataMember(EmitDefaultValue = false)]
        public byte[] Danfe
        {
            get { return _Danfe; }
            set { SetProperty(ref _Danfe, value); }
        }
        private byte[] _Danfe;

        /// <summary>
        /// False is the default, so with EmitDefaultValue false this member is written out only
        /// when it is true.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool Error
        {
            get { return _Error; }
            set { SetProperty(ref _Error, value); }
        }
        private bool _Error;

        /// <summary>
        /// Starts null rather than empty, so callers must check for null before enumerating or
        /// adding.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public List<string> ErrorMessages
        {
            get { return _ErrorMessages; }
            set { SetProperty(ref _ErrorMessages, value); }
        }
        private List<string> _ErrorMessages;

        [DataMember(EmitDefaultValue = false)]
        public string DanfeHTML
        {
            get { return _DanfeHTML; }
            set { SetProperty(ref _DanfeHTML, value); }
        }
        private string _DanfeHTML;

        [DataMember(EmitDefaultValue = false)]
        public string XmlCompactado
        {
            get { return _XmlCompactado; }
            set { SetProperty(ref _XmlCompactado, value); }
        }
        private string _XmlCompactado;

        #region SAT
        /// <summary>
        /// The SAT members are all strings, including valorTotalCFe, so any amount arrives as text
        /// that the caller has to parse.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string numeroSessao
        {
            get { return _numeroSessao; }
            set { SetProperty(ref _numeroSessao, value); }
        }
        private string _numeroSessao;

        [DataMember(EmitDefaultValue = false)]
        public string valorTotalCFe
        {
            get { return _valorTotalCFe; }
            set { SetProperty(ref _valorTotalCFe, value); }
        }
        private string _valorTotalCFe;

        [DataMember(EmitDefaultValue = false)]
        public string CCCC
        {
            get { return _CCCC; }
            set { SetProperty(ref _CCCC, value);  }
        }
        private string _CCCC;

        [DataMember(EmitDefaultValue = false)]
        public string mensagemSEFAZ
        {
            get { return _mensagemSEFAZ; }
            set { SetProperty(ref _mensagemSEFAZ, value); }
        }
        private string _mensagemSEFAZ;

        [DataMember(EmitDefaultValue = false)]
        public string nCFe
        {
            get { return _nCFe; }
            set { SetProperty(ref _nCFe, value); }
        }
        private string _nCFe;

        [DataMember(EmitDefaultValue = false)]
        public string nSerieSAT
        {
            get { return _nSerieSAT; }
            set { SetProperty(ref _nSerieSAT, value); }
        }
        private string _nSerieSAT;

        [DataMember(EmitDefaultValue = false)]
        public string cod
        {
            get { return _cod; }
            set { SetProperty(ref _cod, value); }
        }
        private string _cod;

        /// <summary>
        /// A plain string separate from xUrlDanfe above, with no format check.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string xURLDanfeAutorizacao
        {
            get { return _xURLDanfeAutorizacao;}
            set { SetProperty(ref _xURLDanfeAutorizacao, value); }
        }
        private string _xURLDanfeAutorizacao;
        #endregion
    }
}
