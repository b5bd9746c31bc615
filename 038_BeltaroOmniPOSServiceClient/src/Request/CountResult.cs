/*
 * Data contract that carries a bool, a list of strings and an int between the web service and its
 * callers. It is also exposed to COM through an AutoDual class interface under its ProgId, and the
 * string list is left off that interface but still serialized.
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
  [ProgId("PriviNia.ServiceClient.Request.CountResult")]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  [DataContract]
  public class CountResult
  {
    private Boolean _Resultado;
    private List<string> _MensagemErro;
    private int _Total;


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
    public int Total
    {
	    get { return _Total; }
	    set { _Total = value; }
    }
  }
}
