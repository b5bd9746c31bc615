using System;

namespace Beltaro.MID6601.BO.Classes.NFeDistribuicaoDFe
{
    /// <summary>
    /// One document the SEFAZ's DF-e distribution handed over (an event on a note: its access key
    /// and what the key says of it, NSU, the service type of the event, the decoded XML, the
    /// SEFAZ's status and text, when it was sent and registered). 048's NF reads them from the
    /// distribution answer, MidNotaLoteMovRules records them as a processed batch of the note, and
    /// the client's XmlSefaz lists them. Written from those callers; no file held it.
    /// </summary>
    public class DistribuicaoDFe
    {
        public string ChaveAcesso { get; set; }

        public string CNPJ { get; set; }

        public long NumeroNota { get; set; }

        public string Serie { get; set; }

        public string NSU { get; set; }

        public int TipoServico { get; set; }

        public string XmlRecebido { get; set; }

        public string CodigoStatus { get; set; }

        public string MensagemSefaz { get; set; }

        public DateTime DataEnvio { get; set; }

        public DateTime DataRecebido { get; set; }
    }
}
