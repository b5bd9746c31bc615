/*
 * Queries inventory balances and describes the result shapes, all exposed to COM through AutoDual
 * class interfaces and ProgIds. InventoryClient.QueryInventory builds a WebApiQueryInventory from
 * the address and credentials held by ClientBase and returns that object's StkSaldoEstoqueResult.
 * Any exception becomes a failed result carrying error messages, and the call is logged with its
 * filter values. Properties marked ComVisible(false), which are the nullable values and generic
 * collections, are hidden from COM callers but are still serialized as DataMembers.
 * PrdSkuConversao and prdSkuConversaoResult follow the same result pattern, but no method here
 * uses them.
 */
namespace Beltaro.OmniPOS.ServiceClient.Inventory
{
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;

    /// <summary>
    /// AutoDual exposes both a dispatch and a vtable interface to COM, and the ProgId lets COM
    /// callers create the object by name.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual), ProgId("PriviNia.ServiceClient.InventoryClient")]
    public class InventoryClient : ClientBase
    {
        #region Construtores

        /// <summary>
        /// COM activation by ProgId needs a public parameterless constructor. Any connection
        /// settings then depend entirely on ClientBase's parameterless constructor.
        /// </summary>
        public InventoryClient()
            : base()
        {
        }

        /// <summary>
        /// The values are handed to ClientBase, and QueryInventory reads them back through
        /// ServiceBusAddress, UserName, Password and AppId.
        /// </summary>
        public InventoryClient(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        {
        }

        #endregion Construtores

        #region Métodos Públicos

        /// <summary>
        /// Hidden from COM because Nullable parameters have no COM equivalent. .NET callers pass
        /// null for any filter they want to leave out, and each value is forwarded unchanged.
        /// </summary>
        [ComVisible(false)]
        public StkSaldoEstoqueResult QueryInventory(int? IdArtigo = null, int? IdSku = null, int? IdLoja = null, bool? eCommerce = null)
        {
            // Created before the try so the catch block always has an object to mark as failed,
            // even if the service constructor throws.
            var result = new StkSaldoEstoqueResult();

            try
            {
                // A new WebApiQueryInventory is built on every call, so nothing is carried over
                // from one query to the next.
                var serviceClient = new WebApiQueryInventory(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                // On success the service's object replaces the placeholder, so Resultado,
                // MensagemErro and the rows are whatever the service returned.
                result = serviceClient.QueryInventory(IdArtigo, IdSku, IdLoja, eCommerce);
            }
            catch (Exception ex)
            {
                // The exception is swallowed, so callers must check Resultado instead of catching.
                // StkSaldoEstoqueList still reads as an empty list here because of its lazy
                // getter.
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                // The lambdas let the log entry record which of the four filter values were in use
                // when the query failed.
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => IdArtigo, () => IdSku, () => IdLoja, () => eCommerce));
            }

            return result;
        }

        #endregion Métodos Públicos
    }

    /// <summary>
    /// One balance row. It carries codes and descriptions for deposit, article, store and SKU,
    /// their numeric ids, and a quantity and total value. Only properties marked DataMember are
    /// serialized.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual), ProgId("PriviNia.ServiceClient.Inventory.StkSaldoEstoque")]
    [DataContract]
    public class StkSaldoEstoque
    {
        #region Atributos e Propriedades

        private string _CodDeposito;

        [DataMember]
        public string CodDeposito
        {
            get { return this._CodDeposito; }
            set { this._CodDeposito = value; }
        }

        private string _CodArtigo;

        [DataMember]
        public string CodArtigo
        {
            get { return this._CodArtigo; }
            set { this._CodArtigo = value; }
        }

        private string _CodLoja;

        [DataMember]
        public string CodLoja
        {
            get { return this._CodLoja; }
            set { this._CodLoja = value; }
        }

        private string _CodSku;

        [DataMember]
        public string CodSku
        {
            get { return this._CodSku; }
            set { this._CodSku = value; }
        }

        private string _DescDeposito;

        [DataMember]
        public string DescDeposito
        {
            get { return this._DescDeposito; }
            set { this._DescDeposito = value; }
        }

        private string _DescArtigo;

        [DataMember]
        public string DescArtigo
        {
            get { return this._DescArtigo; }
            set { this._DescArtigo = value; }
        }

