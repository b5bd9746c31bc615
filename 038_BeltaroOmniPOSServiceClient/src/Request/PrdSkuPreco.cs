/*
 * Data contract for one record keyed by IdSku and CodSku, with an IdTabPreco, two optional int
 * references and four decimals. It is serialized by the web service and exposed to COM through an
 * AutoDual interface, where the two int? members are hidden. Nothing here derives one decimal from
 * another; each is stored exactly as set.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;



namespace Beltaro.OmniPOS.ServiceClient.Request
{
  /// <summary>
  /// Serializable class to Web Service operations.
  /// </summary>
  [ProgId("PriviNia.ServiceClient.Request.PrdSkuPreco")]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  [DataContract]
  public class PrdSkuPreco
  {
    private string _CodSku;
    /// <summary>
    /// Nullable ints stay null when absent, unlike the plain int ids below, which become 0.
    /// </summary>
    private int? _IdRemarcacao;
    private int? _IdRemarcacaoFk;
    private int _IdSku;
    private int _IdSkuMenor;
    private int _IdTabPreco;
    /// <summary>
    /// decimal keeps base-10 fractions such as 0.1 exact, so adding or comparing these values
    /// avoids binary rounding; all four default to 0 when omitted.
    /// </summary>
    private decimal _LimiteDesconto;
    private decimal _Markup;
    private decimal _Preco;
    private decimal _PrecoOriginal;

    [DataMember]
    public string CodSku
    {
      get { return _CodSku; }
      set { _CodSku = value; }
    }

    [DataMember]
    [ComVisible(false)]
    public int? IdRemarcacao
    {
      get { return _IdRemarcacao; }
      set { _IdRemarcacao = value; }
    }

    [DataMember]
    [ComVisible(false)]
    public int? IdRemarcacaoFk
    {
      get { return _IdRemarcacaoFk; }
      set { _IdRemarcacaoFk = value; }
    }

    [DataMember]
    public int IdSku
    {
      get { return _IdSku; }
      set { _IdSku = value; }
    }

    [DataMember]
    public int IdSkuMenor
    {
      get { return _IdSkuMenor; }
      set { _IdSkuMenor = value; }
    }

    [DataMember]
    public int IdTabPreco
    {
      get { return _IdTabPreco; }
      set { _IdTabPreco = value; }
    }

    [DataMember]
    public decimal LimiteDesconto
    {
      get { return _LimiteDesconto; }
      set { _LimiteDesconto = value; }
    }

    [DataMember]
    public decimal Markup
    {
      get { return _Markup; }
      set { _Markup = value; }
    }

    [DataMember]
    public decimal Preco
    {
      get { return _Preco; }
      set { _Preco = value; }
    }

    [DataMember]
    public decimal PrecoOriginal
    {
      get { return _PrecoOriginal; }
      set { _PrecoOriginal = value; }
    }
  }
}
