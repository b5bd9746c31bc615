/*
 * Builds the JSON payload for an electronic consumer invoice from a completed sale, then posts it
 * for authorization. FromLjvAtendimento is the entry point. It reads the store, terminal, customer
 * and parameters, and turns each eligible sale item (and, when enabled, each non-fiscal item) into
 * an ItemNFCe while summing tax totals. It then builds PagNFCe lines from the payments and writes
 * totals, messages and transport data into the bindable properties. The private helpers derive
 * payment codes, card details, change, the invoice total and recipient data; several of them read
 * ItemNFCeList or PagNFCeList, so those lists must be filled before the helpers run. Autoriza
 * stamps the emission time, serializes the instance and posts it; CalculoDVChaveNFe is a
 * standalone check-digit routine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using SQLite;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Sale.Business;
using Newtonsoft.Json;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Customer;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.ClientTools;
using System.Net.Http;

namespace Beltaro.OmniPOS.Invoice
{   
    /// <summary>
    /// Every member carries DataMember with EmitDefaultValue = false. Under data-contract
    /// serialization, a member still at its default (null string, 0 total, false flag) is left out
    /// of the output instead of being written with that value.
    /// </summary>
    [DataContract]
    public class DadosNFCe : BindableBase
    {
        #region fields

        /// <summary>
        /// Read in the item loop: the "SEM GTIN" fallback for a missing barcode applies only when
        /// this equals "4.00".
        /// </summary>
        private string _versao;
        /// <summary>
        /// GeraDanfe and GeraDanfeHTML are set as opposites from NFCE_GERA_DANFE_HTML in
        /// FromLjvAtendimento, so after that call exactly one of them is true.
        /// </summary>
        private bool _GeraDanfe;
        private bool _GeraDanfeHTML;
        private bool _DevolveXml;
        private string _natOp;
        private int _serie;
        private long _nNF;
        /// <summary>
        /// FromLjvAtendimento leaves this untouched; Autoriza fills it with the current local time,
        /// including the UTC offset, right before serializing.
        /// </summary>
        private string _dhEmi;
        private byte _tpImp;
        private byte _tpEmis;
        private byte _finNFe;
        private string _CNPJ;
        private string _dhCont;
        private string _xJust;
        /// <summary>
        /// Each decimal total from here to vCOFINSServ is assigned at the end of a successful
        /// FromLjvAtendimento from sums built over the items. Values set on the instance beforehand
        /// do not survive that call.
        /// </summary>
        private decimal _vBC;
        private decimal _vICMS;
        private decimal _vICMSDeson;
        private decimal _vProd;
        private decimal _vDesc;
        private decimal _vOutro;
        private decimal _vNF;
        /// <summary>
        /// Set by ConfiguraConsumidor to the trimmed CPF/CNPJ or, for a foreign customer without
        /// one, to the customer's RgIe. TIPOIDCONS holds the matching kind code.
        /// </summary>
        private string _IDCONS;
        /// <summary>
        /// Filled with the spaces-stripped SendMail address only when the sale's invoice options
        /// carry one.
        /// </summary>
        private string _email;
        /// <summary>
        /// Appended to, not replaced, at the end of FromLjvAtendimento: the collected messages are
        /// joined with "--" and added after any text already present.
        /// </summary>
        private string _infCpl;
        private string _TIPOIDCONS;
        /// <summary>
        /// Built from the FCP total and, where the UF demands it, the no-FCP or partial-FCP
        /// parameter message. It is also copied into the fiscal document's ObsFiscalAtendimento.
        /// </summary>
        private string _infAdFisco;
        private decimal _vIPI;
        private decimal _vPIS;
        private decimal _vCOFINS;
        private decimal _vServ;
        private decimal _vBCServ;
        private decimal _vISS;
        private decimal _vPISServ;
        private decimal _vCOFINSServ;
        //destinatario
        private string _xNome;
        //entrega
        private string _CNPJEntrega;
        private string _CPFEntrega;
        private string _xLgrEntrega;
        /// <summary>
        /// xLgr, nro, xBairro, xMun, cMun, UF, CEP, cPais and xPais are filled from the customer
        /// record. ConfiguraEnderecoEntrega overwrites them when a marketplace or delivery address
        /// applies.
        /// </summary>
        private string _xLgr;
        private string _nroEntrega;
        private string _nro;
        private string _xCplEntrega;
        private string _xCpl;
        private string _xBairroEntrega;
        private string _xBairro;
        private string _xMunEntrega;
        private string _xMun;
        private string _cMun;
        private string _xUFEntrega;
        private string _UF;
        private string _cMunEntrega;
        private string _CEP;
        private string _cPais;
        private string _xPais;
        private string _fone;
        private string _tipoemissao;
        /// <summary>
        /// Accumulated with += per item instead of assigned, so it adds onto whatever the instance
        /// already held.
        /// </summary>
        private decimal _vTotTrib;
        /// <summary>
        /// Set from the sum of the item lines' vFrete; lines without freight contribute nothing.
        /// </summary>
        private decimal _vFrete;
        //transportadora
        private string _modFrete;
        /// <summary>
        /// The carrier fields are written only through ConfiguraTransportadora, from either the
        /// marketplace external carrier or the delivery carrier record.
        /// </summary>
        private string _CNPJ_Transporta;
        private string _xNome_Transporta;
        private string _IE_Transporta;
        private string _xEnder_Transporta;
        private string _xMun_Transporta;
        private string _UF_Transporta;
        private byte _IndPres; //1=operacao presencial; 4=entrega a domicilio
        /// <summary>
        /// Holds "1", "0" or null as decided by ConfiguraIntermediador; infIntermed is filled only
        /// in the "1" case.
        /// </summary>
        private string _indIntermed;
        private infIntermed _infIntermed;
        /// <summary>
        /// Nullable, but a successful FromLjvAtendimento assigns it from ObtemVtroco, which returns
        /// a plain decimal.
        /// </summary>
        private decimal? _vTroco;
        /// <summary>
        /// Sum of the item lines' vFCP. Enumerable.Sum over nullable decimals skips nulls, so this
        /// is 0 rather than null when no line has FCP.
        /// </summary>
        private decimal? _vFCP;
        /// <summary>
        /// Holds the CodTerminal of the terminal whose IdTerminal matches DatabaseModel.IdTerminal.
        /// </summary>
        private string _numerocaixa;
        /// <summary>
        /// The three lists start empty so FromLjvAtendimento can Add to them directly. It never
        /// clears them, so a second call on the same instance appends a second set of items and
        /// payments.
        /// </summary>
        private List<ItemNFCe> _ItemNFCeList = new List<ItemNFCe>();
        private List<PagNFCe> _PagNFCeList = new List<PagNFCe>();
        private List<ObsFisco> _ObsFiscoList = new List<ObsFisco>();
        private string _TpDanfe;
        private int _tpAmb;
        /// <summary>
        /// Taken from the store's CodRegimeTributarioNfe only when that is non-empty; otherwise it
        /// keeps its previous value.
        /// </summary>
        private string _CRT;
        private string _tpNFDebito;
        private string _tpNFCredito;
        /// <summary>
        /// Assigned only when VerificaIBSCBS finds an item with tax id 200 or 210. Otherwise it
        /// stays null and is not serialized.
        /// </summary>
        private IBSCBSTot _IBSCBSTot;
        /// <summary>
        /// Set together with IBSCBSTot as the sum of the item lines' vItem; lines whose vItem is
        /// null are skipped.
        /// </summary>
        private decimal? _vNFTot;
        #endregion

        [DataMember(EmitDefaultValue = false)]
        public string versao
        {
            get { return _versao; }
            set { SetProperty(ref _versao, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public bool GeraDanfe
        {
            get { return _GeraDanfe; }
            set { SetProperty(ref _GeraDanfe, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public bool GeraDanfeHTML
        {
            get { return _GeraDanfeHTML; }
            set { SetProperty(ref _GeraDanfeHTML, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public bool DevolveXml
        {
            get { return _DevolveXml; }
            set { SetProperty(ref _DevolveXml, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string natOp
        {
            get { return _natOp; }
            set { SetProperty(ref _natOp, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public int serie
        {
            get { return _serie; }
            set { SetProperty(ref _serie, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public long nNF
        {
            get { return _nNF; }
            set { SetProperty(ref _nNF, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string dhEmi
        {
            get { return _dhEmi; }
            set { SetProperty(ref _dhEmi, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public byte tpImp
        {
            get { return _tpImp; }
            set { SetProperty(ref _tpImp, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public byte tpEmis
        {
            get { return _tpEmis; }
            set { SetProperty(ref _tpEmis, value); }
        }
        [DataMember(EmitDefaultValue = false)]
        public byte finNFe
        {
            get { return _finNFe; }
            set { SetProperty(ref _finNFe, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string CNPJ
        {
            get { return _CNPJ; }
            set { SetProperty(ref _CNPJ, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string dhCont
        {
            get { return _dhCont; }
            set { SetProperty(ref _dhCont, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xJust
        {
            get { return _xJust; }
            set { SetProperty(ref _xJust, value); }
        }
        
        [DataMember(EmitDefaultValue = false)]
        public decimal vBC
        {
            get { return _vBC; }
            set { SetProperty(ref _vBC, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vICMS
        {
            get { return _vICMS; }
            set { SetProperty(ref _vICMS, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vICMSDeson
        {
            get { return _vICMSDeson; }
            set { SetProperty(ref _vICMSDeson, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vProd
        {
            get { return _vProd; }
            set { SetProperty(ref _vProd, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vDesc
        {
            get { return _vDesc; }
            set { SetProperty(ref _vDesc, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vOutro
        {
            get { return _vOutro; }
            set { SetProperty(ref _vOutro, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vNF
        {
            get { return _vNF; }
            set { SetProperty(ref _vNF, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string IDCONS
        {
            get { return _IDCONS; }
            set { SetProperty(ref _IDCONS, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string email
        {
            get { return _email; }
            set { SetProperty(ref _email, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string infCpl
        {
            get { return _infCpl; }
            set { SetProperty(ref _infCpl, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string TIPOIDCONS
        {
            get { return _TIPOIDCONS; }
            set { SetProperty(ref _TIPOIDCONS, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string infAdFisco
        {
            get { return _infAdFisco; }
            set { SetProperty(ref _infAdFisco, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vIPI
        {
            get { return _vIPI; }
            set { SetProperty(ref _vIPI, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vPIS
        {
            get { return _vPIS; }
            set { SetProperty(ref _vPIS, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vCOFINS
        {
            get { return _vCOFINS; }
            set { SetProperty(ref _vCOFINS, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vServ
        {
            get { return _vServ; }
            set { SetProperty(ref _vServ, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vBCServ
        {
            get { return _vBCServ; }
            set { SetProperty(ref _vBCServ, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vISS
        {
            get { return _vISS; }
            set { SetProperty(ref _vISS, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vPISServ
        {
            get { return _vPISServ; }
            set { SetProperty(ref _vPISServ, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vCOFINSServ
        {
            get { return _vCOFINSServ; }
            set { SetProperty(ref _vCOFINSServ, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xNome
        {
            get { return _xNome; }
            set { SetProperty(ref _xNome, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string CNPJEntrega
        {
            get { return _CNPJEntrega; }
            set { SetProperty(ref _CNPJEntrega, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string CPFEntrega
        {
            get { return _CPFEntrega; }
            set { SetProperty(ref _CPFEntrega, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xLgrEntrega
        {
            get { return _xLgrEntrega; }
            set { SetProperty(ref _xLgrEntrega, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xLgr
        {
            get { return _xLgr; }
            set { SetProperty(ref _xLgr, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string nroEntrega
        {
            get { return _nroEntrega; }
            set { SetProperty(ref _nroEntrega, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string nro
        {
            get { return _nro; }
            set { SetProperty(ref _nro, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xCplEntrega
        {
            get { return _xCplEntrega; }
            set { SetProperty(ref _xCplEntrega, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xCpl
        {
            get { return _xCpl; }
            set { SetProperty(ref _xCpl, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xBairroEntrega
        {
            get { return _xBairroEntrega; }
            set { SetProperty(ref _xBairroEntrega, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xBairro
        {
            get { return _xBairro; }
            set { SetProperty(ref _xBairro, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xMunEntrega
        {
            get { return _xMunEntrega; }
            set { SetProperty(ref _xMunEntrega, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xMun
        {
            get { return _xMun; }
            set { SetProperty(ref _xMun, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string cMun
        {
            get { return _cMun; }
            set { SetProperty(ref _cMun, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xUFEntrega
        {
            get { return _xUFEntrega; }
            set { SetProperty(ref _xUFEntrega, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string UF
        {
            get { return _UF; }
            set { SetProperty(ref _UF, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string cMunEntrega
        {
            get { return _cMunEntrega; }
            set { SetProperty(ref _cMunEntrega, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string CEP
        {
            get { return _CEP; }
            // Unlike most properties, CEP, cPais, xPais, fone, tipoemissao and numerocaixa assign
            // their backing field directly instead of going through SetProperty.
            set { _CEP = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string cPais
        {
            get { return _cPais; }
            set { _cPais = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xPais
        {
            get { return _xPais; }
            set { _xPais = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string fone
        {
            get { return _fone; }
            set { _fone = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string tipoemissao
        {
            get { return _tipoemissao; }
            set { _tipoemissao = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vTotTrib
        {
            get { return _vTotTrib; }
            set { SetProperty(ref _vTotTrib, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vFrete
        {
            get { return _vFrete; }
            set { SetProperty(ref _vFrete, value); }
        }

        //transportadora
        [DataMember(EmitDefaultValue = false)]
        public string modFrete
        {
            get { return _modFrete; }
            set { SetProperty(ref _modFrete, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string CNPJ_Transporta
        {
            get { return _CNPJ_Transporta; }
            set { SetProperty(ref _CNPJ_Transporta, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xNome_Transporta
        {
            get { return _xNome_Transporta; }
            set { SetProperty(ref _xNome_Transporta, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string IE_Transporta
        {
            get { return _IE_Transporta; }
            set { SetProperty(ref _IE_Transporta, value); }
        }

		[DataMember(EmitDefaultValue = false)]
        public string xEnder_Transporta
        {
            get { return _xEnder_Transporta; }
            set { SetProperty(ref _xEnder_Transporta, value); }
        }

		[DataMember(EmitDefaultValue = false)]
        public string xMun_Transporta
        {
            get { return _xMun_Transporta; }
            set { SetProperty(ref _xMun_Transporta, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string UF_Transporta
        {
            get { return _UF_Transporta; }
            set { SetProperty(ref _UF_Transporta, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public byte IndPres
        {
            // FromLjvAtendimento starts this at 1 and switches it to 4 when a marketplace external
            // carrier is found or when the delivery setup runs. ConfiguraIntermediador reads it,
            // so those changes must happen before that call.
            get { return _IndPres; }
            set { SetProperty(ref _IndPres, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string indIntermed
        {
            get { return _indIntermed; }
            set { SetProperty(ref _indIntermed, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public infIntermed infIntermed
        {
            get { return _infIntermed; }
            set { SetProperty(ref _infIntermed, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public Decimal? vTroco
        {
            get { return _vTroco; }
            set { SetProperty(ref _vTroco, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public Decimal? vFCP
        {
            get { return _vFCP; }
            set { SetProperty(ref _vFCP, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string numerocaixa
        {
            get { return _numerocaixa; }
            set { _numerocaixa = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string TpDanfe
        {
            get { return _TpDanfe; }
            set { SetProperty(ref _TpDanfe, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public int tpAmb
        {
            get { return _tpAmb; }
            set { SetProperty(ref _tpAmb, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string CRT
        {
            get { return _CRT; }
            set { SetProperty(ref _CRT, value); }
        }

		[DataMember(EmitDefaultValue = false)]
        public string tpNFDebito
        {
            get { return _tpNFDebito; }
            set { SetProperty(ref _tpNFDebito, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string tpNFCredito
        {
            get { return _tpNFCredito; }
            set { SetProperty(ref _tpNFCredito, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public IBSCBSTot IBSCBSTot
        {
            get { return _IBSCBSTot; }
            set { SetProperty(ref _IBSCBSTot, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public Decimal? vNFTot
        {
            get { return _vNFTot; }
            set { SetProperty(ref _vNFTot, value); }
        }

        #region !Two-Dimensional Collections Data Access Managers!

        [DataMember(EmitDefaultValue = false)]
        public List<ItemNFCe> ItemNFCeList
        {
            get { return _ItemNFCeList; }
            set { SetProperty(ref _ItemNFCeList, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public List<PagNFCe> PagNFCeList
        {
            get { return _PagNFCeList; }
            set { SetProperty(ref _PagNFCeList, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public List<ObsFisco> ObsFiscoList
        {
            get { return _ObsFiscoList; }
            set { SetProperty(ref _ObsFiscoList, value); }
        }

        #endregion !Two-Dimensional Collections Data Access Managers!

        #region Methods

        /// <summary>
        /// Fills this instance from a sale and its fiscal document. Returns false when fiscalDoc is
        /// null or when any step inside the main try throws. It also writes back into its inputs:
        /// SeqItemEcf and ObsItemFiscal on items, CurrentCustomer and CodMunicipioIbge on the sale,
        /// card fields on payments, and Observacoes and ObsFiscalAtendimento on fiscalDoc. The
        /// order of steps matters: payments are built before ObtemVtroco sums PagNFCeList, and
        /// IndPres is settled before ConfiguraIntermediador reads it.
        /// </summary>
        public bool FromLjvAtendimento(LjvAtendimento source, LjvAtendimentoDocFiscal fiscalDoc)
        {
            // enviaDanfe selects tpImp below; enviaCEST is recomputed for each item by
            // ProcessaEnvioCodCest.
            bool enviaDanfe = Parameter.GetParameter<bool>("NFCE_ENVIA_DANFE_COM_XML");
            bool enviaCEST = false;
            Logging.LogEnter(String.Empty, false, () => source.IdAtendimento, () => source.NumeroAtendimento, () => enviaDanfe);

            // Checked before the try, so a missing fiscal document is logged and rejected without
            // touching any field.
            if (fiscalDoc == null)
            {
                Logging.LogExit("Atendimento doc fiscal não encontrado.", false);
                return false;
            }

            try
            {
                // First() throws when no store matches IdLoja; the catch at the end turns that
                // into a false result.
                LjvLoja ljvLoja = ModelBase<LjvLojaModel>.Query<LjvLoja>(it => it.IdLoja == source.IdLoja).First();
                this.CNPJ = ljvLoja.CnpjCpf;
                // An empty regime code leaves CRT unchanged instead of clearing it.
                if (!string.IsNullOrEmpty(ljvLoja.CodRegimeTributarioNfe))
                {
                    this.CRT = ljvLoja.CodRegimeTributarioNfe;
                }

                // NFCE_GERA_DANFE_HTML defaults to false here, which makes GeraDanfe true and
                // GeraDanfeHTML false.
                GeraDanfe = !Parameter.GetParameter<Boolean>("NFCE_GERA_DANFE_HTML", false);
                GeraDanfeHTML = !GeraDanfe;
                DevolveXml = true;
                natOp = "VENDA DE MERCADORIA CONFORME CFOP";
                // int.Parse throws on a non-numeric series, which ends the build with false
                // through the outer catch.
                serie = int.Parse(fiscalDoc.SerieDocumento);
                nNF = fiscalDoc.NumeroDocumento;
                // Of the two fixed codes, 5 is used when NFCE_ENVIA_DANFE_COM_XML is on and 4
                // otherwise.
                tpImp = (Byte)(enviaDanfe ? 5 : 4);
                tpEmis = 1;
                tipoemissao = "0";
                // Takes the code of the terminal this database runs on; First() throws if no
                // terminal row matches.
                numerocaixa = ModelBase<LjvTerminalModel>.Query<LjvTerminal>(it => it.IdTerminal == DatabaseModel.IdTerminal).Select(it => it.CodTerminal).First();
                // finNFe is 4 for exchange-or-return sales and 1 for everything else.
                finNFe = source.LxTipoAtendimento == LxTipoAtendimentoEnum.TrocasOuDevolucoes ? (Byte)4 : (Byte)1;
                IndPres = 1;
                versao = Parameter.GetParameter<String>("NFCE_VERSAO_XML");

                // Busca Dados do Cliente
                if (source.CurrentCustomer == null && source.IdCrmPfj != null)
                {
                    // The lookup runs only when the sale has a customer id but no loaded customer.
                    // Any failure is swallowed by the empty catch, including a null from
                    // FirstOrDefault() when the sale has no salesman, and the sale continues
                    // without a customer.
                    try
                    {
                        using (CustomerClient custClient = BeltaroActivator.CreateInstance<CustomerClient>())
                        {
                            CrmPfjResult crmPfjResult = custClient.GetCustomer((int)source.IdCrmPfj, source.LjvLojaRef.CodBandeiraRede, source.LjvLojaRef.CodLoja, source.LjvAtendimentoVendedorList.FirstOrDefault().LjvVendedorRef.Cpf);
                            // Only the first returned customer is kept; an empty result leaves
                            // CurrentCustomer null.
                            if (crmPfjResult.CrmPfjList.Count > 0)
                            {
                                source.CurrentCustomer = crmPfjResult.CrmPfjList.First();
                            }
                        }
                    }
                    catch { }
                }

                if (!String.IsNullOrWhiteSpace(source.InvoiceOptionsRequest.SendMail))
                {
                    email = source.InvoiceOptionsRequest.SendMail.RemoveSpaces();
                }

                //verifica é doc estrangeiro
                bool indicaEstrangeiro = false;
                // A customer counts as foreign when DescUf contains "EX". This flag later selects
                // the foreign address checks, the country code from ConfiguraPais and
                // identification kind "3" in ConfiguraConsumidor.
                if ((source.CurrentCustomer != null) && (source.CurrentCustomer.DescUf != null) && (source.CurrentCustomer.DescUf.Contains("EX")))
                {
                    indicaEstrangeiro = true;
                }

                // Recipient name and address are copied only when a customer is loaded and the
                // UF's FiscalFile setting requires recipient identification. Otherwise the else
                // branch sets at most the name.
                if ((source.CurrentCustomer != null) && FiscalFile.Default.ObrigaIdentificacaoDestinatarioNFCeLimiteUF)
                {
                    if (!String.IsNullOrWhiteSpace(source.CurrentCustomer.RazaoSocialNomeCompleto))
                    {
                        // Special characters and extra spaces are removed, and the name is cut to
                        // 60 characters.
                        xNome = source.CurrentCustomer.RazaoSocialNomeCompleto.RemoveSpecialChars().RemoveSpaces().Left(60);
                    }

                    if (indicaEstrangeiro)
                    {
                        // Writes the fixed municipality code onto the customer object itself, so
                        // the address check below finds it non-empty and the value flows into
                        // cMun.
                        source.CurrentCustomer.CodMunicipioIbge = "9999999";
                    }

                    // The conditional operator has the lowest precedence, so this reads
                    // ((UseAddress && setting) && foreign) ? foreignChecks : domesticChecks. With
                    // UseAddress false, the full domestic list (street, number, district, city,
                    // UF, CEP, country, IBGE code) is required even for a foreign customer.
                    // Example: UseAddress false and a foreign customer without a street skips the
                    // whole address block. Only UseAddress true plus a foreign customer uses the
                    // shorter city/UF/country/code list.
                    if ((UseAddress && FiscalFile.Default.ObrigaIdentificacaoDestinatarioNFCeLimiteUF) && indicaEstrangeiro ?
                            (!String.IsNullOrWhiteSpace(source.CurrentCustomer.Cidade) && !String.IsNullOrWhiteSpace(source.CurrentCustomer.DescUf) && !String.IsNullOrWhiteSpace(source.CurrentCustomer.DescPais) && !String.IsNullOrWhiteSpace(source.CurrentCustomer.CodMunicipioIbge))
                        : (!String.IsNullOrWhiteSpace(source.CurrentCustomer.Logradouro) && !String.IsNullOrWhiteSpace(source.CurrentCustomer.Numero) &&
                            !String.IsNullOrWhiteSpace(source.CurrentCustomer.Bairro) && !String.IsNullOrWhiteSpace(source.CurrentCustomer.Cidade) && !String.IsNullOrWhiteSpace(source.CurrentCustomer.DescUf) && !String.IsNullOrWhiteSpace(source.CurrentCustomer.Cep) && !String.IsNullOrWhiteSpace(source.CurrentCustomer.DescPais) && !String.IsNullOrWhiteSpace(source.CurrentCustomer.CodMunicipioIbge)))
                    {
                        String logradouroFormatado = source.CurrentCustomer.Logradouro.RemoveSpecialChars().RemoveSpaces();
                        // A street reduced to one character after cleanup is prefixed, so "A"
                        // becomes "Rua A".
                        if (logradouroFormatado.Length == 1)
                        {
                            logradouroFormatado = "Rua " + logradouroFormatado; 
                        }
                        xLgr = logradouroFormatado;
                        nro = source.CurrentCustomer.Numero;
                        xBairro = source.CurrentCustomer.Bairro.RemoveSpecialChars().RemoveSpaces();
                        cMun = source.CurrentCustomer.CodMunicipioIbge;
                        xMun = source.CurrentCustomer.Cidade.RemoveSpecialChars().RemoveSpaces();
                        UF = source.CurrentCustomer.DescUf;
                        CEP = source.CurrentCustomer.Cep;
                        xPais = source.CurrentCustomer.DescPais;
                        // cPais comes from ConfiguraPais using the foreign flag, not from the
                        // customer record.
                        cPais = ConfiguraPais(indicaEstrangeiro);

                        if (!String.IsNullOrWhiteSpace(source.CurrentCustomer.Complemento))
                        {
                            xCpl = source.CurrentCustomer.Complemento.RemoveSpecialChars().RemoveSpaces();
                        }
                        // The phone is the DDD followed by the number, spaces removed. It is set
                        // only when both parts are present.
                        if (!String.IsNullOrWhiteSpace(source.CurrentCustomer.Ddd) && !String.IsNullOrWhiteSpace(source.CurrentCustomer.Telefone))
                        {
                            fone = String.Format("{0}{1}", source.CurrentCustomer.Ddd.RemoveSpaces(), source.CurrentCustomer.Telefone.RemoveSpaces());
                        }
                    }
                }
                else
                {
                    // Regra pra identificação do destinatario
                    if (FiscalFile.Default.AmbienteHomologacao)
                    {
                        // When the customer branch above is not taken, the homologation
                        // environment uses this fixed recipient name.
                        xNome = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                    }
                    else
                    {
                        // In production, the customer's name goes on the invoice only when
                        // APRESENTA_NOME_CONSUMIDOR_DANFE is on and a name exists.
                        if (Parameter.GetParameter<bool>("APRESENTA_NOME_CONSUMIDOR_DANFE", false) && source.CurrentCustomer != null && !string.IsNullOrEmpty(source.CurrentCustomer.RazaoSocialNomeCompleto))
                        {
                            xNome = source.CurrentCustomer.RazaoSocialNomeCompleto.RemoveSpecialChars().RemoveSpaces().Left(60);
                        }
                    }
                }

                // A blank CpfCnpj becomes the empty string, so ConfiguraConsumidor takes its
                // foreign-customer branch or leaves the identification unset.
                string cpfCnpj = string.IsNullOrWhiteSpace(source.CpfCnpj) ? string.Empty : source.CpfCnpj;
                ConfiguraConsumidor(cpfCnpj, indicaEstrangeiro, source);

                List<String> infCplList = new List<String>();
                // The " - " prefix depends on infCpl holding text before this call. On a fresh
                // instance infCpl is null, so no prefix is added.
                if (!String.IsNullOrWhiteSpace(source.CurrentPreSaleSequence))
                {
                    infCplList.Add(String.Format( ( String.IsNullOrEmpty(infCpl) ? "" : " - " ) + "Numero pre-atendimento: {0}", source.CurrentPreSaleSequence));
                }
                if (source.CurrentSalesman != null)
                {
                    infCplList.Add(String.Format((string.IsNullOrEmpty(infCpl) ? "" : " - ") + "Vendedor: {0}", source.CurrentSalesman.NomeVendedor.RemoveSpecialChars()));
                }
                // Loyalty lines are added as they are, one list entry each.
                if (Parameter.GetParameter<Boolean>("ENSEMBLE_FIDELIDADE"))
                {
                    foreach (String it in source.GetMessageLoyaltyLines())
                    {
                        infCplList.Add(it);
                    }
                }

                // These totals accumulate over both item loops. They are written to the properties
                // only after the payments are built.
                decimal vBCTotal = 0M;
                decimal vICMSTotal = 0M;
                decimal vICMSDesonTotal = 0M;
                decimal vProdTotal = 0M;
                decimal vDescTotal = 0M;
                decimal vOutroTotal = 0M;
                decimal vIPITotal = 0M;
                decimal vPISTotal = 0M;
                decimal vCOFINSTotal = 0M;
                decimal vBCServTotal = 0M;
                decimal vServTotal = 0M;
                decimal vISSTotal = 0M;
                decimal vPISServTotal = 0M;
                decimal vCOFINSServTotal = 0M;
                // Reset for each item: true only when that item has both reform tax rows.
                bool indicaIBSCBSTotalCalc = false;
                decimal vBCIBSCBSTotal = 0m;
                decimal vIBSUFTotal = 0m;
                decimal vCBSTotal = 0m;
                decimal vTribFederalTotal = 0m;
                decimal vTribEstadualTotal = 0m;
                decimal vTribMunicipalTotal = 0m;
                string strFonte = "";
                string strCodReferencia = "";
                short i = 0;
                bool indicaNT2025_002 = false;
                List<string> ufParticipantesNT_2025_002 = ObtemUfParticipantesNT_2025_002_v1_30();
                DateTime dtIniVigenciaNT2025_002;
                // True only when the store's UF, trimmed and upper-cased, is in
                // UFS_PARTICIPANTES_NT_2025_002_v1_30 and today is on or after the parsed
                // DATA_INICIO_VIGENCIA_NT_2025_002_v1_30. An unparseable date keeps it false. It
                // changes how vItem is computed below.
                if (ufParticipantesNT_2025_002 != null && ufParticipantesNT_2025_002.Count > 0 && ufParticipantesNT_2025_002.Contains(source.LjvLojaRef.DescUf?.Trim().ToUpper()) && DateTime.TryParse(Parameter.GetParameter<string>("DATA_INICIO_VIGENCIA_NT_2025_002_v1_30"), out dtIniVigenciaNT2025_002))
                {
                    if (DateTime.Now.Date >= dtIniVigenciaNT2025_002)
                    {
                        indicaNT2025_002 = true;
                    }
                }

                // Only sale-type items with a SKU that are neither cancelled nor gifts become
                // taxable invoice lines.
                foreach (LjvAtendimentoItem item in source.LjvAtendimentoItemList.Where(it => it.IdSku != null && !it.ItemCancelado && it.LxTipoItem == LxTipoItemEnum.Venda && !it.IndicaBrindeItem))
                {
                    // The line number is also written back to the sale item.
                    item.SeqItemEcf = (++i);
                    // Each tax row is found by the id held in its parameter. A missing row leaves
                    // the variable null, and the matching line fields end up null or zero.
                    var impostoICMS = item.LjvAtendimentoImpostoList.FirstOrDefault(it => it.IdImposto == Parameter.GetParameter<Int16>("ID_IMPOSTO_ICMS"));
                    // The effective-ICMS row is looked up only for CST "60" or "500".
                    var impostoICMSEfetivo = impostoICMS.CodSituacaoTributaria == "60" || impostoICMS.CodSituacaoTributaria == "500" ? item.LjvAtendimentoImpostoList.FirstOrDefault(it => it.IdImposto == Parameter.GetParameter<Int16>("ID_IMPOSTO_ICMS_EFETIVO")) : null;
                    var impostoFCP = item.LjvAtendimentoImpostoList.FirstOrDefault(it => it.IdImposto == Parameter.GetParameter<Int16>("ID_IMPOSTO_FCP"));
                    var impostoICMSDESON = item.LjvAtendimentoImpostoList.FirstOrDefault(it => it.IdImposto == Parameter.GetParameter<Int16>("ID_IMPOSTO_ICMSDESON"));
                    var impostoIPI = item.LjvAtendimentoImpostoList.FirstOrDefault(it => it.IdImposto == Parameter.GetParameter<Int16>("ID_IMPOSTO_IPI"));
                    var impostoPIS = item.LjvAtendimentoImpostoList.FirstOrDefault(it => it.IdImposto == Parameter.GetParameter<Int16>("ID_IMPOSTO_PIS"));
                    var impostoCOFINS = item.LjvAtendimentoImpostoList.FirstOrDefault(it => it.IdImposto == Parameter.GetParameter<Int16>("ID_IMPOSTO_COFINS"));
                    var impostoISSQN = item.LjvAtendimentoImpostoList.FirstOrDefault(it => it.IdImposto == Parameter.GetParameter<Int16>("ID_IMPOSTO_ISS"));
                    // impostoIBSUF is found through ID_IMPOSTO_CBS_UF (default 210) and
                    // impostoCBSUF through ID_IMPOSTO_IBS_UF (default 200). The rest of the loop
                    // uses the variables in that pairing, so any change must keep both sides
                    // consistent.
                    var impostoIBSUF = item.LjvAtendimentoImpostoList.FirstOrDefault(it => it.IdImposto == Parameter.GetParameter<Int16>("ID_IMPOSTO_CBS_UF", 210,true));
                    var impostoCBSUF = item.LjvAtendimentoImpostoList.FirstOrDefault(it => it.IdImposto == Parameter.GetParameter<Int16>("ID_IMPOSTO_IBS_UF", 200,true));
                    // vItem in the initializer below is filled only when this is true. It is vProd
                    // − vDesc − desonerated ICMS + freight + vOutro + IPI, plus the two reform tax
                    // values when indicaNT2025_002 is false. Example: 100 − 10 − 0 + 5 + 0 + 0 =
                    // 95, or 96.90 when tax values 1.00 and 0.90 are added.
                    indicaIBSCBSTotalCalc = ((impostoIBSUF != null) && (impostoCBSUF != null));
                    // Picks the tax-rate row with the latest start date that is not in the future.
                    // A row without a start date counts as starting today; nulls sort last in a
                    // descending order, so such a row is chosen only when no dated row qualifies.
                    CatSkuTributo catSkuTributo = item.CatSkuRef.CatSkuTributoList.OrderByDescending(p => p.DataInicioVigencia).Where(it => (it.DataInicioVigencia ?? DateTime.Today) <= DateTime.Today).FirstOrDefault();
                    if (catSkuTributo != null)
                    {
                        // Rates are percentages of the net paid value: 50.00 paid at a 10% federal
                        // rate adds 5.00.
                        vTribFederalTotal = vTribFederalTotal + (item.ValorLiquidoPago.GetValueOrDefault() * (catSkuTributo.TaxaTributosFederal.GetValueOrDefault() / 100));
                        vTribEstadualTotal = vTribEstadualTotal + (item.ValorLiquidoPago.GetValueOrDefault() * (catSkuTributo.TaxaTributosEstadual.GetValueOrDefault() / 100));
                        vTribMunicipalTotal = vTribMunicipalTotal + (item.ValorLiquidoPago.GetValueOrDefault() * (catSkuTributo.TaxaTributosMunicipal.GetValueOrDefault() / 100));
                        // Source and reference are overwritten on each item, so the message uses
                        // the values from the last item that had a rate row.
                        strFonte = (catSkuTributo.Fonte ?? "").Trim();
                        strCodReferencia = (catSkuTributo.ChaveIbpt ?? "").Trim();
                    }
                    // The per-item total of the three shares, rounded to 2 places. Example: 50.00
                    // at 10% federal, 18% state and 0% municipal gives 14.00. Items without a rate
                    // row get 0.
                    var itemTotTrib = catSkuTributo != null ? Math.Round((item.ValorLiquidoPago.GetValueOrDefault() * (catSkuTributo.TaxaTributosFederal.GetValueOrDefault() / 100)) + (item.ValorLiquidoPago.GetValueOrDefault() * (catSkuTributo.TaxaTributosEstadual.GetValueOrDefault() / 100)) + (item.ValorLiquidoPago.GetValueOrDefault() * (catSkuTributo.TaxaTributosMunicipal.GetValueOrDefault() / 100)), 2) : 0;

                    // Decides per item whether the SKU's CEST is sent; when false, CEST is "".
                    enviaCEST = ProcessaEnvioCodCest(impostoICMS, source);

                    // GetEan returns the last barcode flagged as fiscal GTIN, or null.
                    String cEAN = GetEan(item.CatSkuRef);
                    if (cEAN.IsNullOrEmpty() && versao == "4.00")
                    {
                        cEAN = "SEM GTIN";
                    }

                    string infAdProd = null;
                    // When the UF demands a no-FCP message, an item without FCP or with FCP value
                    // 0 gets MSG_NF_ITEM_SEM_FCP. Otherwise a complete FCP row yields text such as
                    // "FCP: BC = 100; % = 2; Valor =  2.".
                    if (
                        FiscalFile.Default.UFExigeMensagemSemFCP
                        && (impostoFCP == null || (impostoFCP != null && impostoFCP.ValorImposto == 0m))
                    )
                    {
                        infAdProd = Parameter.GetParameter<string>("MSG_NF_ITEM_SEM_FCP");
                    }
                    else if (impostoFCP != null && impostoFCP.BaseImposto != null && impostoFCP.TaxaImposto != null && impostoFCP.ValorImposto != null)
                    {
                        infAdProd = string.Format("FCP: BC = {0}; % = {1}; Valor =  {2}.",
                            impostoFCP.BaseImposto,
                            impostoFCP.TaxaImposto,
                            impostoFCP.ValorImposto
                        );
                    }
                    // The same text is stored on the sale item.
                    item.ObsItemFiscal = infAdProd;

                    // Example: price 10, qty 3, DescontoItem 2 and subtotal discount share 1 give
                    // vProd 30 and vDesc 3×2+1 = 7. A negative DescontoItem of −1.50 on qty 2 goes
                    // to vOutro as 3.00 plus the increase share. orig comes from Byte.Parse of
                    // CodFiscalOrigem. modBC is 3 and cBenef is copied whenever an ICMS row
                    // exists. motDesICMS is "9" whenever a desonerated row exists. indDeduzDeson
                    // is 0 only when NT2023_004 is enabled for the store's UF and that row exists.
                    ItemNFCe itemNfceItemDados = new ItemNFCe
                    {
                        nItem = i,
                        cProd = (item.CatSkuRef.CodItemFiscal.IsNullOrEmpty() ? item.CatSkuRef.CodSku : item.CatSkuRef.CodItemFiscal).RemoveSpecialCharsExceptVirgula().RemoveSpaces(),
                        xProd = (item.CatSkuRef.DescItemFiscal.IsNullOrEmpty() ? item.CatSkuRef.DescSku : item.CatSkuRef.DescItemFiscal).RemoveSpecialChars().RemoveSpaces(),
                        cEAN = cEAN,
                        NCM = item.CodClassifFiscal,                        
                        CFOP = item.CodCfop,
                        uCom = item.CatSkuRef.CatArtigoRef.LjvUnidadeMedidaRef.SimboloUnidade.TrimEnd(),
                        qCom = item.QtdeItem,
                        vUnCom = item.PrecoBrutoItem,
                        vProd = (item.PrecoBrutoItem * item.QtdeItem),
                        vDesc = (item.DescontoItem > 0M ? item.DescontoItem * item.QtdeItem : 0M) + item.ValorDescontoSubtotalRateio,
                        vOutro = (item.DescontoItem < 0M ? Math.Abs(item.DescontoItem.Value) * item.QtdeItem : 0M) + item.ValorAcrescimoSubtotalRateio,
                        orig = Byte.Parse(item.CodFiscalOrigem),
                        CST_CSOSN = impostoICMS == null ? null : impostoICMS.CodSituacaoTributaria,
                        modBC = impostoICMS != null ? (byte?)3 : null,
                        pRedBC = impostoICMS != null ? (Decimal?)impostoICMS.PorcReducaoBase : null,
                        vBC = impostoICMS != null ? (Decimal?)impostoICMS.BaseImposto : null,
                        pICMS = impostoICMS != null ? (Decimal?)impostoICMS.TaxaImposto : null,
                        vICMS = impostoICMS != null ? (Decimal?)impostoICMS.ValorImposto : null,
                        vBC_ISSQN = impostoISSQN != null ? (Decimal?)impostoISSQN.BaseImposto : null,
                        vAliq_ISSQN = impostoISSQN != null ? (Decimal?)impostoISSQN.TaxaImposto : null,
                        vISSQN = impostoISSQN != null ? (Decimal?)impostoISSQN.ValorImposto : null,
                        CST_IPI = impostoIPI == null ? null : impostoIPI.CodSituacaoTributaria,
                        vBC_IPI = impostoIPI != null ? (Decimal?)impostoIPI.BaseImposto : null,
                        pIPI = impostoIPI != null ? (Decimal?)impostoIPI.TaxaImposto : null,
                        vIPI = impostoIPI != null ? (Decimal?)impostoIPI.ValorImposto : null,
                        CST_PIS = impostoPIS == null ? null : impostoPIS.CodSituacaoTributaria,
                        vBC_PIS = impostoPIS != null ? (Decimal?)impostoPIS.BaseImposto : null,
                        pPIS = impostoPIS != null ? (Decimal?)impostoPIS.TaxaImposto : null,
                        vPIS = impostoPIS != null ? (Decimal?)impostoPIS.ValorImposto : null,
                        CST_COF = impostoCOFINS == null ? null : impostoCOFINS.CodSituacaoTributaria,
                        vBC_COF = impostoCOFINS != null ? (Decimal?)impostoCOFINS.BaseImposto : null,
                        pCOFINS = impostoCOFINS != null ? (Decimal?)impostoCOFINS.TaxaImposto : null,
                        vCOFINS = impostoCOFINS != null ? (Decimal?)impostoCOFINS.ValorImposto : null,
                        vTotTrib = itemTotTrib,
                        CEST = enviaCEST ? (item.CatSkuRef.CodCest ?? "").Trim() : "",
                        vBcFCP = impostoFCP != null ? (Decimal?)impostoFCP.BaseImposto : null,
                        pFCP = impostoFCP != null ? (Decimal?)impostoFCP.TaxaImposto : null,
                        vFCP = impostoFCP != null ? (Decimal?)impostoFCP.ValorImposto : null,
                        pRedBCEfet = impostoICMSEfetivo != null ? (Decimal?)impostoICMSEfetivo.PorcReducaoBase : null,
                        vBCEfet = impostoICMSEfetivo != null ? (Decimal?)impostoICMSEfetivo.BaseImposto : null,
                        pICMSEfet = impostoICMSEfetivo != null ? (Decimal?)impostoICMSEfetivo.TaxaImposto : null,
                        vICMSEfet = impostoICMSEfetivo != null ? (Decimal?)impostoICMSEfetivo.ValorImposto : null,
                        cBenef = impostoICMS != null ? (String)impostoICMS.CodBeneficioFiscal : null,
                        motDesICMS = impostoICMSDESON != null ? ((Int32)9).ToString() : null,
                        vICMSDeson = impostoICMSDESON != null ? (Decimal?)impostoICMSDESON.ValorImposto : null,
                        infAdProd = infAdProd,
                        vFrete = (item.ValorFrete.HasValue ? (Decimal?)item.ValorFrete : null)
                        ,indDeduzDeson = Domain.NT2023_004Habilitada(source.LjvLojaRef.DescUf) && impostoICMSDESON != null ? 0 : (int?)null //0 - Valor do ICMS desonerado NÃO deduzido do valor do item (vProd)
                        ,vItem = indicaNT2025_002
                                 ? (indicaIBSCBSTotalCalc
                                    ? (item.PrecoBrutoItem * item.QtdeItem) - ((item.DescontoItem > 0M ? item.DescontoItem * item.QtdeItem : 0M) + item.ValorDescontoSubtotalRateio) - (impostoICMSDESON != null ? impostoICMSDESON.ValorImposto : 0M) + (item.ValorFrete.HasValue ? item.ValorFrete : 0M) + (item.DescontoItem < 0M ? Math.Abs(item.DescontoItem.Value) * item.QtdeItem : 0M) + item.ValorAcrescimoSubtotalRateio + (impostoIPI != null ? impostoIPI.ValorImposto : 0M)
                                    : (Decimal?)null)
                                 : (indicaIBSCBSTotalCalc
                                    ? (item.PrecoBrutoItem * item.QtdeItem) - ((item.DescontoItem > 0M ? item.DescontoItem * item.QtdeItem : 0M) + item.ValorDescontoSubtotalRateio) - (impostoICMSDESON != null ? impostoICMSDESON.ValorImposto : 0M) + (item.ValorFrete.HasValue ? item.ValorFrete : 0M) + (item.DescontoItem < 0M ? Math.Abs(item.DescontoItem.Value) * item.QtdeItem : 0M) + item.ValorAcrescimoSubtotalRateio + (impostoIPI != null ? impostoIPI.ValorImposto : 0M) + (impostoIBSUF != null ? impostoIBSUF.ValorImposto : 0M) + (impostoCBSUF != null ? impostoCBSUF.ValorImposto : 0M)
                                    : (Decimal?)null),
                    };

                    // The reform-tax group is attached only when both rows exist. CST "410"
                    // carries just CST and classification; any other CST carries the full value
                    // groups.
                    if (indicaIBSCBSTotalCalc)
                    {
                        if (impostoIBSUF.CodSituacaoTributaria == "410")
                        {
                            itemNfceItemDados.IBSCBS = (impostoIBSUF != null) ? new IBSCBS()
                                                {
                                                    CST = impostoIBSUF.CodSituacaoTributaria,
                                                    cClassTrib = impostoIBSUF.CodClassTrib                                                    

                                                } : (IBSCBS)null;

                        }
                        else
                        {
                            // In the full group, gIBSUF takes base, original rate and value from
                            // impostoCBSUF, and gCBS takes rate and value from impostoIBSUF; the
                            // municipal share is always zero. Each gRed sub-group is added only
                            // when the reduction percentage tested in its condition is non-zero
                            // and non-null.
                            itemNfceItemDados.IBSCBS = (impostoIBSUF != null) ? new IBSCBS()
                            {
                                CST = impostoIBSUF.CodSituacaoTributaria,
                                cClassTrib = impostoIBSUF.CodClassTrib,
                                gIBSCBS = new GIBSCBS
                                {
                                    vBC = impostoCBSUF.BaseImposto,
                                    gIBSUF = new GIBSUF
                                    {
                                        pIBSUF = impostoCBSUF.TaxaImpostoOriginal,
                                        vIBSUF = impostoCBSUF.ValorImposto,
                                        gRed = (impostoCBSUF.PorcReducaoAliquota != 0 && impostoCBSUF.PorcReducaoAliquota!=null) ? new GRed { pRedAliq = impostoCBSUF.PorcReducaoAliquota, pAliqEfet = impostoCBSUF.TaxaImposto } : null
                                    },
                                    gIBSMun = new GIBSMun { pIBSMun = 0m, vIBSMun = 0m,gRed = (impostoCBSUF.PorcReducaoAliquota != 0 && impostoCBSUF.PorcReducaoAliquota != null) ? new GRed { pRedAliq = impostoCBSUF.PorcReducaoAliquota, pAliqEfet = 0m } : null },
                                    vIBS = impostoCBSUF.ValorImposto,
                                    gCBS = new GCBS
                                    {
                                        pCBS = impostoIBSUF.TaxaImpostoOriginal,
                                        vCBS = impostoIBSUF.ValorImposto,
                                        gRed = (impostoIBSUF.PorcReducaoAliquota != 0 && impostoCBSUF.PorcReducaoAliquota != null) ? new GRed { pRedAliq = impostoIBSUF.PorcReducaoAliquota, pAliqEfet = impostoIBSUF.TaxaImposto } : null
                                                    }
                                                }

                            } : null;
                        }
                    }

                    // Lines are appended in loop order, so nItem follows list position.
                    ItemNFCeList.Add(itemNfceItemDados);
                                     
                    // Each total uses GetValueOrDefault, so a row with a null base or value adds
                    // 0.
                    vBCTotal += impostoICMS != null ? impostoICMS.BaseImposto.GetValueOrDefault() : 0M;
                    vICMSTotal += impostoICMS != null ? impostoICMS.ValorImposto.GetValueOrDefault() : 0M;
                    vICMSDesonTotal += impostoICMSDESON != null ? impostoICMSDESON.ValorImposto.GetValueOrDefault() : 0M;
                    vProdTotal += item.PrecoBrutoItem.GetValueOrDefault() * item.QtdeItem;
                    vDescTotal += ((item.DescontoItem > 0M ? item.DescontoItem.Value * item.QtdeItem : 0M) + item.ValorDescontoSubtotalRateio).GetValueOrDefault();
                    vOutroTotal += ((item.DescontoItem < 0M ? Math.Abs(item.DescontoItem.Value) * item.QtdeItem : 0M) + item.ValorAcrescimoSubtotalRateio).GetValueOrDefault();
                    vBCServTotal += impostoISSQN != null ? impostoISSQN.BaseImposto.GetValueOrDefault() : 0M;
                    // vServ counts the gross value (price × qty) of items that carry an ISS row.
                    vServTotal += impostoISSQN != null ? item.PrecoBrutoItem.GetValueOrDefault() * item.QtdeItem : 0M;
                    vISSTotal += impostoISSQN != null ? impostoISSQN.ValorImposto.GetValueOrDefault() : 0M;
                    vIPITotal += impostoIPI != null ? impostoIPI.ValorImposto.GetValueOrDefault() : 0M;
                    vPISTotal += impostoPIS != null ? impostoPIS.ValorImposto.GetValueOrDefault() : 0M;
                    vCOFINSTotal += impostoCOFINS != null ? impostoCOFINS.ValorImposto.GetValueOrDefault() : 0M;
                    if (indicaIBSCBSTotalCalc)
                    {
                        // These sums mirror the group filled above: vCBSTotal comes from
                        // impostoIBSUF, while the base and vIBSUF come from impostoCBSUF.
                        vCBSTotal += impostoIBSUF != null ? impostoIBSUF.ValorImposto.GetValueOrDefault() : 0M;
                        vBCIBSCBSTotal += impostoCBSUF != null ? impostoCBSUF.BaseImposto.GetValueOrDefault() : 0M;
                        vIBSUFTotal += impostoCBSUF != null ? impostoCBSUF.ValorImposto.GetValueOrDefault() : 0M;
                    }

                    // vTotTrib is the sum of the rounded per-item values, so it can differ by
                    // cents from the unrounded federal, state and municipal totals shown in the
                    // message.
                    vTotTrib += itemTotTrib;
                }

                // Non-fiscal lines are added only when the sale flags non-fiscal item
                // participation. They take every non-cancelled, non-gift item whose type is not
                // Venda.
                if (source.IndicaParticipanteDoItemNaoFiscal())
                {
                    foreach (LjvAtendimentoItem it in source.LjvAtendimentoItemList.Where(it => !it.ItemCancelado && !it.LxTipoItem.InList(new Enum[] { LxTipoItemEnum.Venda }) && !it.IndicaBrindeItem))
                    {
                        var itemTotTrib = 0M;
                        // The item's net value: ValorItem plus increase share minus discount
                        // share. It becomes the line's ICMS base and is added to vBCTotal.
                        var valorNaoFiscal = (it.ValorItem + it.ValorAcrescimoSubtotalRateio - it.ValorDescontoSubtotalRateio);
                        it.SeqItemEcf = (++i);
                        // Every code on the line comes from a parameter with a fixed default.
                        // cBenef is prefixed with the store's UF, so a store in UF "XX" with the
                        // default gets "XX052999".
                        String cfop = Parameter.GetParameter<string>("NFCE_ITEM_NAO_FISCAL_CFOP", "5949");
                        String cEAN = Parameter.GetParameter<string>("NFCE_ITEM_NAO_FISCAL_CEAN", "SEM GTIN");
                        String cBenef = source.LjvLojaRef.DescUf.Trim().ToUpper() + Parameter.GetParameter<string>("NFCE_ITEM_NAO_FISCAL_CBENEF", "052999");
                        String NCM = Parameter.GetParameter<string>("NFCE_ITEM_NAO_FISCAL_NCM", "00000000");
                        String uCom = Parameter.GetParameter<string>("NFCE_ITEM_NAO_FISCAL_UCOM", "UN");

                        // ICMS is fixed at rate and value 0, with CST_CSOSN from a parameter; IPI,
                        // PIS, COFINS and ISSQN are all null. These lines therefore add only
                        // product, discount, other and base amounts to the totals.
                        ItemNFCe itemNfceItemDados = new ItemNFCe
                        {
                            nItem = i,
                            cProd = Parameter.GetParameter<string>("NFCE_ITEM_NAO_FISCAL_CPROD", "CFOP" + cfop),
                            xProd = ObtemDescricaoProduto(it.LxTipoItem),
                            cEAN = cEAN,
                            NCM = NCM,
                            cBenef = cBenef,
                            CFOP = cfop,
                            uCom = uCom,
                            qCom = it.QtdeItem,
                            vUnCom = it.PrecoBrutoItem,
                            vProd = (it.PrecoBrutoItem * it.QtdeItem),
                            vDesc = (it.DescontoItem > 0M ? it.DescontoItem * it.QtdeItem : 0M) + it.ValorDescontoSubtotalRateio,
                            vOutro = (it.DescontoItem < 0M ? Math.Abs(it.DescontoItem.Value) * it.QtdeItem : 0M) + it.ValorAcrescimoSubtotalRateio,
                            orig = 0,
                            modBC = Parameter.GetParameter<Byte>("NFCE_ITEM_NAO_FISCAL_MOD_BC", (Byte)3),
                            pRedBC = (Decimal?)null,
                            vBC = valorNaoFiscal,
                            pICMS = (Decimal?)0M,
                            vICMS = 0M,
                            CST_CSOSN = Parameter.GetParameter<string>("NFCE_ITEM_NAO_FISCAL_CST_CSOSN", "90"),
                            motDesICMS = Parameter.GetParameter<string>("NFCE_ITEM_NAO_FISCAL_MOT_DESC_ICMS", "0"),
                            vBC_ISSQN = (Decimal?)null,
                            vAliq_ISSQN = (Decimal?)null,
                            vISSQN = (Decimal?)null,
                            CST_IPI = null,
                            vBC_IPI = (Decimal?)null,
                            pIPI = (Decimal?)null,
                            vIPI = (Decimal?)null,
                            CST_PIS = null,
                            vBC_PIS = (Decimal?)null,
                            pPIS = (Decimal?)null,
                            vPIS = (Decimal?)null,
                            CST_COF = null,
                            vBC_COF = (Decimal?)null,
                            pCOFINS = (Decimal?)null,
                            vCOFINS = (Decimal?)null,
                            vTotTrib = itemTotTrib,
                            infAdProd = null
                        };
                        ItemNFCeList.Add(itemNfceItemDados);

                        vProdTotal += it.PrecoBrutoItem.GetValueOrDefault() * it.QtdeItem;
                        vDescTotal += ((it.DescontoItem > 0M ? it.DescontoItem.Value * it.QtdeItem : 0M) + it.ValorDescontoSubtotalRateio).GetValueOrDefault();
                        vOutroTotal += ((it.DescontoItem < 0M ? Math.Abs(it.DescontoItem.Value) * it.QtdeItem : 0M) + it.ValorAcrescimoSubtotalRateio).GetValueOrDefault();

                        vBCTotal += valorNaoFiscal.Value;
                        // These zero additions leave the ICMS, desonerated ICMS, IPI, PIS, COFINS
                        // and approximate tax totals unchanged by non-fiscal lines.
                        vICMSTotal += 0M;
                        vICMSDesonTotal += 0M;
                        vIPITotal += 0M;
                        vPISTotal += 0M;
                        vCOFINSTotal += 0M;
                        vTotTrib += itemTotTrib;
                    }
                }

                // Sum over nullable decimals skips nulls and returns 0 when no line has a value,
                // so .Value does not throw. Non-fiscal lines carry no freight.
                this.vFrete = ItemNFCeList.Sum(it => it.vFrete).Value;

                string mensagemTributos = "";
                // N2 formats each total with two decimals in the current culture.
                mensagemTributos = string.Format("Trib aprox R$: {0:N2} federal / {1:N2} estadual / {2:N2} municipal", vTribFederalTotal, vTribEstadualTotal, vTribMunicipalTotal);
                string mensagemFonteTributos = "";
                mensagemFonteTributos = string.Format("Fonte: {0} {1}", strFonte, strCodReferencia);
                // Both strings always contain their fixed text, so both are added on every run,
                // even when all totals are 0 and no rate row was found.
                if (!string.IsNullOrWhiteSpace(mensagemTributos))
                {
                    infCplList.Add(mensagemTributos);
                }
                if (!string.IsNullOrWhiteSpace(mensagemFonteTributos))
                {
                    infCplList.Add(mensagemFonteTributos);
                }

                // The savings message is added only when HABILITA_PROMO_BOT is on and the sale
                // recorded a positive saving.
                if (Parameter.GetParameter<Boolean>("HABILITA_PROMO_BOT", false) && source.ValorEconomia > 0M)
                {
                    infCplList.Add(String.Format("Você economizou R$: {0:N2} nesta compra!", source.ValorEconomia));
                }

                // Promotion messages go into the invoice only when the promo bot is on and its
                // separate receipt is not printed.
                if (Parameter.GetParameter<Boolean>("HABILITA_PROMO_BOT", false) && !Parameter.GetParameter<Boolean>("IMPRIME_COMPROVANTE_PROMO_BOT", false) && source.LjvAtendimentoDescontoList != null && source.LjvAtendimentoDescontoList.Count() > 0)
                {
                    //Busca nome das promos com descontos
                    if (source.LjvAtendimentoDescontoList.Where(f => f.Mensagem != null).Count() > 0)
                    {
                        // For each distinct promotion only its first discount row's message is
                        // used, and a message already in the list is not added again.
                        foreach (var it in source.LjvAtendimentoDescontoList.Select(h => h.IdPromo).Distinct().ToList())
                        {
                            var item = source.LjvAtendimentoDescontoList.Where(f => f.IdPromo == it).FirstOrDefault();
                            if ((!item.Mensagem.IsNullOrEmpty()) && (infCplList.Where(f => f == item.Mensagem).Count() == 0))
                            {
                                infCplList.Add(item.Mensagem);
                            }
                        }
                    }
                }

                // Fixed messages IMPRIME_MENSAGEM_1 to IMPRIME_MENSAGEM_8 are appended in that
                // order, skipping empty ones.
                for (int j = 1; j <= 8; j++)
                {
                    string cMensagem = Parameter.GetParameter<string>(string.Format("IMPRIME_MENSAGEM_{0}", j));
                    if (!cMensagem.IsNullOrEmpty())
                    {
                        infCplList.Add(cMensagem);
                    }
                }

                // Errors in the marketplace, delivery and intermediary steps are logged and
                // swallowed, so the invoice is still built. A failure partway skips the later
                // steps in this block; for example, an exception in ConfiguraDeliveryNFCE means
                // ConfiguraIntermediador never sets indIntermed.
                try
                {
                    if (source.LxPedidoOrigem == LxPedidoOrigemEnum.Mkt)
                    {
                        // The order id is taken from the first item only.
                        var idPedido = source.LjvAtendimentoItemList.FirstOrDefault().IdPedido;
                        StringBuilder strIdentificacao = new StringBuilder();
                        string vManuseio = string.Empty;
                        if (idPedido != null)
                        {
                            var pedido = ModelBase<LjvPedidoModel>.Query<Beltaro.OmniPOS.Request.Business.LjvPedido>(it => it.IdPedido == idPedido).FirstOrDefault();
                            if (pedido != null)
                            {
                                // The identification is IdentificacaoPedido, then "-" and
                                // IdFulfillment when present: "ABC" and "F1" become "OMS: ABC-F1".
                                strIdentificacao.Append(pedido.IdentificacaoPedido);
                                var pedidoEntrega = pedido.LjvPedidoEntregaList.FirstOrDefault();
                                if (pedidoEntrega != null && !string.IsNullOrEmpty(pedidoEntrega.IdTransportadoraExterno))
                                {
                                    var transportadoraExterna =
                                        ModelBase<LjvTransportadoraExternoModel>.Query<Beltaro.OmniPOS.Sale.Business.LjvTransportadoraExterno>(
                                            it => it.IdTransportadoraExterno == pedidoEntrega.IdTransportadoraExterno
                                        ).FirstOrDefault();

                                    if (transportadoraExterna != null)
                                    {
                                        IndPres = 4; // entrega a domicílio
                                        // Marketplace delivery uses modFrete "0" and the external
                                        // carrier's registered data.
                                        ConfiguraTransportadora("0", transportadoraExterna.Cnpj, transportadoraExterna.RazaoSocial, transportadoraExterna.InscrEstadual, transportadoraExterna.Logradouro, transportadoraExterna.Municipio, transportadoraExterna.UF);
                                        var endereco = source.CurrentCustomer.CrmPfjEnderecoList.Where(it => it.IdEndereco == pedidoEntrega.IdEnderecoEntrega).FirstOrDefault();
                                        // Called again with the customer's own CnpjCpf, replacing
                                        // the identification set earlier from the sale's CpfCnpj.
                                        ConfiguraConsumidor(source.CurrentCustomer.CnpjCpf, indicaEstrangeiro, source);
                                        if (endereco != null)
                                        {
                                            // The address is matched by the delivery's
                                            // IdEnderecoEntrega, but the IBGE code still comes
                                            // from the customer record.
                                            ConfiguraEnderecoEntrega(endereco.Cep, endereco.Logradouro, endereco.Numero, endereco.Bairro, endereco.Cidade, endereco.DescUf, endereco.DescPais, indicaEstrangeiro, source.CurrentCustomer.CodMunicipioIbge);
                                        }
                                    }
                                }

                                if (pedidoEntrega != null && !string.IsNullOrEmpty(pedidoEntrega.IdFulfillment))
                                {
                                    strIdentificacao.Append("-" + pedidoEntrega.IdFulfillment);
                                }

                                if(pedidoEntrega != null && pedidoEntrega.TaxaManuseio != null)
                                {
                                    // Only positive handling fees are shown, formatted as currency
                                    // in the current culture.
                                    if (pedidoEntrega.TaxaManuseio > 0M)
                                        vManuseio =  ((decimal)pedidoEntrega.TaxaManuseio).ToString("C"); 
                                }
                            }

                            if (strIdentificacao.ToString() != String.Empty)
                            {
                                infCplList.Add("OMS: " + strIdentificacao);
                            }

                            if (vManuseio != string.Empty)
                            {
                                infCplList.Add("Taxa manuseio: " + vManuseio);
                            }
                        }
                    }

                    // Runs after the marketplace block, so when delivery is enabled its carrier
                    // and address overwrite any set above. It must also run before
                    // ConfiguraIntermediador, which reads IndPres.
                    ConfiguraDeliveryNFCE(source, indicaEstrangeiro);
                    ConfiguraIntermediador(source);
                }
                catch (Exception e)
                {
                    Logging.Write(Logging.Event.General, e);
                }

                // Each message is trimmed and the list is joined with "--". Example: ["Vendedor:
                // X", "Trib aprox R$: …"] becomes "Vendedor: X--Trib aprox R$: …", appended to any
                // existing infCpl.
                infCpl += String.Join("--", infCplList.Select(it => it.Trim()));

                // The joined text is saved on the fiscal document as well.
                fiscalDoc.Observacoes = this.infCpl;

                // Tenta calcular o valor dos pagamentos
                var innerPagtoList = new List<LjvAtendimentoPgto>();
                // New payment objects are created here, so the Valor assignments below change
                // these objects and not the entries of source.LjvAtendimentoPgtoList.
                foreach (var innerPgto in source.LjvAtendimentoPgtoList)
                {
                    LjvAtendimentoPgto newPayment = new LjvAtendimentoPgto();
                    newPayment.CopyPropertiesFrom(innerPgto);
                    innerPagtoList.Add(newPayment);
                }

                // The gift-card recharge value of the sale, ValorItem × qty summed over those
                // items.
                var vlrVale = source.LjvAtendimentoItemList.Where(it => it.LxTipoItem == LxTipoItemEnum.RecargaPresente).Sum(it => it.ValorItem * it.QtdeItem);
                if (vlrVale > 0m)
                {
                    decimal vlRealRecebido = Math.Round(innerPagtoList.Sum(it => it.Valor.GetValueOrDefault()), 2);
                    decimal? valorRateioRecalculado = Math.Round(vlRealRecebido - vlrVale.GetValueOrDefault(), 2);
                    decimal? valorRecalculoCaculado = 0;
                    // Example: 100.00 received, vale 20.00, payments 60 and 40, so the target is
                    // 80. The first payment gets round(0.60 × 80) = 48, and the last takes 80 − 48
                    // = 32, so rounding leftovers land on it. A single payment simply becomes 100
                    // − 20 = 80. If the payments sum to 0, the division throws and the outer catch
                    // returns false.
                    for (int k = 0; k < innerPagtoList.Count; k++)
                    {
                        // The share is rounded to two places before multiplying, so 33.33 of 100
                        // becomes 0.33.
                        decimal? rateio = Math.Round(innerPagtoList[k].Valor.GetValueOrDefault() / vlRealRecebido, 2);
                        if ((k + 1) == innerPagtoList.Count)
                        {
                            if (innerPagtoList.Count == 1)
                            {
                                innerPagtoList[k].Valor =
                                vlRealRecebido - vlrVale;
                            }
                            else
                            {
                                innerPagtoList[k].Valor = Math.Round(valorRateioRecalculado.GetValueOrDefault() - valorRecalculoCaculado.GetValueOrDefault(), 2);
                            }
                        }
                        else
                        {
                            innerPagtoList[k].Valor = Math.Round(rateio.GetValueOrDefault() * valorRateioRecalculado.GetValueOrDefault(), 2);
                            valorRecalculoCaculado = valorRecalculoCaculado + innerPagtoList[k].Valor;
                        }
                    }
                }


                // Payments of type 16, and those with neither ValorPago nor Valor above 0, are
                // left out.
                foreach (LjvAtendimentoPgto itemPgto in source.LjvAtendimentoPgtoList.Where(f => f.LxIdTipoPgto != 16).Where(at => at.ValorPago > 0 || at.Valor > 0).ToList())
                {
                    PagNFCe infoDadosPgtoPagNFCe = null;
                    if (!String.IsNullOrEmpty(itemPgto.JsonPaymentOms))
                    {
                        // JsonPaymentOms holds a JSON-encoded string. It is decoded once to get
                        // the inner JSON text, then again to get the list.
                        List<Beltaro.OmniPOS.Request.Business.JsonPaymentOMSObject> jsonPaymentOMSObject = JsonConvert.DeserializeObject<List<Beltaro.OmniPOS.Request.Business.JsonPaymentOMSObject>>(JsonConvert.DeserializeObject<string>(itemPgto.JsonPaymentOms));
                        // For UFs in UF_PARTICIPANTE_OMS_PGTO_XML, each OMS entry becomes its own
                        // payment line and the local payment itself is skipped. In other UFs the
                        // local payment is used.
                        if (IndicaUfParticipantesPGTOOMS(source.LjvLojaRef.DescUf))
                        {
                            foreach (Beltaro.OmniPOS.Request.Business.JsonPaymentOMSObject item in jsonPaymentOMSObject)
                            {
                                infoDadosPgtoPagNFCe = GeraPagamentoOMS(source, item);
                                PagNFCeList.Add(infoDadosPgtoPagNFCe);
                            }
                            continue;
                        }
                    }

                    infoDadosPgtoPagNFCe = GeraPagamento(source, itemPgto);
                    // Only the first payment with tPag 91 is kept; later ones with that code are
                    // dropped.
                    if (infoDadosPgtoPagNFCe.tPag == 91)
                    {
                        if (PagNFCeList.Where(it => it.tPag == 91).Count() > 0)
                        {
                            continue;
                        }
                    }
                    PagNFCeList.Add(infoDadosPgtoPagNFCe);
                }

                // ObtemVtroco sums PagNFCeList, so it must run after the payment loop.
                vTroco = ObtemVtroco(source);
                vBC = vBCTotal;
                vProd = vProdTotal;
                vICMS = vICMSTotal;
                vICMSDeson = vICMSDesonTotal;
                vDesc = vDescTotal;
                vOutro = vOutroTotal;
                // vNF comes from ObtemVNF, not from the item totals above.
                vNF = ObtemVNF(source);
                vIPI = vIPITotal;
                vPIS = vPISTotal;
                vCOFINS = vCOFINSTotal;
                vBCServ = vBCServTotal;
                vServ = vServTotal;
                vISS = vISSTotal;
                vPISServ = vPISServTotal;
                vCOFINSServ = vCOFINSServTotal;
                vFCP = ItemNFCeList.Sum(f => f.vFCP);


                // The IBS/CBS totals group and vNFTot are set only when some non-cancelled sale
                // item has tax row id 200 or 210. The municipal share is fixed at 0, and vIBS
                // equals the UF share.
                if (VerificaIBSCBS(source))
                {
                    IBSCBSTot IBSCBSinformation = new IBSCBSTot()
                    {
                        vBCIBSCBS = vBCIBSCBSTotal,
                        gIBS = new GIBSTot { gIBSUF = new GIBSUFTot { vIBSUF = vIBSUFTotal }, gIBSMun = new GIBSMunTot { vIBSMun = 0m }, vIBS = vIBSUFTotal },
                            gCBS = new GCBSTot { vCBS  = vCBSTotal }

                    };
                    this.IBSCBSTot = IBSCBSinformation;

                    // Summing nullable vItem skips lines where it was not computed.
                    vNFTot = ItemNFCeList.Sum(f => f.vItem);
                }



                // With no item lines both counts are 0, so indicaTodosItensSemFCP is true.
                // indicaAlgunsItensComFCP needs at least one line with FCP and at least one
                // without.
                bool indicaTodosItensSemFCP = ItemNFCeList.Where(f => f.vFCP == null || f.vFCP == 0m).Count() == ItemNFCeList.Count();
                bool indicaAlgunsItensComFCP = (
                                            ItemNFCeList.Where(f => f.vFCP != null && f.vFCP > 0m).Count() > 0
                                            && ItemNFCeList.Where(f => f.vFCP != null && f.vFCP > 0m).Count() != ItemNFCeList.Count()
                                        );

                // Starts with the FCP total text only when vFCP is positive. Then, where the UF
                // demands it, MSG_NF_SEM_FCP follows when no line has FCP, MSG_NF_PARCIAL_FCP when
                // only some do, and nothing when all do.
                infAdFisco = vFCP > 0m ? string.Format("Valor Total FCP = {0}. ", vFCP) : "";
                
                if (FiscalFile.Default.UFExigeMensagemSemFCP)
                {
                    infAdFisco += indicaTodosItensSemFCP ? Parameter.GetParameter<string>("MSG_NF_SEM_FCP")
                            : indicaAlgunsItensComFCP ? Parameter.GetParameter<string>("MSG_NF_PARCIAL_FCP")
                            : "";
                }
                // The fiscal-authority text is saved on the fiscal document as well.
                fiscalDoc.ObsFiscalAtendimento = this.infAdFisco;
            }
            catch (Exception exc)
            {
                // Any exception inside the try is logged with the document number and series, and
                // the method returns false. Fields filled before the failure stay set on the
                // instance.
                Logging.LogExit($"Erro ao criar o json da NFC-e: {exc.GetCompleteExceptionMessage()}",
                    true,
                    () => fiscalDoc.NumeroDocumento,
                    () => fiscalDoc.SerieDocumento
                );
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds one payment line from a local payment. It first copies CNPJAdmCartao and
        /// CodTefBandeira into an empty AdministratorDocument and CardFlag, changing the payment
        /// object itself. When NT2023_004 is enabled for the store's UF, the line also gets payment
        /// date, payer CNPJ and UF, and card details carry terminal and beneficiary. Otherwise only
        /// the basic fields are set.
        /// </summary>
        private PagNFCe GeraPagamento(LjvAtendimento source, LjvAtendimentoPgto item)
        {
            if (item.AdministratorDocument.IsNullOrEmpty() && !item.CNPJAdmCartao.IsNullOrEmpty())
            {
                item.AdministratorDocument = item.CNPJAdmCartao;
            }

            if (item.CardFlag.IsNullOrEmpty() && !item.CodTefBandeira.IsNullOrEmpty())
            {
                item.CardFlag = item.CodTefBandeira;
            }

            PagNFCe pagamento;
            if (Domain.NT2023_004Habilitada(source.LjvLojaRef.DescUf))
            {
                byte tpag;
                // The payment code comes from ValidaAtivacaoNT2020_006.
                tpag = ValidaAtivacaoNT2020_006(item, source);

                decimal valorPgto;
                // Code 91 forces vPag and vTroco to 0. Otherwise vPag is ValorPago when positive;
                // else, when there is change, Valor falling back to Troco; else Valor or 0.
                // Example: ValorPago 0, Valor 50 and Troco 10 give vPag 50 and vTroco 10.
                if (tpag != (byte)91)
                {
                    if (item.ValorPago > 0)
                    {
                        valorPgto = item.ValorPago;
                    }
                    else if ((item.Troco ?? 0) > 0)
                    {
                        valorPgto = item.Valor ?? item.Troco ?? 0;
                    }
                    else
                    {
                        valorPgto = item.Valor ?? 0;
                    }
                }
                else valorPgto = 0;

                decimal valorTroco;
                if (tpag != (byte)91)
                {
                    valorTroco = item.Troco ?? 0;
                }
                else
                {
                    valorTroco = 0;
                }

                pagamento = new PagNFCe
                {
                    tPag = tpag,
                    xPag = GetxPag(source, item),
                    vPag = valorPgto,
                    vTroco = valorTroco,
                    dPag = ObtemDataPagamento(source),
                    CNPJPag = ObtemCnpjPagamento(),
                    UFPag = ObtemUfPagamento()
                };
                // Card details come from the first matching rule. An operator flag on codes 3 or 4
                // uses CNPJIntermediador with tpIntegra 1. Failing that, a document and flag are
                // used directly. Failing that, the card administrator's acquirer CNPJ is used with
                // a brand derived from its description. At most one CardNFCe is added.
                if (pagamento.tPag.InList(new Byte[] { 3, 4 }) && item.LxBandeiraOperadoraCartao.HasValue)
                {
                    if (pagamento.CardNFCeList == null)
                    {
                        pagamento.CardNFCeList = new List<CardNFCe>();
                    }

                    // cAut is NumeroTitulo trimmed and left-padded with zeros to 6 characters, so
                    // "123" becomes "000123"; longer values are kept whole.
                    pagamento.CardNFCeList.Add(
                        new CardNFCe()
                        {
                            CNPJ = item.CNPJIntermediador,
                            tBand = item.LxBandeiraOperadoraCartao.GetValueOrDefault(),
                            cAut = item.NumeroTitulo.Trim().PadLeft(6, '0'),
                            tpIntegra = 1
                        }
                    );
                }
                else if (
                    pagamento.tPag.InList(new Byte[] { 3, 4, 17, 18 })
                    && !item.AdministratorDocument.IsNullOrEmpty()
                    && !item.CardFlag.IsNullOrEmpty()
                )
                {
                    if (pagamento.CardNFCeList == null)
                    {
                        pagamento.CardNFCeList = new List<CardNFCe>();
                    }

                    // int.Parse throws on a non-numeric CardFlag, and that exception reaches
                    // FromLjvAtendimento's outer catch.
                    pagamento.CardNFCeList.Add(
                        new CardNFCe()
                        {
                            CNPJ = item.AdministratorDocument,
                            tBand = int.Parse(item.CardFlag),
                            cAut = item.NumeroTitulo.Trim().PadLeft(6, '0'),
                            tpIntegra = Domain.ObtemTpIntegra(item.LxIdTipoPgto),
                            idTermPag = ObtemIdTerminalPgto(source),
                            CNPJReceb = ObtemCnpjBeneficiario(source, item)
                        }
                    );
                }
                else if (
                    pagamento.tPag.InList(new Byte[] { 3, 4, 17, 18 })
                    && item.LjvAdmCartaoRef != null
                    && item.LjvAdmCartaoRef.LjvCredenciadoraCartaoRef != null
                    && item.LjvAdmCartaoRef.LjvTefRedeRef != null
                )
                {
                    if (pagamento.CardNFCeList == null)
                    {
                        pagamento.CardNFCeList = new List<CardNFCe>();
                    }

                    pagamento.CardNFCeList.Add(
                        new CardNFCe()
                        {
                            CNPJ = item.LjvAdmCartaoRef.LjvCredenciadoraCartaoRef.Cnpj,
                            tBand = Domain.ObtemTband(item.LjvAdmCartaoRef.DescAdmCartao),
                            cAut = item.NumeroTitulo.Trim().PadLeft(6, '0'),
                            tpIntegra = Domain.ObtemTpIntegra(item.LxIdTipoPgto),
                            idTermPag = ObtemIdTerminalPgto(source),
                            CNPJReceb = ObtemCnpjBeneficiario(source, item)
                        }
                    );
                }

            }
            else
            {
                // Without NT2023_004 the line has no date or payer, code 91 keeps its amounts, and
                // the card rules cover only codes 3 and 4, without terminal or beneficiary.
                pagamento = new PagNFCe
                {
                    tPag = ValidaAtivacaoNT2020_006(item, source),
                    xPag = GetxPag(source, item),
                    vPag = item.ValorPago > 0 ? item.ValorPago : (item.Troco ?? 0) > 0 ? item.Valor ?? item.Troco ?? 0 : item.Valor ?? 0,
                    vTroco = item.Troco ?? 0
                };
                if (pagamento.tPag.InList(new Byte[] { 3, 4 }) && item.LxBandeiraOperadoraCartao.HasValue)
                {
                    if (pagamento.CardNFCeList == null)
                    {
                        pagamento.CardNFCeList = new List<CardNFCe>();
                    }

                    pagamento.CardNFCeList.Add(
                        new CardNFCe()
                        {
                            CNPJ = item.CNPJIntermediador,
                            tBand = item.LxBandeiraOperadoraCartao.GetValueOrDefault(),
                            cAut = item.NumeroTitulo.Trim().PadLeft(6, '0'),
                            tpIntegra = 1
                        }
                    );
                }
                else if (
                    pagamento.tPag.InList(new Byte[] { 3, 4 })
                    && !item.AdministratorDocument.IsNullOrEmpty()
                    && !item.CardFlag.IsNullOrEmpty()
                )
                {
                    if (pagamento.CardNFCeList == null)
                    {
                        pagamento.CardNFCeList = new List<CardNFCe>();
                    }

                    pagamento.CardNFCeList.Add(
                        new CardNFCe()
                        {
                            CNPJ = item.AdministratorDocument,
                            tBand = int.Parse(item.CardFlag),
                            cAut = item.NumeroTitulo.Trim().PadLeft(6, '0'),
                            tpIntegra = Domain.ObtemTpIntegra(item.LxIdTipoPgto)
                        }
                    );
                }
                else if (
                    pagamento.tPag.InList(new Byte[] { 3, 4 })
                    && item.LjvAdmCartaoRef != null
                    && item.LjvAdmCartaoRef.LjvCredenciadoraCartaoRef != null
                    && item.LjvAdmCartaoRef.LjvTefRedeRef != null
                )
                {
                    if (pagamento.CardNFCeList == null)
                    {
                        pagamento.CardNFCeList = new List<CardNFCe>();
                    }

                    pagamento.CardNFCeList.Add(
                        new CardNFCe()
                        {
                            CNPJ = item.LjvAdmCartaoRef.LjvCredenciadoraCartaoRef.Cnpj,
                            tBand = Domain.ObtemTband(item.LjvAdmCartaoRef.DescAdmCartao),
                            cAut = item.NumeroTitulo.Trim().PadLeft(6, '0'),
                            tpIntegra = Domain.ObtemTpIntegra(item.LxIdTipoPgto)
                        }
                    );
                }
            }

            return pagamento;
        }

        /// <summary>
        /// Builds a payment line from one OMS payment entry. The amount comes from item.amount, and
        /// change is always 0.
        /// </summary>
        private PagNFCe GeraPagamentoOMS(LjvAtendimento source, Beltaro.OmniPOS.Request.Business.JsonPaymentOMSObject item)
        {
            PagNFCe infoDadosPgtoPagNFCe;

            byte tpag = 0;
            // When the fisco payment type is present, formaTypePayment is parsed; TryParse leaves
            // tpag at 0 on failure. Otherwise the code comes from ValidaAtivacaoNT2020_006OMS.
            if (item.extensionAttributes?.fisco?.paymentType != null)
            {
                byte.TryParse(item.extensionAttributes.formaTypePayment.ToString(), out tpag);
            }
            else
            {
                tpag = ValidaAtivacaoNT2020_006OMS(item, source);
            }

            var valorPgto = (decimal)item.amount;

            if (Domain.NT2023_004Habilitada(source.LjvLojaRef.DescUf))
            {
                // With NT2023_004 enabled, code 91 sends vPag 0 and the date is the billing date
                // as yyyy-MM-dd. Payer CNPJ and UF are read from extensionAttributes, which must
                // not be null on this path.
                infoDadosPgtoPagNFCe = new PagNFCe
                {
                    tPag = tpag,
                    xPag = null,
                    vPag = tpag != (byte)91 ? valorPgto : 0,
                    vTroco = 0,
                    dPag = item.billingDate.ToString("yyyy-MM-dd"),
                    CNPJPag = item.extensionAttributes.paymentCnpjJUx,
                    UFPag = item.extensionAttributes.paymentUfUx
                };
                // Codes 17 and 18 get card data without a brand, and codes 3 and 4 also get tBand
                // from the card group's brand. Both need a fisco card group.
                if (infoDadosPgtoPagNFCe.tPag.InList(new Byte[] { 17, 18 }))
                {
                    if (item.extensionAttributes?.fisco?.cardGroup != null)
                    {
                        var cardGroup = item.extensionAttributes.fisco.cardGroup;

                        if (infoDadosPgtoPagNFCe.CardNFCeList == null)
                        {
                            infoDadosPgtoPagNFCe.CardNFCeList = new List<CardNFCe>();
                        }

                        // A null authorization becomes "000000" after padding.
                        infoDadosPgtoPagNFCe.CardNFCeList.Add(
                            new CardNFCe()
                            {
                                CNPJ = cardGroup.integrationCnpj,
                                cAut = (cardGroup.authorization ?? string.Empty).Trim().PadLeft(6, '0'),
                                tpIntegra = (short)cardGroup.integrationType,
                                idTermPag = cardGroup.idTermPag,
                                CNPJReceb = cardGroup.beneficiaryCnpj
                            }
                        );
                    }
                }
                if (infoDadosPgtoPagNFCe.tPag.InList(new Byte[] { 3, 4 }))
                {
                    if (item.extensionAttributes?.fisco?.cardGroup != null)
                    {
                        var cardGroup = item.extensionAttributes.fisco.cardGroup;

                        if (infoDadosPgtoPagNFCe.CardNFCeList == null)
                        {
                            infoDadosPgtoPagNFCe.CardNFCeList = new List<CardNFCe>();
                        }

                        infoDadosPgtoPagNFCe.CardNFCeList.Add(
                            new CardNFCe()
                            {
                                CNPJ = cardGroup.integrationCnpj,
                                tBand = Domain.ObtemTband(cardGroup.brand),
                                cAut = (cardGroup.authorization ?? string.Empty).Trim().PadLeft(6, '0'),
                                tpIntegra = (short)cardGroup.integrationType,
                                idTermPag = cardGroup.idTermPag,
                                CNPJReceb = cardGroup.beneficiaryCnpj
                            }
                        );
                    }
                }
            }
            else
            {
                // Without NT2023_004 only codes 3 and 4 get card data, and without terminal or
                // beneficiary.
                infoDadosPgtoPagNFCe = new PagNFCe
                {
                    tPag = tpag,
                    xPag = string.Empty,
                    vPag = valorPgto,
                    vTroco = 0
                };
                if (infoDadosPgtoPagNFCe.tPag.InList(new Byte[] { 3, 4 }))
                {
                    if (item.extensionAttributes?.fisco?.cardGroup != null)
                    {
                        var cardGroup = item.extensionAttributes.fisco.cardGroup;

                        if (infoDadosPgtoPagNFCe.CardNFCeList == null)
                        {
                            infoDadosPgtoPagNFCe.CardNFCeList = new List<CardNFCe>();
                        }

                        infoDadosPgtoPagNFCe.CardNFCeList.Add(
                            new CardNFCe()
                            {
                                CNPJ = cardGroup.integrationCnpj,
                                tBand = Domain.ObtemTband(cardGroup.brand),
                                cAut = (cardGroup.authorization ?? string.Empty).Trim().PadLeft(6, '0'),
                                tpIntegra = (short)cardGroup.integrationType
                            }
                        );
                    }
                }
            }

            return infoDadosPgtoPagNFCe;
        }

        /// <summary>
        /// Splits the CST list and UF list from ';'-separated parameters, dropping empty entries.
        /// cstNaoGera is true when the list has an entry and either the item has no ICMS row or its
        /// CST equals an entry. UFNaoGera is true when the store's UF matches an entry, ignoring
        /// case and spaces. Example: lists "60" and "XX", a store in XX and CST 60 give false, so
        /// CEST is blank; the same item in another UF gives true.
        /// </summary>
        private bool ProcessaEnvioCodCest(LjvAtendimentoImpostoModel atendimentoImposto, LjvAtendimento source)
        {
            string[] arr = Parameter.GetParameter<string>("NF_CST_NAO_GERA_CEST", string.Empty).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            string[] arrUF = Parameter.GetParameter<string>("UF_NF_CST_NAO_GERA_CEST", string.Empty).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            bool cstNaoGera = false;
            bool UFNaoGera = false;

            if (arr != null)
            {
                foreach (var itemArr in arr)
                {
                    if (atendimentoImposto == null || (atendimentoImposto != null && atendimentoImposto.CodSituacaoTributaria.Trim() == itemArr.Trim()))
                    {
                        cstNaoGera = true;
                        break;
                    }
                }
            }

            if (arrUF != null)
            {
                foreach (var itemArr in arrUF)
                {
                    if (source.LjvLojaRef.DescUf.Trim().ToUpper() == itemArr.Trim().ToUpper())
                    {
                        UFNaoGera = true;
                        break;
                    }
                }
            }

            // These branches and the final return reduce to one rule: only the case where both
            // flags are true yields false.
            if (cstNaoGera == false && UFNaoGera == true)
                return true;

            if (cstNaoGera == true && UFNaoGera == false)
                return true;

            if (cstNaoGera == true && UFNaoGera == true)
                return false;

            return cstNaoGera == true && UFNaoGera == true ? false : true;
        }

        /// <summary>
        /// Returns true when any non-cancelled sale item has a tax row with id 200 or 210. The
        /// return inside the lambda only ends that item's callback; once set, the flag stays true.
        /// Unlike the item loop, the ids here are fixed in code instead of read from parameters.
        /// </summary>
        private bool VerificaIBSCBS(LjvAtendimento source)
        {
            bool IndicaIBSCBSCalc = false;
            source.LjvAtendimentoItemList.Where(it => !it.ItemCancelado && it.LxTipoItem == LxTipoItemEnum.Venda)?.ToList().ForEach(item =>
            {
                if (item.LjvAtendimentoImpostoList.Where(f => f.IdImposto.InList(new Int16[] { 200, 210 })).Count() > 0)
                {
                    IndicaIBSCBSCalc = true;
                    return;
                }
            });

            return IndicaIBSCBSCalc;
        }
       

        /// <summary>
        /// Returns null unless NT2023_004 is enabled for the store's UF. Then it tries, in order:
        /// the TEF beneficiary CNPJ for link-payment products or types 7/9 outside a link-payment
        /// sale; the Qrlinx beneficiary CNPJ for Qrlinx products outside a link-payment sale; and
        /// the link-payment CNPJ for link-payment sales. Each parameter is used only if it passes
        /// IsValidCNPJ; otherwise the store's own CnpjCpf is returned.
        /// </summary>
        private string ObtemCnpjBeneficiario(LjvAtendimento source, LjvAtendimentoPgto pgto)
        {
            if (Domain.NT2023_004Habilitada(source.LjvLojaRef.DescUf))
            {
                if ((pgto.LxPayHub == PayHubProductEnum.LinkPgto || pgto.LxIdTipoPgto.InList(new Byte[] { 7, 9 })) && !source.AtendimentoLinkPgto())
                {
                    var cnpjBenTef = Parameter.GetParameter<string>("CNPJ_BENEFICIARIO_MEIO_PGTO_TEF");
                    if (cnpjBenTef.IsValidCNPJ())
                    {
                        return cnpjBenTef;
                    }
                }

                if ((pgto.LxPayHub == PayHubProductEnum.Qrlinx || pgto.LxPayHub == PayHubProductEnum.QrlinxTef) && !source.AtendimentoLinkPgto())
                {
                    var cnpjBenQrlinx = Parameter.GetParameter<string>("CNPJ_BENEFICIARIO_MEIO_PGTO_QRLINX");
                    if (cnpjBenQrlinx.IsValidCNPJ())
                    {
                        return cnpjBenQrlinx;
                    }
                }

                if (source.AtendimentoLinkPgto())
                {
                    var cnpjBenLinkPgto = Parameter.GetParameter<string>("CNPJ_BENEFICIARIO_MEIO_PGTO_LINKPGTO");
                    if (cnpjBenLinkPgto.IsValidCNPJ())
                    {
                        return cnpjBenLinkPgto;
                    }
                }

                return source.LjvLojaRef.CnpjCpf;
            }
            return null;
        }

        /// <summary>
        /// The terminal code of the sale's cash control when NT2023_004 is enabled; otherwise null,
        /// so the field is left out.
        /// </summary>
        private string ObtemIdTerminalPgto(LjvAtendimento source)
        {
            if (Domain.NT2023_004Habilitada(source.LjvLojaRef.DescUf))
            {

                return source.LjvCaixaCtrlRef.LjvTerminalRef.CodTerminal;
            }
            return null;
        }

        /// <summary>
        /// An empty parameter gives null, so UFPag is omitted.
        /// </summary>
        private string ObtemUfPagamento()
        {
            string ufPag = Parameter.GetParameter<string>("NT2023_004_UF_PAGAMENTO", string.Empty);
            return ufPag.IsNullOrEmpty() ? null : ufPag;
        }


        /// <summary>
        /// Any value failing IsValidCNPJ, the empty default included, gives null.
        /// </summary>
        private string ObtemCnpjPagamento()
        {
            var cnpjPag = Parameter.GetParameter<string>("NT2023_004_CNPJ_PAGAMENTO", string.Empty);
            return !cnpjPag.IsValidCNPJ() ? null : cnpjPag;
        }

        /// <summary>
        /// Today's local date as yyyy-MM-dd when NT2023_004 is enabled, else null.
        /// </summary>
        private string ObtemDataPagamento(LjvAtendimento source)
        {
            if (Domain.NT2023_004Habilitada(source.LjvLojaRef.DescUf))
            {
                return DateTime.Now.ToString("yyyy-MM-dd");
            }
            return null;
        }

        /// <summary>
        /// Change is the payment lines' total minus what the sale must cover, so PagNFCeList must
        /// already be built. With non-fiscal participation and a positive non-fiscal sum, that
        /// amount is the non-fiscal sum plus the net value of sale items with quantity. With
        /// participation but no non-fiscal value, it is the excess over ValorCupomFiscal, or 0.
        /// Without participation it is ValorCupomFiscal less any gift items, and a shortfall yields
        /// a negative value. Example: payments 120, coupon 100, no gifts → 20.
        /// </summary>
        private decimal ObtemVtroco(LjvAtendimento source)
        {
            decimal vTroco = 0;
            decimal vlrSomatotaldosItensNaoFiscal = 0;
            decimal TotalItensTBItem = 0;
            decimal vlrTotPagtosPrincipal = PagNFCeList.Sum(it => it.vPag);

            if (source.IndicaParticipanteDoItemNaoFiscal())
            {
                vlrSomatotaldosItensNaoFiscal = SumarizaItensNaoFiscais(source);

                if (vlrSomatotaldosItensNaoFiscal > 0)
                {
                    //Valor Total dos itens do tipo venda(TBITEM)
                    TotalItensTBItem = source.LjvAtendimentoItemList.Where(it => !(it.ItemCancelado
                                             || (it.IndicaBrindeItem || it.LxTipoItem.InList(new Enum[] { LxTipoItemEnum.Venda }) == false)
                                          )).Sum(it => it.ValorItem * it.QtdeItem + it.ValorAcrescimoSubtotalRateio
                                            - it.ValorDescontoSubtotalRateio).Value;

                    vTroco = vlrTotPagtosPrincipal - (vlrSomatotaldosItensNaoFiscal + TotalItensTBItem);
                }
                else if (vlrTotPagtosPrincipal > source.ValorCupomFiscal.Value)
                {
                    vTroco = vlrTotPagtosPrincipal - source.ValorCupomFiscal.Value;
                }
            }
            else
            {
                // Gift items' ValorItem is subtracted from the coupon value only when their sum is
                // positive. Example: coupon 100 with a 15 gift and payments 100 gives change 15.
                vTroco = vlrTotPagtosPrincipal - (System.Linq.Enumerable.Sum(source.LjvAtendimentoItemList.Where(f => f.IndicaBrindeItem && !f.ItemCancelado), f => f.ValorItem).Value > 0 ? source.ValorCupomFiscal.Value - System.Linq.Enumerable.Sum(source.LjvAtendimentoItemList.Where(f => f.IndicaBrindeItem && !f.ItemCancelado), f => f.ValorItem).Value : source.ValorCupomFiscal.Value);
            }
            return vTroco;
        }

        /// <summary>
        /// The invoice total. With non-fiscal participation and a positive non-fiscal sum, it is
        /// that sum plus three parts: the local vFrete, which holds the sale items' net value
        /// (ValorItem + shares, without quantity), and the freight of all non-cancelled items.
        /// Example: non-fiscal 30, sale items 70, freight 5 → 105. Otherwise it is ValorCupomFiscal
        /// minus the gift items.
        /// </summary>
        private decimal ObtemVNF(LjvAtendimento source)
        {
            decimal vlrTot = 0;
            decimal vlrSomatotaldosItensNaoFiscal = 0;
            decimal vFrete = 0;
            if (source.IndicaParticipanteDoItemNaoFiscal())
            {
                vlrSomatotaldosItensNaoFiscal = SumarizaItensNaoFiscais(source);

                if (vlrSomatotaldosItensNaoFiscal > 0)
                {
                    var vlrOutrasDespesasAcessorias = source.LjvAtendimentoItemList.Where(it => !it.ItemCancelado).Sum(it => it.ValorFrete).Value;
                    vFrete = source.LjvAtendimentoItemList.Where(it => !(it.ItemCancelado || it.IndicaBrindeItem || it.LxTipoItem.InList(new Enum[] { LxTipoItemEnum.Venda }) == false)).Sum(it => it.ValorItem.Value + it.ValorAcrescimoSubtotalRateio - it.ValorDescontoSubtotalRateio).Value;
                    vlrTot = vlrSomatotaldosItensNaoFiscal + vFrete + vlrOutrasDespesasAcessorias;
                }
                else
                {
                    vlrTot = source.ValorCupomFiscal.Value;
                    vlrTot -= System.Linq.Enumerable.Sum(source.LjvAtendimentoItemList.Where(f => f.IndicaBrindeItem && !f.ItemCancelado), f => f.ValorItem).Value;

                }
            }
            else
            {
                vlrTot = (System.Linq.Enumerable.Sum(source.LjvAtendimentoItemList.Where(f => f.IndicaBrindeItem && !f.ItemCancelado), f => f.ValorItem).Value > 0 ? source.ValorCupomFiscal.Value - System.Linq.Enumerable.Sum(source.LjvAtendimentoItemList.Where(f => f.IndicaBrindeItem && !f.ItemCancelado), f => f.ValorItem).Value : source.ValorCupomFiscal.Value);
            }
            return vlrTot;
        }

        /// <summary>
        /// Net value (ValorItem + increase share − discount share) of non-cancelled, non-gift items
        /// of the listed non-fiscal types. No matching items gives 0.
        /// </summary>
        private decimal SumarizaItensNaoFiscais(LjvAtendimento source) => source.LjvAtendimentoItemList.Where(it => !it.ItemCancelado
                                             && !it.IndicaBrindeItem
                                             && it.LxTipoItem.InList(new Enum[] { LxTipoItemEnum.RecargaPresente,
                                                            LxTipoItemEnum.PagtoAntecipadoPredial,
                                                            LxTipoItemEnum.PagamentoAntecipado,
                                                            LxTipoItemEnum.Doacao,
                                                            LxTipoItemEnum.TransferenciaConvenio })).
                                          Sum(it => it.ValorItem + it.ValorAcrescimoSubtotalRateio
                                            - it.ValorDescontoSubtotalRateio).Value;

        /// <summary>
        /// Returns a fixed description for each non-fiscal item type, and "Outros" for any type not
        /// listed.
        /// </summary>
        private string ObtemDescricaoProduto(LxTipoItemEnum tipoItem)
        {
            string retorno = string.Empty;
            switch (tipoItem)
            {
                case LxTipoItemEnum.RecargaPresente:
                    retorno = "Compra de Vale Presente";
                    break;
                case LxTipoItemEnum.RecargaCelular:
                    retorno = "Recarga de Celular";
                    break;
                case LxTipoItemEnum.PagamentoAntecipado:
                case LxTipoItemEnum.PagtoAntecipadoPredial:
                case LxTipoItemEnum.TransferenciaConvenio:
                case LxTipoItemEnum.PagtoAntecipadoIPTU:
                case LxTipoItemEnum.PagamentoAntecipadoFaturas:
                case LxTipoItemEnum.PagamentoCarne:
                    retorno = "Pagamento Antecipado";
                    break;
                case LxTipoItemEnum.Doacao:
                    retorno = "Doação para Instituição de Caridade";
                    break;
                default:
                    retorno = "Outros";
                    break;
            }
            return retorno;
        }

        /// <summary>
        /// Decides indIntermed. Outside the non-participating UF list, once the rule is in force:
        /// an intermediary gives "1" with its CNPJ and registration id; no intermediary with
        /// IndPres 1 gives null; anything else gives "0". In a non-participating UF, intermediary
        /// data is never sent: null for in-person sales without one, "0" otherwise. IndPres must be
        /// final before this runs.
        /// </summary>
        private void ConfiguraIntermediador(LjvAtendimento source)
        {
            List<string> lstUfNaoParticipantes = GetUfNaoParticipantes();
            //Obtem a Data de início de vigência do parametro da NT
            if (!(lstUfNaoParticipantes != null && lstUfNaoParticipantes.Count > 0 && lstUfNaoParticipantes.Contains(source.LjvLojaRef.DescUf?.Trim().ToUpper())))
            {
                DateTime dtIniVigencia;
                DateTime dataVigenciaMerchanteOrder = new DateTime(2021, 09, 01);
                // && binds tighter than ||, so the test is (date parsed && today ≥ it) || today ≥
                // the fixed date in code. Once that fixed date has passed, the parameter makes no
                // difference. If neither part holds, indIntermed is left unchanged.
                if (DateTime.TryParse(Parameter.GetParameter<string>("DATA_INICIO_VIGENCIA_NT_2020"), out dtIniVigencia) && DateTime.Now.Date >= dtIniVigencia || DateTime.Now.Date >= dataVigenciaMerchanteOrder)
                {
                    if (source.CurrentIntermediator != null)
                    {
                        this.indIntermed = "1"; //Operação com intermediador
                        infIntermed infIntermed = new infIntermed()
                        {
                            CNPJ = source.CurrentIntermediator.CNPJIntermediador,
                            idCadIntTran = source.CurrentIntermediator.IdCadIntermediador
                        };
                        this.infIntermed = infIntermed;
                    }
                    else if (source.CurrentIntermediator == null && this.IndPres == 1)
                    {
                        this.indIntermed = null;
                    }
                    else
                    {
                        this.indIntermed = "0"; //Operação sem intermediador
                    }
                }
            }
            else if (source.CurrentIntermediator == null && this.IndPres == 1)
            {
                this.indIntermed = null;
            }
            else
            {
                this.indIntermed = "0"; //Operação sem intermediador
            }
        }

        private List<string> GetUfNaoParticipantes()
        {
            // Split(';') keeps empty entries, so an empty parameter gives a one-element list
            // holding "". Count > 0 therefore does not mean a UF is configured; callers match with
            // Contains on the trimmed, upper-cased UF.
            return Parameter.GetParameter<string>("UF_NAO_PARTICIPA_NT_2020_006_1_20", string.Empty).ToUpper().Split(';').ToList();
        }

        private bool IndicaUfParticipantesPGTOOMS(string Uf)
        {
            // The list is upper-cased, but Uf is compared as passed, without trimming or case
            // change.
            List<string> lstUFParticipante = Parameter.GetParameter<string>("UF_PARTICIPANTE_OMS_PGTO_XML", string.Empty).ToUpper().Split(';').ToList();
            return lstUFParticipante != null && lstUFParticipante.Count > 0 && lstUFParticipante.Contains(Uf);
        }

        private List<string> ObtemUfParticipantesIT_2024_002()
        {
            // Empty entries are dropped here, so an empty parameter gives an empty list.
            return Parameter.GetParameter<string>("UFS_PARTICIPANTES_IT_2024_002", string.Empty).ToUpper().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        private List<string> ObtemUfParticipantesNT_2025_002_v1_30()
        {
            return Parameter.GetParameter<string>("UFS_PARTICIPANTES_NT_2025_002_v1_30", string.Empty).ToUpper().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// With HABILITA_TPAG99_NT_2020 off, the code is formaTypePayment converted to byte (0
        /// without extension attributes; Convert.ToByte throws above 255). With it on,
        /// paymentTypeUx is mapped by EnumTools.GetPaymentType using the UF participation flags and
        /// the payhub product.
        /// </summary>
        private byte ValidaAtivacaoNT2020_006OMS(Beltaro.OmniPOS.Request.Business.JsonPaymentOMSObject item, LjvAtendimento source)
        {
            byte tpag;

            List<string> lstUfNaoParticipantes = GetUfNaoParticipantes();
            List<string> ufParticipantesNT_2024_002 = ObtemUfParticipantesIT_2024_002();
            bool indicaUfNaoParticipou = lstUfNaoParticipantes != null && lstUfNaoParticipantes.Count > 0 && lstUfNaoParticipantes.Contains(source.LjvLojaRef.DescUf?.Trim().ToUpper());
            bool indicaUfParticipou = ufParticipantesNT_2024_002.Contains(source.LjvLojaRef.DescUf?.Trim().ToUpper());

            if (!Parameter.GetParameter<bool>("HABILITA_TPAG99_NT_2020", false))
            {
                tpag = Convert.ToByte(item.extensionAttributes != null ? item.extensionAttributes.formaTypePayment : 0);
            }
            else
            {
                byte paymentTypeUx = (byte)(item.extensionAttributes != null ? item.extensionAttributes.paymentTypeUx : 0);
                tpag = EnumTools.GetPaymentType(paymentTypeUx, null, indicaUfNaoParticipou, null, PayHubProductEnum.BeltaroPayHub, indicaUfParticipou, source.LjvLojaRef.DescUf);
            }
            return tpag;
        }

        /// <summary>
        /// LxFormaPagamento is used only for OMS-order sales with HABILITA_TPAG99_NT_2020 off.
        /// Every other case goes through EnumTools.GetPaymentType with payment type, wallet method,
        /// digital order, payhub and UF flags.
        /// </summary>
        private byte ValidaAtivacaoNT2020_006(LjvAtendimentoPgto item, LjvAtendimento source)
        {
            byte tpag;
            List<string> lstUfNaoParticipantes = GetUfNaoParticipantes();
            List<string> ufParticipantesNT_2024_002 = ObtemUfParticipantesIT_2024_002();
            bool indicaUfNaoParticipou = lstUfNaoParticipantes != null && lstUfNaoParticipantes.Count > 0 && lstUfNaoParticipantes.Contains(source.LjvLojaRef.DescUf?.Trim().ToUpper());
            bool indicaUfParticipou = ufParticipantesNT_2024_002.Contains(source.LjvLojaRef.DescUf?.Trim().ToUpper());

            if (!Parameter.GetParameter<bool>("HABILITA_TPAG99_NT_2020", false) && source.AtendimentoPedidoOms)
            {
                tpag = Convert.ToByte(item.LxFormaPagamento.GetValueOrDefault());
            }
            else
            {
                tpag = EnumTools.GetPaymentType(item.LxIdTipoPgto, item.WalletPaymentMethod, indicaUfNaoParticipou, item.IdPedidoDigital, item.LxPayHub, indicaUfParticipou, source.LjvLojaRef.DescUf);
            }
            return tpag;
        }

        /// <summary>
        /// Gives "Vale Showrooming" for payment type 78. OMS-order sales paid with type 20 or 73
        /// get the OMS_DESCRICAO_PGTO text when HABILITA_TPAG99_NT_2020 is on and the UF
        /// participates. Anything else gives an empty string.
        /// </summary>
        private string GetxPag(LjvAtendimento source, LjvAtendimentoPgto itemPgto)
        {
            string xPag = string.Empty;
            if (itemPgto.LxIdTipoPgto == 78)
            {
                xPag = "Vale Showrooming";
                return xPag;
            }

            List<string> lstUfNaoParticipantes = GetUfNaoParticipantes();
            bool indicaUfNaoParticipou = lstUfNaoParticipantes != null && lstUfNaoParticipantes.Count > 0 && lstUfNaoParticipantes.Contains(source.LjvLojaRef.DescUf?.Trim().ToUpper());
            if (source.AtendimentoPedidoOms && itemPgto.LxIdTipoPgto.InList(new Byte[] { 20, 73 }) && Parameter.GetParameter<Boolean>("HABILITA_TPAG99_NT_2020", false) && !indicaUfNaoParticipou)
            {
                xPag = Parameter.GetParameter<string>("OMS_DESCRICAO_PGTO", "Pedido do B2C pago na loja");
            }

            return xPag;
        }

        /// <summary>
        /// Stores the carrier data exactly as given, without any cleanup.
        /// </summary>
        private void ConfiguraTransportadora(string modFrete, string cnpjTransportadora, string nomeTransportadora, string IETranstraportadora, string logradouroTransportadora, string municipioTransportadora, string UFTransportadora)
        {
            this.modFrete = modFrete;
            this.CNPJ_Transporta = cnpjTransportadora;
            this.xNome_Transporta = nomeTransportadora;
            this.IE_Transporta = IETranstraportadora;
            this.xEnder_Transporta = logradouroTransportadora;
            this.xMun_Transporta = municipioTransportadora;
            this.UF_Transporta = UFTransportadora;
        }

        /// <summary>
        /// Writes into the recipient address fields, not the *Entrega fields, replacing values
        /// taken from the customer record. It skips the special-character cleanup applied there and
        /// leaves xCpl and fone untouched.
        /// </summary>
        private void ConfiguraEnderecoEntrega(string cep, string logradouro, string numero, string bairro, string cidade, string descUF, string descPais, bool indicaEstrangeiro, string codigoMunicipioIbge)
        {
            this.xLgr = logradouro;
            this.nro = numero;
            this.xBairro = bairro;
            this.xMun = cidade;
            this.xPais = descPais;
            this.CEP = cep;
            this.cPais = ConfiguraPais(indicaEstrangeiro);
            this.UF = descUF;
            this.cMun = codigoMunicipioIbge;
        }

        /// <summary>
        /// Runs only when DELIVERY_HABILITA is on and the sale has deliveries. IndPres becomes 4,
        /// modFrete comes from MOD_FRETE_NFCE (default "3"), and carrier and address come from the
        /// first delivery's records. A missing carrier or address row throws, and the caller's
        /// catch logs it.
        /// </summary>
        private void ConfiguraDeliveryNFCE(LjvAtendimento source, bool indicaEstrangeiro)
        {
            if (Parameter.GetParameter<Boolean>("DELIVERY_HABILITA", false) == true && source.LjvAtendimentoEntregaList != null && source.LjvAtendimentoEntregaList.Count() > 0)
            {
                IndPres = 4; // entrega a domicílio
                string modFrete = Parameter.GetParameter<string>("MOD_FRETE_NFCE", "3");
                int idTransportadora = Parameter.GetParameter<int>("ID_LOJA");
                var transportadora = ModelBase<LjvLojaModel>.Query<LjvLoja>(it => it.IdLoja == idTransportadora).FirstOrDefault();
                var idAtendimentoEntrega = source.LjvAtendimentoEntregaList.FirstOrDefault().IdAtendimentoEntrega;
                var atendimentoEntregaTransportadora = ModelBase<LjvAtendimentoEntregaTransportadoraModel>.Query<LjvAtendimentoEntregaTransportadora>(it => it.IdAtendimentoEntrega == idAtendimentoEntrega).FirstOrDefault();
                var enderecoEntrega = ModelBase<LjvAtendimentoEntregaEnderecoModel>.Query<LjvAtendimentoEntregaEndereco>(it => it.IdAtendimentoEntrega == atendimentoEntregaTransportadora.IdAtendimentoEntrega).FirstOrDefault();
                ConfiguraTransportadora(modFrete, atendimentoEntregaTransportadora.CNPJ, atendimentoEntregaTransportadora.Transportadora, atendimentoEntregaTransportadora.InscricaoEstadual, atendimentoEntregaTransportadora.Logradouro, atendimentoEntregaTransportadora.Municipio, atendimentoEntregaTransportadora.UF);
                ConfiguraEnderecoEntrega(enderecoEntrega.Cep, enderecoEntrega.Logradouro, enderecoEntrega.Numero, enderecoEntrega.Bairro, enderecoEntrega.Cidade, enderecoEntrega.Uf, enderecoEntrega.Pais, indicaEstrangeiro, enderecoEntrega.CodigoIBGE);

            }
        }

        /// <summary>
        /// Returns one of two fixed country codes, chosen by the foreign flag.
        /// </summary>
        private string ConfiguraPais(bool indicaEstrangeiro)
        {
            String cPais = "";
            if (indicaEstrangeiro == false)
            {
                cPais = "1058";
            }
            else
            {
                cPais = "2496";
            }
            return cPais;
        }

        /// <summary>
        /// TIPOIDCONS is "3" for a foreign customer or one flagged IndicaAssociaEstrangeiro.
        /// Otherwise it is "1" for 11 characters and "2" for any other length, measured on cpfCnpj
        /// untrimmed; an 11-digit CPF gives "1", a 14-digit CNPJ "2". With no number, a foreign
        /// customer gets "3" and RgIe, and any other customer leaves both fields unchanged.
        /// </summary>
        private void ConfiguraConsumidor(string cpfCnpj, bool indicaEstrangeiro, LjvAtendimento source)
        {
            if (!string.IsNullOrEmpty(cpfCnpj?.RemoveSpaces()))
            {
                TIPOIDCONS = indicaEstrangeiro || source.IndicaAssociaEstrangeiro ? "3" : cpfCnpj.Length == 11 ? "1" : "2";
                IDCONS = cpfCnpj.Trim();
            }
            else if (indicaEstrangeiro)
            {
                TIPOIDCONS = "3";
                IDCONS = source.CurrentCustomer.RgIe;
            }
        }

        /// <summary>
        /// Stamps dhEmi with the current local time and offset, serializes the instance with AsJson
        /// and posts it to /NFCe/Autoriza under NFCE_CLIENT_URL, blocking on .Result. A success
        /// status is parsed into RetornoNFCe. Any other status keeps its body in error and lets
        /// EnsureSuccessStatusCode throw, so the catch passes body and exception to
        /// ToolsNFCe.ExceptionNFCe. Network and parse failures reach the same catch with error
        /// empty.
        /// </summary>
        public RetornoNFCe Autoriza()
        {
            RetornoNFCe retorno = new RetornoNFCe();
            using (HttpClient client = new HttpClient())
            {
                String error = "";
                this.dhEmi = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                StringContent content = new StringContent(this.AsJson(), Encoding.UTF8, "application/json");
                // The Uri constructor throws on a missing or malformed URL. This line runs before
                // the try, so that exception leaves Autoriza instead of becoming a RetornoNFCe.
                client.BaseAddress = new Uri(Parameter.GetParameter<String>("NFCE_CLIENT_URL"));
                HttpResponseMessage response = null;
                try
                {
                    var reqPost = client.PostAsync("/NFCe/Autoriza", content);
                    response = reqPost.Result;
                    if (response.IsSuccessStatusCode)
                    {
                        retorno = new RetornoNFCe().FromJson(response.Content.ReadAsStringAsync().Result) as RetornoNFCe;
                    }
                    else
                    {
                        error = response.Content.ReadAsStringAsync().Result;
                        // Throws here, routing the failure body already read into error through
                        // the catch below.
                        response.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception e)
                {
                    retorno = ToolsNFCe.ExceptionNFCe(retorno, error, e);
                }
            }
            return retorno;
        }

        /// <summary>
        /// Define DV da Chave de Acesso de NFe
        /// </summary>
        /// <param name="chave">44 posicoes</param>
        /// <returns>DV se calculado, -1 em caso de erro!</returns>
        public static Int32 CalculoDVChaveNFe(string chave)
        {
            // Stays -1 when the key has the wrong length or contains a non-digit.
            int dv = -1;

            // Only leading and trailing whitespace is removed before the length check.
            chave = chave.TrimEnd().TrimStart();
            //verificar se chave tem 44
            if (chave.Length != 44)
            {
                return dv;
            }
            //verificar se tem apenas numeros
            foreach (Char c in chave)
            {
                if (!Char.IsDigit(c))
                {
                    return dv;
                }
            }

            // Lendo a chave da direita para esquerda
            // Multiplicar cada algarismo pela seqüência -> 2 3 4 5 6 7 8 9 2 3 4 5 6 7 8 9 2 3 4 5 6 7 8 9 2 3 4 5 6 7 8 9 2 3 4 5 6 7 8 9 2 3 4 5 6
            // O resultado da conta some e divide o total por 11 detrmina o resto da divisão.
            // Se Resto for 0 ou 1 então digito igual a 0 (zero) caso contrario 11 menos Resto

            int semD = 42; // base para a geração do DV
            int peso = 2; //peso inicial
            int soma = 0; //soma

            // Reads indexes 42 down to 0, so the 44th character (index 43) is never read and may
            // hold anything. Weights cycle 2 through 9 starting from the rightmost digit read.
            for (int i = semD; i >= 0; i--)
            {
                if (peso > 9)
                {
                    peso = 2;
                }
                soma += Int32.Parse(chave.Substring(i, 1)) * peso;
                peso++;
            }

            // resto is soma mod 11. Example: soma 105 gives 105 − 9×11 = 6 and dv 5; soma 100
            // gives remainder 1 and dv 0.
            int resto = soma - (((int)Math.Floor((soma / 11D))) * 11);

            if (resto == 1 || resto == 0)
            {
                dv = 0;
            }
            else
            {
                dv = 11 - resto;
            }

            return dv;
        }

        private string GetEan(CatSku catSkuRef)
        {
            // Returns the last fiscal-GTIN barcode in list order. Null when the SKU, its barcode
            // list or any flagged barcode is missing.
            if (catSkuRef != null && catSkuRef.CatSkuCodigoBarraList != null)
            {
                return catSkuRef.CatSkuCodigoBarraList.Where(it => it.IndicaGtinFiscal).Select(it => it.CodigoBarra).LastOrDefault();
            }
            return null;
        }
        /// <summary>
        /// Read only by the recipient-address test in FromLjvAtendimento. Its default false makes
        /// that test use the domestic field list for every customer.
        /// </summary>
        public bool UseAddress { get => _UseAddress; set => _UseAddress = value; }
        private bool _UseAddress;

        #endregion
    }
}
