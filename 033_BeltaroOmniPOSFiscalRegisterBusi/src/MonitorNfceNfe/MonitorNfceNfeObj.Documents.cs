using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Beltaro.OmniPOS.Base;
using Beltaro.OmniPOS.Invoice;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.MonitorNfceNfe.Business
{
    /// <summary>
    /// The monitor's documents: the sales' fiscal documents of a period, their counters, and the
    /// NFC-e's sending, cancellation, disabling and status check through the NFC-e service (as
    /// the services' monitor (057) checks and cancels them), each reply stored on the document.
    /// </summary>
    public partial class MonitorNfceNfeObj
    {
        /// <summary>
        /// The statuses of a document with no problem: NFC-e authorized (100, 150), disabled
        /// (102) or cancelled (135), as the services' monitor leaves them; NF-e authorized,
        /// cancelled or disabled (8, 11, 12); CF-e SAT sold or cancelled (06000, 07000).
        /// </summary>
        public static readonly string[] ValidStates = { "100", "150", "102", "135", "8", "11", "12", "06000", "07000" };

        private ObservableCollection<NfceNfe> _NfcesNfes = new ObservableCollection<NfceNfe>();
        /// <summary>The documents of the last query.</summary>
        public ObservableCollection<NfceNfe> NfcesNfes
        {
            get { return _NfcesNfes; }
            set { SetProperty(ref _NfcesNfes, value); OnPropertyChanged(nameof(CanSendNfcesNfes)); }
        }

        private ObservableCollection<NfceNfe> _NfcesNfesFilter = new ObservableCollection<NfceNfe>();
        /// <summary>The documents the screen's filter shows.</summary>
        public ObservableCollection<NfceNfe> NfcesNfesFilter
        {
            get { return _NfcesNfesFilter; }
            set { SetProperty(ref _NfcesNfesFilter, value); OnPropertyChanged(nameof(CanSendNfcesNfes)); }
        }

        private NfceNfe _NfceNfeSelected;
        public NfceNfe NfceNfeSelected
        {
            get { return _NfceNfeSelected; }
            set { SetProperty(ref _NfceNfeSelected, value); }
        }

        /// <summary>Whether a shown document is checked to be sent.</summary>
        public bool CanSendNfcesNfes => NfcesNfesFilter != null && NfcesNfesFilter.Any(it => it.IsChecked);

        /// <summary>
        /// Starts the monitor with empty lists; query loads today's documents at once (the screen
        /// queries on its own, with its dates).
        /// </summary>
        public void InitializeMonitorNfceNfe(bool query)
        {
            NfcesNfes = new ObservableCollection<NfceNfe>();
            NfcesNfesFilter = new ObservableCollection<NfceNfe>();
            NfceNfeSelected = null;

            if (query)
                NfcesNfes = GetNfcesNfes(DateTime.Now.Date, DateTime.Now.Date, false);
        }

        /// <summary>
        /// The fiscal documents of the sales made from startDate to endDate (either end open when
        /// null), each with its sale. A failure is told (when showMessages) and gives no document.
        /// </summary>
        public ObservableCollection<NfceNfe> GetNfcesNfes(DateTime? startDate, DateTime? endDate, bool showMessages)
        {
            var result = new ObservableCollection<NfceNfe>();
            try
            {
                OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = "Consultando documentos fiscais." });

                var start = startDate?.Date ?? DateTime.MinValue;
                var end = (endDate?.Date ?? DateTime.MaxValue.Date).AddDays(endDate.HasValue ? 1 : 0);
                var sales = LjvAtendimento.Query(it => it.DataAtendimento >= start && it.DataAtendimento < end)
                    .ToDictionary(it => it.IdAtendimento);

                foreach (var doc in LjvAtendimentoDocFiscal.Query<LjvAtendimentoDocFiscal>(it => sales.ContainsKey(it.IdAtendimento)))
                    result.Add(new NfceNfe { DocFiscal = doc, Atendimento = sales[doc.IdAtendimento] });
            }
            catch (Exception ex)
            {
                result = new ObservableCollection<NfceNfe>();
                if (showMessages)
                    Tell("Não foi possível consultar os documentos fiscais:\n\n" + ex.Message, MessageWindowImage.Error);
            }
            finally
            {
                OnDisplayStatusWindow(null);
            }

            return result;
        }

        /// <summary>The counters of the documents of the period, by kind and by situation.</summary>
        public MonitorNfceNfeInfosBase GetNfcesNfesTotalInfos(DateTime startDate, DateTime? endDate)
        {
            var docs = GetNfcesNfes(startDate, endDate, false);

            return new MonitorNfceNfeInfosBase
            {
                Total = docs.Count,
                Nfce = docs.Count(it => it.ModeloDocumento == "65"),
                Nfe = docs.Count(it => it.ModeloDocumento == "55"),
                SAT = docs.Count(it => it.ModeloDocumento == "59"),
                WithProblem = docs.Count(it => !it.Status.InList(ValidStates)),
                WithoutProblem = docs.Count(it => it.Status.InList(ValidStates)),
                Cancel = docs.Count(it => !it.Status.InList("100", "8") && it.AtendimentoCancelado)
            };
        }

        /// <summary>Sends the NFC-e of the list for authorization; true when every one was authorized.</summary>
        public bool SendNfcesNfes(List<NfceNfe> nfcesNfes, bool showMessages)
        {
            return Transmit(nfcesNfes, showMessages, "Enviando", nfce =>
            {
                var dados = new DadosNFCe();
                dados.FromLjvAtendimento(nfce.Atendimento, nfce.DocFiscal);
                return dados.Autoriza();
            }, "100", "150");
        }

        /// <summary>Sends the NFC-e again for authorization; true when it was authorized.</summary>
        public bool ResendNfce(List<NfceNfe> nfcesNfes, bool showMessages)
        {
            return SendNfcesNfes(nfcesNfes, showMessages);
        }

        /// <summary>Cancels the NFC-e of the list; true when every one was cancelled (135) or disabled (102).</summary>
        public bool CancelNfcesNfes(List<NfceNfe> nfcesNfes, bool showMessages)
        {
            return Transmit(nfcesNfes, showMessages, "Cancelando", nfce =>
            {
                var cancela = new CancelaNFCe();
                cancela.FromLjvAtendimento(nfce.Atendimento, nfce.DocFiscal);
                cancela.SomenteOnline = false;
                cancela.dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                return cancela.Cancela();
            }, "135", "102");
        }

        /// <summary>Disables the NFC-e numbers of the list; true when every one was disabled (102).</summary>
        public bool DisenableNfcesNfes(List<NfceNfe> nfcesNfes, bool showMessages)
        {
            return Transmit(nfcesNfes, showMessages, "Inutilizando", nfce =>
            {
                var inutiliza = new InutilizaNFCe();
                inutiliza.FromLjvAtendimento(nfce.Atendimento, nfce.DocFiscal);
                return inutiliza.Inutiliza();
            }, "102");
        }

        /// <summary>
        /// Asks the NFC-e service for each document's status and stores it; success tells that
        /// every reply came back.
        /// </summary>
        public void VerifyStatusNfcesNfes(List<NfceNfe> nfcesNfes, ref bool success, bool showMessages)
        {
            success = Transmit(nfcesNfes, showMessages, "Consultando", nfce =>
            {
                var consulta = new ConsultaNFCe();
                consulta.FromLjvAtendimento(nfce.Atendimento, nfce.DocFiscal);
                return consulta.Consulta();
            });
        }

        /// <summary>
        /// Runs the request for each NFC-e of the list and stores each reply on its document (and
        /// queues its sale for the back office when the status changed). True when every request
        /// answered and, when expected statuses are given, every reply has one of them. Documents
        /// of other models are told and not sent.
        /// </summary>
        private bool Transmit(List<NfceNfe> nfcesNfes, bool showMessages, string action, Func<NfceNfe, RetornoNFCe> request, params string[] expectedStatus)
        {
            var ok = nfcesNfes != null && nfcesNfes.Count > 0;
            if (!ok)
                return false;

            foreach (var nfce in nfcesNfes)
            {
                if (nfce.ModeloDocumento != "65")
                {
                    if (showMessages)
                        Tell($"O documento número \"{nfce.NumeroDocumento}\" não é uma NFC-e: a operação é feita somente com NFC-e.", MessageWindowImage.Warning);
                    ok = false;
                    continue;
                }

                RetornoNFCe retorno;
                try
                {
                    OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = $"{action} NFC-e número {nfce.NumeroDocumento}." });
                    retorno = request(nfce);
                }
                catch (Exception ex)
                {
                    retorno = new RetornoNFCe { Error = true, ErrorMessages = new List<string> { ex.Message } };
                }
                finally
                {
                    OnDisplayStatusWindow(null);
                }

                if (retorno == null || retorno.Error)
                {
                    if (showMessages)
                        Tell($"Erro na NFC-e número \"{nfce.NumeroDocumento}\":\n\n{string.Join("\r\n", retorno?.ErrorMessages ?? new List<string>())}", MessageWindowImage.Error);
                    ok = false;
                    continue;
                }

                StoreReturn(nfce, retorno);

                if (expectedStatus.Length > 0 && !(retorno.cStat ?? "").InList(expectedStatus))
                {
                    if (showMessages)
                        Tell($"NFC-e número \"{nfce.NumeroDocumento}\": {retorno.cStat} - {retorno.xMotivo}", MessageWindowImage.Warning);
                    ok = false;
                }
            }

            OnPropertyChanged(nameof(NfcesNfesFilter));
            return ok;
        }

        /// <summary>
        /// Stores the NFC-e service's reply on the document as the services' monitor does: status,
        /// reason and key (kept where the reply leaves them out), the cancellation (135),
        /// disabling (102) or authorization protocol and time, and the document's state.
        /// </summary>
        private void StoreReturn(NfceNfe nfce, RetornoNFCe retorno)
        {
            var doc = nfce.DocFiscal;
            var changed = retorno.cStat != null && (doc.Status ?? "").Trim().ToUpper() != retorno.cStat.Trim().ToUpper();

            doc.Status = retorno.cStat ?? doc.Status;
            doc.Motivo = retorno.xMotivo ?? doc.Motivo;
            doc.ChaveAcesso = retorno.chNFe ?? doc.ChaveAcesso;

            DateTime dhRetorno;
            var hasDate = DateTime.TryParseExact(retorno.dhRetorno, "yyyy-MM-ddTHH:mm:sszzz", new CultureInfo("pt-BR"), DateTimeStyles.None, out dhRetorno);

            switch (retorno.cStat)
            {
                case "135":
                    doc.ProtocoloCancelamento = retorno.nProt ?? doc.ProtocoloCancelamento;
                    if (hasDate) doc.DataHoraCancelamento = dhRetorno;
                    doc.LxStatusNF = 3;
                    break;
                case "102":
                    doc.ProtocoloInutilizacao = retorno.nProt ?? doc.ProtocoloInutilizacao;
                    if (hasDate) doc.DataHoraInutilizacao = dhRetorno;
                    doc.LxStatusNF = 4;
                    break;
                default:
                    doc.ProtocoloAutorizacao = retorno.nProt ?? doc.ProtocoloAutorizacao;
                    if (hasDate) doc.DataHoraAutorizacao = dhRetorno;
                    doc.LxStatusNF = (short)(retorno.cStat.InList("100", "150") ? 2 : 1);
                    break;
            }

            if (!doc.SaveSingle())
                Tell($"Erro ao atualizar o banco de dados:\r\n{doc.LastError ?? ""}", MessageWindowImage.Error);
            else if (changed)
                LjEtlRepositorio.InsertNew((short)EtlServiceIdEnum.LjvAtendimentoDocFiscal, nfce.Atendimento);

            nfce.Refresh();
        }

        private void Tell(string message, MessageWindowImage image)
        {
            OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = message, Buttons = MessageWindowButton.OK, Image = image });
        }
    }
}
