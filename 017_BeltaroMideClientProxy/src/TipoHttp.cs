namespace Beltaro.Mid_e.Client.Proxy
{
    /// <summary>
    /// The HTTP verb of a call to the central API through Comunicacao.ExecutaHttp: POST sends the
    /// content as the body, GET appends it to the address. DELETE (after 083's twin) and PUT serve
    /// Comunicacao.ExecutaHttpSAP, which sends events and voidings to the ERP with PUT.
    /// </summary>
    public enum TipoHttp
    {
        POST = 1,
        GET = 2,
        DELETE = 3,
        PUT = 4
    }
}
