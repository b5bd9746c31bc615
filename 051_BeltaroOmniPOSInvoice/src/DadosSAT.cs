/*
 * Builds the JSON payload for a CF-e/SAT fiscal coupon from a sale record and sends it to an HTTP
 * service, and also calls that service's Integrador routes for the MFE flow. FromLjvAtendimento
 * fills the header fields of this object and appends one ItemSAT per eligible sale line and one
 * PagSAT per payment type. It then composes the free-text infCpl from the messages it collected,
 * and returns false after logging if any step throws. Autoriza stamps dhEmi, serializes the whole
 * object and posts it, so it must run after FromLjvAtendimento on the same instance. The MFE
 * routines post parameter objects to the NFCE_CLIENT_URL base, and ConvergeDadosSatEPagamentos
 * wraps this object with card payment data for FinalizarVenda.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Http;
using System.Runtime.Serialization;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.ServiceClient;
using Newtonsoft.Json.Linq;
using Beltaro.OmniPOS.Invoice.SAT;
using Beltaro.OmniPOS.ServiceClient.Customer;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.Catalog.Business;

namespace Beltaro.OmniPOS.Invoice
{
    /// <summary>
    /// Classe de dados do SAT
    /// </summary>
    [DataContract()]
    public class DadosSAT : BindableBase
    {
        #region propriedades e gets/set
        /// <summary>
        /// Every data member here carries EmitDefaultValue = false. A serializer that honours
        /// DataContract attributes therefore leaves out members still at null, zero or false, so
        /// unset totals, flags and address parts are simply absent from the payload rather than
        /// sent empty.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string versao
        {
            get
            {
                return _versao;
            }
            set
            {
                // Most setters in this class go through the base SetProperty with the member's
                // name as a string literal, so renaming a property needs that literal changed as
                // well.
                base.SetProperty(ref _versao, value, "versao");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public bool GeraDanfe
        {
            get
            {
                return _GeraDanfe;
            }

            set
            {
                base.SetProperty(ref _GeraDanfe, value, "GeraDanfe");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public bool GeraDanfeHTML
        {
            get
            {
                return _GeraDanfeHTML;
            }

            set
            {
                base.SetProperty(ref _GeraDanfeHTML, value, "GeraDanfeHTML");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public bool DevolveXml
        {
            get
            {
                return _DevolveXml;
            }

            set
            {
                base.SetProperty(ref _DevolveXml, value, "DevolveXml");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string natOp
        {
            get
            {
                return _natOp;
            }

            set
            {
                base.SetProperty(ref _natOp, value, "natOp");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public int serie
        {
            get
            {
                return _serie;
            }

            set
            {
                base.SetProperty(ref _serie, value, "serie");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public long nNF
        {
            get
            {
                return _nNF;
            }

            set
            {
                base.SetProperty(ref _nNF, value, "nNF");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string dhEmi
        {
            get
            {
                return _dhEmi;
            }

            set
            {
                base.SetProperty(ref _dhEmi, value, "dhEmi");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public byte tpImp
        {
            get
            {
                return _tpImp;
            }

            set
            {
                base.SetProperty(ref _tpImp, value, "tpImp");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public byte tpEmis
        {
            get
            {
                return _tpEmis;
            }

            set
            {
                base.SetProperty(ref _tpEmis, value, "tpEmis");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public byte finNFe
        {
            get
            {
                return _finNFe;
            }

            set
            {
                base.SetProperty(ref _finNFe, value, "finNFe");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string CNPJ
        {
            get
            {
                return _CNPJ;
            }

            set
            {
                base.SetProperty(ref _CNPJ, value, "CNPJ");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string IE
        {
            get
            {
                return _IE;
            }

            set
            {
                base.SetProperty(ref _IE, value, "IE");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string dhCont
        {
            get
            {
                return _dhCont;
            }

            set
            {
                base.SetProperty(ref _dhCont, value, "dhCont");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string xJust
        {
            get
            {
                return _xJust;
            }

            set
            {
                base.SetProperty(ref _xJust, value, "xJust");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vBC
        {
            get
            {
                return _vBC;
            }

            set
            {
                base.SetProperty(ref _vBC, value, "vBC");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public decimal vICMS
        {
            get
            {
                return _vICMS;
            }

            set
            {
                base.SetProperty(ref _vICMS, value, "vICMS");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public decimal vProd
        {
            get
            {
                return _vProd;
            }

            set
            {
                base.SetProperty(ref _vProd, value, "vProd");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public decimal vDesc
        {
            get
            {
                return _vDesc;
            }

            set
            {
                base.SetProperty(ref _vDesc, value, "vDesc");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public decimal vOutro
        {
            get
            {
                return _vOutro;
            }

            set
            {
                base.SetProperty(ref _vOutro, value, "vOutro");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public decimal vNF
        {
            get
            {
                return _vNF;
            }

            set
            {
                base.SetProperty(ref _vNF, value, "vNF");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string IDCONS
        {
            get
            {
                return _IDCONS;
            }

            set
            {
                base.SetProperty(ref _IDCONS, value, "IDCONS");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string email
        {
            get
            {
                return _email;
            }

            set
            {
                base.SetProperty(ref _email, value, "email");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string infCpl
        {
            get
            {
                return _infCpl;
            }

            set
            {
                base.SetProperty(ref _infCpl, value, "infCpl");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string TIPOIDCONS
        {
            get
            {
                return _TIPOIDCONS;
            }

            set
            {
                base.SetProperty(ref _TIPOIDCONS, value, "TIPOIDCONS");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public decimal vIPI
        {
            get
            {
                return _vIPI;
            }

            set
            {
                base.SetProperty(ref _vIPI, value, "vIPI");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public decimal vPIS
        {
            get
            {
                return _vPIS;
            }

            set
            {
                base.SetProperty(ref _vPIS, value, "vPIS");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public decimal vCOFINS
        {
            get
            {
                return _vCOFINS;
            }

            set
            {
                base.SetProperty(ref _vCOFINS, value, "vCOFINS");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public decimal vServ
        {
            get
            {
                return _vServ;
            }

            set
            {
                base.SetProperty(ref _vServ, value, "vServ");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public decimal vBCServ
        {
            get
            {
                return _vBCServ;
            }

            set
            {
                base.SetProperty(ref _vBCServ, value, "vBCServ");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public decimal vISS
        {
            get
            {
                return _vISS;
            }

            set
            {
                base.SetProperty(ref _vISS, value, "vISS");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public decimal vPISServ
        {
            get
            {
                return _vPISServ;
            }

            set
            {
                base.SetProperty(ref _vPISServ, value, "vPISServ");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public decimal vCOFINSServ
        {
            get
            {
                return _vCOFINSServ;
            }

            set
            {
                base.SetProperty(ref _vCOFINSServ, value, "vCOFINSServ");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string xNome
        {
            get
            {
                return _xNome;
            }

            set
            {
                base.SetProperty(ref _xNome, value, "xNome");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string CNPJEntrega
        {
            get
            {
                return _CNPJEntrega;
            }

            set
            {
                base.SetProperty(ref _CNPJEntrega, value, "CNPJEntrega");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string CPFEntrega
        {
            get
            {
                return _CPFEntrega;
            }

            set
            {
                base.SetProperty(ref _CPFEntrega, value, "CPFEntrega");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string xLgrEntrega
        {
            get
            {
                return _xLgrEntrega;
            }

            set
            {
                base.SetProperty(ref _xLgrEntrega, value, "xLgrEntrega");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string xLgr
        {
            get
            {
                return _xLgr;
            }

            set
            {
                base.SetProperty(ref _xLgr, value, "xLgr");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string nroEntrega
        {
            get
            {
                return _nroEntrega;
            }

            set
            {
                base.SetProperty(ref _nroEntrega, value, "nroEntrega");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string nro
        {
            get
            {
                return _nro;
            }

            set
            {
                base.SetProperty(ref _nro, value, "nro");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string xCplEntrega
        {
            get
            {
                return _xCplEntrega;
            }

            set
            {
                base.SetProperty(ref _xCplEntrega, value, "xCplEntrega");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string xCpl
        {
            get
            {
                return _xCpl;
            }

            set
            {
                base.SetProperty(ref _xCpl, value, "xCpl");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string xBairroEntrega
        {
            get
            {
                return _xBairroEntrega;
            }

            set
            {
                base.SetProperty(ref _xBairroEntrega, value, "xBairroEntrega");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string xBairro
        {
            get
            {
                return _xBairro;
            }

            set
            {
                base.SetProperty(ref _xBairro, value, "xBairro");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string xMunEntrega
        {
            get
            {
                return _xMunEntrega;
            }

            set
            {
                base.SetProperty(ref _xMunEntrega, value, "xMunEntrega");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string xMun
        {
            get
            {
                return _xMun;
            }

            set
            {
                base.SetProperty(ref _xMun, value, "xMun");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string cMun
        {
            get
            {
                return _cMun;
            }

            set
            {
                base.SetProperty(ref _cMun, value, "cMun");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string xUFEntrega
        {
            get
            {
                return _xUFEntrega;
            }

            set
            {
                base.SetProperty(ref _xUFEntrega, value, "xUFEntrega");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string UF
        {
            get
            {
                return _UF;
            }

            set
            {
                base.SetProperty(ref _UF, value, "UF");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string cMunEntrega
        {
            get
            {
                return _cMunEntrega;
            }

            set
            {
                base.SetProperty(ref _cMunEntrega, value, "cMunEntrega");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string CEP
        {
            get
            {
                return _CEP;
            }

            set
            {
                // CEP, cPais, xPais, fone, indRatISSQN, numerocaixa and Protocolo assign their
                // backing field directly instead of calling SetProperty like the other members.
                _CEP = value;
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string cPais
        {
            get
            {
                return _cPais;
            }

            set
            {
                _cPais = value;
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string xPais
        {
            get
            {
                return _xPais;
            }

            set
            {
                _xPais = value;
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string fone
        {
            get
            {
                return _fone;
            }

            set
            {
                _fone = value;
            }
        }


        [DataMember(EmitDefaultValue = false)]
        public string indRatISSQN
        {
            get
            {
                return _indRatISSQN;
            }

            set
            {
                _indRatISSQN = value;
            }
        }

        /// <summary>
        /// Set to 1 by FromLjvAtendimento for every coupon it builds; tpEmis and tpImp are separate
        /// members and are not touched there.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int tipoemissao
        {
            get
            {
                return _tipoemissao;
            }

            set
            {
                base.SetProperty(ref _tipoemissao, value, "tipoemissao");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string numerocaixa
        {
            get
            {
                return _numerocaixa;
            }

            set
            {
                _numerocaixa = value;
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string TpDanfe
        {
            get
            {
                return _TpDanfe;
            }

            set
            {
                base.SetProperty(ref _TpDanfe, value, "TpDanfe");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public int tpAmb
        {
            get
            {
                return _tpAmb;
            }
            set
            {
                base.SetProperty(ref _tpAmb, value, "tpAmb");
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string Protocolo
        {
            get
            {
                return _Protocolo;
            }

            set
            {
                _Protocolo = value;
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vTotTrib
        {
            get
            {
                return _vTotTrib;
            }
            set
            {
                base.SetProperty(ref _vTotTrib, value, "vTotTrib");
            }
        }


        /// <summary>
        /// Filled by FromLjvAtendimento with one entry per eligible sale line. The backing list is
        /// created with the instance and is only appended to, so a second call on the same instance
        /// adds the lines again after the first set.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public List<ItemSAT> ItemNFCeList
        {
            get { return _ItemNFCeList; }
            set
            {
                SetProperty(ref _ItemNFCeList, value, "ItemNFCeList");
            }
        }

        /// <summary>
        /// Filled with one entry per distinct payment type. Like ItemNFCeList, it starts as an
        /// empty list per instance and is never cleared here.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public List<PagSAT> PagNFCeList
        {
            get { return _PagNFCeList; }
            set
            {
                SetProperty(ref _PagNFCeList, value, "PagNFCeList");
            }
        }

        #endregion

        #region from

        /// <summary>
        /// Copies one sale into this object: store and terminal data, recipient, consumer document,
        /// one item per sold line with its taxes, one payment entry per type, header totals and the
        /// infCpl text. Returns true when every step completes; any exception inside the main try
        /// is logged with its complete message and yields false, leaving whatever fields were
        /// already set. SAT_GERA_RATEIO_DESCONTO (default true) decides whether subtotal discounts
        /// sit on the header or are spread into each item.
        /// </summary>
        public bool FromLjvAtendimento(LjvAtendimento source)
        {
            bool SatGeraRateioDesconto = Parameter.GetParameter<bool>("SAT_GERA_RATEIO_DESCONTO", true);

            // Both flags are forced on for every coupon built here, whatever value they held
            // before the call.
            this.GeraDanfe = true;
            this.DevolveXml = true;

            Logging.LogEnter(string.Empty, false, () => source.IdAtendimento, () => source.NumeroAtendimento, () => SatGeraRateioDesconto);

            #region Criação JSON

            try
            {
                // The store is looked up by the sale's IdLoja; when no row matches, reading
                // CnpjCpf on the null result throws and the method returns false.
                CNPJ = ((LjvLojaModel)LjvLoja.Query(it => it.IdLoja == source.IdLoja).FirstOrDefault()).CnpjCpf;

                // Protocolo is the tick count of the sale start time followed by the sale number
                // as text, e.g. ticks 638000000000000000 and number 57 give
                // "63800000000000000057". A sale without HoraInicio throws on .Value and the build
                // fails.
                string ultimosDigitos = source.HoraInicio.Value.Ticks.ToString() + source.NumeroAtendimento;
                Protocolo = ultimosDigitos.ToString();
                // First() demands a terminal row for the current DatabaseModel.IdTerminal; if none
                // is found it throws and the build returns false.
                numerocaixa = (from it in LjvTerminal.Query(it => it.IdTerminal == DatabaseModel.IdTerminal) select it.CodTerminal).First();

                tipoemissao = 1;
                serie = 1;

                // The XML version is read from the NFCE_VERSAO_XML parameter with no default given
                // here.
                versao = Parameter.GetParameter<string>("NFCE_VERSAO_XML");

                // When the sale names a customer id but holds no loaded customer, the customer
                // service is asked for it using the store's chain and store codes and the first
                // salesman's CPF. The first match is stored back on the sale. Any failure in this
                // lookup, including a sale without salesmen, is swallowed, so the coupon proceeds
                // without recipient data.
                if (source.CurrentCustomer == null && source.IdCrmPfj.HasValue)
                {
                    try
                    {
                        using (var crm = BeltaroActivator.CreateInstance<CustomerClient>())
                        {
                            CrmPfjResult result = crm.GetCustomer(source.IdCrmPfj.Value, source.LjvLojaRef.CodBandeiraRede, source.LjvLojaRef.CodLoja, source.LjvAtendimentoVendedorList.FirstOrDefault().LjvVendedorRef.Cpf);

                            if (result.CrmPfjList.Count > 0)
                                source.CurrentCustomer = result.CrmPfjList.First();
                        }
                    }
                    catch
                    {
                    }
                }

                // destinatario
                var foreign = false;
                if (source.CurrentCustomer != null)
                {
                    // The name goes through RemoveSpecialChars and RemoveSpaces and is then cut to
                    // its leftmost 60 characters by Left.
                    if (!string.IsNullOrWhiteSpace(source.CurrentCustomer.RazaoSocialNomeCompleto))
                        xNome = source.CurrentCustomer.RazaoSocialNomeCompleto.RemoveSpecialChars().RemoveSpaces().Left(60);

                    // A customer counts as foreign when DescUf contains "EX", and a null DescUf is
                    // treated as empty. For such customers the municipal code on the customer
                    // object itself is overwritten with a fixed value, so the change stays on the
                    // sale after this method.
                    foreign = (source.CurrentCustomer.DescUf ?? "").Contains("EX");
                    if (foreign)
                        source.CurrentCustomer.CodMunicipioIbge = "9999999";

                    // The conditional binds as (UseAddress && foreign) ? relaxed : full. Only when
                    // UseAddress is set and the customer is foreign are city, UF, country and
                    // municipal code enough. In every other case street, number, district, city,
                    // UF, CEP, country and municipal code must all be non-blank before any address
                    // field is filled; otherwise the recipient gets no address at all.
                    if (UseAddress && foreign
                        ? !string.IsNullOrWhiteSpace(source.CurrentCustomer.Cidade) && !string.IsNullOrWhiteSpace(source.CurrentCustomer.DescUf) && !string.IsNullOrWhiteSpace(source.CurrentCustomer.DescPais) && !string.IsNullOrWhiteSpace(source.CurrentCustomer.CodMunicipioIbge)
                        : (!string.IsNullOrWhiteSpace(source.CurrentCustomer.Logradouro) && !string.IsNullOrWhiteSpace(source.CurrentCustomer.Numero) && !string.IsNullOrWhiteSpace(source.CurrentCustomer.Bairro) && !string.IsNullOrWhiteSpace(source.CurrentCustomer.Cidade) && !string.IsNullOrWhiteSpace(source.CurrentCustomer.DescUf) && !string.IsNullOrWhiteSpace(source.CurrentCustomer.Cep) && !string.IsNullOrWhiteSpace(source.CurrentCustomer.DescPais) && !string.IsNullOrWhiteSpace(source.CurrentCustomer.CodMunicipioIbge))
                        )
                    {
                        var lgr = source.CurrentCustomer.Logradouro.RemoveSpecialChars().RemoveSpaces();
                        // A one-character street name gets "Rua " in front, so "A" becomes "Rua
                        // A".
                        if (lgr.Length == 1)
                            lgr = "Rua " + lgr;

                        xLgr = lgr;
                        nro = source.CurrentCustomer.Numero;
                        xBairro = source.CurrentCustomer.Bairro.RemoveSpecialChars().RemoveSpaces();
                        cMun = source.CurrentCustomer.CodMunicipioIbge;
                        xMun = source.CurrentCustomer.Cidade.RemoveSpecialChars().RemoveSpaces();
                        UF = source.CurrentCustomer.DescUf;
                        CEP = source.CurrentCustomer.Cep;
                        xPais = source.CurrentCustomer.DescPais;
                        // The country code takes one of two fixed values chosen only by the
                        // foreign flag.
                        cPais = foreign ? "2496" : "1058";
                        if (!String.IsNullOrWhiteSpace(source.CurrentCustomer.Complemento))
                            xCpl = source.CurrentCustomer.Complemento.RemoveSpecialChars().RemoveSpaces();

                        // The phone is filled only when both DDD and number are present; the two
                        // parts are joined with no separator after RemoveSpaces on each.
                        if (!String.IsNullOrWhiteSpace(source.CurrentCustomer.Ddd) && !String.IsNullOrWhiteSpace(source.CurrentCustomer.Telefone))
                            fone = string.Format("{0}{1}", source.CurrentCustomer.Ddd.RemoveSpaces(), source.CurrentCustomer.Telefone.RemoveSpaces());
                    }

                    // The e-mail is set independently of the address check, so a customer with an
                    // incomplete address can still receive one.
                    if (!string.IsNullOrWhiteSpace(source.CurrentCustomer.EnderecoEletronico))
                        email = source.CurrentCustomer.EnderecoEletronico.RemoveSpaces();
                }

                // An e-mail given in the invoice options overrides the customer's e-mail set just
                // above.
                if (!String.IsNullOrWhiteSpace(source.InvoiceOptionsRequest.SendMail))
                    email = source.InvoiceOptionsRequest.SendMail.RemoveSpaces();

                var doc = string.Empty;

                if (source.AssociarDocCupomFiscal)
                {
                    // Se foi passado no atendimento (Parâmetro de entrada ou dialogo de identificação) irá priorizar esses doc, caso contrario o do cliente. 
                    // Exemplo: Vendedor passou um doc ao iniciar Sat, e junto identificou o cliente, então vai priorizar o doc que o Vendedor passou.
                    doc = !((LjvAtendimentoModel)source).CpfCnpj.IsNullOrEmpty() ? ((LjvAtendimentoModel)source).CpfCnpj.Trim() :
                            (source.CurrentCustomer != null && !source.CurrentCustomer.CnpjCpf.IsNullOrEmpty() ? source.CurrentCustomer.CnpjCpf.Trim() : string.Empty);
                }
                else if (((LjvAtendimentoModel)source).LxPedidoOrigem == LxPedidoOrigemEnum.IFood)
                {
                    //Para IFood sempre terá que enviar o CPF do comprador. Sera colocado no atendimento do comprador na cereja
                    // neste caso é um pedido de venda sem cliente identificado mas sempre será passado o doc a ser consumido pelo fisco...
                    doc = ((LjvAtendimentoModel)source).CpfCnpj != null ? ((LjvAtendimentoModel)source).CpfCnpj.Trim() : string.Empty;
                }

                // TIPOIDCONS is "3" for a foreign customer whatever the document. Otherwise an
                // 11-character document gives "1" and any other length gives "2", e.g. a
                // 14-character one. With no document, neither TIPOIDCONS nor IDCONS is set.
                if (!doc.IsNullOrEmpty())
                {
                    TIPOIDCONS = foreign ? "3" : (doc.Length == 11 ? "1" : "2");
                    IDCONS = doc;
                }

                //infcpl
                var retornoSat_infSatCpl = new List<string>();
                #region PreVenda
                // The " - " prefix depends on whether infCpl already holds text at this point, not
                // on the list being built, since the list is joined into infCpl only at the end.
                if (!String.IsNullOrWhiteSpace(source.CurrentPreSaleSequence))
                    retornoSat_infSatCpl.Add(string.Format((string.IsNullOrEmpty(infCpl) ? "" : " - ") + "Numero pre-atendimento: {0}", source.CurrentPreSaleSequence));
                #endregion
                // The salesman's name is passed through RemoveSpecialChars before being added.
                if (source.CurrentSalesman != null)
                    retornoSat_infSatCpl.Add(string.Format((string.IsNullOrEmpty(infCpl) ? "" : " - ") + "Vendedor: {0}", source.CurrentSalesman.NomeVendedor.RemoveSpecialChars()));

                // Loyalty lines from the sale are appended as they come, one list entry each, when
                // ENSEMBLE_FIDELIDADE is on.
                if (Parameter.GetParameter<bool>("ENSEMBLE_FIDELIDADE"))
                {
                    var mensagensEnsemble = source.GetMessageLoyaltyLines();
                    foreach (var mensagem in mensagensEnsemble)
                        retornoSat_infSatCpl.Add(mensagem);
                }

                // Promotion messages are added only when the promo bot is on, its separate receipt
                // is off and the sale has discount records. Each distinct IdPromo contributes the
                // message of its first record, which is skipped if empty or already present in the
                // list.
                if (Parameter.GetParameter<bool>("HABILITA_PROMO_BOT", false, true)
                    && !Parameter.GetParameter<bool>("IMPRIME_COMPROVANTE_PROMO_BOT", false, true)
                    && source.LjvAtendimentoDescontoList != null
                    && source.LjvAtendimentoDescontoList.Count() > 0)
                {
                    if (source.LjvAtendimentoDescontoList.Where(f => f.Mensagem != null).Count() > 0)
                    {
                        foreach (var item in source.LjvAtendimentoDescontoList.Select(h => h.IdPromo).Distinct().ToList())
                        {
                            var pd = source.LjvAtendimentoDescontoList.Where(f => f.IdPromo == item).FirstOrDefault();
                            if (!pd.Mensagem.IsNullOrEmpty())
                            {
                                //Verifica se mensagem já foi utilizada
                                if (retornoSat_infSatCpl.Where(f => f == pd.Mensagem).Count() == 0)
                                    retornoSat_infSatCpl.Add(pd.Mensagem);
                            }
                        }
                    }
                }

                // itens
                decimal somaBC = 0;
                decimal somaVal = 0;
                decimal somaProd = 0;
                decimal somaIPI = 0;
                decimal somaBCPIS = 0;
                decimal somaPISVal = 0;
                decimal somaBCCOFINS = 0;
                decimal somaCOFINSVal = 0;
                decimal somaBCServ = 0;
                decimal somaServ = 0;
                decimal somaisqn = 0;

                // Approximate tax amounts per sphere, accumulated from each item's paid value and
                // the rates of its current tax row. TaxaFonte and TaxaFonteChaveIbpt end up
                // holding the values of the last item that had such a row.
                decimal somaIPTaxaRecebida = 0;
                decimal somaEstaduaTaxaRecebida = 0;
                decimal somaMunicipalTaxaRecebida = 0;
                string TaxaFonte = "";
                string TaxaFonteChaveIbpt = "";

                // Item counter, incremented only for lines that pass the filter below. Numbering
                // therefore runs 1..n without gaps and is also written back to each sale line as
                // SeqItemEcf.
                short numero = 0;

                // Working values for the order-origin block further down; strValorFreteIfood is
                // reused there for both freight and handling fee.
                string strIdPedidoIfood = string.Empty;
                decimal strValorFreteIfood = 0;
                string strValorFreteIfood_Formatado = string.Empty;
                string strPedidoCancelado_Formatado = string.Empty;

                LjvPedidoModel ljvPedidoModel = null;

                // The order id is taken from the first sale line only and applies to every item. A
                // sale with no lines leaves it null and skips the order lookup.
                var guidIdPedido = source.LjvAtendimentoItemList.FirstOrDefault() == null ? null : source.LjvAtendimentoItemList.FirstOrDefault().IdPedido;

                if (guidIdPedido != null)
                    ljvPedidoModel = LjvPedidoModel.Query(f => f.IdPedido == guidIdPedido).FirstOrDefault();

                // Only lines with an SKU that are neither cancelled nor marked as a gift become
                // coupon items; non-cancelled gift lines are instead subtracted from vNF further
                // down.
                foreach (var item in source.LjvAtendimentoItemList.Where(it => it.IdSku != null && it.ItemCancelado == false && it.IndicaBrindeItem == false))
                {
                    numero++;
                    var retornoJsonSatModel = new ItemSAT();
                    item.SeqItemEcf = numero;

                    //impostos
                    LjvAtendimentoImpostoModel icms = item.LjvAtendimentoImpostoList.FirstOrDefault(it => it.IdImposto == Parameter.GetParameter<short>("ID_IMPOSTO_ICMS"));
                    // These lookups, like the ICMS one above, match each tax by the id held in its
                    // parameter. A missing tax leaves its variable null, so every related item
                    // field stays null and its header sum is unchanged.
                    LjvAtendimentoImpostoModel ipi = item.LjvAtendimentoImpostoList.FirstOrDefault(it => it.IdImposto == Parameter.GetParameter<short>("ID_IMPOSTO_IPI"));
                    LjvAtendimentoImpostoModel pis = item.LjvAtendimentoImpostoList.FirstOrDefault(it => it.IdImposto == Parameter.GetParameter<short>("ID_IMPOSTO_PIS"));
                    LjvAtendimentoImpostoModel cofins = item.LjvAtendimentoImpostoList.FirstOrDefault(it => it.IdImposto == Parameter.GetParameter<short>("ID_IMPOSTO_COFINS"));
                    LjvAtendimentoImpostoModel issqn = item.LjvAtendimentoImpostoList.FirstOrDefault(it => it.IdImposto == Parameter.GetParameter<short>("ID_IMPOSTO_ISS"));

                    // With HABILITA_CFE_COMPLEMENTAR_AJUSTE on and the related order of type
                    // Cancelamento, PIS and COFINS rates are set to zero and their CST to "49".
                    // This changes the sale's own tax records before they are copied into the
                    // item.
                    if (Parameter.GetParameter<bool>("HABILITA_CFE_COMPLEMENTAR_AJUSTE", false, true) && ljvPedidoModel != null)
                    {
                        if (ljvPedidoModel.LxTipoPedido == (byte)LxTipoPedidoEnum.Cancelamento)
                        {
                            if (pis != null)
                            {
                                pis.TaxaImposto = 0;
                                pis.CodSituacaoTributaria = "49";
                            }

                            if (cofins != null)
                            {
                                cofins.TaxaImposto = 0;
                                cofins.CodSituacaoTributaria = "49";
                            }
                        }
                    }

                    //retorna a aliquota do imposto 
                    var tributo = (item.CatSkuRef.CatSkuTributoList
                                .Where(it => it.DataInicioVigencia.GetValueOrDefault(DateTime.Today) <= DateTime.Today)
                                .OrderByDescending(p => p.DataInicioVigencia))
                                .FirstOrDefault();

                    // The tax-rate row chosen above is the one with the latest start date not
                    // after today. A row without a start date counts as valid today, but it sorts
                    // after dated rows in descending order, so it is picked only when no dated row
                    // qualifies. Rates are percentages and are divided by 100 before being applied
                    // to ValorLiquidoPago.
                    if (tributo != null)
                    {
                        somaIPTaxaRecebida += (item.ValorLiquidoPago ?? 0m) * ((tributo.TaxaTributosFederal ?? 0m) / 100m);
                        somaEstaduaTaxaRecebida += (item.ValorLiquidoPago ?? 0m) * ((tributo.TaxaTributosEstadual ?? 0m) / 100m);
                        somaMunicipalTaxaRecebida += (item.ValorLiquidoPago ?? 0m) * ((tributo.TaxaTributosMunicipal ?? 0m) / 100m);
                        TaxaFonte = (tributo.Fonte ?? "").Trim();
                        TaxaFonteChaveIbpt = (tributo.ChaveIbpt ?? "").Trim();
                    }

                    // The per-item approximate tax is the sum of the three spheres rounded to 2
                    // places. For example, a paid value of 100.00 with 10% federal, 18% state and
                    // 0% municipal gives 28.00. With no rate row the result is 0.
                    var vTotTrib_item = tributo == null ? 0 :
                        Math.Round(((item.ValorLiquidoPago ?? 0m) * ((tributo.TaxaTributosFederal ?? 0m) / 100m) +
                                        (item.ValorLiquidoPago ?? 0m) * ((tributo.TaxaTributosEstadual ?? 0m) / 100m) +
                                        (item.ValorLiquidoPago ?? 0m) * ((tributo.TaxaTributosMunicipal ?? 0m) / 100m)), 2);

                    var ObsFiscoDetList = new List<Invoice.SAT.ObsFiscoSAT>();
                    // The CEST code is attached as a fiscal observation only when
                    // ProcessaEnvioCodCest allows it for this item's ICMS CST and the store's UF,
                    // and the SKU has a non-blank code.
                    if (ProcessaEnvioCodCest(icms, source) && !string.IsNullOrWhiteSpace(item.CatSkuRef.CodCest))
                    {
                        ObsFiscoDetList.Add(new Invoice.SAT.ObsFiscoSAT()
                        {
                            xCampoDet = "Cod. CEST",
                            xTextoDet = item.CatSkuRef.CodCest.Trim()
                        });
                    }

                    //produtos
                    retornoJsonSatModel.nItem = numero;
                    // The fiscal item code and description fall back to the SKU code and
                    // description when empty. The code keeps commas while other special characters
                    // are removed.
                    retornoJsonSatModel.cProd = (item.CatSkuRef.CodItemFiscal.IsNullOrEmpty() ? item.CatSkuRef.CodSku : item.CatSkuRef.CodItemFiscal).RemoveSpecialCharsExceptVirgula().RemoveSpaces();
                    retornoJsonSatModel.xProd = (item.CatSkuRef.DescItemFiscal.IsNullOrEmpty() ? item.CatSkuRef.DescSku : item.CatSkuRef.DescItemFiscal).RemoveSpecialChars().RemoveSpaces();
                    retornoJsonSatModel.cEAN = GetEan(item.CatSkuRef);
                    retornoJsonSatModel.NCM = item.CodClassifFiscal;
                    retornoJsonSatModel.CFOP = item.CodCfop;
                    // The unit symbol is reached through the SKU's article and unit references and
                    // only loses trailing spaces.
                    retornoJsonSatModel.uCom = item.CatSkuRef.CatArtigoRef.LjvUnidadeMedidaRef.SimboloUnidade.TrimEnd();
                    retornoJsonSatModel.qCom = item.QtdeItem;

                    // Whenever the related order is of type Cancelamento, the unit price goes out
                    // as 0, whether or not the adjustment parameter is on. vProd just below is
                    // still gross price times quantity.
                    retornoJsonSatModel.vUnCom = ljvPedidoModel != null
                        ? ljvPedidoModel.LxTipoPedido == (byte)LxTipoPedidoEnum.Cancelamento ? 0m : item.PrecoBrutoItem
                        : item.PrecoBrutoItem;

                    decimal? vDecimal = item.PrecoBrutoItem;
                    decimal decimalQtd = item.QtdeItem;
                    // vProd is the gross unit price times quantity, e.g. 12.50 x 3 = 37.50. It is
                    // null when the line has no gross price.
                    retornoJsonSatModel.vProd = vDecimal == null ? (decimal?)null : vDecimal * decimalQtd;

                    // Byte.Parse throws on an empty or non-numeric origin code, which aborts the
                    // whole build with false.
                    retornoJsonSatModel.orig = Byte.Parse(item.CodFiscalOrigem);
                    retornoJsonSatModel.CST_CSOSN = icms == null ? null : icms.CodSituacaoTributaria;
                    // The ICMS base mode is fixed at 3 whenever an ICMS record exists, and is null
                    // otherwise.
                    retornoJsonSatModel.modBC = icms == null ? (byte?)null : (byte)3;
                    retornoJsonSatModel.pRedBC = icms == null ? (decimal?)null : icms.PorcReducaoBase;
                    retornoJsonSatModel.vBC = icms == null ? (decimal?)null : icms.BaseImposto;
                    retornoJsonSatModel.pICMS = icms == null ? (decimal?)null : icms.TaxaImposto;
                    retornoJsonSatModel.vICMS = icms == null ? (decimal?)null : icms.ValorImposto;

                    retornoJsonSatModel.vBC_ISSQN = issqn == null ? (decimal?)null : issqn.BaseImposto;
                    retornoJsonSatModel.vAliq_ISSQN = issqn == null ? (decimal?)null : issqn.TaxaImposto;
                    retornoJsonSatModel.vISSQN = issqn == null ? (decimal?)null : issqn.ValorImposto;

                    retornoJsonSatModel.CST_IPI = ipi == null ? null : ipi.CodSituacaoTributaria;
                    retornoJsonSatModel.vBC_IPI = ipi == null ? (decimal?)null : ipi.BaseImposto;
                    retornoJsonSatModel.pIPI = ipi == null ? (decimal?)null : ipi.TaxaImposto;
                    retornoJsonSatModel.vIPI = ipi == null ? (decimal?)null : ipi.ValorImposto;
                    retornoJsonSatModel.CST_PIS = pis == null ? null : pis.CodSituacaoTributaria;
                    retornoJsonSatModel.vBC_PIS = pis == null ? (decimal?)null : pis.BaseImposto;
                    retornoJsonSatModel.pPIS = pis == null ? (decimal?)null : pis.TaxaImposto;
                    retornoJsonSatModel.vPIS = pis == null ? (decimal?)null : pis.ValorImposto;
                    retornoJsonSatModel.CST_COF = cofins == null ? null : cofins.CodSituacaoTributaria;
                    retornoJsonSatModel.vBC_COF = cofins == null ? (decimal?)null : cofins.BaseImposto;
                    retornoJsonSatModel.pCOFINS = cofins == null ? (decimal?)null : cofins.TaxaImposto;
                    retornoJsonSatModel.vCOFINS = cofins == null ? (decimal?)null : cofins.ValorImposto;
                    retornoJsonSatModel.vTotTrib = vTotTrib_item;
                    retornoJsonSatModel.indRegra = "A";
                    retornoJsonSatModel.ObsFiscoDetList = ObsFiscoDetList;

                    var produto = retornoJsonSatModel;

                    // With discount proration on and delivery off, each item carries only its own
                    // discount. A positive DescontoItem of 2.00 on 3 units gives vDesc 6.00; a
                    // negative one of -1.50 on 2 units gives vOutro 3.00. The subtotal adjustment
                    // is then set once on the header.
                    if (SatGeraRateioDesconto
                        && !Parameter.GetParameter<bool>("DELIVERY_HABILITA", false, true))
                    {

                        produto.vDesc = item.DescontoItem > 0 ? item.DescontoItem * item.QtdeItem : 0;
                        produto.vOutro = item.DescontoItem < 0 ? Math.Abs(item.DescontoItem.GetValueOrDefault(0m)) * item.QtdeItem : 0;
                    }
                    else
                    {
                        // Otherwise the prorated subtotal discount and surcharge stored on the
                        // line are added to the item's own values, and the header vDesc and vOutro
                        // are not set from the subtotal.
                        produto.vDesc = (item.DescontoItem > 0 ? item.DescontoItem * item.QtdeItem : 0) + item.ValorDescontoSubtotalRateio;
                        produto.vOutro = (item.DescontoItem < 0 ? Math.Abs(item.DescontoItem.GetValueOrDefault(0m)) * item.QtdeItem : 0) + item.ValorAcrescimoSubtotalRateio;
                    }

                    if (Parameter.GetParameter<bool>("HABILITA_CFE_COMPLEMENTAR_AJUSTE", false, true) && ljvPedidoModel != null)
                    {
                        if (ljvPedidoModel.LxTipoPedido == (byte)LxTipoPedidoEnum.Cancelamento)
                        {
                            // For a cancellation order under the adjustment parameter, vOutro
                            // becomes the gross unit price, replacing the value computed just
                            // above.
                            produto.vOutro = item.PrecoBrutoItem;
                        }
                    }


                    //adiciona itens da venda
                    ItemNFCeList.Add(produto);

                    //soma dos produtos
                    somaProd += (item.PrecoBrutoItem ?? 0m) * item.QtdeItem;

                    //soma da BC
                    somaBC += icms == null ? 0 : icms.BaseImposto.GetValueOrDefault();
                    //soma total
                    somaVal += icms == null ? 0 : icms.ValorImposto.GetValueOrDefault();

                    //soma da BC
                    somaBCServ += issqn == null ? 0 : issqn.BaseImposto.GetValueOrDefault();
                    //soma total
                    somaServ += issqn == null ? 0 : (item.PrecoBrutoItem ?? 0m) * item.QtdeItem;

                    //soma total
                    somaisqn += issqn == null ? 0 : issqn.ValorImposto.GetValueOrDefault();

                    //soma total
                    somaIPI += ipi == null ? 0 : ipi.ValorImposto.GetValueOrDefault();

                    //soma total
                    somaPISVal += pis == null ? 0 : pis.ValorImposto.GetValueOrDefault();

                    //soma total
                    somaCOFINSVal += cofins == null ? 0 : cofins.ValorImposto.GetValueOrDefault();

                    // vTotTrib accumulates directly on the property, starting from whatever value
                    // it held before the call. In the sums above, the services total uses gross
                    // price times quantity for any item with an ISS record, not the ISS base.
                    vTotTrib += vTotTrib_item;
                }

                // Both texts always contain their fixed words, so the blank checks below always
                // pass. The two lines are always added, even when all amounts are zero and no
                // source was found.
                string mensagemTributos = string.Format("Trib aprox R$: {0:N2} federal / {1:N2} estadual / {2:N2} municipal", somaIPTaxaRecebida, somaEstaduaTaxaRecebida, somaMunicipalTaxaRecebida);
                string mensagemFonte = string.Format("Fonte: {0} {1}", TaxaFonte, TaxaFonteChaveIbpt);

                if (!string.IsNullOrWhiteSpace(mensagemTributos))
                    retornoSat_infSatCpl.Add(mensagemTributos);

                if (!string.IsNullOrWhiteSpace(mensagemFonte))
                    retornoSat_infSatCpl.Add(mensagemFonte);

                // Up to eight configured messages, IMPRIME_MENSAGEM_1 to IMPRIME_MENSAGEM_8, are
                // appended in that order, skipping empty ones.
                for (int indiceMensagem = 1; indiceMensagem <= 8; indiceMensagem++)
                {
                    string mensagemParametro = Parameter.GetParameter<string>(string.Format("IMPRIME_MENSAGEM_{0}", indiceMensagem));
                    if (!mensagemParametro.IsNullOrEmpty())
                        retornoSat_infSatCpl.Add(mensagemParametro);
                }

                // Order details for sales of the origin tested below are gathered inside their own
                // try. Any exception here is logged and the coupon continues without the order
                // lines not yet added.
                try
                {
                    if (((LjvAtendimentoModel)source).LxPedidoOrigem == LxPedidoOrigemEnum.IFood)
                    {
                        // The order id is read again from the first sale line. An empty item list
                        // makes FirstOrDefault return null and the property access throws, which
                        // the inner catch logs.
                        guidIdPedido = source.LjvAtendimentoItemList.FirstOrDefault().IdPedido;

                        if (guidIdPedido != null)
                        {
                            var ljvPedido = Beltaro.OmniPOS.Request.Business.LjvPedido.Query(it => it.IdPedido == guidIdPedido).FirstOrDefault();
                            LjvPedidoEntrega ljvPedidoEntrega = null;

                            if (ljvPedido != null)
                            {
                                strIdPedidoIfood = ljvPedido.IdentificacaoPedido;
                                ljvPedidoEntrega = ljvPedido.LjvPedidoEntregaList.FirstOrDefault();
                                // The order identifier gets "-" and the fulfillment id appended
                                // when the first delivery record has one, e.g. "ABC" and "F1" give
                                // "ABC-F1".
                                if (ljvPedidoEntrega != null && !string.IsNullOrEmpty(ljvPedidoEntrega.IdFulfillment))
                                    strIdPedidoIfood = strIdPedidoIfood + "-" + ljvPedidoEntrega.IdFulfillment;

                                if (ljvPedidoEntrega != null && ljvPedidoEntrega.ValorFrete.HasValue && ljvPedidoEntrega.ValorFrete > 0)
                                {
                                    strValorFreteIfood = ljvPedidoEntrega.ValorFrete.Value;
                                    strValorFreteIfood_Formatado = strValorFreteIfood.ToString("C");
                                }

                                // Freight and handling fee are each formatted with the current
                                // culture's currency format when positive. After this block the
                                // shared decimal holds the fee if one is set.
                                if (ljvPedidoEntrega != null && ljvPedidoEntrega.TaxaManuseio.HasValue && ljvPedidoEntrega.TaxaManuseio > 0)
                                {
                                    strValorFreteIfood = ljvPedidoEntrega.TaxaManuseio.Value;
                                    strPedidoCancelado_Formatado = strValorFreteIfood.ToString("C");
                                }
                            }

                            // When the order was not found, the identifier stays empty and no
                            // order line is added.
                            if (!string.IsNullOrEmpty(strIdPedidoIfood.ToString()))
                                retornoSat_infSatCpl.Add("OMS: " + strIdPedidoIfood);

                            if (strValorFreteIfood_Formatado != string.Empty)
                                retornoSat_infSatCpl.Add("Valor frete: " + strValorFreteIfood_Formatado);

                            if (strPedidoCancelado_Formatado != string.Empty)
                                retornoSat_infSatCpl.Add("Taxa manuseio: " + strPedidoCancelado_Formatado);

                            // The delivery address line is added only when there was a freight
                            // value. It is looked up among the current customer's addresses by the
                            // delivery record's address id; a sale without a current customer
                            // throws into the inner catch.
                            if (strValorFreteIfood_Formatado != string.Empty)
                            {
                                StringBuilder strEnderecoEntrega = new StringBuilder();

                                CrmPfjEndereco currentCrmPfjEntrega = source.CurrentCustomer.CrmPfjEnderecoList
                                                                .Where(it => it.IdEndereco == ljvPedidoEntrega.IdEnderecoEntrega)
                                                                .FirstOrDefault();

                                if (currentCrmPfjEntrega != null)
                                {
                                    strEnderecoEntrega.Append(currentCrmPfjEntrega.Logradouro).Append(", ");
                                    strEnderecoEntrega.Append(currentCrmPfjEntrega.Numero).Append(" ");
                                    strEnderecoEntrega.Append(currentCrmPfjEntrega.Bairro.RemoveSpecialChars().RemoveSpaces()).Append(" ");
                                    strEnderecoEntrega.Append(currentCrmPfjEntrega.Cidade.RemoveSpecialChars().RemoveSpaces()).Append(" ");
                                    strEnderecoEntrega.Append(currentCrmPfjEntrega.DescUf).Append(" ");
                                    strEnderecoEntrega.Append(currentCrmPfjEntrega.Cep).Append(" ");
                                    strEnderecoEntrega.Append(currentCrmPfjEntrega.DescPais);
                                    retornoSat_infSatCpl.Add(string.Format("Endereço de entrega: {0}", strEnderecoEntrega));
                                }
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    Logging.Write(Logging.Event.Exception, ex);
                }

                // Service lines are summed as ValorItem times quantity; lines with a null
                // ValorItem contribute nothing to the sum.
                decimal? valorServicos = source.LjvAtendimentoItemList.Where(it => it.LxTipoItem == LxTipoItemEnum.Servico)
                    .Sum(it => it.ValorItem * it.QtdeItem);

                // When services exist, the sale's payments are rewritten in place so that their
                // Valor totals exclude the services. Each payment but the last gets its rounded
                // share of the total times the amount without services, and the last takes the
                // remainder. For payments 60 and 40 with services 20: total 100, base 80, first
                // 0.60 x 80 = 48, last 80 - 48 = 32.
                if (valorServicos != null && valorServicos > 0)
                {
                    var valorTotalPagamentos = Math.Round(source.LjvAtendimentoPgtoList.Sum(it => it.Valor ?? 0m), 2);
                    var valorSemServicos = Math.Round(valorTotalPagamentos - (valorServicos ?? 0m), 2);
                    decimal? valorAcumulado = 0;
                    for (var i = 0; i < source.LjvAtendimentoPgtoList.Count(); i++)
                    {
                        // A payment total of zero makes this decimal division throw, which ends
                        // the build with false.
                        var va = Math.Round((source.LjvAtendimentoPgtoList[i].Valor ?? 0m) / valorTotalPagamentos, 2);
                        if ((i + 1) == source.LjvAtendimentoPgtoList.Count())
                        {
                            if (source.LjvAtendimentoPgtoList.Count == 1)
                            {
                                // With a single payment, the new value is the total minus
                                // services, e.g. 100 - 20 = 80, with no extra rounding step.
                                source.LjvAtendimentoPgtoList[i].Valor = (valorTotalPagamentos) - valorServicos;
                                continue;
                            }

                            source.LjvAtendimentoPgtoList[i].Valor = Math.Round(valorSemServicos - (valorAcumulado ?? 0m), 2);
                        }
                        else
                        {
                            source.LjvAtendimentoPgtoList[i].Valor = Math.Round(va * valorSemServicos, 2);
                            valorAcumulado += source.LjvAtendimentoPgtoList[i].Valor;
                        }
                    }
                }

                //pagamento
                foreach (var item in source
                    .LjvAtendimentoPgtoList.Where(at => at.ValorPago > 0 && at.LxIdTipoPgto != 16) //Desconsidera valor de troco na lista de pagamentos
                    .Select(f => f.LxIdTipoPgto).Distinct().ToList())
                {
                    // Payments are grouped by type. Only types with a positive ValorPago and other
                    // than 16 are listed. Each distinct type yields one PagSAT whose vPag sums
                    // ValorPago over all payments of that type, and the first payment of the type
                    // supplies the card data.
                    var pgt = source.LjvAtendimentoPgtoList.Where(j => j.LxIdTipoPgto == item).FirstOrDefault();
                    var pag = new PagSAT();
                    // The payment type is translated to the coupon's payment code by
                    // EnumTools.GetPaymentTypeSAT.
                    pag.tPag = EnumTools.GetPaymentTypeSAT(pgt.LxIdTipoPgto);
                    pag.vPag = source.LjvAtendimentoPgtoList.Where(f => f.LxIdTipoPgto == pgt.LxIdTipoPgto).Sum(h => h.ValorPago);

                    // For types 1, 4, 7, 9, 22 and 23 the card administrator code comes from
                    // AdministratorCode when filled. Otherwise it comes from the accreditor code,
                    // which needs the card administrator plus both its accreditor and TEF network
                    // references. Other types leave cAdmC unset.
                    if (pgt.LxIdTipoPgto.InList(new byte[] { 1, 4, 7, 9, 22, 23 }) && !pgt.AdministratorCode.IsNullOrEmpty())
                        pag.cAdmC = pgt.AdministratorCode;
                    else if (pgt.LxIdTipoPgto.InList(new byte[] { 1, 4, 7, 9, 22, 23 })
                        && pgt.LjvAdmCartaoRef != null
                        && pgt.LjvAdmCartaoRef.LjvCredenciadoraCartaoRef != null && pgt.LjvAdmCartaoRef.LjvTefRedeRef != null)
                        pag.cAdmC = pgt.LjvAdmCartaoRef.LjvCredenciadoraCartaoRef.CodCredenciadoraCartao;

                    PagNFCeList.Add(pag);
                }

                // Header ICMS base, product total and ICMS value are the sums gathered in the item
                // loop.
                vBC = somaBC;
                vProd = somaProd;
                vICMS = somaVal;

                if (SatGeraRateioDesconto
                    && !Parameter.GetParameter<bool>("DELIVERY_HABILITA", false, true))
                {
                    // With proration on, the header carries the net subtotal adjustment: discount
                    // 10.00 and surcharge 3.00 give vDesc 7.00 and vOutro 0. The reverse gives
                    // vDesc 0 and vOutro 7.00, and equal amounts give zero on both.
                    vDesc = source.ValorDescontoSubtotal.GetValueOrDefault() > source.ValorAcrescimoSubtotal.GetValueOrDefault() ? (source.ValorDescontoSubtotal.GetValueOrDefault() - source.ValorAcrescimoSubtotal.GetValueOrDefault()) : 0;
                    vOutro = source.ValorAcrescimoSubtotal.GetValueOrDefault() > source.ValorDescontoSubtotal.GetValueOrDefault() ? (source.ValorAcrescimoSubtotal.GetValueOrDefault() - source.ValorDescontoSubtotal.GetValueOrDefault()) : 0;
                }

                // vNF is the coupon value minus the value of non-cancelled gift lines when that
                // sum is positive, e.g. 150.00 with 20.00 in gifts gives 130.00. Otherwise it is
                // the coupon value itself. ValorCupomFiscal must be set, or .Value throws.
                vNF = source.LjvAtendimentoItemList.Where(f => f.IndicaBrindeItem
                      && f.ItemCancelado == false).Sum(h => h.ValorItem).Value > 0 ? source.ValorCupomFiscal.Value - source.LjvAtendimentoItemList.Where(f => f.IndicaBrindeItem
                        && f.ItemCancelado == false).Sum(h => h.ValorItem).Value : source.ValorCupomFiscal.Value;
                vIPI = somaIPI;
                vPIS = somaPISVal;
                vCOFINS = somaCOFINSVal;
                vBCServ = somaBCServ;
                vServ = somaServ;
                vISS = somaisqn;
                vPISServ = somaBCPIS;
                vCOFINSServ = somaBCCOFINS;

                if (Parameter.GetParameter<bool>("HABILITA_PROMO_BOT", false, true))
                {
                    // The savings line is added only for a positive ValorEconomia, formatted with
                    // two decimals.
                    decimal valorEconomia = source.ValorEconomia;
                    if (valorEconomia > 0)
                    {
                        retornoSat_infSatCpl.Add(string.Format("Você economizou R$: {0:N2} nesta compra!", valorEconomia));
                    }
                }

                //informa valor da Entrega
                AplicaDeliverySAT(source, retornoSat_infSatCpl);

                //Mensagem
                if (Parameter.GetParameter<bool>("HABILITA_CFE_COMPLEMENTAR_AJUSTE", false, true) && ljvPedidoModel != null
                    && ljvPedidoModel.LxTipoPedido == (byte)LxTipoPedidoEnum.Cancelamento)
                {
                    // For a cancellation order under the adjustment parameter, the collected
                    // messages are discarded and infCpl becomes "CFe" followed by the order's
                    // ChannelId.
                    this.infCpl = ljvPedidoModel != null ? "CFe" + ljvPedidoModel.ChannelId : null;
                }
                else
                {
                    // Otherwise each message is trimmed, joined with "--" and appended to any
                    // existing infCpl. A double pipe, then any remaining single pipe, becomes a
                    // space, so "A|B" and "C" give "A B--C".
                    string[] arraySat_infSatCpl = retornoSat_infSatCpl.Select(it => it.Trim()).ToArray();
                    this.infCpl = infCpl + string.Join("--", arraySat_infSatCpl
                        .Select(it => it.Trim())).Replace("||", " ").Replace("|", " ");
                }
            }
            catch (Exception ex)
            {
                Logging.LogExit(string.Format("Erro ao criar o json da CF-e/SAT: {0}", ex.GetCompleteExceptionMessage()), true);
                return false;
            }

            #endregion

            return true;
        }

        /// <summary>
        /// Decides whether the CEST observation is sent for an item. cstCestIgual is set when the
        /// item's ICMS CST matches an entry of NF_CST_NAO_GERA_CEST, or when the item has no ICMS
        /// record and that list has any entry. cstNaoGerarCest is set when the store's UF appears
        /// in UF_NF_CST_NAO_GERA_CEST. Only the combination of both flags returns false; every
        /// other combination returns true.
        /// </summary>
        private bool ProcessaEnvioCodCest(LjvAtendimentoImpostoModel atendimentoImposto, LjvAtendimento source)
        {
            string[] nfCstNaoGeraCest = Parameter.GetParameter<string>("NF_CST_NAO_GERA_CEST", string.Empty, true)
                                .Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

            string[] nfCstLojaNaoGeraCest = Parameter.GetParameter<string>("UF_NF_CST_NAO_GERA_CEST", string.Empty, true)
                                .Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

            bool cstCestIgual = false, cstNaoGerarCest = false;

            if (nfCstNaoGeraCest != null)
            {
                foreach (string item in nfCstNaoGeraCest)
                {
                    if (atendimentoImposto == null || (atendimentoImposto != null && atendimentoImposto.CodSituacaoTributaria.Trim() == item.Trim()))
                    {
                        cstCestIgual = true;
                        break;
                    }
                }
            }

            if (nfCstLojaNaoGeraCest != null)
            {
                foreach (string item in nfCstLojaNaoGeraCest)
                {
                    // UF comparison ignores surrounding spaces and letter case, so " sp" in the
                    // parameter matches a store UF of "SP".
                    if (source.LjvLojaRef.DescUf.Trim().ToUpper() == item.Trim().ToUpper())
                    {
                        cstNaoGerarCest = true;
                        break;
                    }
                }
            }

            if (!cstCestIgual && cstNaoGerarCest)
                return true;
            if (cstCestIgual && !cstNaoGerarCest)
                return true;
            if (cstCestIgual && cstNaoGerarCest)
                return false;
            if (!cstCestIgual && !cstNaoGerarCest)
                return true;

            return false;
        }

        /// <summary>
        /// Adds delivery freight to the header surcharge and a matching message, only when
        /// DELIVERY_HABILITA is on and the sale has delivery records.
        /// </summary>
        private void AplicaDeliverySAT(LjvAtendimento source, List<string> returnList)
        {
            if (Parameter.GetParameter<bool>("DELIVERY_HABILITA", false, true))
            {
                if (source.LjvAtendimentoEntregaList != null && source.LjvAtendimentoEntregaList.Count() > 0)
                {
                    // Freight is summed from ValorFrete of non-cancelled lines, not from the
                    // delivery records, e.g. 5.00 and 3.00 add 8.00 to vOutro. With delivery on,
                    // the subtotal branch in FromLjvAtendimento does not set vOutro, so this adds
                    // to the value it already held.
                    decimal taxaEntrega = source.LjvAtendimentoItemList.Where(it => it.ItemCancelado == false).Sum(it => it.ValorFrete).Value;
                    this.vOutro += taxaEntrega;
                    
                    returnList.Add("Acréscimo Frete: " + taxaEntrega.ToString("C"));
                }
            }
        }

        #endregion

        #region Autorizacao

        /// <summary>
        /// Sends this object to the service for authorization and returns the parsed reply. On any
        /// failure it returns whatever ToolsNFCe.ExceptionSAT builds from the error body and the
        /// exception, so the caller always gets a RetornoSAT.
        /// </summary>
        public RetornoSAT Autoriza()
        {
            var retorno = new RetornoSAT();
            using (var client = new HttpClient())
            {
                var erroJson = "";
                // dhEmi is stamped with the local time and its UTC offset in the
                // yyyy-MM-ddTHH:mm:sszzz pattern. This happens before serialization, so the
                // timestamp is part of the body.
                dhEmi = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");                
                
                var strPostBody = ObjectExtension.AsJson(this);                
                var httpContent = new StringContent(strPostBody, Encoding.UTF8, "application/json");
                // The base URL comes from SAT_CLIENT_URL, falling back to NFCE_CLIENT_URL when
                // that parameter has no value.
                client.BaseAddress = new Uri(Parameter.GetParameter<string>("SAT_CLIENT_URL", Parameter.GetParameter<string>("NFCE_CLIENT_URL")));                                
                HttpResponseMessage response = null;
                
                try
                {
                    // The POST blocks on .Result. The route begins with a slash, so it resolves
                    // from the host root and ignores any path on the base URL.
                    response = client.PostAsync("/NFCe/Autoriza", httpContent).Result;
                    
                    if (response.IsSuccessStatusCode)
                    {
                        retorno = (RetornoSAT)ObjectExtension.FromJson(new RetornoSAT(), response.Content.ReadAsStringAsync().Result);
                    }
                    else
                    {
                        // On a non-success status, the body is kept in erroJson before
                        // EnsureSuccessStatusCode throws, so the catch passes both the server's
                        // text and the exception on.
                        erroJson = response.Content.ReadAsStringAsync().Result;

                        response.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception ex)
                {
                    retorno = ToolsNFCe.ExceptionSAT(retorno, erroJson, ex);
                }
            }

            return retorno;
        }

        #endregion

        #region Chave NF

        /// <summary>
        /// Computes the modulus-11 check digit over the first 43 digits of a 44-character key; the
        /// 44th character is not read. Returns -1 when the trimmed key is not exactly 44 characters
        /// or has a non-digit. Weights 2 to 9 apply from the rightmost digit leftwards, cycling
        /// back to 2 after 9. A remainder of 0 or 1 gives 0, otherwise 11 minus the remainder: sum
        /// 100 gives 0, sum 105 gives 5.
        /// </summary>
        public static int CalculoDVChaveNFe(string chave)
        {
            int dvRetorno = -1;
            chave = chave.TrimEnd().TrimStart();
            if (chave.Length != 44) return dvRetorno;
            foreach (var ca in chave)
            {
                if (!char.IsDigit(ca))
                {
                    return dvRetorno;
                }
            }
            int i;
            int k = 2;
            int b = 0;
            for (i = 42; i >= 0; i--)
            {
                if (k > 9)
                {
                    k = 2;
                }
                b += int.Parse(chave.Substring(i, 1)) * k;
                k++;
            }
            // b / 11 is already integer division, so this line yields b mod 11.
            i = b - (int)(Math.Floor((double)(b / 11)) * 11);
            if ((i == 1) || (i == 0))
            {
                dvRetorno = 0;
            }
            else
            {
                dvRetorno = 11 - i;
            }

            return dvRetorno;
        }

        #endregion

        /// <summary>
        /// Returns the barcode of the SKU's last entry flagged IndicaGtinFiscal, or null when there
        /// is no SKU, no barcode list or no flagged entry.
        /// </summary>
        private string GetEan(CatSku catSkuRef)
        {
            if (catSkuRef != null && catSkuRef.CatSkuCodigoBarraList != null)
            {
                return catSkuRef.CatSkuCodigoBarraList
                    .Where(it => it.IndicaGtinFiscal)
                    .Select(it => it.CodigoBarra)
                    .LastOrDefault();
            }

            return null;
        }


        #region [ MÉTODOS MFE ] v9.6.0.2.EJ.524516

        #region [ Rotinas ]

        /// <summary>
        /// Rotina IniciarVenda
        /// </summary>
        public RetornoMFE IniciarVenda(IniciarVendaParamMFE param)
        {
            // Posts the parameter object as JSON to Integrador/IniciarVenda on the NFCE_CLIENT_URL
            // base and deserializes a success response. A failure status is logged with its body,
            // and the default RetornoMFE is returned. An exception returns one whose xMotivo
            // carries the exception message.
            var retorno = new RetornoMFE();

            try
            {
                using (var client = new HttpClient())
                {
                    var strPostBody = ObjectExtension.AsJson(param);
                    var httpContent = new StringContent(strPostBody, Encoding.UTF8, "application/json");
                    client.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                    HttpResponseMessage response = null;

                    // The route has no leading slash, so it is resolved relative to the base URL's
                    // path rather than from the host root.
                    response = client.PostAsync("Integrador/IniciarVenda", httpContent).Result;

                    if (response.IsSuccessStatusCode)
                    {
                        retorno = (RetornoMFE)ObjectExtension.FromJson(new RetornoMFE(), response.Content.ReadAsStringAsync().Result);
                    }
                    else
                    {
                        var resultado = response.Content.ReadAsStringAsync().Result;
                        Logging.LogExit(string.Format("Erro ao requisitar Integrador/IniciarVenda: {0}", resultado), true);
                    }
                }
                return retorno;
            }
            catch (Exception ex)
            {
                retorno.xMotivo = string.Format("A rotina Iniciar Venda gerou a seguinte exceção: {0}. Tente novamente mais tarde.", ex.Message);
                return retorno;
            }
        }

        /// <summary>
        /// Rotina ValidarPagamento
        /// </summary>
        public RetornoMFE ValidarPagamento(ValidarPagamentoParamMFE param)
        {
            // Same post pattern for Integrador/ValidarPagamento, but a failure status is neither
            // logged nor raised: the caller gets the default RetornoMFE. Only exceptions fill
            // xMotivo.
            var retorno = new RetornoMFE();

            try
            {
                using (var client = new HttpClient())
                {
                    var strPostBody = ObjectExtension.AsJson(param);
                    var httpContent = new StringContent(strPostBody, Encoding.UTF8, "application/json");
                    client.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                    HttpResponseMessage response = null;

                    response = client.PostAsync("Integrador/ValidarPagamento", httpContent).Result;

                    if (response.IsSuccessStatusCode)
                    {
                        retorno = (RetornoMFE)ObjectExtension.FromJson(new RetornoMFE(), response.Content.ReadAsStringAsync().Result);
                    }
                }
                return retorno;
            }
            catch (Exception ex)
            {
                retorno.xMotivo = string.Format("A rotina Validar Pagamento gerou a seguinte exceção: {0}. Tente novamente mais tarde.", ex.Message);
                return retorno;
            }
        }

        /// <summary>
        /// Rotina FinalizarVendaMFE
        /// </summary>
        public RetornoMFE FinalizarVenda(FinalizarVendaParamMFE param)
        {
            // Same post pattern for Integrador/FinalizarVenda. Its parameter usually comes from
            // ConvergeDadosSatEPagamentos, and a failure status returns the default RetornoMFE.
            var retorno = new RetornoMFE();

            try
            {
                using (var client = new HttpClient())
                {
                    var strPostBody = ObjectExtension.AsJson(param);
                    var httpContent = new StringContent(strPostBody, Encoding.UTF8, "application/json");
                    client.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                    HttpResponseMessage response = null;

                    response = client.PostAsync("Integrador/FinalizarVenda", httpContent).Result;

                    if (response.IsSuccessStatusCode)
                    {
                        retorno = (RetornoMFE)ObjectExtension.FromJson(new RetornoMFE(), response.Content.ReadAsStringAsync().Result);
                    }
                }
                return retorno;
            }
            catch (Exception ex)
            {
                retorno.xMotivo = string.Format("Finalizar venda gerou a seguinte exceção: {0}. Tente novamente mais tarde.", ex.Message);
                return retorno;
            }
        }

        /// <summary>
        /// Rotina ConsultaWebApiIntegrador
        /// </summary>
        public RetornoMFE ConsultaWebApiIntegrador()
        {
            // Queries Integrador/ConsultaIntegrador with a GET. A failure status is turned into an
            // exception by EnsureSuccessStatusCode, so the returned xMotivo holds that exception's
            // message rather than the response body.
            var retorno = new RetornoMFE();

            try
            {
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                    HttpResponseMessage response = null;

                    response = client.GetAsync("Integrador/ConsultaIntegrador").Result;

                    if (response.IsSuccessStatusCode)
                    {
                        retorno = (RetornoMFE)ObjectExtension.FromJson(new RetornoMFE(), response.Content.ReadAsStringAsync().Result);
                    }
                    else
                    {
                        var resultado = response.Content.ReadAsStringAsync().Result;
                        response.EnsureSuccessStatusCode();
                    }
                }
                return retorno;
            }
            catch (Exception ex)
            {
                retorno.xMotivo = string.Format("Consulta Integrador gerou a seguinte exceção: {0}. Tente novamente mais tarde.", ex.Message);
                return retorno;
            }
        }

        /// <summary>
        /// Chama a rota GetRetornoConciliacaoByChaveNota para a correção do atendimento.
        /// </summary>
        public RetornoMFE GetRetornoConciliacaoByChaveNota(string chaveAcesso)
        {
            // Posts an empty JSON body with the access key appended to the query string exactly as
            // given. As in ConsultaWebApiIntegrador, a failure status ends in xMotivo carrying the
            // exception message.
            var retorno = new RetornoMFE();

            try
            {
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                    HttpResponseMessage response = null;
                    var httpContent = new StringContent(string.Empty, Encoding.UTF8, "application/json");

                    response = client.PostAsync("Integrador/GetRetornoConciliacaoByChaveNota?chaveAcesso=" + chaveAcesso, httpContent).Result;

                    if (response.IsSuccessStatusCode)
                    {
                        retorno = (RetornoMFE)ObjectExtension.FromJson(new RetornoMFE(), response.Content.ReadAsStringAsync().Result);
                    }
                    else
                    {
                        var resultado = response.Content.ReadAsStringAsync().Result;
                        response.EnsureSuccessStatusCode();
                    }
                }

                return retorno;
            }
            catch (Exception ex)
            {
                retorno.xMotivo = string.Format("A rotina GetRetornoConciliacaoByChaveNota gerou a seguinte exceção: {0}.", ex.Message);
                return retorno;
            }

        }

        #endregion

        /// <summary>
        /// Método responsável por converder os dados da rotina Sat e Pagamentos
        /// </summary>
        public FinalizarVendaParamMFE ConvergeDadosSatEPagamentos(LjvAtendimento atendimento)
        {
            // Collects the sale's card payments into a FinalizarVendaParamMFE, one list per kind,
            // and attaches this object as the sale data. Payments of other types are ignored.
            try
            {
                var retorno = new FinalizarVendaParamMFE();
                retorno.PagamentosPOS = new List<PagamentoPosMFE>();
                retorno.DadosPagamentoCartaoDigitado = new List<DadoPagamentoCartaoDigitadoMFE>();
                retorno.PagamentosTEF = new List<PagamentoTefMFE>();
                retorno.DadosVenda = new DadosSAT();

                foreach (var pagamento in atendimento.LjvAtendimentoPgtoList)
                {
                    #region | PagamentosPOS |

                    // Card types 1 and 4 are split by LxIndicaCartaoConciliadoMFE: 1 sends only
                    // the reference id as a POS payment, 0 sends the typed card data below, and
                    // any other value sends neither.
                    if (pagamento.LxIdTipoPgto.InList(new byte[] { 1, 4 }))
                    {
                        if (pagamento.LxIndicaCartaoConciliadoMFE == 1)
                        {
                            retorno.PagamentosPOS.Add(new PagamentoPosMFE()
                            {
                                IdReferenciaClient = pagamento.IdReferenciaMFE.Value
                            });
                        }
                    }

                    #endregion

                    #region | DadosPagamentoCartaoDigitado |

                    if (pagamento.LxIdTipoPgto.InList(new byte[] { 1, 4 }))
                    {
                        if (pagamento.LxIndicaCartaoConciliadoMFE == 0)
                        {
                            retorno.DadosPagamentoCartaoDigitado.Add(new DadoPagamentoCartaoDigitadoMFE()
                            {
                                IdReferenciaClient = pagamento.IdReferenciaMFE.Value,
                                NSU = pagamento.NsuTef, //nsu resumido...
                                NumeroAprovacao = pagamento.NumeroTitulo,
                                Bandeira = pagamento.LjvAdmCartaoRef.IdCodTefBandeira,
                                Adquirente = pagamento.LjvAdmCartaoRef.LxCodTefRede
                            });
                        }
                    }

                    #endregion

                    #region | PagamentosTEF |

                    // Types 7 and 9 go out as TEF payments. The institution name and type are the
                    // segments at positions 0 and 1 of the card administrator description, and
                    // only the last four characters of the stored digits are kept.
                    if (pagamento.LxIdTipoPgto.InList(new byte[] { 7, 9 }))
                    {
                        retorno.PagamentosTEF.Add(new PagamentoTefMFE()
                        {
                            IdReferenciaClient = pagamento.IdReferenciaMFE.Value,
                            CodigoAutorizacao = pagamento.NumeroTitulo,
                            Bin = pagamento.BinCartao,
                            DonoCartao = pagamento.NomeClienteCartao,
                            DataExpiracao = pagamento.ValidadeCartao,
                            InstituicaoFinanceira = GetInstituicaoFinanceiraTipo(pagamento.LxCodTefRede, pagamento.IdBandeiraTef, 0),
                            Parcelas = pagamento.ParcelasCartao.ToString(),
                            CodigoPagamento = pagamento.NsuTef, //NSU Resumido
                            ValorPagamento = pagamento.ValorPago,
                            Tipo = GetInstituicaoFinanceiraTipo(pagamento.LxCodTefRede, pagamento.IdBandeiraTef, 1),
                            UltimosQuatroDigitos = pagamento.UltimosQuatroDigitosCartao.Right(4) //4 ultimos digitos do cartao
                        });
                    }

                    #endregion
                }

                // DadosVenda is replaced by this instance, so the DadosSAT created above is
                // discarded. The sale payload must already be built before this call.
                retorno.DadosVenda = this;

                return retorno;
            }
            catch (Exception)
            {
                // Any exception, such as a payment of these types without IdReferenciaMFE or
                // without a card administrator, returns null instead of a partial result.
                return null;
            }
        }

        /// <summary>
        ///  Retorna o nome da bandeira e da adquirente
        /// </summary>
        private string GetInstituicaoFinanceiraTipo(string lxCodTefRede, string IdBandeiraTef, int posicao)
        {
            // Finds the first card administrator whose LxCodTefRede equals the trimmed network
            // code. It returns the trimmed, upper-cased segment at posicao of its '|'-separated
            // description, e.g. "Rede X|Credito" gives "REDE X" for 0 and "CREDITO" for 1.
            // IdBandeiraTef is only checked for null. A null input, no match or too few segments
            // gives null.
            string[] arrayDescricao = null;
            string retorno = null;

            if (lxCodTefRede != null && IdBandeiraTef != null)
            {
                var cartao = LjvAdmCartao.Query(it => it.LxCodTefRede == lxCodTefRede.Trim()).FirstOrDefault();
                if (cartao != null)
                {
                    arrayDescricao = cartao.DescAdmCartao.Split('|');
                }
                if (arrayDescricao != null)
                {
                    if (arrayDescricao.Length > posicao)
                    {
                        retorno = arrayDescricao[posicao].Trim().ToUpper();
                    }
                }
            }




            return retorno;
        }


        #endregion

        /// <summary>
        /// Read only by the address check in FromLjvAtendimento: when true, a foreign customer
        /// needs just city, UF, country and municipal code to get an address.
        /// </summary>
        public bool UseAddress { get; set; }
        /// <summary>
        /// The item and payment lists are created with each instance so FromLjvAtendimento can
        /// append to them without null checks.
        /// </summary>
        private List<ItemSAT> _ItemNFCeList = new List<ItemSAT>();
        private List<PagSAT> _PagNFCeList = new List<PagSAT>();
        private string _versao;
        private bool _GeraDanfe;
        private bool _GeraDanfeHTML;
        private bool _DevolveXml;
        private string _natOp;
        private Int32 _serie;
        private long _nNF;
        private string _dhEmi;
        private byte _tpImp;
        private byte _tpEmis;
        private byte _finNFe;
        private string _CNPJ;
        private string _IE;
        private string _dhCont;
        private string _xJust;
        private decimal _vBC;
        private decimal _vICMS;
        private decimal _vProd;
        private decimal _vDesc;
        private decimal _vOutro;
        private decimal _vNF;
        private string _IDCONS;
        private string _email;
        private string _infCpl;

        private string _TIPOIDCONS;
        private decimal _vIPI;
        private decimal _vPIS;
        private decimal _vCOFINS;
        private decimal _vServ;
        private decimal _vBCServ;
        private decimal _vISS;
        private decimal _vPISServ;
        private decimal _vCOFINSServ;
        private string _xNome;
        private string _CNPJEntrega;
        private string _CPFEntrega;
        private string _xLgrEntrega;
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
        private string _indRatISSQN;
        private Int32 _tipoemissao;
        private string _numerocaixa;
        private string _TpDanfe;
        private int _tpAmb;
        private string _Protocolo;
        private decimal _vTotTrib;
    }
}
