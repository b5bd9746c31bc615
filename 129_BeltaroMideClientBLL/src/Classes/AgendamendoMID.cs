/*
 * Fetches the client's schedule configuration from a remote API. GetConfigAgendamento builds a
 * Comunicacao proxy from the instance's log file name and thread tag. It reads the main issuer's
 * CNPJ, sends it in an HTTP GET and deserializes the JSON reply into an Agenda. Failures inside
 * the request or parsing are rethrown as a plain Exception.
 */
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.MID6601.BO.Domains;
using Newtonsoft.Json;

using System;

namespace Beltaro.Mid_e.Client.BLL.Classes
{
    public class AgendamendoMID
    {
        /// <summary>
        /// Fixed when the instance is created: "Log" plus year, two-digit month, two-digit day and
        /// two-digit hour, then ".txt", so an instance kept past the hour keeps the older name.
        /// </summary>
        string sNomeArquivoLog = "Log" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
        string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread 
            ());

        public AgendamendoMID() { }

        public Beltaro.MID6601.BO.MidClienteConfigDS.Agenda GetConfigAgendamento()
        {
            Beltaro.MID6601.BO.MidClienteConfigDS.Agenda resultado = new Beltaro.MID6601.BO.MidClienteConfigDS.Agenda();
            Comunicacao _proxy = new Comunicacao(new Dados_Autorizacao()
            {
                iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.AUTORIZACAO_ONLINE.Value),
                iCodigo_Servidor = -1,
                sNome_Arquivo_Log = sNomeArquivoLog,
                IdProduto = 1
            }, sThread);

            //obter cnpj
            emissorPrincipalBLL emissorPrincipalBLL = new emissorPrincipalBLL();
            // Runs outside the try, so a failure here propagates with its original type instead of
            // being rewrapped below.
            var emissorPricipal = emissorPrincipalBLL.GetEmissorPrincipal();

            try
            {
                // The CNPJ goes in the query string of the GET, not as JSON.
                string retorno = _proxy.ExecutaHttp(TipoHttp.GET,
                                                     "client/GetAgendamentoConfiguracoes",
                                                     "?cnpj=" + emissorPricipal.CNPJ,
                                                     "application/json; charset=utf-8", 3, 0, false);
                resultado = (Beltaro.MID6601.BO.MidClienteConfigDS.Agenda)JsonConvert.DeserializeObject(retorno, typeof(Beltaro.MID6601.BO.MidClienteConfigDS.Agenda));
            }
            catch (Exception e)
            {
                // Only the message is kept; the original exception type, stack trace and inner
                // exception are dropped.
                throw new Exception(e.Message.ToString());
            }
            return resultado;
        }
    }
}
