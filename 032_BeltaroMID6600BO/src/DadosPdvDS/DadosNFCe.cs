namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    


    /// <summary>
    /// Data record for one consumer invoice, exchanged as a data contract or as XML. Setters never
    /// validate or transform, so whatever the sender puts in (nulls, empty strings, out-of-range
    /// codes) is stored and serialized unchanged. Property names double as the wire names given in
    /// DataMember. Renaming a property without keeping its Name breaks existing senders and
    /// receivers.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name="DadosNFCe")] 
    public class DadosNFCe 
    {

        #region Campos

        /// <summary>
        /// Scalar backing fields. Value-typed ones (double, int, long, byte) default to 0 and
        /// cannot say "absent". Only the Nullable&lt;&gt; fields can tell "not sent" apart from
        /// zero.
        /// </summary>
        private string _natOp;
        private int _serie;
        private long _nNF;
        private string _dhEmi;
        private byte _tpImp;
        private byte _tpEmis;
        private byte _finNFe;
        private string _CNPJ;
        private string _dhCont;
        private string _xJust;
        /// <summary>
        /// Monetary totals are binary doubles. For example, 0.1 + 0.2 gives 0.30000000000000004, so
        /// exact equality checks between a total and the sum of its parts can fail by a tiny
        /// amount.
        /// </summary>
        private double _vBC;
        private double _vICMS;
        private double _vProd;
        private double _vDesc;
        private double _vOutro;
        private double _vNF;
        private string _IDCONS;
        private string _email;
        private string _infCpl;
        private string _TIPOIDCONS;
        private double _vIPI;
        private double _vPIS;
        private double _vCOFINS;
        private double _vServ;
        private double _vBCServ;
        private double _vISS;
        private double _vPISServ;
        private double _vCOFINSServ;
        private string _xNome;
        private string _CNPJEntrega;
        private string _CPFEntrega;
        private string _xLgrEntrega;
        private string _nroEntrega;
        private string _xCplEntrega;
        private string _xBairroEntrega;
        private string _xMunEntrega;
        private string _xUFEntrega;
        private Nullable<int> _cMunEntrega;
        private double _vTotTrib;
        private Nullable<bool> _GeraDanfe;
        private Nullable<bool> _DevolveXml;
        private string _versao;
        private byte _tpAmb;
        private string _indPag;
        private byte _IndPres;
        private string _xLgr;
        private string _nro;
        private string _xCpl;
        private string _xBairro;
        private string _xMun;
        private string _UF;
        private Nullable<int> _cMun;
        private string _CEP;
        private Nullable<int> _cPais;
        private string _xPais;
        private string _fone;
        private string _IM;
        private double _vICMSDeson;
        private int _tpDanfe;
        private string _dCompet;
        private Nullable<double> _vDeducao;
        private Nullable<double> _vDescIncond;
        private Nullable<double> _vDescCond;
        private Nullable<double> _vISSRet;
        private string _cRegTrib;
        private double _vOutroRet;
        private string _indRatISSQN;
        private Nullable<bool> _GeraDanfeHTML;
        private double _vBCST;
        private double _vST;
        private string _indIEDest;
        private string _IE;
        private string _modFrete;
        private string _CNPJ_Transporta;
        private string _CPF_Transporta;
        private string _xNome_Transporta;
        private string _IE_Transporta;
        private string _xEnder_Transporta;
        private string _xMun_Transporta;
        private string _UF_Transporta;
        /// <summary>
        /// Kept separately from the byte _tpEmis. This one is nullable, so it can be left unset
        /// while tpEmis is always at least 0.
        /// </summary>
        private Nullable<byte> _tipoemissao;
        private string _JsonCompactado;
        private string _Dados_Computador_Origem;
        /// <summary>
        /// short caps the value at 32767.
        /// </summary>
        private Nullable<short> _numeroCaixa;
        private string _Protocolo;
        private string _CNPJ_Software_House;
        private string _SignAC;
        private Nullable<double> _vDescSubtot;
        private Nullable<double> _vAcresSubtot;
        private string _chNFe;
        private string _qrCode;
        private string _codigoTesteFimAFim;
        private string _CRT;
        private Nullable<bool> _Controle_Retorno_PDV;
        private Nullable<double> _vFrete;
        private Nullable<double> _vSeg;
        private string _infAdFisco;
        private int _idProduto;
        private double _vFCPUFDest;
        private double _vICMSUFDest;
        private double _vICMSUFRemet;
        private int _idDest;
        private string _vagao_Transporta;
        private string _balsa_Transporta;
        private DadosVeicTransp _dadosVeicTransp;
        private DadosRetTransp _dadosRetTransp;
        private DadosFat _dadosFat;
        private double _vFCP;
        private double _vFCPST;
        private double _vFCPSTRet;
        private double _vIPIDevol;
        private string _CNPJRetirada;
        private string _CPFRetirada;
        private string _xLgrRetirada;
        private string _nroRetirada;
        private string _xCplRetirada;
        private string _xBairroRetirada;
        private Nullable<int> _cMunRetirada;
        private string _xMunRetirada;
        private string _xUFRetirada;
        private string _urlChave;


        /// <summary>
        /// List backing fields. They stay null until first read or set; the getters below fill them
        /// on demand.
        /// </summary>
        private IEnumerable<AutXML> _autXMLList;
        private IEnumerable<dup> _dupList;
        private IEnumerable<ItemNFCe> _ItemNFCeList;
        private IEnumerable<NFref> _NFrefList;
        private IEnumerable<obsCont> _obsContList;
        private IEnumerable<obsFisco> _obsFiscoList;
        private IEnumerable<PagNFCe> _PagNFCeList;
        private IEnumerable<procRef> _procRefList;
        private IEnumerable<reboque> _reboqueList;
        private IEnumerable<vol> _volList;



        #endregion
        #region Propriedade

        #region natOp
        /// <summary>
        /// Propriedade que define o valor do campo <b>NATOP</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="natOp", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "natOp", Description = "", Order = 0, AutoGenerateField = true)]
        public string natOp
        {
            // Plain pass-through. No trimming or length check is done here, and a null string
            // stays null.
            get { return _natOp; }
            set
            {
                _natOp = value;
            }
        }
        #endregion

        #region serie
        /// <summary>
        /// Propriedade que define o valor do campo <b>SERIE</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="serie", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "serie", Description = "", Order = 0, AutoGenerateField = true)]
        public int serie
        {
            get { return _serie; }
            set
            {
                _serie = value;
            }
        }
        #endregion

        #region nNF
        /// <summary>
        /// Propriedade que define o valor do campo <b>NNF</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="nNF", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = "nNF", Description = "", Order = 0, AutoGenerateField = true)]
        public long nNF
        {
            // nNF carries the only [Key] attribute in the class. serie is not marked as part of
            // the key, so code that keys on [Key] sees nNF alone.
            get { return _nNF; }
            set
            {
                _nNF = value;
            }
        }
        #endregion

        #region dhEmi
        /// <summary>
        /// Propriedade que define o valor do campo <b>DHEMI</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="dhEmi", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "dhEmi", Description = "", Order = 0, AutoGenerateField = true)]
        public string dhEmi
        {
            // Date and time travel as a raw string and are never parsed here. Format consistency
            // is left to whoever fills it.
            get { return _dhEmi; }
            set
            {
                _dhEmi = value;
            }
        }
        #endregion

        #region tpImp
        /// <summary>
        /// Propriedade que define o valor do campo <b>TPIMP</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="tpImp", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "tpImp", Description = "", Order = 0, AutoGenerateField = true)]
        public byte tpImp
        {
            // byte limits this code to 0..255. With EmitDefaultValue = true, an unset value is
            // emitted as 0 rather than omitted.
            get { return _tpImp; }
            set
            {
                _tpImp = value;
            }
        }
        #endregion

        #region tpEmis
        /// <summary>
        /// Propriedade que define o valor do campo <b>TPEMIS</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="tpEmis", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "tpEmis", Description = "", Order = 0, AutoGenerateField = true)]
        public byte tpEmis
        {
            get { return _tpEmis; }
            set
            {
                _tpEmis = value;
            }
        }
        #endregion

        #region finNFe
        /// <summary>
        /// Propriedade que define o valor do campo <b>FINNFE</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="finNFe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "finNFe", Description = "", Order = 0, AutoGenerateField = true)]
        public byte finNFe
        {
            get { return _finNFe; }
            set
            {
                _finNFe = value;
            }
        }
        #endregion

        #region CNPJ
        /// <summary>
        /// Propriedade que define o valor do campo <b>CNPJ</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="CNPJ", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CNPJ", Description = "", Order = 0, AutoGenerateField = true)]
        public string CNPJ
        {
            get { return _CNPJ; }
            set
            {
                _CNPJ = value;
            }
        }
        #endregion

        #region dhCont
        /// <summary>
        /// Propriedade que define o valor do campo <b>DHCONT</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="dhCont", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "dhCont", Description = "", Order = 0, AutoGenerateField = true)]
        public string dhCont
        {
            get { return _dhCont; }
            set
            {
                _dhCont = value;
            }
        }
        #endregion

        #region xJust
        /// <summary>
        /// Propriedade que define o valor do campo <b>XJUST</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="xJust", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xJust", Description = "", Order = 0, AutoGenerateField = true)]
        public string xJust
        {
            get { return _xJust; }
            set
            {
                _xJust = value;
            }
        }
        #endregion

        #region vBC
        /// <summary>
        /// Propriedade que define o valor do campo <b>VBC</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vBC", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vBC", Description = "", Order = 0, AutoGenerateField = true)]
        public double vBC
        {
            get { return _vBC; }
            set
            {
                _vBC = value;
            }
        }
        #endregion

        #region vICMS
        /// <summary>
        /// Propriedade que define o valor do campo <b>VICMS</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vICMS", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vICMS", Description = "", Order = 0, AutoGenerateField = true)]
        public double vICMS
        {
            get { return _vICMS; }
            set
            {
                _vICMS = value;
            }
        }
        #endregion

        #region vProd
        /// <summary>
        /// Propriedade que define o valor do campo <b>VPROD</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vProd", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vProd", Description = "", Order = 0, AutoGenerateField = true)]
        public double vProd
        {
            get { return _vProd; }
            set
            {
                _vProd = value;
            }
        }
        #endregion

        #region vDesc
        /// <summary>
        /// Propriedade que define o valor do campo <b>VDESC</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vDesc", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vDesc", Description = "", Order = 0, AutoGenerateField = true)]
        public double vDesc
        {
            get { return _vDesc; }
            set
            {
                _vDesc = value;
            }
        }
        #endregion

        #region vOutro
        /// <summary>
        /// Propriedade que define o valor do campo <b>VOUTRO</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vOutro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vOutro", Description = "", Order = 0, AutoGenerateField = true)]
        public double vOutro
        {
            get { return _vOutro; }
            set
            {
                _vOutro = value;
            }
        }
        #endregion

        #region vNF
        /// <summary>
        /// Propriedade que define o valor do campo <b>VNF</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vNF", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vNF", Description = "", Order = 0, AutoGenerateField = true)]
        public double vNF
        {
            // Stored independently of vProd, vDesc, vOutro and the other totals. Nothing here
            // recomputes or checks the sum.
            get { return _vNF; }
            set
            {
                _vNF = value;
            }
        }
        #endregion

        #region IDCONS
        /// <summary>
        /// Propriedade que define o valor do campo <b>IDCONS</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="IDCONS", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IDCONS", Description = "", Order = 0, AutoGenerateField = true)]
        public string IDCONS
        {
            get { return _IDCONS; }
            set
            {
                _IDCONS = value;
            }
        }
        #endregion

        #region email
        /// <summary>
        /// Propriedade que define o valor do campo <b>EMAIL</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="email", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "email", Description = "", Order = 0, AutoGenerateField = true)]
        public string email
        {
            get { return _email; }
            set
            {
                _email = value;
            }
        }
        #endregion

        #region infCpl
        /// <summary>
        /// Propriedade que define o valor do campo <b>INFCPL</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="infCpl", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "infCpl", Description = "", Order = 0, AutoGenerateField = true)]
        public string infCpl
        {
            get { return _infCpl; }
            set
            {
                _infCpl = value;
            }
        }
        #endregion

        #region TIPOIDCONS
        /// <summary>
        /// Propriedade que define o valor do campo <b>TIPOIDCONS</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="TIPOIDCONS", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "TIPOIDCONS", Description = "", Order = 0, AutoGenerateField = true)]
        public string TIPOIDCONS
        {
            get { return _TIPOIDCONS; }
            set
            {
                _TIPOIDCONS = value;
            }
        }
        #endregion

        #region vIPI
        /// <summary>
        /// Propriedade que define o valor do campo <b>VIPI</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vIPI", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vIPI", Description = "", Order = 0, AutoGenerateField = true)]
        public double vIPI
        {
            get { return _vIPI; }
            set
            {
                _vIPI = value;
            }
        }
        #endregion

        #region vPIS
        /// <summary>
        /// Propriedade que define o valor do campo <b>VPIS</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vPIS", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vPIS", Description = "", Order = 0, AutoGenerateField = true)]
        public double vPIS
        {
            get { return _vPIS; }
            set
            {
                _vPIS = value;
            }
        }
        #endregion

        #region vCOFINS
        /// <summary>
        /// Propriedade que define o valor do campo <b>VCOFINS</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vCOFINS", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vCOFINS", Description = "", Order = 0, AutoGenerateField = true)]
        public double vCOFINS
        {
            get { return _vCOFINS; }
            set
            {
                _vCOFINS = value;
            }
        }
        #endregion

        #region vServ
        /// <summary>
        /// Propriedade que define o valor do campo <b>VSERV</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vServ", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vServ", Description = "", Order = 0, AutoGenerateField = true)]
        public double vServ
        {
            get { return _vServ; }
            set
            {
                _vServ = value;
            }
        }
        #endregion

        #region vBCServ
        /// <summary>
        /// Propriedade que define o valor do campo <b>VBCSERV</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vBCServ", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vBCServ", Description = "", Order = 0, AutoGenerateField = true)]
        public double vBCServ
        {
            get { return _vBCServ; }
            set
            {
                _vBCServ = value;
            }
        }
        #endregion

        #region vISS
        /// <summary>
        /// Propriedade que define o valor do campo <b>VISS</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vISS", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vISS", Description = "", Order = 0, AutoGenerateField = true)]
        public double vISS
        {
            get { return _vISS; }
            set
            {
                _vISS = value;
            }
        }
        #endregion

        #region vPISServ
        /// <summary>
        /// Propriedade que define o valor do campo <b>VPISSERV</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vPISServ", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vPISServ", Description = "", Order = 0, AutoGenerateField = true)]
        public double vPISServ
        {
            get { return _vPISServ; }
            set
            {
                _vPISServ = value;
            }
        }
        #endregion

        #region vCOFINSServ
        /// <summary>
        /// Propriedade que define o valor do campo <b>VCOFINSSERV</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vCOFINSServ", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vCOFINSServ", Description = "", Order = 0, AutoGenerateField = true)]
        public double vCOFINSServ
        {
            get { return _vCOFINSServ; }
            set
            {
                _vCOFINSServ = value;
            }
        }
        #endregion

        #region xNome
        /// <summary>
        /// Propriedade que define o valor do campo <b>XNOME</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="xNome", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xNome", Description = "", Order = 0, AutoGenerateField = true)]
        public string xNome
        {
            get { return _xNome; }
            set
            {
                _xNome = value;
            }
        }
        #endregion

        #region CNPJEntrega
        /// <summary>
        /// Propriedade que define o valor do campo <b>CNPJENTREGA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="CNPJEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CNPJEntrega", Description = "", Order = 0, AutoGenerateField = true)]
        public string CNPJEntrega
        {
            get { return _CNPJEntrega; }
            set
            {
                _CNPJEntrega = value;
            }
        }
        #endregion

        #region CPFEntrega
        /// <summary>
        /// Propriedade que define o valor do campo <b>CPFENTREGA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="CPFEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CPFEntrega", Description = "", Order = 0, AutoGenerateField = true)]
        public string CPFEntrega
        {
            get { return _CPFEntrega; }
            set
            {
                _CPFEntrega = value;
            }
        }
        #endregion

        #region xLgrEntrega
        /// <summary>
        /// Propriedade que define o valor do campo <b>XLGRENTREGA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="xLgrEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xLgrEntrega", Description = "", Order = 0, AutoGenerateField = true)]
        public string xLgrEntrega
        {
            get { return _xLgrEntrega; }
            set
            {
                _xLgrEntrega = value;
            }
        }
        #endregion

        #region nroEntrega
        /// <summary>
        /// Propriedade que define o valor do campo <b>NROENTREGA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="nroEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "nroEntrega", Description = "", Order = 0, AutoGenerateField = true)]
        public string nroEntrega
        {
            get { return _nroEntrega; }
            set
            {
                _nroEntrega = value;
            }
        }
        #endregion

        #region xCplEntrega
        /// <summary>
        /// Propriedade que define o valor do campo <b>XCPLENTREGA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="xCplEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xCplEntrega", Description = "", Order = 0, AutoGenerateField = true)]
        public string xCplEntrega
        {
            get { return _xCplEntrega; }
            set
            {
                _xCplEntrega = value;
            }
        }
        #endregion

        #region xBairroEntrega
        /// <summary>
        /// Propriedade que define o valor do campo <b>XBAIRROENTREGA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="xBairroEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xBairroEntrega", Description = "", Order = 0, AutoGenerateField = true)]
        public string xBairroEntrega
        {
            get { return _xBairroEntrega; }
            set
            {
                _xBairroEntrega = value;
            }
        }
        #endregion

        #region xMunEntrega
        /// <summary>
        /// Propriedade que define o valor do campo <b>XMUNENTREGA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="xMunEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xMunEntrega", Description = "", Order = 0, AutoGenerateField = true)]
        public string xMunEntrega
        {
            get { return _xMunEntrega; }
            set
            {
                _xMunEntrega = value;
            }
        }
        #endregion

        #region xUFEntrega
        /// <summary>
        /// Propriedade que define o valor do campo <b>XUFENTREGA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="xUFEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xUFEntrega", Description = "", Order = 0, AutoGenerateField = true)]
        public string xUFEntrega
        {
            get { return _xUFEntrega; }
            set
            {
                _xUFEntrega = value;
            }
        }
        #endregion

        #region cMunEntrega
        /// <summary>
        /// Propriedade que define o valor do campo <b>CMUNENTREGA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="cMunEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "cMunEntrega", Description = "", Order = 0, AutoGenerateField = true)]
        public Nullable<int> cMunEntrega
        {
            // Nullable, so a null is kept distinct from 0. A receiver can tell "no code sent" from
            // a code of zero.
            get { return _cMunEntrega; }
            set
            {
                _cMunEntrega = value;
            }
        }
        #endregion

        #region vTotTrib
        /// <summary>
        /// Propriedade que define o valor do campo <b>VTOTTRIB</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vTotTrib", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vTotTrib", Description = "", Order = 0, AutoGenerateField = true)]
        public double vTotTrib
        {
            get { return _vTotTrib; }
            set
            {
                _vTotTrib = value;
            }
        }
        #endregion

        #region GeraDanfe
        /// <summary>
        /// Propriedade que define o valor do campo <b>GERADANFE</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="GeraDanfe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "GeraDanfe", Description = "", Order = 0, AutoGenerateField = true)]
        public Nullable<bool> GeraDanfe
        {
            // Nullable flag with three states: true, false, or null when the sender did not say.
            get { return _GeraDanfe; }
            set
            {
                _GeraDanfe = value;
            }
        }
        #endregion

        #region DevolveXml
        /// <summary>
        /// Propriedade que define o valor do campo <b>DEVOLVEXML</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="DevolveXml", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DevolveXml", Description = "", Order = 0, AutoGenerateField = true)]
        public Nullable<bool> DevolveXml
        {
            get { return _DevolveXml; }
            set
            {
                _DevolveXml = value;
            }
        }
        #endregion

        #region versao
        /// <summary>
        /// Propriedade que define o valor do campo <b>VERSAO</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="versao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "versao", Description = "", Order = 0, AutoGenerateField = true)]
        public string versao
        {
            get { return _versao; }
            set
            {
                _versao = value;
            }
        }
        #endregion

        #region tpAmb
        /// <summary>
        /// Propriedade que define o valor do campo <b>TPAMB</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="tpAmb", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "tpAmb", Description = "", Order = 0, AutoGenerateField = true)]
        public byte tpAmb
        {
            get { return _tpAmb; }
            set
            {
                _tpAmb = value;
            }
        }
        #endregion

        #region indPag
        /// <summary>
        /// Propriedade que define o valor do campo <b>INDPAG</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="indPag", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "indPag", Description = "", Order = 0, AutoGenerateField = true)]
        public string indPag
        {
            get { return _indPag; }
            set
            {
                _indPag = value;
            }
        }
        #endregion

        #region IndPres
        /// <summary>
        /// Propriedade que define o valor do campo <b>INDPRES</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="IndPres", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IndPres", Description = "", Order = 0, AutoGenerateField = true)]
        public byte IndPres
        {
            get { return _IndPres; }
            set
            {
                _IndPres = value;
            }
        }
        #endregion

        #region xLgr
        /// <summary>
        /// Propriedade que define o valor do campo <b>XLGR</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="xLgr", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xLgr", Description = "", Order = 0, AutoGenerateField = true)]
        public string xLgr
        {
            get { return _xLgr; }
            set
            {
                _xLgr = value;
            }
        }
        #endregion

        #region nro
        /// <summary>
        /// Propriedade que define o valor do campo <b>NRO</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="nro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "nro", Description = "", Order = 0, AutoGenerateField = true)]
        public string nro
        {
            get { return _nro; }
            set
            {
                _nro = value;
            }
        }
        #endregion

        #region xCpl
        /// <summary>
        /// Propriedade que define o valor do campo <b>XCPL</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="xCpl", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xCpl", Description = "", Order = 0, AutoGenerateField = true)]
        public string xCpl
        {
            get { return _xCpl; }
            set
            {
                _xCpl = value;
            }
        }
        #endregion

        #region xBairro
        /// <summary>
        /// Propriedade que define o valor do campo <b>XBAIRRO</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="xBairro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xBairro", Description = "", Order = 0, AutoGenerateField = true)]
        public string xBairro
        {
            get { return _xBairro; }
            set
            {
                _xBairro = value;
            }
        }
        #endregion

        #region xMun
        /// <summary>
        /// Propriedade que define o valor do campo <b>XMUN</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="xMun", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xMun", Description = "", Order = 0, AutoGenerateField = true)]
        public string xMun
        {
            get { return _xMun; }
            set
            {
                _xMun = value;
            }
        }
        #endregion

        #region UF
        /// <summary>
        /// Propriedade que define o valor do campo <b>UF</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="UF", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xUF", Description = "", Order = 0, AutoGenerateField = true)]
        public string UF
        {
            // The Display attribute names this "xUF" while the data member and property are "UF".
            // UI generated from Display shows a different label than the wire name.
            get { return _UF; }
            set
            {
                _UF = value;
            }
        }
        #endregion

        #region cMun
        /// <summary>
        /// Propriedade que define o valor do campo <b>CMUN</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="cMun", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "cMun", Description = "", Order = 0, AutoGenerateField = true)]
        public Nullable<int> cMun
        {
            get { return _cMun; }
            set
            {
                _cMun = value;
            }
        }
        #endregion

        #region CEP
        /// <summary>
        /// Propriedade que define o valor do campo <b>CEP</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="CEP", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CEP", Description = "", Order = 0, AutoGenerateField = true)]
        public string CEP
        {
            get { return _CEP; }
            set
            {
                _CEP = value;
            }
        }
        #endregion

        #region cPais
        /// <summary>
        /// Propriedade que define o valor do campo <b>CPAIS</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="cPais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "cPais", Description = "", Order = 0, AutoGenerateField = true)]
        public Nullable<int> cPais
        {
            get { return _cPais; }
            set
            {
                _cPais = value;
            }
        }
        #endregion

        #region xPais
        /// <summary>
        /// Propriedade que define o valor do campo <b>XPAIS</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="xPais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xPais", Description = "", Order = 0, AutoGenerateField = true)]
        public string xPais
        {
            get { return _xPais; }
            set
            {
                _xPais = value;
            }
        }
        #endregion

        #region fone
        /// <summary>
        /// Propriedade que define o valor do campo <b>FONE</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="fone", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "fone", Description = "", Order = 0, AutoGenerateField = true)]
        public string fone
        {
            get { return _fone; }
            set
            {
                _fone = value;
            }
        }
        #endregion

        #region IM
        /// <summary>
        /// Propriedade que define o valor do campo <b>IM</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="IM", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IM", Description = "", Order = 0, AutoGenerateField = true)]
        public string IM
        {
            get { return _IM; }
            set
            {
                _IM = value;
            }
        }
        #endregion

        #region vICMSDeson
        /// <summary>
        /// Propriedade que define o valor do campo <b>VICMSDESON</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vICMSDeson", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vICMSDeson", Description = "", Order = 0, AutoGenerateField = true)]
        public double vICMSDeson
        {
            get { return _vICMSDeson; }
            set
            {
                _vICMSDeson = value;
            }
        }
        #endregion

        #region tpDanfe
        /// <summary>
        /// Propriedade que define o valor do campo <b>TPDANFE</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="tpDanfe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "tpDanfe", Description = "", Order = 0, AutoGenerateField = true)]
        public int tpDanfe
        {
            get { return _tpDanfe; }
            set
            {
                _tpDanfe = value;
            }
        }
        #endregion

        #region dCompet
        /// <summary>
        /// Propriedade que define o valor do campo <b>DCOMPET</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="dCompet", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "dCompet", Description = "", Order = 0, AutoGenerateField = true)]
        public string dCompet
        {
            get { return _dCompet; }
            set
            {
                _dCompet = value;
            }
        }
        #endregion

        #region vDeducao
        /// <summary>
        /// Propriedade que define o valor do campo <b>VDEDUCAO</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vDeducao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vDeducao", Description = "", Order = 0, AutoGenerateField = true)]
        public Nullable<double> vDeducao
        {
            // Nullable amount, so null means "not sent" and 0 means an explicit zero. This differs
            // from the plain double totals, where both look the same.
            get { return _vDeducao; }
            set
            {
                _vDeducao = value;
            }
        }
        #endregion

        #region vDescIncond
        /// <summary>
        /// Propriedade que define o valor do campo <b>VDESCINCOND</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vDescIncond", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vDescIncond", Description = "", Order = 0, AutoGenerateField = true)]
        public Nullable<double> vDescIncond
        {
            get { return _vDescIncond; }
            set
            {
                _vDescIncond = value;
            }
        }
        #endregion

        #region vDescCond
        /// <summary>
        /// Propriedade que define o valor do campo <b>VDESCCOND</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vDescCond", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vDescCond", Description = "", Order = 0, AutoGenerateField = true)]
        public Nullable<double> vDescCond
        {
            get { return _vDescCond; }
            set
            {
                _vDescCond = value;
            }
        }
        #endregion

        #region vISSRet
        /// <summary>
        /// Propriedade que define o valor do campo <b>VISSRET</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vISSRet", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vISSRet", Description = "", Order = 0, AutoGenerateField = true)]
        public Nullable<double> vISSRet
        {
            get { return _vISSRet; }
            set
            {
                _vISSRet = value;
            }
        }
        #endregion

        #region cRegTrib
        /// <summary>
        /// Propriedade que define o valor do campo <b>CREGTRIB</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="cRegTrib", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "cRegTrib", Description = "", Order = 0, AutoGenerateField = true)]
        public string cRegTrib
        {
            get { return _cRegTrib; }
            set
            {
                _cRegTrib = value;
            }
        }
        #endregion

        #region vOutroRet
        /// <summary>
        /// Propriedade que define o valor do campo <b>VOUTRORET</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vOutroRet", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vOutroRet", Description = "", Order = 0, AutoGenerateField = true)]
        public double vOutroRet
        {
            get { return _vOutroRet; }
            set
            {
                _vOutroRet = value;
            }
        }
        #endregion

        #region indRatISSQN
        /// <summary>
        /// Propriedade que define o valor do campo <b>INDRATISSQN</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="indRatISSQN", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "indRatISSQN", Description = "", Order = 0, AutoGenerateField = true)]
        public string indRatISSQN
        {
            get { return _indRatISSQN; }
            set
            {
                _indRatISSQN = value;
            }
        }
        #endregion

        #region GeraDanfeHTML
        /// <summary>
        /// Propriedade que define o valor do campo <b>GERADANFEHTML</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="GeraDanfeHTML", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "GeraDanfeHTML", Description = "", Order = 0, AutoGenerateField = true)]
        public Nullable<bool> GeraDanfeHTML
        {
            get { return _GeraDanfeHTML; }
            set
            {
                _GeraDanfeHTML = value;
            }
        }
        #endregion

        #region vBCST
        /// <summary>
        /// Propriedade que define o valor do campo <b>VBCST</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vBCST", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vBCST", Description = "", Order = 0, AutoGenerateField = true)]
        public double vBCST
        {
            get { return _vBCST; }
            set
            {
                _vBCST = value;
            }
        }
        #endregion

        #region vST
        /// <summary>
        /// Propriedade que define o valor do campo <b>VST</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vST", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vST", Description = "", Order = 0, AutoGenerateField = true)]
        public double vST
        {
            get { return _vST; }
            set
            {
                _vST = value;
            }
        }
        #endregion

        #region indIEDest
        /// <summary>
        /// Propriedade que define o valor do campo <b>INDIEDEST</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="indIEDest", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "indIEDest", Description = "", Order = 0, AutoGenerateField = true)]
        public string indIEDest
        {
            get { return _indIEDest; }
            set
            {
                _indIEDest = value;
            }
        }
        #endregion

        #region IE
        /// <summary>
        /// Propriedade que define o valor do campo <b>IE</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="IE", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IE", Description = "", Order = 0, AutoGenerateField = true)]
        public string IE
        {
            get { return _IE; }
            set
            {
                _IE = value;
            }
        }
        #endregion

        #region modFrete
        /// <summary>
        /// Propriedade que define o valor do campo <b>MODFRETE</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="modFrete", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "modFrete", Description = "", Order = 0, AutoGenerateField = true)]
        public string modFrete
        {
            get { return _modFrete; }
            set
            {
                _modFrete = value;
            }
        }
        #endregion

        #region CNPJ_Transporta
        /// <summary>
        /// Propriedade que define o valor do campo <b>CNPJ_TRANSPORTA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="CNPJ_Transporta", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CNPJ_Transporta", Description = "", Order = 0, AutoGenerateField = true)]
        public string CNPJ_Transporta
        {
            get { return _CNPJ_Transporta; }
            set
            {
                _CNPJ_Transporta = value;
            }
        }
        #endregion

        #region CPF_Transporta
        /// <summary>
        /// Propriedade que define o valor do campo <b>CPF_TRANSPORTA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="CPF_Transporta", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CPF_Transporta", Description = "", Order = 0, AutoGenerateField = true)]
        public string CPF_Transporta
        {
            get { return _CPF_Transporta; }
            set
            {
                _CPF_Transporta = value;
            }
        }
        #endregion

        #region xNome_Transporta
        /// <summary>
        /// Propriedade que define o valor do campo <b>XNOME_TRANSPORTA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="xNome_Transporta", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xNome_Transporta", Description = "", Order = 0, AutoGenerateField = true)]
        public string xNome_Transporta
        {
            get { return _xNome_Transporta; }
            set
            {
                _xNome_Transporta = value;
            }
        }
        #endregion

        #region IE_Transporta
        /// <summary>
        /// Propriedade que define o valor do campo <b>IE_TRANSPORTA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="IE_Transporta", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IE_Transporta", Description = "", Order = 0, AutoGenerateField = true)]
        public string IE_Transporta
        {
            get { return _IE_Transporta; }
            set
            {
                _IE_Transporta = value;
            }
        }
        #endregion

        #region xEnder_Transporta
        /// <summary>
        /// Propriedade que define o valor do campo <b>XENDER_TRANSPORTA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="xEnder_Transporta", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xEnder_Transporta", Description = "", Order = 0, AutoGenerateField = true)]
        public string xEnder_Transporta
        {
            get { return _xEnder_Transporta; }
            set
            {
                _xEnder_Transporta = value;
            }
        }
        #endregion

        #region xMun_Transporta
        /// <summary>
        /// Propriedade que define o valor do campo <b>XMUN_TRANSPORTA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="xMun_Transporta", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xMun_Transporta", Description = "", Order = 0, AutoGenerateField = true)]
        public string xMun_Transporta
        {
            get { return _xMun_Transporta; }
            set
            {
                _xMun_Transporta = value;
            }
        }
        #endregion

        #region UF_Transporta
        /// <summary>
        /// Propriedade que define o valor do campo <b>UF_TRANSPORTA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="UF_Transporta", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "UF_Transporta", Description = "", Order = 0, AutoGenerateField = true)]
        public string UF_Transporta
        {
            get { return _UF_Transporta; }
            set
            {
                _UF_Transporta = value;
            }
        }
        #endregion

        #region tipoemissao
        /// <summary>
        /// Propriedade que define o valor do campo <b>TIPOEMISSAO</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="tipoemissao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "tipoemissao", Description = "", Order = 0, AutoGenerateField = true)]
        public Nullable<byte> tipoemissao
        {
            get { return _tipoemissao; }
            set
            {
                _tipoemissao = value;
            }
        }
        #endregion

        #region JsonCompactado
        /// <summary>
        /// Propriedade que define o valor do campo <b>JSONCOMPACTADO</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="JsonCompactado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "JsonCompactado", Description = "", Order = 0, AutoGenerateField = true)]
        public string JsonCompactado
        {
            // Opaque string passed through as-is. Nothing here compresses, decompresses or checks
            // it.
            get { return _JsonCompactado; }
            set
            {
                _JsonCompactado = value;
            }
        }
        #endregion

        #region Dados_Computador_Origem
        /// <summary>
        /// Propriedade que define o valor do campo <b>DADOS_COMPUTADOR_ORIGEM</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="Dados_Computador_Origem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Dados_Computador_Origem", Description = "", Order = 0, AutoGenerateField = true)]
        public string Dados_Computador_Origem
        {
            get { return _Dados_Computador_Origem; }
            set
            {
                _Dados_Computador_Origem = value;
            }
        }
        #endregion

        #region numeroCaixa
        /// <summary>
        /// Propriedade que define o valor do campo <b>NUMEROCAIXA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="numeroCaixa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "numeroCaixa", Description = "", Order = 0, AutoGenerateField = true)]
        public Nullable<short> numeroCaixa
        {
            get { return _numeroCaixa; }
            set
            {
                _numeroCaixa = value;
            }
        }
        #endregion

        #region Protocolo
        /// <summary>
        /// Propriedade que define o valor do campo <b>PROTOCOLO</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="Protocolo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Protocolo", Description = "", Order = 0, AutoGenerateField = true)]
        public string Protocolo
        {
            get { return _Protocolo; }
            set
            {
                _Protocolo = value;
            }
        }
        #endregion

        #region CNPJ_Software_House
        /// <summary>
        /// Propriedade que define o valor do campo <b>CNPJ_SOFTWARE_HOUSE</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="CNPJ_Software_House", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CNPJ_Software_House", Description = "", Order = 0, AutoGenerateField = true)]
        public string CNPJ_Software_House
        {
            get { return _CNPJ_Software_House; }
            set
            {
                _CNPJ_Software_House = value;
            }
        }
        #endregion

        #region SignAC
        /// <summary>
        /// Propriedade que define o valor do campo <b>SIGNAC</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="SignAC", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SignAC", Description = "", Order = 0, AutoGenerateField = true)]
        public string SignAC
        {
            get { return _SignAC; }
            set
            {
                _SignAC = value;
            }
        }
        #endregion

        #region vDescSubtot
        /// <summary>
        /// Propriedade que define o valor do campo <b>VDESCSUBTOT</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vDescSubtot", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vDescSubtot", Description = "", Order = 0, AutoGenerateField = true)]
        public Nullable<double> vDescSubtot
        {
            get { return _vDescSubtot; }
            set
            {
                _vDescSubtot = value;
            }
        }
        #endregion

        #region vAcresSubtot
        /// <summary>
        /// Propriedade que define o valor do campo <b>VACRESSUBTOT</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vAcresSubtot", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vAcresSubtot", Description = "", Order = 0, AutoGenerateField = true)]
        public Nullable<double> vAcresSubtot
        {
            get { return _vAcresSubtot; }
            set
            {
                _vAcresSubtot = value;
            }
        }
        #endregion

        #region chNFe
        /// <summary>
        /// Propriedade que define o valor do campo <b>CHNFE</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="chNFe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "chNFe", Description = "", Order = 0, AutoGenerateField = true)]
        public string chNFe
        {
            get { return _chNFe; }
            set
            {
                _chNFe = value;
            }
        }
        #endregion

        #region qrCode
        /// <summary>
        /// Propriedade que define o valor do campo <b>QRCODE</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="qrCode", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "qrCode", Description = "", Order = 0, AutoGenerateField = true)]
        public string qrCode
        {
            get { return _qrCode; }
            set
            {
                _qrCode = value;
            }
        }
        #endregion

        #region codigoTesteFimAFim
        /// <summary>
        /// Propriedade que define o valor do campo <b>CODIGOTESTEFIMAFIM</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="codigoTesteFimAFim", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "codigoTesteFimAFim", Description = "", Order = 0, AutoGenerateField = true)]
        public string codigoTesteFimAFim
        {
            get { return _codigoTesteFimAFim; }
            set
            {
                _codigoTesteFimAFim = value;
            }
        }
        #endregion

        #region CRT
        /// <summary>
        /// Propriedade que define o valor do campo <b>CRT</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="CRT", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CRT", Description = "", Order = 0, AutoGenerateField = true)]
        public string CRT
        {
            get { return _CRT; }
            set
            {
                _CRT = value;
            }
        }
        #endregion

        #region Controle_Retorno_PDV
        /// <summary>
        /// Propriedade que define o valor do campo <b>CONTROLE_RETORNO_PDV</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="Controle_Retorno_PDV", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Controle_Retorno_PDV", Description = "", Order = 0, AutoGenerateField = true)]
        public Nullable<bool> Controle_Retorno_PDV
        {
            get { return _Controle_Retorno_PDV; }
            set
            {
                _Controle_Retorno_PDV = value;
            }
        }
        #endregion

        #region vFrete
        /// <summary>
        /// Propriedade que define o valor do campo <b>VFRETE</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vFrete", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vFrete", Description = "", Order = 0, AutoGenerateField = true)]
        public Nullable<double> vFrete
        {
            get { return _vFrete; }
            set
            {
                _vFrete = value;
            }
        }
        #endregion

        #region vSeg
        /// <summary>
        /// Propriedade que define o valor do campo <b>VSEG</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vSeg", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vSeg", Description = "", Order = 0, AutoGenerateField = true)]
        public Nullable<double> vSeg
        {
            get { return _vSeg; }
            set
            {
                _vSeg = value;
            }
        }
        #endregion

        #region infAdFisco
        /// <summary>
        /// Propriedade que define o valor do campo <b>INFADFISCO</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="infAdFisco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "infAdFisco", Description = "", Order = 0, AutoGenerateField = true)]
        public string infAdFisco
        {
            get { return _infAdFisco; }
            set
            {
                _infAdFisco = value;
            }
        }
        #endregion

        #region idProduto
        /// <summary>
        /// Propriedade que define o valor do campo <b>IDPRODUTO</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="idProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "idProduto", Description = "", Order = 0, AutoGenerateField = true)]
        public int idProduto
        {
            get { return _idProduto; }
            set
            {
                _idProduto = value;
            }
        }
        #endregion

        #region vFCPUFDest
        /// <summary>
        /// Propriedade que define o valor do campo <b>VFCPUFDEST</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vFCPUFDest", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vFCPUFDest", Description = "", Order = 0, AutoGenerateField = true)]
        public double vFCPUFDest
        {
            get { return _vFCPUFDest; }
            set
            {
                _vFCPUFDest = value;
            }
        }
        #endregion

        #region vICMSUFDest
        /// <summary>
        /// Propriedade que define o valor do campo <b>VICMSUFDEST</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vICMSUFDest", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vICMSUFDest", Description = "", Order = 0, AutoGenerateField = true)]
        public double vICMSUFDest
        {
            get { return _vICMSUFDest; }
            set
            {
                _vICMSUFDest = value;
            }
        }
        #endregion

        #region vICMSUFRemet
        /// <summary>
        /// Propriedade que define o valor do campo <b>VICMSUFREMET</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vICMSUFRemet", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vICMSUFRemet", Description = "", Order = 0, AutoGenerateField = true)]
        public double vICMSUFRemet
        {
            get { return _vICMSUFRemet; }
            set
            {
                _vICMSUFRemet = value;
            }
        }
        #endregion

        #region idDest
        /// <summary>
        /// Propriedade que define o valor do campo <b>IDDEST</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="idDest", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "idDest", Description = "", Order = 0, AutoGenerateField = true)]
        public int idDest
        {
            get { return _idDest; }
            set
            {
                _idDest = value;
            }
        }
        #endregion

        #region vagao_Transporta
        /// <summary>
        /// Propriedade que define o valor do campo <b>VAGAO_TRANSPORTA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vagao_Transporta", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vagao_Transporta", Description = "", Order = 0, AutoGenerateField = true)]
        public string vagao_Transporta
        {
            get { return _vagao_Transporta; }
            set
            {
                _vagao_Transporta = value;
            }
        }
        #endregion

        #region balsa_Transporta
        /// <summary>
        /// Propriedade que define o valor do campo <b>BALSA_TRANSPORTA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="balsa_Transporta", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "balsa_Transporta", Description = "", Order = 0, AutoGenerateField = true)]
        public string balsa_Transporta
        {
            get { return _balsa_Transporta; }
            set
            {
                _balsa_Transporta = value;
            }
        }
        #endregion

        #region dadosVeicTransp
        /// <summary>
        /// Propriedade que define o valor do campo <b>DADOSVEICTRANSP</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="dadosVeicTransp", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "dadosVeicTransp", Description = "", Order = 0, AutoGenerateField = true)]
        public DadosVeicTransp dadosVeicTransp
        {
            // Nested object reference, null unless set. With IsReference = false, the same
            // instance assigned to two records is serialized separately in each.
            get { return _dadosVeicTransp; }
            set
            {
                _dadosVeicTransp = value;
            }
        }
        #endregion

        #region dadosRetTransp
        /// <summary>
        /// Propriedade que define o valor do campo <b>DADOSRETTRANSP</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="dadosRetTransp", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "dadosRetTransp", Description = "", Order = 0, AutoGenerateField = true)]
        public DadosRetTransp dadosRetTransp
        {
            get { return _dadosRetTransp; }
            set
            {
                _dadosRetTransp = value;
            }
        }
        #endregion

        #region dadosFat
        /// <summary>
        /// Propriedade que define o valor do campo <b>DADOSFAT</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="dadosFat", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "dadosFat", Description = "", Order = 0, AutoGenerateField = true)]
        public DadosFat dadosFat
        {
            get { return _dadosFat; }
            set
            {
                _dadosFat = value;
            }
        }
        #endregion

        #region vFCP
        /// <summary>
        /// Propriedade que define o valor do campo <b>VFCP</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vFCP", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vFCP", Description = "", Order = 0, AutoGenerateField = true)]
        public double vFCP
        {
            get { return _vFCP; }
            set
            {
                _vFCP = value;
            }
        }
        #endregion

        #region vFCPST
        /// <summary>
        /// Propriedade que define o valor do campo <b>VFCPST</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vFCPST", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vFCPST", Description = "", Order = 0, AutoGenerateField = true)]
        public double vFCPST
        {
            get { return _vFCPST; }
            set
            {
                _vFCPST = value;
            }
        }
        #endregion

        #region vFCPSTRet
        /// <summary>
        /// Propriedade que define o valor do campo <b>VFCPSTRET</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vFCPSTRet", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vFCPSTRet", Description = "", Order = 0, AutoGenerateField = true)]
        public double vFCPSTRet
        {
            get { return _vFCPSTRet; }
            set
            {
                _vFCPSTRet = value;
            }
        }
        #endregion

        #region vIPIDevol
        /// <summary>
        /// Propriedade que define o valor do campo <b>VIPIDEVOL</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="vIPIDevol", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "vIPIDevol", Description = "", Order = 0, AutoGenerateField = true)]
        public double vIPIDevol
        {
            get { return _vIPIDevol; }
            set
            {
                _vIPIDevol = value;
            }
        }
        #endregion

        #region CNPJRetirada
        /// <summary>
        /// Propriedade que define o valor do campo <b>CNPJRETIRADA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="CNPJRetirada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CNPJRetirada", Description = "", Order = 0, AutoGenerateField = true)]
        public string CNPJRetirada
        {
            get { return _CNPJRetirada; }
            set
            {
                _CNPJRetirada = value;
            }
        }
        #endregion

        #region CPFRetirada
        /// <summary>
        /// Propriedade que define o valor do campo <b>CPFRETIRADA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="CPFRetirada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CPFRetirada", Description = "", Order = 0, AutoGenerateField = true)]
        public string CPFRetirada
        {
            get { return _CPFRetirada; }
            set
            {
                _CPFRetirada = value;
            }
        }
        #endregion

        #region xLgrRetirada
        /// <summary>
        /// Propriedade que define o valor do campo <b>XLGRRETIRADA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="xLgrRetirada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xLgrRetirada", Description = "", Order = 0, AutoGenerateField = true)]
        public string xLgrRetirada
        {
            get { return _xLgrRetirada; }
            set
            {
                _xLgrRetirada = value;
            }
        }
        #endregion

        #region nroRetirada
        /// <summary>
        /// Propriedade que define o valor do campo <b>NRORETIRADA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="nroRetirada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "nroRetirada", Description = "", Order = 0, AutoGenerateField = true)]
        public string nroRetirada
        {
            get { return _nroRetirada; }
            set
            {
                _nroRetirada = value;
            }
        }
        #endregion

        #region xCplRetirada
        /// <summary>
        /// Propriedade que define o valor do campo <b>XCPLRETIRADA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="xCplRetirada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xCplRetirada", Description = "", Order = 0, AutoGenerateField = true)]
        public string xCplRetirada
        {
            get { return _xCplRetirada; }
            set
            {
                _xCplRetirada = value;
            }
        }
        #endregion

        #region xBairroRetirada
        /// <summary>
        /// Propriedade que define o valor do campo <b>XBAIRRORETIRADA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="xBairroRetirada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xBairroRetirada", Description = "", Order = 0, AutoGenerateField = true)]
        public string xBairroRetirada
        {
            get { return _xBairroRetirada; }
            set
            {
                _xBairroRetirada = value;
            }
        }
        #endregion

        #region cMunRetirada
        /// <summary>
        /// Propriedade que define o valor do campo <b>CMUNRETIRADA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="cMunRetirada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "cMunRetirada", Description = "", Order = 0, AutoGenerateField = true)]
        public Nullable<int> cMunRetirada
        {
            get { return _cMunRetirada; }
            set
            {
                _cMunRetirada = value;
            }
        }
        #endregion

        #region xMunRetirada
        /// <summary>
        /// Propriedade que define o valor do campo <b>XMUNRETIRADA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="xMunRetirada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xMunRetirada", Description = "", Order = 0, AutoGenerateField = true)]
        public string xMunRetirada
        {
            get { return _xMunRetirada; }
            set
            {
                _xMunRetirada = value;
            }
        }
        #endregion

        #region xUFRetirada
        /// <summary>
        /// Propriedade que define o valor do campo <b>XUFRETIRADA</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="xUFRetirada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xUFRetirada", Description = "", Order = 0, AutoGenerateField = true)]
        public string xUFRetirada
        {
            get { return _xUFRetirada; }
            set
            {
                _xUFRetirada = value;
            }
        }
        #endregion

        #region urlChave
        /// <summary>
        /// Propriedade que define o valor do campo <b>URLCHAVE</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="urlChave", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "urlChave", Description = "", Order = 0, AutoGenerateField = true)]
        public string urlChave
        {
            get { return _urlChave; }
            set
            {
                _urlChave = value;
            }
        }
        #endregion

        #region Propriedade Lista

        #region autXMLList
        /// <summary>
        /// Propriedade que define o valor do campo <b>AUTXMLLIST</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="autXMLList", EmitDefaultValue = true)]
        public IEnumerable<AutXML> autXMLList
        {
            // The getter never returns null. A null field, including one set to null through the
            // setter, is replaced with a new empty List on the next read. An omitted list
            // therefore serializes as empty rather than null. The lazy fill is not synchronized,
            // so two threads reading at once can each create a list and one of them is lost.
            get { return _autXMLList??(_autXMLList = new List<AutXML>()); }
            set
            {
                // The caller's sequence is stored by reference, not copied. Later changes to it
                // show through this property, and a lazily evaluated sequence is enumerated again
                // on every read. Casting the result to List<> only works when no other sequence
                // type was assigned.
                _autXMLList = value;
            }
        }
        #endregion

        #region dupList
        /// <summary>
        /// Propriedade que define o valor do campo <b>DUPLIST</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="dupList", EmitDefaultValue = true)]
        public IEnumerable<dup> dupList
        {
            // Same lazy-empty rule as autXMLList: reads never yield null, and a null assignment
            // becomes an empty list on the next read.
            get { return _dupList??(_dupList = new List<dup>()); }
            set
            {
                _dupList = value;
            }
        }
        #endregion

        #region ItemNFCeList
        /// <summary>
        /// Propriedade que define o valor do campo <b>ITEMNFCELIST</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="ItemNFCeList", EmitDefaultValue = true)]
        public IEnumerable<ItemNFCe> ItemNFCeList
        {
            // Same lazy-empty rule. An invoice with no items reads back as an empty sequence,
            // never null, so callers can enumerate it without a null check.
            get { return _ItemNFCeList??(_ItemNFCeList = new List<ItemNFCe>()); }
            set
            {
                _ItemNFCeList = value;
            }
        }
        #endregion

        #region NFrefList
        /// <summary>
        /// Propriedade que define o valor do campo <b>NFREFLIST</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="NFrefList", EmitDefaultValue = true)]
        public IEnumerable<NFref> NFrefList
        {
            // Same lazy-empty rule as the other lists.
            get { return _NFrefList??(_NFrefList = new List<NFref>()); }
            set
            {
                _NFrefList = value;
            }
        }
        #endregion

        #region obsContList
        /// <summary>
        /// Propriedade que define o valor do campo <b>OBSCONTLIST</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="obsContList", EmitDefaultValue = true)]
        public IEnumerable<obsCont> obsContList
        {
            // Same lazy-empty rule as the other lists.
            get { return _obsContList??(_obsContList = new List<obsCont>()); }
            set
            {
                _obsContList = value;
            }
        }
        #endregion

        #region obsFiscoList
        /// <summary>
        /// Propriedade que define o valor do campo <b>OBSFISCOLIST</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="obsFiscoList", EmitDefaultValue = true)]
        public IEnumerable<obsFisco> obsFiscoList
        {
            // Same lazy-empty rule as the other lists.
            get { return _obsFiscoList??(_obsFiscoList = new List<obsFisco>()); }
            set
            {
                _obsFiscoList = value;
            }
        }
        #endregion

        #region PagNFCeList
        /// <summary>
        /// Propriedade que define o valor do campo <b>PAGNFCELIST</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="PagNFCeList", EmitDefaultValue = true)]
        public IEnumerable<PagNFCe> PagNFCeList
        {
            // Same lazy-empty rule. Nothing here checks that the payments add up to vNF.
            get { return _PagNFCeList??(_PagNFCeList = new List<PagNFCe>()); }
            set
            {
                _PagNFCeList = value;
            }
        }
        #endregion

        #region procRefList
        /// <summary>
        /// Propriedade que define o valor do campo <b>PROCREFLIST</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="procRefList", EmitDefaultValue = true)]
        public IEnumerable<procRef> procRefList
        {
            // Same lazy-empty rule as the other lists.
            get { return _procRefList??(_procRefList = new List<procRef>()); }
            set
            {
                _procRefList = value;
            }
        }
        #endregion

        #region reboqueList
        /// <summary>
        /// Propriedade que define o valor do campo <b>REBOQUELIST</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="reboqueList", EmitDefaultValue = true)]
        public IEnumerable<reboque> reboqueList
        {
            // Same lazy-empty rule as the other lists.
            get { return _reboqueList??(_reboqueList = new List<reboque>()); }
            set
            {
                _reboqueList = value;
            }
        }
        #endregion

        #region volList
        /// <summary>
        /// Propriedade que define o valor do campo <b>VOLLIST</b> referente a classe DadosNFCe.
        /// </summary>
        [DataMember(Name="volList", EmitDefaultValue = true)]
        public IEnumerable<vol> volList
        {
            // Same lazy-empty rule as the other lists.
            get { return _volList??(_volList = new List<vol>()); }
            set
            {
                _volList = value;
            }
        }
        #endregion

        #endregion
        #endregion
    }
}
