/*
 * Turns an exception raised while talking to the NFC-e or SAT service into a fresh result object
 * marked as failed, carrying a user-facing message in Portuguese. All three static methods share
 * one shape. Each joins firstError with GetCompleteExceptionMessage, upper-cases the result, and
 * tests it against a fixed sequence of English substrings, where the first match picks a numbered
 * message. If nothing matches, they build a generic heading plus firstError and hand it to
 * GetExceptionMessages. ExceptionSAT and ExceptionStatusSAT add a serial-port check and differ
 * from each other only in their fallback heading.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Web;
using Beltaro.OmniPOS.Invoice.SAT;

namespace Beltaro.OmniPOS.Invoice
{
    public class ToolsNFCe
    {
        /// <summary>
        /// The retornoNFCe argument is replaced by a new instance on the first line, so callers
        /// must use the returned object. Nothing set on the object passed in is carried over.
        /// </summary>
        public static RetornoNFCe ExceptionNFCe(RetornoNFCe retornoNFCe, string firstError, Exception exc)
        {
            retornoNFCe = new RetornoNFCe();
            retornoNFCe.Error = true;
            // Starts as an empty list so the matched branches can Add to it. The fallback branch
            // replaces this list entirely.
            retornoNFCe.ErrorMessages = new List<string>();

            // A null firstError concatenates as empty, so the text then begins with the line
            // break. Joining the two lets a phrase match in either the caller's text or the
            // exception's.
            string errorMessage = firstError + "\r\n" + exc.GetCompleteExceptionMessage();
            // Upper-casing makes the checks below case-insensitive. The branches run in order and
            // only the first match adds a message: text containing both CONNECTION REFUSED and
            // INTERNAL SERVER ERROR yields code (3), not (4).
            errorMessage = errorMessage.ToUpper();

            // The error 400 test lowers the already upper-cased text so that its lowercase literal
            // can match. For example, "Bad Request: Error 400" becomes "BAD REQUEST: ERROR 400",
            // then "bad request: error 400", and yields code (7).
            if (errorMessage.Contains("THE HOST WAS NOT FOUND") || errorMessage.Contains("THE REMOTE NAME COULD NOT BE RESOLVED"))
                retornoNFCe.ErrorMessages.Add("O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (1).");
            else if (errorMessage.Contains("UNABLE TO CONNECT TO THE REMOTE SERVER"))
                retornoNFCe.ErrorMessages.Add("O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (2).");
            else if (errorMessage.Contains("CONNECTION REFUSED"))
                retornoNFCe.ErrorMessages.Add("O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (3).");
            else if (errorMessage.Contains("INTERNAL SERVER ERROR"))
                retornoNFCe.ErrorMessages.Add("O serviço de NFC-e retornou erro durante a solicitação. Entre em contato com o suporte técnico (4).");
            else if (errorMessage.Contains("AN ERROR OCCURRED WHILE SENDING THE REQUEST"))
                retornoNFCe.ErrorMessages.Add("O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (5).");
            else if (errorMessage.Contains("A TASK WAS CANCELED"))
                retornoNFCe.ErrorMessages.Add("O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (6).");
            else if (errorMessage.ToLower().Contains("error 400"))
                retornoNFCe.ErrorMessages.Add("O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (7).");
            else
            {
                // In the fallback, the list opens with a generic heading and adds firstError only
                // when it is non-empty. It is then passed to GetExceptionMessages, and the list
                // that call returns becomes ErrorMessages.
                List<string> messages = new List<string>();
                messages.Add("Ocorreu um erro na autorização da NFCe.");
                if (!string.IsNullOrEmpty(firstError))
                    messages.Add(firstError);

                retornoNFCe.ErrorMessages = exc.GetExceptionMessages(messages);
            }
            return retornoNFCe;
        }

        /// <summary>
        /// Follows the same flow as ExceptionNFCe with SAT wording, plus an eighth check for
        /// serial-port failures. That check comes last, so a network phrase anywhere in the text
        /// takes priority over it. Its literals are compared against the lowercased text exactly as
        /// written.
        /// </summary>
        public static RetornoSAT ExceptionSAT(RetornoSAT retornoSAT, string firstError, Exception exc)
        {
            retornoSAT = new RetornoSAT();
            retornoSAT.Error = true;
            retornoSAT.ErrorMessages = new List<string>();

            string errorMessage = firstError + "\r\n" + exc.GetCompleteExceptionMessage();
            errorMessage = errorMessage.ToUpper();

            if (errorMessage.Contains("THE HOST WAS NOT FOUND") || errorMessage.Contains("THE REMOTE NAME COULD NOT BE RESOLVED"))
                retornoSAT.ErrorMessages.Add("O serviço do SAT está indisponível. Verifique as configurações do aplicativo (1).");
            else if (errorMessage.Contains("UNABLE TO CONNECT TO THE REMOTE SERVER"))
                retornoSAT.ErrorMessages.Add("O serviço do SAT está indisponível. Verifique as configurações do aplicativo (2).");
            else if (errorMessage.Contains("CONNECTION REFUSED"))
                retornoSAT.ErrorMessages.Add("O serviço do SAT está indisponível. Verifique as configurações do aplicativo (3).");
            else if (errorMessage.Contains("INTERNAL SERVER ERROR"))
                retornoSAT.ErrorMessages.Add("O serviço do SAT retornou erro durante a solicitação. Entre em contato com o suporte técnico (4).");
            else if (errorMessage.Contains("AN ERROR OCCURRED WHILE SENDING THE REQUEST"))
                retornoSAT.ErrorMessages.Add("O serviço do SAT está indisponível. Verifique as configurações do aplicativo (5).");
            else if (errorMessage.Contains("A TASK WAS CANCELED"))
                retornoSAT.ErrorMessages.Add("O serviço do SAT está indisponível. Verifique as configurações do aplicativo (6).");
            else if (errorMessage.ToLower().Contains("error 400"))
                retornoSAT.ErrorMessages.Add("O serviço do SAT está indisponível. Verifique as configurações do aplicativo (7).");
            else if (errorMessage.ToLower().Contains("error writing serial") || errorMessage.ToLower().Contains("error openning serial"))
                retornoSAT.ErrorMessages.Add("Falha de comunicação com o equipamento SAT. Verifique. (8)");
            else
            {
                List<string> messages = new List<string>();
                messages.Add("Ocorreu um erro na autorização da CF-e/SAT");
                if (!string.IsNullOrEmpty(firstError))
                    messages.Add(firstError);

                retornoSAT.ErrorMessages = exc.GetExceptionMessages(messages);
            }
            return retornoSAT;
        }

        /// <summary>
        /// Mirrors ExceptionSAT, codes (1) to (8) included, but for status queries. Only the
        /// fallback heading differs, naming a status lookup instead of an authorization.
        /// </summary>
        public static ConsultaStatusSAT ExceptionStatusSAT(ConsultaStatusSAT consultaStatusSat, string firstError, Exception exc)
        {
            consultaStatusSat = new ConsultaStatusSAT();
            consultaStatusSat.Error = true;
            consultaStatusSat.ErrorMessages = new List<string>();

            string errorMessage = firstError + "\r\n" + exc.GetCompleteExceptionMessage();
            errorMessage = errorMessage.ToUpper();

            if (errorMessage.Contains("THE HOST WAS NOT FOUND") || errorMessage.Contains("THE REMOTE NAME COULD NOT BE RESOLVED"))
                consultaStatusSat.ErrorMessages.Add("O serviço do SAT está indisponível. Verifique as configurações do aplicativo (1).");
            else if (errorMessage.Contains("UNABLE TO CONNECT TO THE REMOTE SERVER"))
                consultaStatusSat.ErrorMessages.Add("O serviço do SAT está indisponível. Verifique as configurações do aplicativo (2).");
            else if (errorMessage.Contains("CONNECTION REFUSED"))
                consultaStatusSat.ErrorMessages.Add("O serviço do SAT está indisponível. Verifique as configurações do aplicativo (3).");
            else if (errorMessage.Contains("INTERNAL SERVER ERROR"))
                consultaStatusSat.ErrorMessages.Add("O serviço do SAT retornou erro durante a solicitação. Entre em contato com o suporte técnico (4).");
            else if (errorMessage.Contains("AN ERROR OCCURRED WHILE SENDING THE REQUEST"))
                consultaStatusSat.ErrorMessages.Add("O serviço do SAT está indisponível. Verifique as configurações do aplicativo (5).");
            else if (errorMessage.Contains("A TASK WAS CANCELED"))
                consultaStatusSat.ErrorMessages.Add("O serviço do SAT está indisponível. Verifique as configurações do aplicativo (6).");
            else if (errorMessage.ToLower().Contains("error 400"))
                consultaStatusSat.ErrorMessages.Add("O serviço do SAT está indisponível. Verifique as configurações do aplicativo (7).");
            else if (errorMessage.ToLower().Contains("error writing serial") || errorMessage.ToLower().Contains("error openning serial"))
                consultaStatusSat.ErrorMessages.Add("Falha de comunicação com o equipamento SAT. Verifique. (8)");
            else
            {
                List<string> messages = new List<string>();
                messages.Add("Ocorreu um erro ao consultar o status da CF-e/SAT");

                if (!string.IsNullOrEmpty(firstError))
                    messages.Add(firstError);

                consultaStatusSat.ErrorMessages = exc.GetExceptionMessages(messages);
            }
            return consultaStatusSat;
        }

    }
}
