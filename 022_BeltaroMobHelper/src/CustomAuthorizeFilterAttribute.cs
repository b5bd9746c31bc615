/*
 * Web API authorization filter that decides, for each request, whether the action may run.
 * Anonymous attributes, a DEV mode switch and a fixed list of route-name fragments let a request
 * through; every other request must carry an encrypted mobile token. The token is decrypted with
 * the seller's Guid and its fields are checked against the request headers and today's date.
 * IsAuthorize signals denial by throwing, and OnAuthorization turns the exception type into the
 * response status. Logging is set up once, from a log4net.config file placed next to the
 * application config file.
 */
using log4net;
using Beltaro.MobHelper.Extensions;
using Beltaro.MobService.Service;
using Beltaro.MobService.Service.Service;
using Beltaro.POSConector.BM;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;

namespace Beltaro.MobHelper
{
    public class CustomAuthorizeFilterAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// Static so that logging is configured only once across all instances of the attribute.
        /// </summary>
        private static ILog Log;

        public CustomAuthorizeFilterAttribute()
        {
            if (Log != null)
                return;

            string configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

            if (!String.IsNullOrEmpty(configFile))
            {
                FileInfo config = new FileInfo(configFile);

                string log4netPath = "{0}\\{1}".FormatWith(config.DirectoryName, "log4net.config");
                FileInfo log4netFile = new FileInfo(log4netPath);

                // Without the file, Log stays null and OnAuthorization later fetches a logger that
                // has not been configured.
                if (!log4netFile.Exists)
                    return;

                log4net.Config.XmlConfigurator.ConfigureAndWatch(log4netFile);

                Log = log4net.LogManager.GetLogger(typeof(CustomAuthorizeFilterAttribute));
                Log.Info("log4net.config Configurado.");
            }
        }

        public override void OnAuthorization(HttpActionContext actionContext)
        {
            if (Log == null)
                Log = log4net.LogManager.GetLogger(typeof(CustomAuthorizeFilterAttribute));

            Log.Debug("Acessando Request {0}.".FormatWith(actionContext.Request.RequestUri.AbsolutePath));

            try
            {
                // A request is denied when it has no AllowAnonymous attribute and IsAuthorize
                // returns false, although IsAuthorize in practice only returns true or throws.
                if (!AllowAnonymous(actionContext) && !IsAuthorize(actionContext))
                {
                    Log.Warn("Request {0} NÃO AUTORIZADO.".FormatWith(actionContext.Request.RequestUri.AbsolutePath));
                    actionContext.Response = actionContext.Request.CreateResponse(HttpStatusCode.Unauthorized, "Não Autorizado");
                }
            }
            catch (InvalidProgramException e)
            {
                Log.Error(e);
                actionContext.Response = new HttpResponseMessage { StatusCode = HttpStatusCode.NotAcceptable, Content = new StringContent("Invalid Request.") };
                Log.Warn("Request {0} NÃO AUTORIZADO.".FormatWith(actionContext.Request.RequestUri.AbsolutePath));
            }
            catch (Exception e)
            {
                Log.Error(e);
                actionContext.Response = new HttpResponseMessage { StatusCode = HttpStatusCode.MethodNotAllowed, Content = new StringContent(e.Message) };
                Log.Warn("Request {0} NÃO AUTORIZADO.".FormatWith(actionContext.Request.RequestUri.AbsolutePath));
            }
        }

        /// <summary>
        /// The attribute on either the action or its controller is enough.
        /// </summary>
        public bool AllowAnonymous(HttpActionContext actionContext)
        {
            return actionContext.ActionDescriptor.GetCustomAttributes<AllowAnonymousAttribute>().Any() || actionContext.ControllerContext.ControllerDescriptor.GetCustomAttributes<AllowAnonymousAttribute>().Any();
        }

