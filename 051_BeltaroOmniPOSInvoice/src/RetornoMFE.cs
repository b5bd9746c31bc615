/*
 * Holds one response record: identifiers such as chNFe, nProt, nCFe and the session number; the
 * status pair cStat and xMotivo; DANFE forms as URL, text, HTML and byte arrays; the XML;
 * contingency and query indicators; and the per-payment RetornoIntegradorMFE entries.
 * ValidaRetornoResult.ValidaRetornoMFE decides success from cStat, xMotivo and
 * RetornoIntegradorList alone, and the other fields are plain data with no logic here. Although
 * the class derives from BindableBase, every setter assigns its field directly without
 * SetProperty. Amounts and dates are kept as strings, so any parsing happens in the code that
 * reads them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.Invoice
{
    public class RetornoMFE : BindableBase
    {
        private string _ID;
        /// <summary>
        /// Shares its name with the key that CancelaNFCe sends, which there is filled from the
        /// fiscal document's ChaveAcesso.
        /// </summary>
        private string _chNFe;
        private string _nProt;
        private string _dhRetorno;
        /// <summary>
        /// Null means no status came back, and ValidaRetornoMFE then judges the entries alone; any
        /// non-null value other than "MC010" fails validation, with a description looked up through
        /// GetMessageStatusSefaz.
        /// </summary>
        private string _cStat;
        /// <summary>
        /// Used as the failure message when cStat is set but the list is empty, or when the list's
        /// first entry is null.
        /// </summary>
        private string _xMotivo;
        private string _xUrlDanfe;
        private string _Danfe;
        private string _XmlCompactado;
        private string _nCFe;
        private string _nSerieSAT;
        private string _DanfeHTML;
        private string _mensagemSEFAZ;
        private string _UltimoDocumento;
        private string _CCCC;
        private string _cod;
        private string _valorTotalCFe;
        private string _numeroSessao;
        private string _xURLDanfeAutorizacao;
        /// <summary>
        /// Binary forms kept alongside the text fields Danfe, DanfeHTML and XmlCompactado.
        /// </summary>
        private byte[] _arquivo_Danfe;
        private byte[] _arquivo_XML;
        /// <summary>
        /// A date held as text; nothing here checks its format.
        /// </summary>
        private string _dataAlteracao;
        private string _central_Contingencia;
        /// <summary>
        /// Nullable, so an absent indicator stays null and is distinct from an explicit false;
        /// under EmitDefaultValue = false only null is omitted, while false is still written. The
        /// same holds for the other bool? members below.
        /// </summary>
        private bool? _indicaPDVAutorizacao;
        private bool? _indicaPDVCancInut;
        private bool? _indicaPDVConsulta;
        private string _uRL_Consulta;
        private bool? _consultou_Todos_Servidores;
        /// <summary>
        /// A null list makes ValidaRetornoMFE fail at once with a configuration message. An empty
        /// list with cStat and xMotivo set fails with xMotivo, and so does a null first element,
        /// while later null elements are skipped by the per-entry loop.
        /// </summary>
        private List<RetornoIntegradorMFE> _RetornoIntegradorList;

        [DataMember(EmitDefaultValue = false)]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string chNFe
        {
            get { return _chNFe; }
            set { _chNFe = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string nProt
        {
            get { return _nProt; }
            set { _nProt = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string dhRetorno
        {
            get { return _dhRetorno; }
            set { _dhRetorno = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string cStat
        {
            get { return _cStat; }
            set { _cStat = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xMotivo
        {
            get { return _xMotivo; }
            set { _xMotivo = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xUrlDanfe
        {
            get { return _xUrlDanfe; }
            set { _xUrlDanfe = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string Danfe
        {
            get { return _Danfe; }
            set { _Danfe = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string XmlCompactado
        {
            get { return _XmlCompactado; }
            set { _XmlCompactado = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string nCFe
        {
            get { return _nCFe; }
            set { _nCFe = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string nSerieSAT
        {
            get { return _nSerieSAT; }
            set { _nSerieSAT = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string DanfeHTML
        {
            get { return _DanfeHTML; }
            set { _DanfeHTML = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string mensagemSEFAZ
        {
            get { return _mensagemSEFAZ; }
            set { _mensagemSEFAZ = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string UltimoDocumento
        {
            get { return _UltimoDocumento; }
            set { _UltimoDocumento = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string CCCC
        {
            get { return _CCCC; }
            set { _CCCC = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string cod
        {
            get { return _cod; }
            set { _cod = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string valorTotalCFe
        {
            get { return _valorTotalCFe; }
            set { _valorTotalCFe = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string numeroSessao
        {
            get { return _numeroSessao; }
            set { _numeroSessao = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xURLDanfeAutorizacao
        {
            get { return _xURLDanfeAutorizacao; }
            set { _xURLDanfeAutorizacao = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public byte[] Arquivo_Danfe
        {
            get { return _arquivo_Danfe; }
            set { _arquivo_Danfe = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public byte[] Arquivo_XML
        {
            get { return _arquivo_XML; }
            set { _arquivo_XML = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string DataAlteracao
        {
            get { return _dataAlteracao; }
            set { _dataAlteracao = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string Central_Contingencia
        {
            get { return _central_Contingencia; }
            set { _central_Contingencia = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public bool? IndicaPDVAutorizacao
        {
            get { return _indicaPDVAutorizacao; }
            set { _indicaPDVAutorizacao = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public bool? IndicaPDVCancInut
        {
            get { return _indicaPDVCancInut; }
            set { _indicaPDVCancInut = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public bool? IndicaPDVConsulta
        {
            get { return _indicaPDVConsulta; }
            set { _indicaPDVConsulta = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string URL_Consulta
        {
            get { return _uRL_Consulta; }
            set { _uRL_Consulta = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public bool? Consultou_Todos_Servidores
        {
            get { return _consultou_Todos_Servidores; }
            set { _consultou_Todos_Servidores = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public List<RetornoIntegradorMFE> RetornoIntegradorList
        {
            get { return _RetornoIntegradorList; }
            set { _RetornoIntegradorList = value; }
        }
    }
}
