/*
 * Plain settable property bag holding credential, application and proxy fields, with no list or
 * status members and no logic.
 */
using System;

namespace Beltaro.Mid_e.Client.Proxy
{
	public class Dados_Autenticacao
	{
    public string application { get; set; }

    public string password { get; set; }

    public string proxyDominioUsuario { get; set; }

    public int? proxyPorta { get; set; }

    public string proxySenhaUsuario { get; set; }

    public string proxyServidor { get; set; }

    public string proxyUsuario { get; set; }

    public Boolean proxyUtiliza { get; set; }

    public string userName { get; set; }
}}
