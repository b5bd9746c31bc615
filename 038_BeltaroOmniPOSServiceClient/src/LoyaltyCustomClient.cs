/*
 * Wraps four loyalty web service calls (sale processing, balance query, campaign product query and
 * sale cancellation) so callers get a result collection back instead of an exception. Each method
 * builds a new LoyaltyCustomWebApi from the two addresses read in the constructor and the
 * credentials held by ClientBase, then marks the first returned item as successful. On any
 * exception it sets the offline flag, adds a failure item carrying the exception messages, and
 * logs the request. The flag stays set until a caller resets it through the property.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Beltaro.OmniPOS.ServiceClient.LoyaltyCustom;
using Beltaro.OmniPOS.Resources.Language;

namespace Beltaro.OmniPOS.ServiceClient
{
    public class LoyaltyCustomClient : ClientBase
    {
        /// <summary>
        /// The catch blocks assign this field directly rather than through the property, so
        /// whatever SetProperty adds is skipped on failure paths.
        /// </summary>
        private Boolean _IndicaFidelidadeOffline;

        public LoyaltyCustomClient()
        {
            // Both addresses are read once, when the client is built, so a later change to these
            // parameters only takes effect in a new instance.
            ServiceBusAddress = Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<String>("ENSEMBLE_URL_SERVICOS");
            AuthenticationAddress = Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<String>("UX_SERVICE_BUS");      
        }
        
        public bool IndicaFidelidadeOffline 
        {
            get
            {
                return _IndicaFidelidadeOffline;
            }
            set
            {
                SetProperty<Boolean>(ref _IndicaFidelidadeOffline, value, "IndicaFidelidadeOffline");
            }
        }

        // Processa Venda Fidelidade
        public ObservableCollection<ProcessaVendaFidelidadeResult> ProcessaVenda(ObservableCollection<ProcessaVendaFidelidade> vendaFidelidade)
        {
            ObservableCollection<ProcessaVendaFidelidadeResult> listaRetorno = new ObservableCollection<ProcessaVendaFidelidadeResult>();

            try
            {
                // A fresh API object per call picks up the UserName, Password and AppId values
                // current at the time of the call.
                LoyaltyCustomWebApi pservice = new LoyaltyCustomWebApi(ServiceBusAddress, UserName, Password, AppId, AuthenticationAddress);

                listaRetorno = pservice.ProcessaVendaFidelidade(vendaFidelidade);
                // When the reply is empty, FirstOrDefault gives null and this assignment throws,
                // so an empty reply is handled as a failure by the catch block.
                listaRetorno.FirstOrDefault().Resultado = true;
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                // If the service call threw, listaRetorno is still the empty collection made
                // above. If the reply was empty, it is that empty reply. Either way the new item
                // becomes the only entry, so FirstOrDefault below finds it. For example, a timeout
                // returns one item with Resultado false.
                listaRetorno.Add(new ProcessaVendaFidelidadeResult());
                listaRetorno.FirstOrDefault().Resultado = false;
                listaRetorno.FirstOrDefault().MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => vendaFidelidade));
            }

            return listaRetorno;
        }

        // Consulta Saldo Fidelidade
        public ObservableCollection<ConsultaClienteFidelidadeResult> ConsultaSaldo(ObservableCollection<ConsultaClienteFidelidade> consultaFidelidade)
        {
            ObservableCollection<ConsultaClienteFidelidadeResult> listaRetorno = new ObservableCollection<ConsultaClienteFidelidadeResult>();

            try
            {
                LoyaltyCustomWebApi pservice = new LoyaltyCustomWebApi(ServiceBusAddress, UserName, Password, AppId, AuthenticationAddress);

                listaRetorno = pservice.ConsultaSaldo(consultaFidelidade);
                var itemLista = listaRetorno.FirstOrDefault();
                // Only a successful first result is tied to this client's message handler; the
                // failure item added in the catch block gets no subscription.
                itemLista.DisplayMessageWindow += _DisplayMessageWindow;
                itemLista.Resultado = true;
            }
            catch (Exception ex)
            {
                // Same failure pattern as ProcessaVenda: flag offline, return a single failure
                // item, log the query.
                _IndicaFidelidadeOffline = true;
                listaRetorno.Add(new ConsultaClienteFidelidadeResult());
                listaRetorno.FirstOrDefault().Resultado = false;
                listaRetorno.FirstOrDefault().MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => consultaFidelidade));
            }

            return listaRetorno;
        }

        // Consulta Produto Campanha
        public ObservableCollection<ConsultaProdutoCampanhaResult> ConsultaCampanha(ObservableCollection<ConsultaProdutoCampanha> consultaCampanha)
        {
            ObservableCollection<ConsultaProdutoCampanhaResult> listaRetorno = new ObservableCollection<ConsultaProdutoCampanhaResult>();

            try
            {
                LoyaltyCustomWebApi pservice = new LoyaltyCustomWebApi(ServiceBusAddress, UserName, Password, AppId, AuthenticationAddress);

                // Only the first campaign result is flagged; any further items keep whatever
                // Resultado the service returned.
                listaRetorno = pservice.ConsultaProdutoCampanha(consultaCampanha);
                listaRetorno.FirstOrDefault().Resultado = true;
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                listaRetorno.Add(new ConsultaProdutoCampanhaResult());
                listaRetorno.FirstOrDefault().Resultado = false;
                listaRetorno.FirstOrDefault().MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => consultaCampanha));
            }

            return listaRetorno;
        }

        /// <summary>
        /// Follows the same success and failure handling as the other three calls, for sale
        /// cancellation.
        /// </summary>
        public ObservableCollection<CancelaVendaFidelidadeResult> CancelaVenda(ObservableCollection<CancelaVendaFidelidade> cancelaFidelidade)
        {
            ObservableCollection<CancelaVendaFidelidadeResult> listaRetorno = new ObservableCollection<CancelaVendaFidelidadeResult>();

            try
            {
                LoyaltyCustomWebApi pservice = new LoyaltyCustomWebApi(ServiceBusAddress, UserName, Password, AppId, AuthenticationAddress);

                listaRetorno = pservice.CancelaVenda(cancelaFidelidade);
                listaRetorno.FirstOrDefault().Resultado = true;
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                listaRetorno.Add(new CancelaVendaFidelidadeResult());
                listaRetorno.FirstOrDefault().Resultado = false;
                listaRetorno.FirstOrDefault().MensagemErro = ex.GetExceptionMessages();
                // The cancellation request itself is attached to the error log entry.
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => cancelaFidelidade));
            }

            return listaRetorno;
        }
    }
}
