/*
 * Data contract returned by the web service with a bool, a string list, an int and three lists of
 * LjvPedido, LjvPedidoVendedor and PedidoTerminalTotal records. The getters for LjvPedidoList and
 * LjvPedidoVendedorList create an empty list on first read, so callers can add to them with no
 * null check. The string list and PedidoTotalizador stay null until set.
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
  [ProgId("PriviNia.ServiceClient.Request.LjvPedidoResult")]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  [DataContract]
  public class LjvPedidoResult
  {
    private bool _Resultado;
    private List<string> _MensagemErro;
    private int _Id;
    private List<LjvPedido> _LjvPedidoList;
    private List<LjvPedidoVendedor> _LjvPedidoVendedorList;
    private List<PedidoTerminalTotal> _PedidoTotalizador;

    [DataMember]
    public bool Resultado
    {
      get { return _Resultado; }
      set { _Resultado = value; }
    }

    [DataMember]
    [ComVisible(false)]
    public List<string> MensagemErro
    {
      get { return _MensagemErro; }
      set { _MensagemErro = value; }
    }

    [DataMember]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    [DataMember]
    [ComVisible(false)]
    public List<LjvPedido> LjvPedidoList
    {
      get
      {
        // Lazy creation means reading the property never yields null, and since the serializer
        // reads through the getter, an unset list is written as empty instead of null.
        if (_LjvPedidoList == null)
        {
          _LjvPedidoList = new List<LjvPedido>();
        }
        return _LjvPedidoList;
      }
      set { _LjvPedidoList = value; }
    }

    /// <summary>
    /// Unlike LjvPedidoList, this list has no ComVisible(false) and stays on the COM class
    /// interface.
    /// </summary>
    [DataMember]
    public List<LjvPedidoVendedor> LjvPedidoVendedorList
    {
      get
      {
        if (_LjvPedidoVendedorList == null)
        {
          // Assigns through the property setter, which stores into _LjvPedidoVendedorList, so the
          // return below yields the new list.
          LjvPedidoVendedorList = new List<LjvPedidoVendedor>();
        }
        return _LjvPedidoVendedorList;
      }
      set { _LjvPedidoVendedorList = value; }
    }

    [DataMember]
    [ComVisible(false)]
    public List<PedidoTerminalTotal> PedidoTotalizador
    {
      get { return _PedidoTotalizador; }
      set { _PedidoTotalizador = value; }
    }

  }
}
