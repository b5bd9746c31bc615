namespace Beltaro.Mid_e.Client.Proxy
{
    /// <summary>
    /// The HTTP verb of a call to the central API through Comunicacao.ExecutaHttp: POST sends the
    /// content as the body, GET appends it to the address.
    /// </summary>
    public enum TipoHttp
    {
        POST = 1,
        GET = 2
    }
}
