using System;
using System.Collections.Generic;

namespace Beltaro.MID6601.BO.Classes.Integracao.Nota
{
    /// <summary>
    /// A note (MID_NOTA with its NF-e, NFC-e, incoming NF-e or NFS-e row) as the integration carries it
    /// between PDEs: emitter, product, model, series, numbers, keys, state and SEFAZ status, the dates of
    /// each step, its correction letters, events, lotes and Integrador conciliations. The stored queries
    /// fill it from the columns prefixed "NotaBase_" (DbReaderColumn).
    /// </summary>
    public abstract class NotaBase : EntityIdentity
    {
        protected NotaBase()
        {
            NotaCC = new List<NotaCC>();
            NotaEventos = new List<NotaEvento>();
            NotaLotes = new List<NotaLote>();
            NotaConciliacoesIntegrador = new List<ConciliacaoIntegrador>();
        }

        public string CNPJ_CPF { get; set; }
        public int IdProduto { get; set; }
        public string Modelo { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public Nullable<long> NumeroFinal { get; set; }
        public DateTime Emissao { get; set; }
        public string Email { get; set; }
        public string CNPJEmissorEntrada { get; set; }
        public string ChaveAcessoRecebida { get; set; }
        public string ChaveAcessoMid { get; set; }
        public string XmlRecebido { get; set; }
        public string XmlDistribuicao { get; set; }
        public string XmlExportPath { get; set; }
        public byte StatusNota { get; set; }
        public byte TipoAutorizacao { get; set; }
        public byte HubFiscal { get; set; }
        public string CodStatus { get; set; }
        public string DescrStatus { get; set; }
        public string ProtocoloAutoriza { get; set; }
        public string ProtocoloCancela { get; set; }
        public string ProtocoloInutiliza { get; set; }
        public string ProtocoloDenegada { get; set; }
        public bool IndicaCancelada { get; set; }
        public string JustificaContingencia { get; set; }
        public Nullable<DateTime> DataHoraContingencia { get; set; }
        public Nullable<DateTime> DataHoraAutorizacao { get; set; }
        public Nullable<DateTime> DataHoraCancelamento { get; set; }
        public Nullable<DateTime> DataHoraInutilizacao { get; set; }
        public Nullable<DateTime> DataHoraDenegada { get; set; }
        public DateTime DataHoraRecepcao { get; set; }
        public Nullable<DateTime> DataHoraRetorno { get; set; }
        public Nullable<DateTime> ConsultaExterna { get; set; }
        public Nullable<DateTime> DtHoraRecAutoriza { get; set; }
        public Nullable<DateTime> DtHoraRetAutoriza { get; set; }
        public Nullable<DateTime> DtHoraRecCancela { get; set; }
        public Nullable<DateTime> DtHoraRetCancela { get; set; }
        public Nullable<DateTime> DtHoraRecInutiliza { get; set; }
        public Nullable<DateTime> DtHoraRetInutiliza { get; set; }
        public Nullable<DateTime> DtHoraRecDenegada { get; set; }
        public Nullable<DateTime> DtHoraRetDenegada { get; set; }
        public Nullable<DateTime> DtHoraRecClient { get; set; }
        public Nullable<DateTime> DtHoraRetClient { get; set; }
        public ICollection<NotaCC> NotaCC { get; set; }
        public ICollection<NotaEvento> NotaEventos { get; set; }
        public ICollection<NotaLote> NotaLotes { get; set; }
        public ICollection<ConciliacaoIntegrador> NotaConciliacoesIntegrador { get; set; }
    }
}
