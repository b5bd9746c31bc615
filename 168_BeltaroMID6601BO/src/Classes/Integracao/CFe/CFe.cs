using System;
using System.Collections.Generic;

namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// A CF-e SAT (MID_NOTA_SAT) as the integration carries it between PDEs: emitter, series,
    /// number, issue date, keys, state and SEFAZ status, dates of authorization, cancellation and
    /// reception, QR code, schema version, exported XML, the distribution XML and the Integrador
    /// conciliations of its payments.
    /// </summary>
    public class CFe
    {
        public CFe()
        {
            CFeConciliacoesIntegrador = new List<ConciliacaoIntegrador>();
        }

        public string CNPJ_CPF { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime Emissao { get; set; }
        public string ChaveAcessoRecebida { get; set; }
        public string ChaveAcessoMid { get; set; }
        public byte StatusNota { get; set; }
        public string CodStatus { get; set; }
        public string DescrStatus { get; set; }
        public Nullable<DateTime> DataHoraAutorizacao { get; set; }
        public Nullable<DateTime> DataHoraCancelamento { get; set; }
        public DateTime DataHoraRecepcao { get; set; }
        public string QrCode { get; set; }
        public string VersaoSchema { get; set; }
        public string XmlExportPath { get; set; }
        public Nullable<DateTime> DataHoraExportXmlS3 { get; set; }
        public string XmlDistribuicao { get; set; }
        public ICollection<ConciliacaoIntegrador> CFeConciliacoesIntegrador { get; set; }
    }
}
