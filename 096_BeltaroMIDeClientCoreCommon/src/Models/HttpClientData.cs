namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// One call of IHttpClientEvo: the endpoint (Api) under the base address (FullUrl), its timeout,
    /// whether the signed-in headers go with it, and for a POST whether the body is sent compacted
    /// (zipped JSON as a form value, as the central API's ...JsonCompactado actions take it) and
    /// under which media type.
    /// </summary>
    public class HttpClientData
    {
        public string Api { get; set; }

        public string FullUrl { get; set; }

        public int TimeOutSeconds { get; set; }

        public bool UseAuthentication { get; set; } = true;

        public bool Compact { get; set; }

        public string JsonMediaType { get; set; } = "application/json";
    }
}
