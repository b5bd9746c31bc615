/*
 * Checks a request's authorization for a named method through BeltaroAutorization with
 * AuthorizationType.BeltaroCash, turning any result other than Allowed into an exception that
 * carries its ErrorMessage. ValidateRetornoPadrao wraps the header-reading overload and converts
 * that exception into a RetornoPadrao, choosing cStat by searching the message for ERRAUT codes.
 * It returns null on success.
 */
using Beltaro.Business.Tools;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace Beltaro.MID6600.BO.WebAPI.Controllers
{
    public class ValidateAuthorization
    {
        /// <summary>
        /// Headers come from ServiceHelper.GetHttpHeaders. The catch rethrows a new Exception
        /// holding only the message, so callers can match on the text but not on the original
        /// exception type.
        /// </summary>
        public static void Validate(string metodo)
        {
            try
            {
                var headers = ServiceHelper.GetHttpHeaders();

                var checkAutorization = BeltaroAutorization.ValidateAuthorization(AuthorizationType.BeltaroCash, metodo, ServiceHelper.GetHttpHeaders(), true);
                if (checkAutorization != AuthorizationResult.Allowed)
                    throw new Exception(checkAutorization.ErrorMessage);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        public static void Validate(string metodo, HttpRequestMessage request)
        {
            try
            {
                // A header with several values becomes one entry joined by ";"; for example,
                // values a and b give "a;b".
                var headers = request.Headers.ToDictionary(a => a.Key, a => string.Join(";", a.Value));

                var checkAutorization = BeltaroAutorization.ValidateAuthorization(AuthorizationType.BeltaroCash, metodo, headers, true);
                if (checkAutorization != AuthorizationResult.Allowed)
                    throw new Exception(checkAutorization.ErrorMessage);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static RetornoPadrao ValidateRetornoPadrao(string metodo)
        {
            string cStat = "";
            string xMotivo = "";

            try
            {
                Validate(metodo);
            }
            catch (Exception erro)
            {
                // The checks run in order and the first match wins, so a message containing both
                // ERRAUT002 and ERRAUT004 maps to M0052. Any message without these codes,
                // including non-authorization errors, maps to M9999. xMotivo always keeps the full
                // message.
                if (erro.Message.Contains("ERRAUT003") || erro.Message.Contains("ERRAUT004"))
                {
                    cStat = "M0052";
                    xMotivo = erro.Message;
                }
                else if (erro.Message.Contains("ERRAUT002"))
                {
                    cStat = "M0053";
                    xMotivo = erro.Message;
                }
                else if (erro.Message.Contains("ERRAUT008"))
                {
                    cStat = "M0054";
                    xMotivo = erro.Message;
                }
                else
                {
                    cStat = "M9999";
                    xMotivo = erro.Message;
                }

                return new RetornoPadrao { cStat = cStat, xMotivo = xMotivo };
            }

            // Null signals success, and CheckAutenticacaoLocal relies on it to let the action
            // proceed.
            return null;
        }
    }
}
