/*
 * Handles customer consent to personal-data purposes under the LGPD. In POS it reads stored
 * consent purposes from a repository; in UX the three-argument constructor loads an access token
 * through the UX wrapper, and PostConsentReceipts takes purposes from the repository, posts a
 * consent receipt with that token and, when a receipt comes back, records each purpose as
 * consented in the UX system. Env, set by the constructors, gates the four public methods, which
 * return null outside their expected environment.
 */
using System;
using System.Collections.Generic;
using Beltaro.MobHelper;
using Beltaro.MobHelper.Extensions;
using static Beltaro.MobHelper.Helper;
using Beltaro.MobService.Repository;
using Beltaro.MobService.Repository.Repository;
using Beltaro.MobService.Service.UX;
using Beltaro.MobService.Model;
using Newtonsoft.Json;
using Beltaro.MobService.Model.UX;
using Beltaro.MobService.Model.Synthesis;
using Beltaro.MobService.Model.LGPD;
using log4net;

namespace Beltaro.MobService.Service.Service
{
    public class LgpdService : ILgpdService
    {
       

        public static ILog Log = LogManager.GetLogger(typeof(LgpdService));

        /// <summary>
        /// Created by both constructors and settable, so it can be replaced before calling the POS
        /// or UX purpose lookups.
        /// </summary>
        public ILgpdRespository LgpdRespository { get; set; }

        /// <summary>
        /// PostConsentReceipts posts to this; only the three-argument constructor sets it, so UX
        /// posting requires that constructor.
        /// </summary>
        public string OneTrustUrlConsentimentos { get; set; }

        private string Env { get; set; }

        /// <summary>
        /// Sent as requestInformation in every consent request built by PostConsentReceipts.
        /// </summary>
        private string OneTrustTokenMobile { get; set; }

        /// <summary>
        /// Construtor: para recuperar os dados de para Pdv
        /// </summary>
        public LgpdService(string env)
        {

            Env = env;

            LgpdRespository = new LgpdRespository();
        }

        /// <summary>
        /// Construtor: para enviar os dados para o Beltaro UX
        /// </summary>
        public LgpdService(string env, string urlConsentReceipts, string token)
        {           
            LgpdRespository = new LgpdRespository();

            Env = env;

            // The token lookup is a remote call made before either check, so it also runs when env
            // is POS, and the constructor then throws.
            OneTrustTokenMobile = GetOneTrustToken();

            OneTrustUrlConsentimentos = urlConsentReceipts;

            if (string.IsNullOrEmpty(OneTrustTokenMobile))
                throw new Exception("Não foi possível obter o Token do OneTrust.");

            // POS instances must use the one-argument constructor; this one rejects them with a
            // plain Exception.
            if (Env.Equals("POS"))
                throw new Exception("Verifique o ambiente selecionado para chamar este construtor.");
        }

        /// <summary>
        /// Método que chama a procedure que busca o token de acesso do OneTrust
        /// Parâmetros:
        /// EMPRESA
        /// CHAVE
        /// </summary>
        /// <returns></returns>
        private string GetOneTrustToken()
        {
            IUXWrapperService service = new UXWrapperService();
            // The integer and key select the configuration entry to read; VALOR of the reply is
            // taken as the token.
            ResponseTokenUXOneTrust result = service.ConsultarConfiguracaoTokenOneTrust(2, "TOKEN_ONETRUST");
            Log.Debug("Retorno da consulta de Token do OneTrust:" + JsonConvert.SerializeObject(result));
            // A null result throws here, while a null or empty VALOR is turned into an exception
            // by the constructor.
            return result.VALOR;
        }

