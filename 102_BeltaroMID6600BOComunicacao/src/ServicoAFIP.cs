/*
 * Client for the AFIP authentication and electronic-invoice SOAP services, built on the shared
 * base class. Each call follows one pattern: build a fresh generated proxy, pass it through
 * CriaServicoConfigurado for proxy, URL and certificate, apply the cached timeout, make one call,
 * and dispose the proxy when the using block ends. Any exception raised inside the try is rethrown
 * as SefazException carrying the full text of the original exception. A null reply also becomes a
 * SefazException, so a caller gets back either a non-null response or that exception type.
 */
namespace Beltaro.MID6600.BO.Comunicacao
{
    using System;

    using Beltaro.MID6600.BO.Comunicacao.argentina.gov.afip.servicios;
    using Beltaro.MID6600.BO.Common;
    using Beltaro.Tools;
    using Beltaro.MID6601.BO.MidServidorDS;

    using Beltaro.MID6600.BO.Comunicacao.argentina.gov.afip.wsaa;
    using System.Security.Cryptography.X509Certificates;

    public class ServicoAFIP : AbstractServicoGovernoARG, IAutenticacao, IEnvio
    {
        public ServicoAFIP(string url, string siglauf, X509Certificate2 certificado): 
            base(url, siglauf, certificado)
        {
            // The proxy settings that CriaServicoConfigurado reads come from this freshly created
            // MidServidor, so its values at construction decide whether a proxy is used.
            _servidor = new MidServidor();
        }

        /// <summary>
        /// Sends the given XML to the login service unchanged and returns the service's text reply.
        /// </summary>
        public string Autenticacao(string xml)
        {
            string res = null;

            // CriaServicoConfigurado runs outside the try, so a failure there, such as a
            // non-numeric proxy port, propagates as its original exception rather than as
            // SefazException.
            using (var servico = (LoginCMSService)this.CriaServicoConfigurado(new LoginCMSService()))
            {
                try
                {
                    // SetTimeout sits inside the try, so an error while reading the timeout
                    // parameter is also wrapped in SefazException.
                    SetTimeout(servico);
                    res = servico.loginCms(xml);
                }
                catch (Exception e)
                {
                    throw new SefazException("Falha no envio de Autenticação para a AFIP.\n" + e.ToString());
                }
            }

            // Unlike the other methods, this one rejects an empty string as well as null.
            if (res.IsNullOrEmpty())
                throw new SefazException("Falha no envio de Autenticação para a AFIP: Retorno nulo.");

            return res;
        }

        /// <summary>
        /// Calls FECAEASolicitar, passing the credentials, period and order through unchanged.
        /// </summary>
        public FECAEAGetResponse EnvioFECAEA(FEAuthRequest FEAuthRequest, Int32 Periodo, short Ordem)
        {
            // The initial object is overwritten by the call's result, so the check below tests
            // only what the service returned.
            FECAEAGetResponse res = new FECAEAGetResponse();


            using (var servico = (Service)this.CriaServicoConfigurado(new Service()))
            {
                try
                {
                    SetTimeout(servico);
                    res = servico.FECAEASolicitar(FEAuthRequest, Periodo, Ordem);
                }
                catch (Exception e)
                {
                    throw new SefazException("Falha no envio de FECAEASolicitação para a AFIP.\n" + e.ToString());
                }
            }

            if (res == null)
                throw new SefazException("FECAEASolicitação: Retorno nulo.");

            return res;
        }

        /// <summary>
        /// Follows the same steps as EnvioFECAEA but calls FECAEAConsultar, and returns the same
        /// response type.
        /// </summary>
        public FECAEAGetResponse FECAEAConsultar(FEAuthRequest FEAuthRequest, Int32 Periodo, short Ordem)
        {
            FECAEAGetResponse res = new FECAEAGetResponse();


            using (var servico = (Service)this.CriaServicoConfigurado(new Service()))
            {
                try
                {
                    SetTimeout(servico);
                    res = servico.FECAEAConsultar(FEAuthRequest, Periodo, Ordem);
                }
                catch (Exception e)
                {
                    throw new SefazException("Falha no envio de FECAEAConsultar para a AFIP.\n" + e.ToString());
                }
            }

            if (res == null)
                throw new SefazException("FECAEAConsultar: Retorno nulo.");

            return res;
        }

