/*
 * Web API action filter that runs after an action. When the response body is a RetornoPadrao
 * carrying a cStat code, it fills that object's three IndicaPDV flags from the matching
 * status_sefaz record, in place. Responses of any other shape pass through untouched.
 */
namespace Beltaro.Mid_e.Client
{
    using Beltaro.Mid_e.Client.BLL;
    using Beltaro.Mid_e.Client.VALNENEX;
    using RetornoPadrao = Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao;
    using System;
    using System.Net.Http;
    using System.Web;
    using System.Web.Http;
    using System.Web.Http.Controllers;
    using System.Web.Http.Filters;
    public class WebAPIFilters : ActionFilterAttribute
    {
        public override void OnActionExecuted(HttpActionExecutedContext actionExecutedContext)
        {
            // A null context, response or content means there is nothing to annotate.
            if ((actionExecutedContext != null) && (actionExecutedContext.Response != null) && (actionExecutedContext.Response.Content != null))
            {
                ObjectContent objectContent = actionExecutedContext.Response.Content as ObjectContent;
                if (objectContent != null)
                {
                    try
                    {
                        var valor = objectContent.Value;
                        // The type test is exact, so a subclass of RetornoPadrao is not matched. A
                        // null or empty cStat skips the lookup.
                        if ((valor != null) && (valor.GetType().Equals(typeof(RetornoPadrao))) && (((RetornoPadrao)valor).cStat != null) && ((RetornoPadrao)valor).cStat != "")
                        {
                            status_sefazBLL status_Sefaz_BLL = new status_sefazBLL();
                            status_sefaz statSefaz = status_Sefaz_BLL.GetStatusSefaz(((RetornoPadrao)valor).cStat);
                            // When no record exists for the code, the flags keep whatever the
                            // action set. Any exception in the try is swallowed, leaving the body
                            // as it stood at that point.
                            if (statSefaz != null)
                            {
                                ((RetornoPadrao)valor).IndicaPDVAutorizacao = statSefaz.autorizacao;
                                ((RetornoPadrao)valor).IndicaPDVCancInut = statSefaz.canc_inut;
                                ((RetornoPadrao)valor).IndicaPDVConsulta = statSefaz.consulta;
                            }
                        }
                    }
                    catch { }
                }
            }

        }

    }

}
