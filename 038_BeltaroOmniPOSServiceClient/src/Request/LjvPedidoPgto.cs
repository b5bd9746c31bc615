/*
 * Data contract for one record keyed by the IdPedidoPgto Guid and tied to an IdPedido Guid. It
 * carries string codes, TEF-named values, short and byte ids, two count fields, a nullable decimal
 * and several dates. It is serialized by the web service and exposed to COM through an AutoDual
 * interface, with the ComVisible(false) members kept out of COM only. No property validates or
 * converts its value.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;



namespace Beltaro.OmniPOS.ServiceClient.Request
{
  /// <summary>
  /// Serializable class to Web Service operations.
  /// </summary>
  [ProgId("PriviNia.ServiceClient.Request.LjvPedidoPgto")]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  [DataContract]
  public class LjvPedidoPgto
  {
    /// <summary>
    /// These codes are plain strings rather than numbers, so leading zeros and punctuation are sent
    /// exactly as given.
    /// </summary>
    private string _Agencia;
    private string _Banco;
    private string _ContaCorrente;
    private string _CodLojaDestino;
    private string _CnpjLojaOrigem;
    private string _UfLojaOrigem;
    private string _CodTerminalOrigem;
    /// <summary>
    /// Nullable DateTime: null is distinct from DateTime.MinValue, and each value's DateTimeKind
    /// passes to the serializer unchanged because nothing here normalizes it.
    /// </summary>
    private DateTime? _DataPagamento;
    private DateTime? _DataHoraTef;
    private string _DescAdmCartao;
    private string _DescTipoPgto;
    /// <summary>
    /// short? holds null or -32768 to 32767.
    /// </summary>
    private short? _IdAdmCartao;
    private string _IdBandeiraTef;
    private short? _IdMoedaIndicador;
    private Guid _IdPedido;
    private Guid _IdPedidoPgto;
    private string _IdRedeControladora;
    /// <summary>
    /// byte holds 0 to 255 and becomes 0 when absent, unlike the byte? members below, which stay
    /// null.
    /// </summary>
    private byte _LxIdTipoPgto;
    private byte? _LxFormaPagamento;
    private byte? _LxBandeiraOperadoraCartao;
    private string _CNPJIntermediador;
    private string _NumeroTitulo;
    private string _NsuTef;
    /// <summary>
    /// Parcela is int and ParcelasCartao is short, so a value such as 40000 fits only the first;
    /// both default to 0 when omitted.
    /// </summary>
    private int _Parcela;
    private short _ParcelasCartao;
    private string _SiglaMoedaIndicador;
    private string _SiglaTipoPgto;
    /// <summary>
    /// Plain string member: no parsing or checking happens here, so any content, even malformed
    /// text, is stored and sent as is.
    /// </summary>
    private string _JsonPaymentOms;
    /// <summary>
    /// Nullable decimal hidden from COM; null and 0m are different values on the wire.
    /// </summary>
    private decimal? _Valor;
    /// <summary>
    /// Non-nullable DateTime; if the payload omits it, the field stays default(DateTime), which
    /// equals DateTime.MinValue.
    /// </summary>
    private DateTime _Vencimento;

    [DataMember]
    public string Agencia
    {
	    get { return _Agencia; }
	    set { _Agencia = value; }
    }

    [DataMember]
    public string Banco
    {
	    get { return _Banco; }
	    set { _Banco = value; }
    }

    [DataMember]
    public string ContaCorrente
    {
	    get { return _ContaCorrente; }
	    set { _ContaCorrente = value; }
    }

    [DataMember]
    public string CodLojaDestino
    {
	    get { return _CodLojaDestino; }
	    set { _CodLojaDestino = value; }
    }

    [DataMember]
    public string CnpjLojaOrigem
    {
	    get { return _CnpjLojaOrigem; }
	    set { _CnpjLojaOrigem = value; }
    }

    [DataMember]
    public string UfLojaOrigem
    {
	    get { return _UfLojaOrigem; }
	    set { _UfLojaOrigem = value; }
    }

    [DataMember]
    public string CodTerminalOrigem
    {
      get { return _CodTerminalOrigem; }
      set { _CodTerminalOrigem = value; }
    }

    [DataMember]
    public DateTime? DataPagamento
    {
      get { return _DataPagamento; }
      set { _DataPagamento = value; }
    }

    /// <summary>
    /// Hidden from COM while DataPagamento, also DateTime?, stays visible; both are serialized.
    /// </summary>
    [DataMember]
    [ComVisible(false)]
    public DateTime? DataHoraTef
    {
	    get { return _DataHoraTef; }
	    set { _DataHoraTef = value; }
    }

    [DataMember]
    public string DescAdmCartao
    {
	    get { return _DescAdmCartao; }
	    set { _DescAdmCartao = value; }
    }

    [DataMember]
    public string DescTipoPgto
    {
	    get { return _DescTipoPgto; }
	    set { _DescTipoPgto = value; }
    }

    [DataMember]
    [ComVisible(false)]
    public short? IdAdmCartao
    {
      get { return _IdAdmCartao; }
      set { _IdAdmCartao = value; }
    }

    [DataMember]
    public string IdBandeiraTef
    {
	    get { return _IdBandeiraTef; }
	    set { _IdBandeiraTef = value; }
    }

    [DataMember]
    [ComVisible(false)]
    public short? IdMoedaIndicador
    {
	    get { return _IdMoedaIndicador; }
	    set { _IdMoedaIndicador = value; }
    }

    [DataMember]
    public Guid IdPedido
    {
      get { return _IdPedido; }
      set { _IdPedido = value; }
    }

    [DataMember]
    public Guid IdPedidoPgto
    {
      get { return _IdPedidoPgto; }
      set { _IdPedidoPgto = value; }
    }

    [DataMember]
    public string IdRedeControladora
    {
      get { return _IdRedeControladora; }
      set { _IdRedeControladora = value; }
    }

    [DataMember]
    public byte LxIdTipoPgto
    {
      get { return _LxIdTipoPgto; }
      set { _LxIdTipoPgto = value; }
    }

    /// <summary>
    /// byte? members are null when absent, otherwise 0 to 255.
    /// </summary>
    [DataMember]
    public byte? LxFormaPagamento
    {
      get { return _LxFormaPagamento; }
      set { _LxFormaPagamento = value; }
    }

    [DataMember]
    public byte? LxBandeiraOperadoraCartao
    {
      get { return _LxBandeiraOperadoraCartao; }
      set { _LxBandeiraOperadoraCartao = value; }
    }

    [DataMember]
    public string CNPJIntermediador
    {
      get { return _CNPJIntermediador; }
      set { _CNPJIntermediador = value; }
    }

    [DataMember]
    public string NumeroTitulo
    {
      get { return _NumeroTitulo; }
      set { _NumeroTitulo = value; }
    }

    [DataMember]
    public string NsuTef
    {
      get { return _NsuTef; }
      set { _NsuTef = value; }
    }

    [DataMember]
    public int Parcela
    {
	    get { return _Parcela; }
	    set { _Parcela = value; }
    }

    [DataMember]
    public short ParcelasCartao
    {
      get { return _ParcelasCartao; }
      set { _ParcelasCartao = value; }
    }

    [DataMember]
    public string SiglaMoedaIndicador
    {
      get { return _SiglaMoedaIndicador; }
      set { _SiglaMoedaIndicador = value; }
    }

    [DataMember]
    public string SiglaTipoPgto
    {
	    get { return _SiglaTipoPgto; }
	    set { _SiglaTipoPgto = value; }
    }

    [DataMember]
    public string JsonPaymentOms
    {
	    get { return _JsonPaymentOms; }
	    set { _JsonPaymentOms = value; }
    }

    [DataMember]
    [ComVisible(false)]
    public decimal? Valor
    {
      get { return _Valor; }
      set { _Valor = value; }
    }

    [DataMember]
    public DateTime Vencimento
    {
      get { return _Vencimento; }
      set { _Vencimento = value; }
    }
  }
}
