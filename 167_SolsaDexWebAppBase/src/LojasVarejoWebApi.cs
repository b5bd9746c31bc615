/*
 * Exposes a POST action that returns the result of EnumLojasVarejo for a configuration posted in
 * the request body. It also has a helper that flattens an exception and all its inner exceptions
 * into one message string.
 */
using SolsaDex.App;
using SolsaDex.Tools;
using SolsaDex.WebApp.Base.Model;
using System;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Net.Http;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Web.Http;
using Beltaro.Tools;
using System.Xml.XPath;
using Beltaro.POS9502.BO.WebAPI.Client;
using SolsaDex.EDM;

namespace SolsaDex.WebApp.Base
{
    public partial class LojasVarejoWebApi : ApiController
    {
        [HttpPost]
        public LojasVarejoResult GetLojasVarejo([FromBody]Config config)
        {
            return EnumLojasVarejo(config);
        }

        public string GetExceptionMessages(Exception source, string message = null)
        {
            StringBuilder strMessages = new StringBuilder();
            if (message != null)
            {
                strMessages.Append(message);
            }

            Action<Exception> concat = null;
            // The delegate is declared as null first so that the lambda can call itself
            // recursively through the variable.
            concat = e => {
                if (e != null)
                {
                    // Removes two generic wrapper sentences so that only the specific text
                    // remains, and ends each message with CRLF. An outer exception with one inner
                    // exception therefore gives two lines.
                    strMessages.Append(e.Message.
                        Replace("An error occurred while executing the command definition.", "").
                        Replace("See the inner exception for details.", "").
                        TrimEnd());
                    strMessages.Append("\r\n");
                    concat(e.InnerException);
                }
            };

            // A null source adds nothing, so the result is just the optional prefix or an empty
            // string.
            concat(source);

            return strMessages.ToString();
        }
    }
}
