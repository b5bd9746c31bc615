/*
 * Reads the token and authorization settings from the parameter table and keeps them in static
 * fields shared by every Parametros instance. Each public getter calls CarregaParametros first,
 * which reloads all three values from the database at most once per 300 seconds. Between reloads
 * the getters return the values from the last load.
 */
using Beltaro.Resources.Localization;
using Beltaro.TCS0101.EDM;
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.TCS0101.BO
{
    public class Parametros
    {
        private static object lockCodigos = new object();
        private static bool newToken = false;
        private static int newToken_timeout = 600;
        private static bool useNewAuthorization = false;
        /// <summary>
        /// Starts one hour in the past so the first getter call always passes the 300-second check
        /// and loads from the database.
        /// </summary>
        private static DateTime dataUltimaAtualizacao = DateTime.Now.AddHours(-1);

        public bool GetNewToken()
        {
            CarregaParametros();
            return newToken;
        }

        public int GetNewToken_Timeout()
        {
            CarregaParametros();
            return newToken_timeout;
        }

        public bool GetUseNewAuthorization()
        {
            CarregaParametros();
            return useNewAuthorization;
        }

        private void CarregaParametros()
        {
            try
            {
                string parametro = null;
                bool tempToken = false;
                int tempTimeout = 0;

                using (var ef = new ExtendedTCS0101())
                {
                    // Example: last load at 10:00:00; a call at 10:04:00 gives 09:59:00, which is
                    // not later, so nothing reloads; a call at 10:05:01 reloads.
                    if (DateTime.Now.AddSeconds(-300) > dataUltimaAtualizacao)
                    {
                        parametro = GetParametro(ef, "NEWTOKEN");

                        // A missing or empty value resets the flag to false, but a non-boolean
                        // text leaves the previously loaded value unchanged.
                        if (string.IsNullOrEmpty(parametro))
                            newToken = false;
                        else
                        if (bool.TryParse(parametro.ToString(), out tempToken))
                            newToken = tempToken;

                        parametro = GetParametro(ef, "NEWTOKEN_TIMEOUT");

                        // A missing value restores the default of 600, while non-numeric text
                        // keeps the previous timeout.
                        if (string.IsNullOrEmpty(parametro))
                            newToken_timeout = 600;
                        else
                        if (int.TryParse(parametro.ToString(), out tempTimeout))
                            newToken_timeout = tempTimeout;

                        LoadUseNewAuthorization(ef);

                        // The timestamp is only updated after all three parameters are read, so a
                        // failure part way retries on the next call.
                        dataUltimaAtualizacao = DateTime.Now;

                        Utils.GravaArquivo_Log("####", null, "Beltaro.TCS0101.BO.Parametros", "Atualizado parametros gerais de Token. " + 
                                                            "DataHora: " + dataUltimaAtualizacao.ToString("dd/MM/yyyy HH:mm:ss") + 
                                                            " | NEWTOKEN = " + newToken.ToString() + 
                                                            " | NEWTOKEN_TIMEOUT = " + newToken_timeout.ToString(), false);
                    }
                }
            }
            catch (Exception ex)
            {
                // The new exception carries the original message and its inner exception, not the
                // original exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
        }

        public string GetParametro(ExtendedTCS0101 service, string tituloParametro)
        {
            // Returns the value of the first row whose parameter title matches exactly, or null
            // when none matches.
            var m = service
                    .TCS_PARAMETRO_VALOR
                    .Where(o => o.TCS_PARAMETRO.TITULO_PARAMETRO.Equals(tituloParametro))
                    .Select(o => o.VALOR_PARAMETRO)
                    .FirstOrDefault();

            return m;
        }

        public void LoadUseNewAuthorization(ExtendedTCS0101 service)
        {
            string useNewAuthorization = GetParametro(service, "USA_NOVA_AUTORIZACAO");

            if (!string.IsNullOrWhiteSpace(useNewAuthorization))
            {
                // TryParse writes straight into the static field, and a failed parse sets it to
                // false.
                bool.TryParse(useNewAuthorization, out Parametros.useNewAuthorization);
            }
            else Parametros.useNewAuthorization = false;
        }
    }
}
