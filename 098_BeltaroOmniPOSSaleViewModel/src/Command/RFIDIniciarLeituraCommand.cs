/*
 * Reads RFID tags through a WebSocket reading server and fills the view model's RFID log list with
 * them. Once the sale and exchange are known not to be finished, it connects to
 * ENDERECO_WS_LEITURA_RFID and sends "iniciar". It waits TEMPO_BLOQUEIO_LEITURA_RFID seconds,
 * sends "parar", waits one more second and sends "retornaTag", then waits for a reply. The reply
 * is reduced to a comma-separated list, and each EPC is decoded and listed, flagged if decoding
 * fails or it is already on a non-cancelled item. After the totals, it opens the RFID tools
 * display when invoked from an element named "Sale".
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Sale.Business;
using static RFIDTools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;


namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    public class RFIDIniciarLeituraCommand : ICommand
    {
        private SaleViewModel _SaleViewModel;

        public RFIDIniciarLeituraCommand(SaleViewModel saleViewModel)
        {
            this._SaleViewModel = saleViewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// As an async void handler, the caller regains control at the first await while the
        /// reading carries on afterwards.
        /// </summary>
        public async void Execute(object parameter)
        {

            if (_SaleViewModel.CurrentSale.LxStatusAtendimento == LxStatusAtendimentoEnum.Finalizado || _SaleViewModel.CurrentExchange.LxStatusAtendimento == LxStatusAtendimentoEnum.Finalizado)
            {
                _SaleViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = "Atendimento já foi concluído!",
                    Image = MessageWindowImage.Information
                });
                return;
            }

            _SaleViewModel.ListaRfidLogs.Clear();

            RfidLog epc = new RfidLog();
            string msg = null;
            string err = null;
            // Defaults to 5 seconds, which becomes a 5000 ms delay between "iniciar" and "parar".
            int tempo = Parameter.GetParameter<int>("TEMPO_BLOQUEIO_LEITURA_RFID", 5, true);

            var wsClient = new WebSocketClient();

            try
            {
                // Any exception from here up to sending "retornaTag", including an address that
                // cannot be parsed as a Uri, is caught and shown as a communication failure.
                var uri = new Uri(Parameter.GetParameter<string>("ENDERECO_WS_LEITURA_RFID", "nao definido", true));

                _SaleViewModel.DisplayStatus(null, new DisplayMessageWindowEventArgs
                {
                    Message = "Aguarde " + tempo + " segundos",
                    BottomMessage = "Efetuando leitura no servidor " + uri
                });

                await wsClient.ConnectAsync(uri);
                await wsClient.SendAsync("iniciar");
                await Task.Delay(tempo * 1000);
                await wsClient.SendAsync("parar");
                await Task.Delay(1000);
                await wsClient.SendAsync("retornaTag");
            }
            catch (Exception e)
            {
                err = e.Message;
            }

            if (err != null)
            {
                _SaleViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = "Falha de comunicação com o servidor de leitura RFID.\n" + err,
                    Image = MessageWindowImage.Error
                });
                return;
            }

            // Keeps receiving until the server returns a non-null message.
            while (msg == null)
            {
                msg = await wsClient.ReceiveAsync();
            }
            await wsClient.CloseAsync();

            // The reply is treated as an array of quoted strings; for example ["E1","E2"] becomes
            // E1,E2 and then splits into E1 and E2.
            msg = msg.Replace("\"", "");
            msg = msg.Replace("[", "");
            msg = msg.Replace("]", "");
            msg = msg.Replace("\\", "");

            var len = new List<string>(msg.Split(new string[] { "," }, StringSplitOptions.None));

            foreach (var item in len)
            {
                var hasError = string.Empty;

                EpcLayout result = DecodeEpc(item);

                // A decode error takes precedence over the duplicate check; an empty log marks the
                // EPC as valid.
                if (result.ErrorMessage != "")
                    hasError = result.ErrorMessage;
                else if (_SaleViewModel.CurrentSale.LjvAtendimentoItemList.Where(f => f.CodigoEPC == item && !f.ItemCancelado).Count() > 0
                      || _SaleViewModel.CurrentExchange.LjvAtendimentoItemList.Where(f => f.CodigoEPC == item && !f.ItemCancelado).Count() > 0
                    )
                    hasError = "EPC já incluído neste atendimento!";

                // Empty pieces, such as those from an empty reply, are decoded but not listed.
                if (!item.IsNullOrEmpty())
                    _SaleViewModel.ListaRfidLogs.Add(new RfidLog { CodigoEpc = item, Log = hasError });
            }

            // Called with nulls once the results are ready, in place of the wait status shown
            // before connecting.
            _SaleViewModel.DisplayStatus(null, null);
            _SaleViewModel.ListaRfidLogsTotal = _SaleViewModel.ListaRfidLogs.Count;
            _SaleViewModel.ListaRfidLogsValidos = _SaleViewModel.ListaRfidLogs.Count(item => item.Log == string.Empty);
            _SaleViewModel.ListaRfidLogsInvalidos = _SaleViewModel.ListaRfidLogsTotal - _SaleViewModel.ListaRfidLogsValidos;

            // The Name property is read from the parameter by name; only an element named "Sale"
            // passes that same parameter on to DisplayRFIDTools.
            if (parameter != null && parameter.GetPropertyValue("Name").ToString() == "Sale")
            {
                _SaleViewModel.DisplayRFIDTools.Execute(parameter);
            }

        }
    }
}