        private string _DescClasse;

        [DataMember]
        public string DescClasse
        {
            get { return this._DescClasse; }
            set { this._DescClasse = value; }
        }

        private string _DescLoja;

        [DataMember]
        public string DescLoja
        {
            get { return this._DescLoja; }
            set { this._DescLoja = value; }
        }

        private string _DescPrdGrupoMercadologico;

        [DataMember]
        public string DescPrdGrupoMercadologico
        {
            get { return this._DescPrdGrupoMercadologico; }
            set { this._DescPrdGrupoMercadologico = value; }
        }

        private string _DescPrdMercadologico;

        [DataMember]
        public string DescPrdMercadologico
        {
            get { return this._DescPrdMercadologico; }
            set { this._DescPrdMercadologico = value; }
        }

        private string _DescSku;

        [DataMember]
        public string DescSku
        {
            get { return this._DescSku; }
            set { this._DescSku = value; }
        }

        private int _IdArtigo;

        [DataMember]
        public int IdArtigo
        {
            get { return this._IdArtigo; }
            set { this._IdArtigo = value; }
        }

        private short _IdClasse;

        [DataMember]
        public short IdClasse
        {
            get { return this._IdClasse; }
            set { this._IdClasse = value; }
        }

        private int _IdEstoqueSaldo;

        [DataMember]
        public int IdEstoqueSaldo
        {
            get { return this._IdEstoqueSaldo; }
            set { this._IdEstoqueSaldo = value; }
        }

        private int? _IdLoja;

        /// <summary>
        /// Nullable and marked ComVisible(false), so only .NET callers can read it; COM clients
        /// never see the store id.
        /// </summary>
        [DataMember, ComVisible(false)]
        public int? IdLoja
        {
            get { return this._IdLoja; }
            set { this._IdLoja = value; }
        }

        private int _IdSku;

        [DataMember]
        public int IdSku
        {
            get { return this._IdSku; }
            set { this._IdSku = value; }
        }

        private int _IdStkDeposito;

        [DataMember]
        public int IdStkDeposito
        {
            get { return this._IdStkDeposito; }
            set { this._IdStkDeposito = value; }
        }

        private bool? _IndicaEcommerce;

        /// <summary>
        /// Nullable and hidden from COM for the same reason as IdLoja; null means the service sent
        /// no value.
        /// </summary>
        [DataMember, ComVisible(false)]
        public bool? IndicaEcommerce
        {
            get { return this._IndicaEcommerce; }
            set { this._IndicaEcommerce = value; }
        }

        private int _Merc1IdPrdGrupoMercadologico;

        [DataMember]
        public int Merc1IdPrdGrupoMercadologico
        {
            get { return this._Merc1IdPrdGrupoMercadologico; }
            set { this._Merc1IdPrdGrupoMercadologico = value; }
        }

        private int _Merc1IdPrdMercadologico;

        [DataMember]
        public int Merc1IdPrdMercadologico
        {
            get { return this._Merc1IdPrdMercadologico; }
            set { this._Merc1IdPrdMercadologico = value; }
        }

        private decimal _StkSaldoQtde;

        /// <summary>
        /// Decimal keeps quantities exact, for example 2.5 units, without binary rounding.
        /// </summary>
        [DataMember]
        public decimal StkSaldoQtde
        {
            get { return this._StkSaldoQtde; }
            set { this._StkSaldoQtde = value; }
        }

        private decimal _StkSaldoValorTotal;

        [DataMember]
        public decimal StkSaldoValorTotal
        {
            get { return this._StkSaldoValorTotal; }
            set { this._StkSaldoValorTotal = value; }
        }

        /// <summary>
        /// There is no lazy initialisation here, unlike the result lists, so this reads as null
        /// whenever the service omits it.
        /// </summary>
        private IEnumerable<PrdMercadologico> _PrdMercadologicoList;

        [DataMember, ComVisible(false)]
        public IEnumerable<PrdMercadologico> PrdMercadologicoList
        {
            get { return this._PrdMercadologicoList; }
            set { this._PrdMercadologicoList = value; }
        }

        #endregion Atributos e Propriedades
    }

    /// <summary>
    /// Response wrapper for QueryInventory: a success flag, error messages, an Id and the balance
    /// rows.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual), ProgId("PriviNia.ServiceClient.Inventory.StkSaldoEstoqueResult")]
    [DataContract]
    public class StkSaldoEstoqueResult
    {
        #region Atributos e Propriedades

