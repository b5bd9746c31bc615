namespace Beltaro.MID6600.BO.SEFAZ.EntidadesAFIP
{
    /// <summary>
    /// The AFIP authentication service's (WSAA) login ticket request. 048's FacturaArgentina loads
    /// the template, fills uniqueId, generationTime, expirationTime and service, signs it (CMS) and
    /// sends it; written from that caller (the nodes it selects), no file held it.
    /// </summary>
    public static class LoginAFIP
    {
        public const string XmlStrLoginTicketRequestTemplate =
            "<loginTicketRequest version=\"1.0\">" +
                "<header>" +
                    "<uniqueId></uniqueId>" +
                    "<generationTime></generationTime>" +
                    "<expirationTime></expirationTime>" +
                "</header>" +
                "<service></service>" +
            "</loginTicketRequest>";
    }
}
