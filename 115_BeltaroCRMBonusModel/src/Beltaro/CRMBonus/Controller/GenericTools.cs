/*
 * Turns failed web calls into readable text, and flattens a list of objects into a two-dimensional
 * array. ErrorHandling and MessageError both take the WebException that JsonRestApi throws when a
 * request fails. Each reads the response body and tries to parse it as JSON. ErrorHandling returns
 * a formatted string, while MessageError returns an ErrorReturnResponse carrying a status and a
 * message. Neither lets a parsing failure escape: each catches it and falls back to text built
 * from the exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using Beltaro.CRMBonus.Model.Response;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.InteropServices;

namespace Beltaro.CRMBonus.Controller
{
    /// <summary>
    /// ComVisible(true) exposes this class's public members to COM callers.
    /// </summary>
    [ComVisible(true)]
    public class GenericTools
    {
        public int teste { get; set; }

        /// <summary>
        /// Used to parse the resutl of exceptions to a static message
        /// </summary>
        public string ErrorHandling(WebException webException)
        {
            string retorno = "";
            // With no Response, resp stays empty and the else branch returns the exception text
            // alone.
            var resp = webException.Response == null ? "" : new StreamReader(webException.Response.GetResponseStream()).ReadToEnd();

            try
            {
                if (!string.IsNullOrEmpty(resp))
                {
                    ErrorServerResp er = JsonConvert.DeserializeObject<ErrorServerResp>(resp);
                    // For code 400, message Bad, first detail X and field pin, the result is "400
                    // - Bad\nX\n Campo: pin"; a null or empty field drops the last line.
                    retorno = er.code + " - " + er.message + "\n" + er.details.FirstOrDefault().ToString() + (!string.IsNullOrEmpty(er.field) ? ("\n Campo: " + er.field) : "");


                    // This is a plain substring test, so a body containing "errors" anywhere, even
                    // inside a message text, triggers the extra parse.
                    if (resp.Contains("errors"))
                    {
                        dynamic res = JObject.Parse(resp);
                        // Appends the value of the last top-level property of the body, whichever
                        // property that happens to be.
                        retorno = retorno + "\n" + ((JProperty)((JContainer)res).Last).Value.ToString();
                    }
                }
                else
                {
                    retorno = webException.Message.ToString();
                }

            }
            catch (Exception ex)
            {

                // Any exception from deserializing or formatting lands here, and the raw body is
                // kept in the text so the server's reply is not lost.
                retorno = "Falha na rotina de tratamento de erro: \n" + webException.Message.ToString() + "\n" + resp.ToString();
            }

            return retorno;
        }

        /// <summary>
        /// Cria um array de array com base em uma lista.
        /// </summary>
        public object[,] CreateNewArray<T>(List<T> list1, int coluna)
        {
            // Rows equal the list length and the column count is fixed by coluna. Each element's
            // property values fill its row left to right, in the order GetProperties returns them.
            // coluna must be at least every element's property count, or SetValue throws
            // IndexOutOfRangeException; unused columns stay null. Example: two Item objects with
            // coluna 4 give a 2x4 array, with row 1 holding the second item's four values.
            object[,] newArray = new object[list1.Count(), coluna];
            var roww = 0;

            foreach (var row in list1)
            {
                // Properties are read from each element's runtime type, so an element of a derived
                // type may supply more values than T declares.
                var props = TypeDescriptor.GetProperties(row);

                var coll = 0;
                foreach (var prop in props)
                {
                    dynamic val = ((System.ComponentModel.PropertyDescriptor)prop).GetValue(row);

                    newArray.SetValue(val, roww, coll);

                    coll++;
                }

                roww++;
            }

            return newArray;
        }

        /// <summary>
        /// Converte a resposta de erro da requisicao em uma mensagem.
        /// </summary>
        /// <param name="webException"></param>
        public ErrorReturnResponse MessageError(WebException webException)
        {
            // status starts false and changes only when the server's JSON supplies its own status.
            ErrorReturnResponse wsError = new ErrorReturnResponse { status = false };

            try
            {
                // A null Response gives an empty body, so the exception text is used as message.
                var resp = webException.Response == null ? "" : new StreamReader(webException.Response.GetResponseStream()).ReadToEnd();

                // Known connection failures, in Portuguese or English wording, keep the exception
                // text here; the body checks below still run afterwards and set the message again.
                if (webException.Message.Contains("O nome remoto não pôde ser resolvido") || webException.Message.Contains("remote name could not be resolved"))
                {
                    wsError.message = webException.Message;

                }
                else if (webException.Message.Contains("A conexão subjacente estava fechada") || webException.Message.Contains("The underlying connection was closed"))
                {
                    wsError.message = webException.Message;
                }
                else if (webException.Message.Contains("Impossível conectar-se ao servidor remoto") || webException.Message.Contains("Unable to connect to remote server"))
                {
                    wsError.message = webException.Message;
                }

                // A body containing <head> is treated as an HTML page rather than JSON, so a fixed
                // unavailable-service message is used instead of parsing.
                if (!resp.Contains("<head>"))
                {
                    ErrorReturnResponse erroAPI = JsonConvert.DeserializeObject<ErrorReturnResponse>(resp);

                    if (erroAPI == null)
                    {
                        wsError.message = webException.Message;
                    }
                    else
                    {
                        // Example: message "Invalid pin" with data ["a","b"] gives "Invalid pin: a
                        // b"; a null data appends nothing.
                        wsError.message = erroAPI.message + (erroAPI.data == null ? "" : (": " + String.Join(" ", erroAPI.data)));
                        wsError.status = erroAPI.status;
                    }
                    
                }
                else
                {
                    wsError.message = "O serviço CRM Bonus esta indisponível no momento, tente mais tarde!";
                }

            }
            catch (Exception ex)
            {
                // Invalid JSON or a failing read replaces any earlier message with this
                // exception's text, and status stays false because the assignment above was not
                // reached.
                wsError.message = ex.Message;
            }           

            return wsError;
        }        
    }
}