        private bool _Resultado;

        [DataMember]
        public bool Resultado
        {
            get { return this._Resultado; }
            set { this._Resultado = value; }
        }

        /// <summary>
        /// This stays null unless the service fills it or the catch path in QueryInventory assigns
        /// the exception messages.
        /// </summary>
        private List<string> _MensagemErro;

        [DataMember, ComVisible(false)]
        public List<string> MensagemErro
        {
            get { return this._MensagemErro; }
            set { this._MensagemErro = value; }
        }

        private int _Id;

        [DataMember]
        public int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        private List<StkSaldoEstoque> _StkSaldoEstoqueList;

        [DataMember, ComVisible(false)]
        public List<StkSaldoEstoque> StkSaldoEstoqueList
        {
            // The getter never returns null. On the first read it creates an empty list and stores
            // it, so rows added through the getter are kept.
            get
            {
                if (this._StkSaldoEstoqueList == null)
                {
                    this._StkSaldoEstoqueList = new List<StkSaldoEstoque>();
                };
                return this._StkSaldoEstoqueList;
            }
            set { this._StkSaldoEstoqueList = value; }
        }

        #endregion Atributos e Propriedades
    }

    /// <summary>
    /// One SKU conversion row: it links IdSku to Produto, CorProduto, Grade and Tamanho, with Ordem
    /// as a position.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual), ProgId("PriviNia.ServiceClient.Inventory.PrdSkuConversao")]
    [DataContract]
    public class PrdSkuConversao
    {
        #region Atributos e Propriedades

        private string _CorProduto;

        [DataMember]
        public string CorProduto
        {
            get { return this._CorProduto; }
            set { this._CorProduto = value; }
        }

        private string _Grade;

        [DataMember]
        public string Grade
        {
            get { return this._Grade; }
            set { this._Grade = value; }
        }

        private int _IdSku;

        [DataMember]
        public int IdSku
        {
            get { return this._IdSku; }
            set { this._IdSku = value; }
        }

        private byte _Ordem;

        /// <summary>
        /// Ordem is a byte, so it ranges from 0 to 255 and larger values cannot be stored.
        /// </summary>
        [DataMember]
        public byte Ordem
        {
            get { return this._Ordem; }
            set { this._Ordem = value; }
        }

        private string _Produto;

        [DataMember]
        public string Produto
        {
            get { return this._Produto; }
            set { this._Produto = value; }
        }

        private string _Tamanho;

        [DataMember]
        public string Tamanho
        {
            get { return this._Tamanho; }
            set { this._Tamanho = value; }
        }

        #endregion Atributos e Propriedades
    }

    /// <summary>
    /// The lowercase class name is used as is, and the ProgId repeats it exactly, so COM callers
    /// must use that spelling.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual), ProgId("PriviNia.ServiceClient.Inventory.prdSkuConversaoResult")]
    [DataContract]
    public class prdSkuConversaoResult
    {
        #region Atributos e Propriedades

        private bool _Resultado;

        [DataMember]
        public bool Resultado
        {
            get { return this._Resultado; }
            set { this._Resultado = value; }
        }

        private List<string> _MensagemErro;

        [DataMember, ComVisible(false)]
        public List<string> MensagemErro
        {
            get { return this._MensagemErro; }
            set { this._MensagemErro = value; }
        }

        private int _Id;

        [DataMember]
        public int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        /// <summary>
        /// The field is typed as IEnumerable, so callers cannot add through it. To append rows,
        /// assign a new list.
        /// </summary>
        private IEnumerable<PrdSkuConversao> _PrdSkuConversaoList;

        [DataMember, ComVisible(false)]
        public IEnumerable<PrdSkuConversao> PrdSkuConversaoList
        {
            get
            {
                // Like StkSaldoEstoqueList, a null backing field is replaced with an empty List on
                // first read, so enumeration never meets null.
                if (this._PrdSkuConversaoList == null)
                {
                    this._PrdSkuConversaoList = new List<PrdSkuConversao>();
                };

                return this._PrdSkuConversaoList;
            }
            set { this._PrdSkuConversaoList = value; }
        }

        #endregion Atributos e Propriedades
    }
}
