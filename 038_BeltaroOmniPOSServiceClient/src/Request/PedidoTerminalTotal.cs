/*
 * Data contract for one entry of LjvPedidoResult.PedidoTotalizador: IdTerminal, CodTerminal,
 * DescTerminal, an Int32 count, a single error string and a bool. It is exposed to COM through an
 * AutoDual interface with all members visible.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.Request
{
  /// <summary>
  /// Serializable class to Web Service operations.
  /// </summary>
  [ProgId("PriviNia.ServiceClient.Request.PedidoTerminalTotal")]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  [DataContract]
  public class PedidoTerminalTotal
  {
    private Int32 _IdTerminal;
    private String _CodTerminal;
    private String _DescTerminal;
    private Int32 _QtdPedidos;
    /// <summary>
    /// Backing field for MensagemErro. The property, not the field, names the data member, so the
    /// wire name is MensagemErro. Being a single string rather than a List, it stays on the COM
    /// interface.
    /// </summary>
    private String _MessagemErro;
    private Boolean _Resultado;

    [DataMember]
    public Int32 IdTerminal
    {
      get { return _IdTerminal; }
      set { _IdTerminal = value; }
    }

    [DataMember]
    public String CodTerminal
    {
      get { return _CodTerminal; }
      set { _CodTerminal = value; }
    }

    [DataMember]
    public String DescTerminal
    {
      get { return _DescTerminal; }
      set { _DescTerminal = value; }
    }

    /// <summary>
    /// Int32 count that defaults to 0 when omitted.
    /// </summary>
    [DataMember]
    public Int32 QtdPedidos
    {
      get { return _QtdPedidos; }
      set { _QtdPedidos = value; }
    }

    [DataMember]
    public String MensagemErro
    {
      get { return _MessagemErro; }
      set { _MessagemErro = value; }
    }

    [DataMember]
    public Boolean Resultado
    {
      get { return _Resultado; }
      set { _Resultado = value; }
    }
  }
}
