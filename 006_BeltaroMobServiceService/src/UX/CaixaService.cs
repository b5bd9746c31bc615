 /*
  * Closes cash registers automatically at a configured time and opens them on request, always by
  * calling a local cash-control web API. The single shared instance reads the closing time and
  * starts a background thread that checks the clock every five minutes. Once that time has passed
  * and the repository reports open operators, it closes each one. Closing first fetches the
  * operator's periods and builds a reconciliation payload in the shared listaConferencia field,
  * then posts that payload. AbrirCaixa tries to open a register; if that is refused because
  * yesterday's register is still open, it closes that one and retries once.
  */
 using System;
using Beltaro.MobService.Repository;
using System.Threading;
using System.Collections.Generic;
using log4net;
using System.Linq;
using Newtonsoft.Json.Linq;
using Beltaro.MobHelper.Extensions;
using Beltaro.MobHelper;
using Beltaro.POSConector.BM;

namespace Beltaro.MobService.Service.UX
{
    public class CaixaService
    {
        private static CaixaService _instance;

        /// <summary>
        /// The first call constructs the instance, which also starts the closing thread, so the
        /// closing loop only exists after something calls GetInstance.
        /// </summary>
        public static CaixaService GetInstance()
        {
            if (_instance == null)
            {
                _instance = new CaixaService();
            }
            return _instance;
        }

        public ICaixaRepository CaixaRepository { get; set; }

        public ILog Log = LogManager.GetLogger(typeof(CaixaService));

        TimeSpan horaAtual;
        TimeSpan horaFechamento;

        private Thread thExecuteFechamento;

        /// <summary>
        /// 300000 ms is five minutes between clock checks.
        /// </summary>
        private int timeSleepFechamento = 300000;

        /// <summary>
        /// horaFechamento is set before the thread starts because the loop reads it. If the
        /// closing-time parameter is missing or cannot be parsed, HoraFechamento throws, no thread
        /// is started and GetInstance propagates the error.
        /// </summary>
        private CaixaService()
        {
            CaixaRepository = new Repository.Repository.CaixaRepository();

            horaFechamento = HoraFechamento();

            conferenciaHabilitada = ContextStartEvents._CaixaConferenciaHabilitada;


            thExecuteFechamento = new Thread(ExecuteFechamento)
            {
                IsBackground = true
            };

            thExecuteFechamento.Start();
        }