        /// <summary>
        /// Calls FECAEARegInformativo with the credentials and the request, and returns an
        /// FECAEAResponse.
        /// </summary>
        public FECAEAResponse Envio_FECAEARegInformativo(FEAuthRequest FEAuthRequest, FECAEARequest FECAEARequest)
        {
            FECAEAResponse res = new FECAEAResponse();


            using (var servico = (Service)this.CriaServicoConfigurado(new Service()))
            {
                try
                {
                    SetTimeout(servico);
                    res = servico.FECAEARegInformativo(FEAuthRequest, FECAEARequest);
                }
                catch (Exception e)
                {
                    throw new SefazException("Falha no envio de FECAEAConsultar para a AFIP.\n" + e.ToString());
                }
            }

            if (res == null)
                throw new SefazException("FECAEAConsultar: Retorno nulo.");

            return res;
        }

        /// <summary>
        /// Calls FECAESolicitar; this is the only method here that sends an FECAERequest.
        /// </summary>
        public FECAEResponse Envio(FEAuthRequest FEAuthRequest, FECAERequest FECAERequest)
        {
            FECAEResponse res = new FECAEResponse();


            using (var servico = (Service)this.CriaServicoConfigurado(new Service()))
            {
                try
                {
                    SetTimeout(servico);
                    res = servico.FECAESolicitar(FEAuthRequest, FECAERequest);
                }
                catch (Exception e)
                {
                    throw new SefazException("Falha no envio de FECAESolicitação para a AFIP.\n" + e.ToString());
                }
            }

            if (res == null)
                throw new SefazException("FECAESolicitação: Retorno nulo.");

            return res;
        }

        /// <summary>
        /// Calls FECompUltimoAutorizado, passing the point-of-sale and type integers to the service
        /// without checking them.
        /// </summary>
        public FERecuperaLastCbteResponse Envio_FECompUltimoAutorizado(FEAuthRequest FEAuthRequest, int ptoVta ,int cbteTipo)
        {           

            // Declared without a value; definite assignment still holds because the catch always
            // throws.
            FERecuperaLastCbteResponse res;


            using (var servico = (Service)this.CriaServicoConfigurado(new Service()))
            {
                try
                {
                    SetTimeout(servico);
                    res = servico.FECompUltimoAutorizado(FEAuthRequest, ptoVta, cbteTipo);
                }
                catch (Exception e)
                {
                    throw new SefazException("Falha no envio de FECompUltimoAutorizado para a AFIP.\n" + e.ToString());
                }
            }

            if (res == null)
                throw new SefazException("FECompUltimoAutorizado: Retorno nulo.");

            return res;
        }

        /// <summary>
        /// Calls FECompConsultar with the query object exactly as given.
        /// </summary>
        public FECompConsultaResponse Envio_FECompConsultar(FEAuthRequest FEAuthRequest, FECompConsultaReq feCompConsultaReq)
        {

            FECompConsultaResponse res;


            using (var servico = (Service)this.CriaServicoConfigurado(new Service()))
            {
                try
                {
                    SetTimeout(servico);
                    res = servico.FECompConsultar(FEAuthRequest, feCompConsultaReq);
                }
                catch (Exception e)
                {
                    throw new SefazException("Falha no envio de FECompConsultar para a AFIP.\n" + e.ToString());
                }
            }

            if (res == null)
                throw new SefazException("FECompConsultar: Retorno nulo.");

            return res;
        }

        /// <summary>
        /// Calls FEParamGetPtosVenta, which needs only the credentials.
        /// </summary>
        public FEPtoVentaResponse Envio_FEParamGetPtosVenta(FEAuthRequest FEAuthRequest)
        {

            FEPtoVentaResponse res;


            using (var servico = (Service)this.CriaServicoConfigurado(new Service()))
            {
                try
                {
                    SetTimeout(servico);
                    res = servico.FEParamGetPtosVenta(FEAuthRequest);
                }
                catch (Exception e)
                {
                    throw new SefazException("Falha no envio de FEParamGetPtosVenta para a AFIP.\n" + e.ToString());
                }
            }

            if (res == null)
                throw new SefazException("FEParamGetPtosVenta: Retorno nulo.");

            return res;
        }

        /// <summary>
        /// Calls FEParamGetTiposCbte with only the credentials; as in the other methods, a null
        /// reply becomes a SefazException.
        /// </summary>
        public CbteTipoResponse Envio_FEParamGetTiposCbte(FEAuthRequest FEAuthRequest)
        {

            CbteTipoResponse res;


            using (var servico = (Service)this.CriaServicoConfigurado(new Service()))
            {
                try
                {
                    SetTimeout(servico);
                    res = servico.FEParamGetTiposCbte(FEAuthRequest);
                }
                catch (Exception e)
                {
                    throw new SefazException("Falha no envio de FEParamGetTiposCbte para a AFIP.\n" + e.ToString());
                }
            }

            if (res == null)
                throw new SefazException("FEParamGetPtosVenta: Retorno nulo.");

            return res;
        }
    }
}
