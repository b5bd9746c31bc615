/*
 * Data contract for one item record carried by the web service. It holds Guid and int identifiers,
 * string codes and URLs, bool flags, decimal quantities and amounts, two enum-typed kinds, and
 * three child sequences whose element types carry an IdPedidoItem-style key back to an item. It is
 * also a COM class with an AutoDual interface, where members marked ComVisible(false) are left off
 * the interface but still serialized. Every member is a plain field-backed property with no
 * checks, so any value, null included, is stored and sent as given.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;



namespace Beltaro.OmniPOS.ServiceClient.Request
{
  /// <summary>
  /// Serializable class to Web Service operations.
  /// </summary>
  [ProgId("PriviNia.ServiceClient.Request.LjvPedidoItem")]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  [DataContract]
  public class LjvPedidoItem
  {
    /// <summary>
    /// String codes are kept as text rather than numbers, so leading zeros and formatting reach the
    /// other side unchanged; each stays null when absent from the payload.
    /// </summary>
    private string _CodSku;
    private string _CodBarra;
		private string _CodLojaDestino;
		private string _NumeroSerie;
		/// <summary>
		/// Enum-typed fields default to the enum's zero value when the member is missing, because
		/// the serializer does not run constructors or initializers.
		/// </summary>
		private LxTipoAtendimentoEnum _LxTipoAtendimento;
    private string _UrlImagem;
    private string _UrlSite;
    /// <summary>
    /// int? so a missing value travels as null rather than 0.
    /// </summary>
    private int? _IdSeqEntrega;
    private LxTipoItemEnum _LxTipoItem;
    /// <summary>
    /// The nullable decimals here and below let a caller tell an unsupplied value (null) apart from
    /// an explicit 0m.
    /// </summary>
    private decimal? _DescontoItem;
    private string _DescSku;
    private int _IdArtigo;
    /// <summary>
    /// Non-nullable Guid fields become Guid.Empty when absent; IdPedidoItemRefFk is Guid? and can
    /// be null instead.
    /// </summary>
    private Guid _IdPedido;
    private Guid _IdPedidoItem;
    private Guid? _IdPedidoItemRefFk;
    private int _IdSku;
    private int? _IdSkuPreco;
    private int? _IdStkDeposito;
    /// <summary>
    /// These bool flags default to false when omitted, so an absent flag and an explicit false
    /// cannot be told apart after deserialization.
    /// </summary>
    private bool _Inativo;
    private bool _IndicaEmbrulhaPresente;
    private bool _IndicaItemEcommerce;
    private bool _IndicaItemFiscal;
    private bool _IndicaItemPedido;
    private bool _IndicaItemVenda;
    private decimal? _PrecoBrutoItem;
    /// <summary>
    /// Quantities are decimal, not int, so fractional amounts such as 1.5 are kept exactly.
    /// </summary>
    private decimal _QtdeEntregarItem;
    private decimal _QtdeLiquidaItem;
    /// <summary>
    /// short holds -32768 to 32767; putting an int such as 32768 here needs an explicit cast, which
    /// in an unchecked context wraps it to -32768.
    /// </summary>
    private short _SeqItem;
    private decimal? _ValorItem;
    private string _CodigoEPC;
    private string _QrCode;
    private string _CodigoBarra;
    private bool _ItemCancelado;
    /// <summary>
    /// Child sequences are typed as IEnumerable, so the serializer enumerates whatever sequence is
    /// assigned when the item is written, and a deferred query runs at that moment; they are null
    /// unless the payload or a caller sets them.
    /// </summary>
    private IEnumerable<LjvPedidoItemCustomizado> _LjvPedidoItemCustomizadoList;
    private IEnumerable<LjvPedidoItemMov> _LjvPedidoItemMovList;
    private IEnumerable<LjvPedidoItemVendedor> _LjvPedidoItemVendedorList;
    private decimal? _ValorFrete;
    private decimal? _TaxaManuseio;

    /// <summary>
    /// Each DataMember without Name or Order is written under its property name and in alphabetical
    /// order, not in the order the properties are declared here.
    /// </summary>
    [DataMember]
    public string CodSku
    {
      get { return _CodSku; }
      set { _CodSku = value; }
    }

    [DataMember]
    public string CodBarra
    {
      get { return _CodBarra; }
      set { _CodBarra = value; }
    }

    [DataMember]
		public string CodLojaDestino
		{
			get { return _CodLojaDestino; }
			set { _CodLojaDestino = value; }
		}

		[DataMember]
		public string NumeroSerie
    {
			get { return _NumeroSerie; }
			set { _NumeroSerie = value; }
		}

    [DataMember]
    public LxTipoAtendimentoEnum LxTipoAtendimento
    {
      get { return _LxTipoAtendimento; }
      set { _LxTipoAtendimento = value; }
    }

    [DataMember]
    public string UrlImagem
    {
      get { return _UrlImagem; }
      set { _UrlImagem = value; }
    }

    [DataMember]
    public string UrlSite
    {
      get { return _UrlSite; }
      set { _UrlSite = value; }
    }

    [DataMember]
    public int? IdSeqEntrega
    {
      get { return _IdSeqEntrega; }
      set { _IdSeqEntrega = value; }
    }

    [DataMember]
    public LxTipoItemEnum LxTipoItem
    {
      get { return _LxTipoItem; }
      set { _LxTipoItem = value; }
    }

    /// <summary>
    /// ComVisible(false) removes the member from the AutoDual interface, so COM clients can neither
    /// read nor set it, while the data contract still includes it.
    /// </summary>
    [DataMember]
    [ComVisible(false)]
    public decimal? DescontoItem
    {
      get { return _DescontoItem; }
      set { _DescontoItem = value; }
    }

    [DataMember]
    public string DescSku
    {
      get { return _DescSku; }
      set { _DescSku = value; }
    }

    [DataMember]
    public int IdArtigo
    {
      get { return _IdArtigo; }
      set { _IdArtigo = value; }
    }

    [DataMember]
    public Guid IdPedido
    {
      get { return _IdPedido; }
      set { _IdPedido = value; }
    }

    [DataMember]
    public Guid IdPedidoItem
    {
      get { return _IdPedidoItem; }
      set { _IdPedidoItem = value; }
    }

    [DataMember]
    [ComVisible(false)]
    public Guid? IdPedidoItemRefFk
    {
      get { return _IdPedidoItemRefFk; }
      set { _IdPedidoItemRefFk = value; }
    }

    [DataMember]
    public int IdSku
    {
      get { return _IdSku; }
      set { _IdSku = value; }
    }

    [DataMember]
    [ComVisible(false)]
    public int? IdSkuPreco
    {
      get { return _IdSkuPreco; }
      set { _IdSkuPreco = value; }
    }

    [DataMember]
    [ComVisible(false)]
    public int? IdStkDeposito
    {
      get { return _IdStkDeposito; }
      set { _IdStkDeposito = value; }
    }

    [DataMember]
    public bool Inativo
    {
      get { return _Inativo; }
      set { _Inativo = value; }
    }

    [DataMember]
    public bool IndicaEmbrulhaPresente
    {
      get { return _IndicaEmbrulhaPresente; }
      set { _IndicaEmbrulhaPresente = value; }
    }

    [DataMember]
    public bool IndicaItemEcommerce
    {
      get { return _IndicaItemEcommerce; }
      set { _IndicaItemEcommerce = value; }
    }

    [DataMember]
    public bool IndicaItemFiscal
    {
      get { return _IndicaItemFiscal; }
      set { _IndicaItemFiscal = value; }
    }

    [DataMember]
    public bool IndicaItemPedido
    {
      get { return _IndicaItemPedido; }
      set { _IndicaItemPedido = value; }
    }

    [DataMember]
    public bool IndicaItemVenda
    {
      get { return _IndicaItemVenda; }
      set { _IndicaItemVenda = value; }
    }

    [DataMember]
    [ComVisible(false)]
    public decimal? PrecoBrutoItem
    {
      get { return _PrecoBrutoItem; }
      set { _PrecoBrutoItem = value; }
    }

    /// <summary>
    /// Non-nullable decimal, so an omitted quantity reads as 0m with no way to tell it from a sent
    /// zero.
    /// </summary>
    [DataMember]
    public decimal QtdeEntregarItem
    {
      get { return _QtdeEntregarItem; }
      set { _QtdeEntregarItem = value; }
    }

    [DataMember]
    public decimal QtdeLiquidaItem
    {
      get { return _QtdeLiquidaItem; }
      set { _QtdeLiquidaItem = value; }
    }

    [DataMember]
    public short SeqItem
    {
      get { return _SeqItem; }
      set { _SeqItem = value; }
    }

    [DataMember]
    [ComVisible(false)]
    public decimal? ValorItem
    {
      get { return _ValorItem; }
      set { _ValorItem = value; }
    }

    [DataMember]
    public string CodigoEPC
    {
	    get { return _CodigoEPC; }
	    set { _CodigoEPC = value; }
    }

    [DataMember]
    public string QrCode
    {
      get { return _QrCode; }
      set { _QrCode = value; }
    }

    [DataMember]
    public string CodigoBarra
    {
      get { return _CodigoBarra; }
      set { _CodigoBarra = value; }
    }

    [DataMember]
    public bool ItemCancelado
    {
      get { return _ItemCancelado; }
      set { _ItemCancelado = value; }
    }

    /// <summary>
    /// The setter keeps the reference it is given, so later changes to that collection show through
    /// this property and in what is serialized.
    /// </summary>
    [DataMember]
    [ComVisible(false)]
    public IEnumerable<LjvPedidoItemCustomizado> LjvPedidoItemCustomizadoList
    {
      get { return _LjvPedidoItemCustomizadoList; }
      set { _LjvPedidoItemCustomizadoList = value; }
    }

    [DataMember]
    [ComVisible(false)]
    public IEnumerable<LjvPedidoItemMov> LjvPedidoItemMovList
    {
      get { return _LjvPedidoItemMovList; }
      set { _LjvPedidoItemMovList = value; }
    }

    [DataMember]
    [ComVisible(false)]
    public IEnumerable<LjvPedidoItemVendedor> LjvPedidoItemVendedorList
    {
      get { return _LjvPedidoItemVendedorList; }
      set { _LjvPedidoItemVendedorList = value; }
    }
    
    /// <summary>
    /// Carries no ComVisible(false), so it stays on the COM class interface; null and 0m are sent
    /// as different values.
    /// </summary>
    [DataMember]
    public decimal? ValorFrete
    {
      get { return _ValorFrete; }
      set { _ValorFrete = value; }
    }

    [DataMember]
    public decimal? TaxaManuseio
    {
      get { return _TaxaManuseio; }
      set { _TaxaManuseio = value; }
    }
  }
}
