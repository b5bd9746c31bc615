/*
 * Authenticates against a web API through one static BeltaroUpdateVersionWebApi client shared by
 * every caller. Autentication creates and authenticates the client only when none is cached, then
 * probes it with GetVersao(0). A failure in either step is logged, drops the cached client and
 * counts as one of at most four attempts. The application id alternates between attempts. The
 * client left cached is handed back through the ref parameter, so a later call reuses it and only
 * repeats the probe.
 */
using Beltaro.UpdateVersion.AppConfig;
using Beltaro.UpdateVersion.BV.WebAPI.DS.Client.Controllers;
using Beltaro.UpdateVersion.Tools;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;

namespace Beltaro.UpdateVersion.Service
{
    public static class UpdateVersionAuthenticate
    {
        private static BeltaroUpdateVersionWebApi _WebAPI;

        /// <summary>
        /// Expects _WebAPI to be set already; Autentication assigns it just before calling here.
        /// The default proxy, when present, gets the current Windows credentials first. The method
        /// returns true or throws; it never returns false.
        /// </summary>
        internal static bool AuthenticateUser(string _UserName, string _PassWord, string _ApplicationId)
        {
            try
            {
                //Proxy Authentication
                if (WebRequest.DefaultWebProxy != null)
                    WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultNetworkCredentials;


                _WebAPI.AuthenticateUser(_UserName, _PassWord, _ApplicationId); //Autentica usuário de serviço               
                return true;
            }
            catch (Exception _Ex)
            {
                throw _Ex;
            }
        }

        public static bool Autentication(string serviceUrl, string servicePorta, ref BeltaroUpdateVersionWebApi webApi
                                    , string userName, string passWord, string applicationId)
        {
            var isAuthenticate = false;
            // Attempt counter: the loop body runs at most four times and stops at the first
            // successful probe.
            var @try = 0;
            var appId = applicationId;
            try
            {
                while (@try < 4)
                {
                    try
                    {
                        // When a client is already cached from an earlier call, authentication is
                        // skipped and only the probe below decides success.
                        if (_WebAPI == null)
                        {
                            // The port is appended as "url:port" only when ValidarUrl matches. Any
                            // other value, such as one already carrying a port, is used as given.
                            _WebAPI = ValidarUrl(serviceUrl)
                                ? new BeltaroUpdateVersionWebApi(String.Format("{0}:{1}", serviceUrl, servicePorta))
                                : new BeltaroUpdateVersionWebApi(serviceUrl);
                            //Autentica usuário de serviço
                            isAuthenticate = AuthenticateUser(userName, passWord, appId);
                        }

                        _WebAPI.GetVersao(0); //Request
                        isAuthenticate = true;
                        break;
                    }
                    catch (Exception ex)
                    {
                        UpdateVersionException _UpdateVersionException = new UpdateVersionException();
                        _UpdateVersionException.Source = "Autentication";
                        _UpdateVersionException.SourceData = DateTime.Now;
                        _UpdateVersionException.SourceMessage = String.Format("Não foi possível autenticar no barramento de serviço {0} com o usuário {1} e o aplicativo {2}, devido ao erro abaixo", serviceUrl, userName, appId);
                        _UpdateVersionException.Exception = ex;
                        UpdateVersionLog.SetLogError(_UpdateVersionException);

                        @try++;
                        _WebAPI = null;
                        // Alternates the id after each failure. Attempts 1 and 3 use the given
                        // applicationId and attempts 2 and 4 use the empty Guid. If applicationId
                        // is already the empty Guid string, every attempt uses it.
                        appId = appId == Guid.Empty.ToString() ? applicationId : Guid.Empty.ToString();
                    }
                }
            }
            finally
            {
                // Runs even if logging throws. After four failures _WebAPI is null, because the
                // catch clears it, so the caller receives null together with false.
                webApi = _WebAPI;
            }

            return isAuthenticate;
        }

        /// <summary>
        /// Matches a value with an optional http or https scheme followed by a dotted host name.
        /// The value must end in letters after the last dot, with no port or path. A name without a
        /// dot, such as localhost, does not match.
        /// </summary>
        private static bool ValidarUrl(string url)
        {
            //Regex para validar se a url possui um ponto de qualquer modo 
            string ePattern = @"^(((h|H?)(t|T?)(t|T?)(p|P?)(s|S?))\://)?(www.|[a-zA-Z0-9].)[a-zA-Z0-9\-\.]+\.[a-zA-Z]*$";
            Regex _Regex = new Regex(ePattern);
            Match match = _Regex.Match(url);
            if (match.Success)
            {
                return true;
            }

            return false;
        }

        public static void SaveToken(BeltaroUpdateVersionWebApi WebAPI)
        {
        }
        public static Dictionary<string, Guid> GetToken(BeltaroUpdateVersionWebApi WebAPI)
        {
            return new Dictionary<string, Guid>();
        }

    }
}
