/*
 * Plain settings record with an id and three strings; the constructor starts Id at zero and the
 * strings empty rather than null.
 */
using System;

namespace SolsaDex.Tools 
{
    public class UrlConfigVersao
    {
        public int Id { get; set; }
        public String Url { get; set; }
        public String PortaEtl { get; set; }
        public String MensagemErro { get; set; }

        public UrlConfigVersao()
        {
            Id = 0;
            Url = String.Empty;
            PortaEtl = String.Empty;
            MensagemErro = String.Empty;
        }
    }
}
