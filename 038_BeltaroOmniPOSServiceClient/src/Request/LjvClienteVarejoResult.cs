/*
 * Data contract that pairs a bool and a string list with a list of LjvClienteVarejo records for
 * the web service, and is exposed to COM through an AutoDual class interface. Both lists are
 * hidden from COM, so COM clients see only Resultado. No field has an initializer, so a list
 * missing from the payload stays null.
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
  [ProgId("PriviNia.ServiceClient.Request.LjvClienteVarejoResult")]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  [DataContract]
  public class LjvClienteVarejoResult
  {
    private Boolean _Resultado;
    private List<string> _MensagemErro;
    private List<LjvClienteVarejo> _ClientesVarejo;

    [DataMember]
    public Boolean Resultado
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
    [ComVisible(false)]
    public List<LjvClienteVarejo> ClientesVarejo
    {
      get { return _ClientesVarejo; }
      set { _ClientesVarejo = value; }
    }
  }
}
