/*
 * An action filter that runs after an action and enriches a RetornoPadrao result. It looks up the
 * result's cStat code through status_sefazBLL and copies the authorization,
 * cancellation/inutilization, and query indicators into it. Only ObjectResult values whose runtime
 * type is exactly RetornoPadrao are touched. The object is changed in place before the result is
 * written, so the response carries the new fields.
 */
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace Beltaro.MIDe.Client.Core.Infrastructure
{
    public class WebAPIFilters : ActionFilterAttribute
    {
        private ClientCoreDBContext _db;

        public override void OnActionExecuted(ActionExecutedContext actionExecutedContext)
        {
            if (actionExecutedContext != null &&
                actionExecutedContext.HttpContext.Response != null &&
                actionExecutedContext.Result != null)
            {
                var result = actionExecutedContext.Result as ObjectResult;
                if (result != null)
                {
                    // Any exception during the lookup is swallowed, so the action's result goes
                    // out as it was instead of failing the request.
                    try
                    {
                        var returnValue = result.Value;
                        if (returnValue != null &&
                            returnValue.GetType().Equals(typeof(RetornoPadrao)))
                        {
                            var retorno = (RetornoPadrao)returnValue;
                            // A result without a cStat is left unchanged and triggers no database
                            // lookup.
                            if (retorno != null &&
                                !string.IsNullOrEmpty(retorno.cStat))
                            {
                                var bllstatus_Sefaz = new status_sefazBLL(_db);
                                var status_Sefaz = bllstatus_Sefaz.GetStatusSefaz(retorno.cStat);
                                // When no status row matches, the three indicators keep whatever
                                // values the action set.
                                if (status_Sefaz != null)
                                {
                                    retorno.IndicaPDVAutorizacao = status_Sefaz.autorizacao;
                                    retorno.IndicaPDVCancInut = status_Sefaz.canc_inut;
                                    retorno.IndicaPDVConsulta = status_Sefaz.consulta;
                                }
                            }
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Stores the context that each status lookup in OnActionExecuted uses.
        /// </summary>
        public WebAPIFilters(ClientCoreDBContext db)
        {
            _db = db;
        }
    }
}
