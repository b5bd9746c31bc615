using System;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.MonitorNfceNfe.Business
{
    /// <summary>
    /// A fiscal document of a sale (NFC-e, NF-e or CF-e SAT) as the monitor lists it: the
    /// document's number, model, status and dates with its sale's number, date and cancellation.
    /// </summary>
    public class NfceNfe : BindableBase
    {
        /// <summary>The listed document (sent, cancelled, disabled or checked through it).</summary>
        public LjvAtendimentoDocFiscal DocFiscal { get; set; }

        /// <summary>The document's sale.</summary>
        public LjvAtendimento Atendimento { get; set; }

        public Guid IdAtendimentoDocFiscal => DocFiscal.IdAtendimentoDocFiscal;
        public Guid IdAtendimento => DocFiscal.IdAtendimento;
        public string ModeloDocumento => DocFiscal.ModeloDocumento;
        public string SerieDocumento => DocFiscal.SerieDocumento;
        public int NumeroDocumento => DocFiscal.NumeroDocumento;
        public string ChaveAcesso => DocFiscal.ChaveAcesso;
        public string Status => DocFiscal.Status;
        public string Motivo => DocFiscal.Motivo;
        public DateTime? DataHoraAutorizacao => DocFiscal.DataHoraAutorizacao;

        public string NumeroAtendimento => Atendimento?.NumeroAtendimento;
        public DateTime? DataAtendimento => Atendimento?.DataAtendimento;
        public bool AtendimentoCancelado => Atendimento != null && Atendimento.AtendimentoCancelado;

        /// <summary>
        /// An NFC-e of a sale still in force whose status is not among the accepted ones (not
        /// authorized, rejected or never sent) may be sent again.
        /// </summary>
        public bool PermiteReenvio => ModeloDocumento == "65" && !AtendimentoCancelado && !Status.InList(MonitorNfceNfeObj.ValidStates);

        private bool _IsChecked;
        /// <summary>Checked in the list to be sent.</summary>
        public bool IsChecked { get { return _IsChecked; } set { SetProperty(ref _IsChecked, value); } }

        private int _Order;
        /// <summary>The row's place in the filtered list (1-based).</summary>
        public int Order { get { return _Order; } set { SetProperty(ref _Order, value); } }

        /// <summary>Tells the list that the document's status and dates changed.</summary>
        public void Refresh()
        {
            OnPropertyChanged(nameof(Status));
            OnPropertyChanged(nameof(Motivo));
            OnPropertyChanged(nameof(ChaveAcesso));
            OnPropertyChanged(nameof(DataHoraAutorizacao));
            OnPropertyChanged(nameof(PermiteReenvio));
        }
    }
}