        private Boolean IsAuthorize(HttpActionContext actionContext)
        {
            // The section must exist; GetSectionConfiguration throws otherwise, which ends in a
            // 405.
            var strModo = ConfigurationExtension.GetSectionConfiguration("LocalServiceBusSettings", "mode");

            if (strModo == "DEV") return true;

            string controllerName = actionContext.ControllerContext.ControllerDescriptor.ControllerName ?? String.Empty;
            string actionName = actionContext.ActionDescriptor.ActionName ?? String.Empty;
            var routeData = actionContext.ControllerContext.RouteData;
            string routeTemplate = (routeData != null && routeData.Route != null ? routeData.Route.RouteTemplate : null) ?? String.Empty;

            // The path joins the route template, the controller name and the action name, for
            // example "api/{controller}/{action}/Vendedor/GetVendedores". The checks below match
            // substrings anywhere in it, so a fragment found in the template, the controller name
            // or the action name is enough.
            string relativePath = String.Join("/", routeTemplate, controllerName, actionName);

            //
            // Permite acesso Anonimo para as os métodos abaixo:
            //
            if (relativePath.Contains("GetVendedores")) return true;
            if (relativePath.Contains("SessaoVendedor")) return true;
            if (relativePath.Contains("VerificaLicenca")) return true;
            if (relativePath.Contains("GetPosParametroLojaNoAssociations")) return true;
            if (relativePath.Contains("CrmPfjWebAPI")) return true;
            if (relativePath.Contains("LoginFendatraOff")) return true;
            if (relativePath.Contains("GetAppInfo")) return true;
            //Foto Vendedor
            if (relativePath.Contains("GetFotoVendedor")) return true;
            if (relativePath.Contains("GetParametersMobile")) return true;

            if (relativePath.Contains("SetFotoVendedor")) return true;

            if (relativePath.Contains("MobileServiceStatus")) return true;

            if (relativePath.Contains("AuthenticateLocalBus")) return true;

            if (relativePath.Contains("GetActivePromotions")) return true;
            if (relativePath.Contains("GetProductSkuArtigo")) return true;

            if (relativePath.Contains("CheckPromotionsCustomer")) return true;

            if (relativePath.Contains("ConsultaCupomTag")) return true;
            if (relativePath.Contains("UtilizaCupomTag")) return true;
            if (relativePath.Contains("OmsGatewayProductImage")) return true;
            if (relativePath.Contains("MensagemSaleRemoteControl")) return true;
            if (relativePath.Contains("QRBeltaroRender")) return true;
            if (relativePath.Contains("LicenseServerInventory")) return true;
            if (relativePath.Contains("RegistraDeviceAppInsight")) return true;
            if (relativePath.Contains("SaveMobileLog")) return true;

            // Unlike the fragments above, this one must be at the very end, so it matches only an
            // action name ending in ValidaPin.
            if (relativePath.EndsWith("ValidaPin")) return true;

            //
            // Exige Autenticação para os demais

            try
            {
                // When the header is missing, FirstOrDefault returns a default pair whose Key is
                // null; the key comparison ignores case.
                if (actionContext.Request.Headers.FirstOrDefault(x => x.Key.ToLower() == "authmobtoken").Key == null)
                {
                    throw new Exception("Acesso negado!");
                }
            }
            catch (NullReferenceException)
            {
                throw new InvalidProgramException();
            }

            // When the codvendedor or codloja header is missing, Value is null and FirstOrDefault
            // throws, which ends in the generic 405.
            String authToken = actionContext.Request.Headers.FirstOrDefault(x => x.Key.ToLower() == "authmobtoken").Value.FirstOrDefault();
            String codVendedor = actionContext.Request.Headers.FirstOrDefault(x => x.Key.ToLower() == "codvendedor").Value.FirstOrDefault();
            String codLoja = actionContext.Request.Headers.FirstOrDefault(x => x.Key.ToLower() == "codloja").Value.FirstOrDefault();

            if (String.IsNullOrEmpty(authToken) || authToken == "null" || String.IsNullOrEmpty(codVendedor)) throw new Exception("Acesso negado!");

            // Requests are refused until ContextStartEvents reports that its parameters have been
            // loaded.
            if (ContextStartEvents._ParametrosCarregados == false) throw new Exception("Acesso negado!");

            IEmployeeService employeeService = new EmployeeService();
            Beltaro.MobService.Model.Employee employee = employeeService.GetByEmployeeId(codVendedor);

            if (String.IsNullOrEmpty(employee.Guid)) throw new Exception("Acesso negado!");

            // The token is the seller's record encrypted with that seller's Guid as the key; a
            // wrong key or malformed Base64 makes Decrypt throw its generic exception.
            String[] Token = authToken.Decrypt(employee.Guid).Split('|');

            // Token[3] is read before the length check, so a token with fewer than four fields
            // fails with an index exception, which also ends as 405.
            String RetaguardaTipo = Token[3];
            if (RetaguardaTipo != "UX" && RetaguardaTipo != "MV" && RetaguardaTipo != "POS") throw new Exception("Acesso negado!");

            // The expected layout is six '|'-separated fields: a 4-character suffix, the seller
            // code, an unchecked field, the type (UX, MV or POS), the store code and the date as
            // yyyyMMdd.
            if (Token.Length != 6) throw new Exception("Acesso negado!");

            String suffixData = Token[0];

            if (suffixData.Length != 4) throw new Exception("Acesso negado!");

            // Both sides are trimmed, so surrounding spaces in the header or the token do not
            // matter.
            if (!codVendedor.Trim().Equals(Token[1].Trim())) throw new Exception("Acesso negado!");

            if (!codLoja.Trim().Equals(Token[4].Trim())) throw new Exception("Acesso negado!");

            DateTime tokenData = DateTime.ParseExact(Token[5].Trim(), "yyyyMMdd", null);

            // Tokens are valid only on the day they carry. A stale token also clears the cached
            // store in ContextStartEvents before access is denied.
            if (tokenData != DateTime.Today)
            {
                ContextStartEvents._Loja = null;
                ContextStartEvents._IdLoja = 0;
                throw new Exception("Acesso negado!");
            }

            return true;
        }
    }
}