        /// <summary>
        /// Retorna todas as finalidades que os clientes do Beltaro PDV deram consentimento de uso dos seu dados pessoais.
        /// Isso serve para não enviar novamente as finalidades que o cliente já deu o consentimento quando o vendedor abrir ou novo recibo da LGPD.
        /// </summary>
        /// <param Name="codigoCliente"></param>
        /// <returns></returns>
        public IList<ClienteVarejoFinalidade> GetClienteFinalidades(string codigoCliente)
        {
            Env = Env;

            //-- POS ---------------------------------------------
            if (Env.Equals("POS"))
            {               
                // POS only; the UX branch returns null instead of querying anything.
                return LgpdRespository.GetClienteFinalidades(codigoCliente);
            }
            //-- UX ----------------------------------------------
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Busca as finalidades de acordo com a ação do cliente, se foi aceito no Pop-up todas as finalidades.
        /// Se não aceitou é enviado um novo Pop-up que cada finalidade esteja do código zero.
        /// </summary>
        /// <param Name="aceite"></param>
        /// <returns></returns>
        public IList<OnTrustResponse> GetClienteFinalidadesUX(bool aceite)
        {            
            Env = Env;

            if (Env.Equals("UX"))
            {
                // aceite is passed through to the repository, which picks the purpose set; the
                // result is logged as JSON before being returned.
                IList<OnTrustResponse> finalidadesUX = LgpdRespository.GetClienteFinalidadesUX(aceite);
                Log.Info("Consulta das finalidades cadastradas no banco de dados:{0} ".FormatWith(JsonConvert.SerializeObject(finalidadesUX)));
                return finalidadesUX;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Busca os dados referentes as finalidades para enviar para o OneTrust
        /// </summary>
        /// <returns></returns>
        public IList<OnTrustResponse> GetFinalidadesUX()
        {
            if (Env.Equals("UX"))
            {
                try
                {

                    IList<OnTrustResponse> finalidadesOneTrust = new List<OnTrustResponse>();
                    
                    // new Uri normalises UrlUx and throws UriFormatException unless it holds an
                    // absolute URI; that exception is logged and rethrown.
                    var uri = new Uri(UrlUx).AbsoluteUri;

                    // No headers are passed, along with a timeout argument of 60000 and a JSON
                    // content type; the reply is deserialized as a list of purposes.
                    var result = new JsonRestApi().Get(uri, null, 60000, "application/json; charset=utf-8");

                    var objFinalidadesOneTrust = JsonConvert.DeserializeObject<List<OnTrustResponse>>(result);

                    return objFinalidadesOneTrust;
                }
                catch (Exception error)
                {
                    Log.Error("Ocorreu um erro ao consultar token.", error);
                    throw;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Método que realiza o envio do consentimento do cliente para o OneTrust.
        /// </summary>
        /// <param name="subjectIdentifier"></param>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        public dynamic PostConsentReceipts(string subjectIdentifier, string customerCode, int idCrmPfj, bool aceite)
        {
            // This check runs before the environment test and outside the try, so empty arguments
            // throw in every environment rather than returning null.
            if (string.IsNullOrEmpty(subjectIdentifier) || string.IsNullOrEmpty(customerCode))
                throw new Exception("Os parâmetros" + subjectIdentifier + " e " + customerCode + " não podem ser vazio ou nulo." + "Verifique!");

            //-- UX ----------------------------------------------
            if (Env.Equals("UX"))
            {
                try
                {   
                    // Purposes come from the repository, selected by aceite, not from
                    // GetFinalidadesUX.
                    IList<OnTrustResponse> finalidade = GetClienteFinalidadesUX(aceite);

                    // Purpos wraps the purpose list; its purposes field becomes the request's
                    // purposes.
                    Purpos purposes = new Purpos(finalidade);
                                        
                    // The request carries the subject identifier, the customer code as the CPF
                    // data element and the stored token.
                    LgpdDataelementsRequest lgpdRequest = new LgpdDataelementsRequest()
                    {
                        identifier = subjectIdentifier,
                        dsDataElements = new Dsdataelements()
                        {
                            CPF = customerCode,
                        },
                        test = true,
                        requestInformation = OneTrustTokenMobile,
                        purposes = purposes.purposes
                    };
                    


                    // A null OneTrustUrlConsentimentos, as left by the one-argument constructor,
                    // throws here and ends in the outer catch, which returns null.
                    var uri = new Uri(OneTrustUrlConsentimentos).AbsoluteUri;


                    var result = new JsonRestApi().Post(uri, lgpdRequest, null, 60000, "application/json; charset=utf-8");


                    var responseLGPD = JsonConvert.DeserializeObject<LgpdDataElementsResponse>(result);


                    // Only a non-empty receipt triggers the UX copy; the deserialized response is
                    // returned either way.
                    if (!string.IsNullOrEmpty(responseLGPD.receipt))
                    {
                        Log.Info("Enviando dados de consentimento da LGPD para o Beltaro UX.");

                        List<Model.LGPD.LGPDConsentimentosUX.IncluiConsentimentoUXRequest> lista = new List<Model.LGPD.LGPDConsentimentosUX.IncluiConsentimentoUXRequest>();
                        // Each posted purpose becomes one UX row marked Consentido = 1 for
                        // idCrmPfj, whatever aceite was; e.g. three purposes give three rows
                        // sharing one IdCrmPfj.
                        foreach (var item in lgpdRequest.purposes)
                        {
                            Model.LGPD.LGPDConsentimentosUX.IncluiConsentimentoUXRequest itemUX = new Model.LGPD.LGPDConsentimentosUX.IncluiConsentimentoUXRequest()
                            {
                                Consentido = 1,
                                IdCrmPfj = idCrmPfj,
                                IdFinalidade = (int)item.IdFinalidade
                            };
                            lista.Add(itemUX);
                        }


                        // Failures of the UX copy are only logged, so a receipt already issued is
                        // still returned to the caller.
                        try
                        {
                            IUXWrapperService ux = new UXWrapperService();
                            var consentimentos = ux.IncluirFinalidadeConsentimentoUX(lista);
                            Log.Info(string.Format("Retorno do envio de dados de consentimento da LGPD para o Beltaro UX:{0}", consentimentos.ToString()));
                        }
                        catch (Exception error)
                        {
                            Log.Error("Ocorreu um erro ao enviar os dados de consentimentos para o UX!", error);
                        }
                    }

                    return responseLGPD;
                }
                catch (Exception error)
                {
                    // Any failure in the block, including the purpose lookup, the post or a null
                    // deserialized response, is logged and turned into a null return.
                    Log.Error("Ocorreu um erro ao enviar os dados de consentimentos para o OneTrust!.", error);
                    return null;
                }
            }
            else
            {
                return null;
            }


        }

        /// <summary>
        /// Static, so it is shared by all instances; GetFinalidadesUX builds its request URI from
        /// it.
        /// </summary>
        private static string UrlUx = string.Empty;
        private static List<KeyValuePair<string, string>> Headers = null;
    }
}