        object listaConferencia;
        private readonly object lockConferencia = new object();
        bool conferenciaHabilitada = false;
        /// <summary>
        /// Each pass catches and logs its own exception, so one failed closing does not stop the
        /// thread.
        /// </summary>
        private void ExecuteFechamento()
        {
            while (true)
            {
                Log.Info("Checagem de horário para fechamento automático do caixa.");
                try
                {
                    horaAtual = DateTime.Now.TimeOfDay;

                    // The check compares only the time of day. With a closing time of 22:00, the
                    // pass at 22:03 closes the open registers and every later pass until midnight
                    // finds none to close. After midnight TimeOfDay restarts at 00:00, so nothing
                    // runs until 22:00 the next day.
                    if (horaAtual >= horaFechamento)
                    {
                        dynamic statusModulo = CaixaRepository.OperadoresCaixasAbertos();

                        if (statusModulo != null && statusModulo.Count > 0)
                        {
                            Log.Info("Executando fechamento automático.");
                            ChamarEndpointFechamento();
                        }
                        else
                        {
                            Log.Info("Nenhum caixa está aberto para fechamento automático.");
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Error("Erro no fechamento automático", ex);
                }

                Thread.Sleep(timeSleepFechamento);
            }
        }

        /// <summary>
        /// A null operadorId closes every operator the repository reports as open; a value closes
        /// only that operator. An exception ends the loop at the failing operator and is rethrown,
        /// so registers still open are picked up on the next pass.
        /// </summary>
        private void ChamarEndpointFechamento(int? operadorId = null)
        {
            try
            {
                dynamic operadores;

                if (operadorId == null)
                    operadores = CaixaRepository.OperadoresCaixasAbertos();
                else
                {
                    operadores = new List<int>();
                    operadores.Add(operadorId.Value);
                }

                // The dynamic repository result must enumerate as ints for this cast to work.
                foreach (int operadorCaixa in operadores)
                {
                    // The lock keeps building listaConferencia and posting it as one unit. That
                    // field is shared, and AbrirCaixa can trigger a closing from another thread.
                    lock (lockConferencia)
                    {
                        PreencherListaConferencia(operadorCaixa);

                        string url = new Uri("http://localhost:1979/api/CashCtrlRemoteControlWebApi/CloseTerminalRemoteControl?idOperadorCaixa={0}".FormatWith(operadorCaixa)).AbsoluteUri;
                        JsonRestApi jsonRestApi = new JsonRestApi();
                        // The post has a 60-second timeout, and its response is not inspected.
                        jsonRestApi.Post(url, listaConferencia, null, 60000, "application/json", false);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao fechar os caixas.", ex);
                throw;
            }
        }

        public void AbrirCaixa(int operador)
        {
            try
            {
                Log.Info("Executando abertura automática.");
                string url = new Uri("http://localhost:1979/api/CashCtrlRemoteControlWebApi/OpenTerminalRemoteControl?idOperadorCaixa={0}".FormatWith(operador)).AbsoluteUri;
                JsonRestApi jsonRestApi = new JsonRestApi();
                string jsonRetorno = jsonRestApi.Get(url, null, 60000, "application/json", false);
                JObject objRetorno = JObject.Parse(jsonRetorno);

                // A missing "Resultado" is read as false, which also leads to the previous-day
                // check.
                if (!objRetorno.Value<bool>("Resultado"))
                {
                    if (CaixaAbertoDiaAnterior(operador))
                    {
                        Log.Info("Caixa do dia anterior estava aberto.");
                        ChamarEndpointFechamento(operador);
                        // Only one retry is made. If the register still cannot be opened, that is
                        // logged, and the method returns without an exception.
                        jsonRetorno = jsonRestApi.Get(url, null, 60000, "application/json", false);
                        objRetorno = JObject.Parse(jsonRetorno);
                        if (!objRetorno.Value<bool>("Resultado"))
                            Log.Error("Não foi possível abrir o caixa após o fechamento do caixa do dia anterior.");
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao abrir os caixas.", ex);
                throw;
            }
        }

        private TimeSpan HoraFechamento()
        {
            // The setting must be a TimeSpan string; "22:30" gives a closing time of 22 h 30 min.
            JObject parametros = JObject.Parse(ContextStartEvents._AdditionalParameter.MobParams);
            return TimeSpan.Parse(parametros.Value<string>("HoraFechamentoCaixaAuto"));
        }

        private void PreencherListaConferencia(int operador)
        {
            try
            {
                string url = new Uri("http://localhost:1979/api/RemoteControlWebApi/GetPeriodsRemoteControl?idOperadorCaixa={0}".FormatWith(operador)).AbsoluteUri;

                JsonRestApi jsonRestApi = new JsonRestApi();

                string Return = jsonRestApi.Get(url, null, 60000, "application/json", false);
                JObject jsonRetorno = JObject.Parse(Return);

                // Payments from all periods are merged by payment type. Two payments of type 1
                // worth 50.00 and 30.00 become one entry with Valor 80.00. ValorInformado gets the
                // same sum and Conferido is true, so the closing shows no difference to reconcile.
                // Fields that are not summed come from the first payment in the group.
                var gropPayments = jsonRetorno["Periods"].SelectMany(p => p["PeriodPayments"])
                    .GroupBy(p => (int)p["LxIdTipoPgto"])
                    .Select(g =>
                    {
                        var first = g.First();
                        return new JObject()
                        {
                            { "LxIdTipoPgto", g.Key },
                            { "DescTipoPgto", first["DescTipoPgto"] },
                            { "Valor", g.Sum(p => (decimal)p["Valor"]) },
                            { "ValorInformado", g.Sum(p => (decimal)p["Valor"]) },
                            { "Justificativa", conferenciaHabilitada ? "Caixa fechado em processo de fechamento de caixa automático, conferência não realizada" : first["Justificativa"] },
                            { "Fechado", first["Fechado"] },
                            { "Sequencia", first["Sequencia"] },
                            { "DenominacaoDocumento", first["DenominacaoDocumento"] },
                            { "Data", first["Data"] },
                            { "IsValidHash", first["IsValidHash"] },
                            { "Conferido", true }
                        };
                    }).ToList();

                // The field is replaced on every call, so it only ever holds the payload of the
                // last operator processed.
                listaConferencia = new JObject()
                {
                    { "ListaConferencia", new JArray(gropPayments) }
                };
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao buscar resumo atual dos caixas.", ex);
                throw;
            }
        }

        private bool CaixaAbertoDiaAnterior(int operador)
        {
            string url = new Uri("http://localhost:1979/api/RemoteControlWebApi/GetTerminalStatus?idOperadorCaixa={0}&verificaDataAnterior=true".FormatWith(operador)).AbsoluteUri;
            JsonRestApi jsonRestApi = new JsonRestApi();
            var jsonRetorno = jsonRestApi.Get(url, null, 60000, "application/json", false);
            JObject parametros = JObject.Parse(jsonRetorno);
            // A missing status object or flag counts as false, so AbrirCaixa then neither closes
            // the register nor retries.
            return parametros["TerminalStatus"]?["AbertoDiaAnterior"]?.Value<bool>() ?? false;
        }
    }
}
