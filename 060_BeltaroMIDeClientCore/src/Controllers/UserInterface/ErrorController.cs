/*
 * Renders the shared error view from either a free-text message or a status code, which is turned
 * into a RetornoPadrao.
 */
using Beltaro.MIDe.Client.Core.ViewModels;
using Microsoft.AspNetCore.Mvc;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Common;


namespace Beltaro.MIDe.Client.Core.Controllers.UserInterface
{
    public class ErrorController : Controller
    {
        [HttpGet]
        [Route("error")]
        public ActionResult Index(string message)
        {
            ErrorViewModel model = new ErrorViewModel() { Message = message };
            return View(model);
        }

        [HttpGet]
        [Route("error-default")]
        public ActionResult RetornoPadrao(int statusCode)
        {
            // The code becomes cStat and ExceptionMessages supplies xMotivo. Both routes share the
            // Index view.
            var model = new ErrorViewModel() { RetornoPadrao = new RetornoPadrao()
            {
                cStat = statusCode.ToString(),
                xMotivo = ExceptionMessages.GetMessageFromStatusCode(statusCode)
            } };
            return View("Index", model);
        }
    }
}
