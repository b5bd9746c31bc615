/*
 * Sends loyalty sale, balance, campaign and cancellation requests to LoyaltyCustomWebApi and
 * returns a collection whose first element carries the outcome in Resultado and MensagemErro. Each
 * method creates a LoyaltyCustomWebApi per call, using the service and authentication addresses
 * the constructor reads, forwards the request collection and marks the first result successful. On
 * an exception it sets the offline flag, adds a blank result, marks the first element failed with
 * the exception messages, and logs the request collection before returning the collection.
 */
using Beltaro.OmniPOS.ServiceClient.LoyaltyCustom;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Beltaro.OmniPOS.ServiceClient
{
    public class LoyaltyCustomClient : ClientBase
    {


        #region Constructors
        /// <summary>
        /// Unlike the other clients, this one reads both addresses from two stored parameters
        /// rather than taking them as constructor arguments, and leaves credentials to ClientBase.
        /// </summary>
        public LoyaltyCustomClient()
        {
            ServiceBusAddress = Base.Business.Parameter.GetParameter<string>("ENSEMBLE_URL_SERVICOS");
            AuthenticationAddress = Base.Business.Parameter.GetParameter<string>("UX_SERVICE_BUS");
        }

        #endregion

        #region Properties
        /// <summary>
        /// As in LoyaltyClient, every catch block sets this flag and nothing in the class clears
        /// it.
        /// </summary>
        private bool _IndicaFidelidadeOffline;
        public bool IndicaFidelidadeOffline
        {
            get
            {
                return _IndicaFidelidadeOffline;
            }
            set
            {
                SetProperty(ref _IndicaFidelidadeOffline, value);
            }
        }
        #endregion


        #region WebAPI Functions

        public ObservableCollection<ProcessaVendaFidelidadeResult> ProcessaVenda(ObservableCollection<ProcessaVendaFidelidade> vendaFidelidade)
        {
            var processaVenda = new ObservableCollection<ProcessaVendaFidelidadeResult>();

            try
            {
                // Only this client passes AuthenticationAddress to its web API, as a fifth
                // argument.
                var fidelidade = new LoyaltyCustomWebApi(ServiceBusAddress, UserName, Password, AppId, AuthenticationAddress);
                processaVenda = fidelidade.ProcessaVendaFidelidade(vendaFidelidade);
                // Only the first element gets Resultado = true. An empty reply makes
                // FirstOrDefault return null, so this line throws, the catch path runs, and the
                // caller gets one failed entry.
                processaVenda.FirstOrDefault().Resultado = true;
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                // If the throw came from the service call, processaVenda is still the empty local
                // collection. The added blank result then becomes the first element, which the
                // next two lines mark failed.
                processaVenda.Add(new ProcessaVendaFidelidadeResult());
                processaVenda.FirstOrDefault().Resultado = false;
                processaVenda.FirstOrDefault().MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.Exception, ex, new ParameterHashLog(null, () => vendaFidelidade));
            }

            return processaVenda;
        }

        public ObservableCollection<ConsultaClienteFidelidadeResult> ConsultaSaldo(ObservableCollection<ConsultaClienteFidelidade> consultaFidelidade)
        {
            var consultaSaldo = new ObservableCollection<ConsultaClienteFidelidadeResult>();

            try
            {
                var fidelidade = new LoyaltyCustomWebApi(ServiceBusAddress, UserName, Password, AppId, AuthenticationAddress);
                consultaSaldo = fidelidade.ConsultaSaldo(consultaFidelidade);
                var result = consultaSaldo.FirstOrDefault();
                // Attaches this client's _DisplayMessageWindow handler to the first returned
                // result on each successful call, before that result is marked successful.
                result.DisplayMessageWindow += _DisplayMessageWindow;
                result.Resultado = true;
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                consultaSaldo.Add(new ConsultaClienteFidelidadeResult());
                consultaSaldo.FirstOrDefault().Resultado = false;
                consultaSaldo.FirstOrDefault().MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.Exception, ex, new ParameterHashLog(null, () => consultaFidelidade));
            }

            return consultaSaldo;
        }

        public ObservableCollection<ConsultaProdutoCampanhaResult> ConsultaCampanha(ObservableCollection<ConsultaProdutoCampanha> consultaCampanha)
        {
            var processaVenda = new ObservableCollection<ConsultaProdutoCampanhaResult>();

            try
            {
                var fidelidade = new LoyaltyCustomWebApi(ServiceBusAddress, UserName, Password, AppId, AuthenticationAddress);
                processaVenda = fidelidade.ConsultaProdutoCampanha(consultaCampanha);
                // Uses the same first-element convention as ProcessaVenda, here for campaign
                // lookups.
                processaVenda.FirstOrDefault().Resultado = true;
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                processaVenda.Add(new ConsultaProdutoCampanhaResult());
                processaVenda.FirstOrDefault().Resultado = false;
                processaVenda.FirstOrDefault().MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.Exception, ex, new ParameterHashLog(null, () => consultaCampanha));
            }

            return processaVenda;
        }

        public ObservableCollection<CancelaVendaFidelidadeResult> CancelaVenda(ObservableCollection<CancelaVendaFidelidade> cancelaFidelidade)
        {
            var processaVenda = new ObservableCollection<CancelaVendaFidelidadeResult>();

            try
            {
                var fidelidade = new LoyaltyCustomWebApi(ServiceBusAddress, UserName, Password, AppId, AuthenticationAddress);
                processaVenda = fidelidade.CancelaVenda(cancelaFidelidade);
                // Uses the same convention: success marks only the first cancellation result.
                processaVenda.FirstOrDefault().Resultado = true;
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                processaVenda.Add(new CancelaVendaFidelidadeResult());
                processaVenda.FirstOrDefault().Resultado = false;
                processaVenda.FirstOrDefault().MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.Exception, ex, new ParameterHashLog(null, () => cancelaFidelidade));
            }

            return processaVenda;
        }

        #endregion

    } 
}
