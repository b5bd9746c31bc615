/*
 * Exposes NFe operations as HTTP endpoints. Each action builds a new NF instance per call and
 * passes the request body straight to the NF method of the same name. Most actions first call
 * CheckAutenticacaoLocal, which returns either a RetornoPadrao error to send back instead of the
 * NF result, or null to go on. A few actions use the throwing form of the check, and some call NF
 * with no check at all. The two "eRecebeNFeEntrada" actions add a second step: when the returned
 * status is in ProcessosCorrecao.lstCodigos_Autorizacao and the note type is "1", the zipped XML
 * is decoded and handed to NFEntrada.RecebeNFeEntrada. No state is shared between calls.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe;
using Beltaro.MID6600.BO.MIDe.Implementations;
using Beltaro.Tools;
using System;
using System.Configuration;
using System.Web.Http;
using System.Collections.Generic;
using Beltaro.MID6600.BO.Comunicacao;

namespace Beltaro.MID6600.BO.WebAPI.Controllers
{
    /// <summary>
    /// The prefix is joined to each action's POST or GET name to form its route, for example
    /// api/NFWebApi/CancelaNFe.
    /// </summary>
    [AttributeRouting.RoutePrefix("api/NFWebApi")]
    public class NFWebApiController : BeltaroApiController<InterfaceNF>
    {
        public NFWebApiController()
            : base("Beltaro.MID6600.BO.MIDe", "NF")
        {

        }

        /// <summary>
        /// If the TestEnvironment app setting equals "true" in any letter case ("TRUE" also
        /// counts), every check is skipped and null is returned. A missing setting reads as null,
        /// does not match, and so the checks still run. With retornoPadrao true, a failed check
        /// comes back as a RetornoPadrao for the caller to return. With false, Validate throws out
        /// of this method, so a null return only ever means the check passed.
        /// </summary>
        private RetornoPadrao CheckAutenticacaoLocal(string api, bool retornoPadrao = true)
        {
            string ambienteTestes = ConfigurationManager.AppSettings["TestEnvironment"];

            if (!string.Equals(ambienteTestes, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                if (retornoPadrao)
                {
                    // ValidateRetornoPadrao returns null on success, so a non-null value here is
                    // always an authorization error result.
                    RetornoPadrao autenticacao = ValidateAuthorization.ValidateRetornoPadrao(api);
                    if (autenticacao != null)
                        return autenticacao;
                }
                else
                {
                    // Nothing is caught here, so a failure reaches the calling action as an
                    // exception.
                    ValidateAuthorization.Validate(api);
                }
            }

            return null;
        }

        /// <summary>
        /// Calls NF.AssinarXML without CheckAutenticacaoLocal, so it behaves the same whatever
        /// TestEnvironment holds; AssinarXMLReinf and Envia_EFD_Reinf follow the same shape.
        /// </summary>
        [AttributeRouting.Web.Http.POST("AssinarXML")]
        [HttpPost]
        public RetornoPadrao AssinarXML(DadosXml dadosXml)
        {
            NF _nf = new NF();

            return _nf.AssinarXML(dadosXml);
        }

        [AttributeRouting.Web.Http.POST("AssinarXMLReinf")]
        [HttpPost]
        public AssinaturaReinf AssinarXMLReinf(AssinaturaReinf assinaturaReinf)
        {
            NF _nf = new NF();

            return _nf.AssinarXMLReinf(assinaturaReinf);
        }

        [AttributeRouting.Web.Http.POST("AtorInteressado")]
        [HttpPost]
        public RetornoPadrao AtorInteressado(DadosEvento dadosEvento)
        {
            // The string passed is the method name the authorization check runs against; every
            // guarded action below passes its own route this way.
            RetornoPadrao controle = this.CheckAutenticacaoLocal("api/NFWebApi/AtorInteressado");

            // A non-null result is the authorization error and becomes this action's result, so NF
            // is never constructed.
            if (controle != null)
                return controle;
            else
            {
                NF _nf = new NF();
                return _nf.AtorInteressado(dadosEvento);
            }
        }

        [AttributeRouting.Web.Http.POST("CancelaNFe")]
        [HttpPost]
        public RetornoPadrao CancelaNFe(DadosEvento dadosCancelamento)
        {
            RetornoPadrao controle = this.CheckAutenticacaoLocal("api/NFWebApi/CancelaNFe");

            if (controle != null)
                return controle;
            else
            {
                NF _nf = new NF();
                return _nf.CancelaNFe(dadosCancelamento);
            }
        }

        [AttributeRouting.Web.Http.POST("CancelaNFeXml")]
        [HttpPost]
        public RetornoPadrao CancelaNFeXml(DadosXml dadosXml)
        {
            RetornoPadrao controle = this.CheckAutenticacaoLocal("api/NFWebApi/CancelaNFeXml");

            if (controle != null)
                return controle;
            else
            {
                NF _nf = new NF();
                return _nf.CancelaNFeXml(dadosXml);
            }
        }

        [AttributeRouting.Web.Http.POST("CartaCorrecaoNFe")]
        [HttpPost]
        public RetornoPadrao CartaCorrecaoNFe(DadosEvento dadosEvento)
        {
            RetornoPadrao controle = this.CheckAutenticacaoLocal("api/NFWebApi/CartaCorrecaoNFe");

            if (controle != null)
                return controle;
            else
            {
                NF _nf = new NF();
                return _nf.CartaCorrecaoNFe(dadosEvento);
            }
        }

        [AttributeRouting.Web.Http.POST("CartaCorrecaoNFeXml")]
        [HttpPost]
        public RetornoPadrao CartaCorrecaoNFeXml(DadosXml dadosXml)
        {
            RetornoPadrao controle = this.CheckAutenticacaoLocal("api/NFWebApi/CartaCorrecaoNFeXml");

            if (controle != null)
                return controle;
            else
            {
                NF _nf = new NF();
                return _nf.CartaCorrecaoNFeXml(dadosXml);
            }
        }

        [AttributeRouting.Web.Http.POST("Chaves_Destinacao")]
        [HttpPost]
        public CabecalhoChavesDestinacao Chaves_Destinacao(ConsultaDestinacao consultaDestinacao)
        {
            // Calls Validate directly rather than CheckAutenticacaoLocal, so this check runs even
            // when TestEnvironment is "true", and a failure surfaces as an exception. The method
            // name is passed as written, with an "x" after the route name.
            ValidateAuthorization.Validate("api/NFWebApi/Chaves_Destinacaox");

            NF _nf = new NF();
            return _nf.Chaves_Destinacao(consultaDestinacao);
        }

        [AttributeRouting.Web.Http.POST("Chaves_Manifestacao")]
        [HttpPost]
        public CabecalhoChavesDestinacao Chaves_Manifestacao(ConsultaDestinacao consultaManifestacao)
        {
            // The return type cannot hold a RetornoPadrao, so the throwing form is used and the
            // null result is ignored; a failed check leaves this action by exception.
            this.CheckAutenticacaoLocal("api/NFWebApi/Chaves_Manifestacao", false);

            NF _nf = new NF();
            return _nf.Chaves_Manifestacao(consultaManifestacao);
        }

        [AttributeRouting.Web.Http.POST("ConsultaNFe")]
        [HttpPost]
        public RetornoPadrao ConsultaNFe(DadosConsulta dadosConsulta)
        {
            RetornoPadrao controle = this.CheckAutenticacaoLocal("api/NFWebApi/ConsultaNFe");

            if (controle != null)
                return controle;
            else
            {
                NF _nf = new NF();
                return _nf.ConsultaNFe(dadosConsulta);
            }
        }

        [AttributeRouting.Web.Http.POST("ConsultaNFeeRecebeNFeEntrada")]
        [HttpPost]
        public RetornoPadrao ConsultaNFeeRecebeNFeEntrada(DadosConsulta dadosConsulta)
        {
            RetornoPadrao controle = this.CheckAutenticacaoLocal("api/NFWebApi/ConsultaNFeeRecebeNFeEntrada");

            if (controle != null)
                return controle;
            else
            {
                NF _nf = new NF();
                // The normal consultation runs first, and its result is what the caller receives
                // whatever the entry step below does.
                RetornoPadrao dadosRetorno = _nf.ConsultaNFe(dadosConsulta);

                // The note type is read from the compressed XML in the consultation response. The
                // entry step runs only for a cStat listed in lstCodigos_Autorizacao together with
                // a TipoNF of "1"; a TipoNF of "0" skips it.
                string TipoNF = _nf.RetornaTpNF(dadosRetorno.XmlCompactado);
                ProcessosCorrecao processosCorrecao = new ProcessosCorrecao();
                if (processosCorrecao.lstCodigos_Autorizacao.Contains(dadosRetorno.cStat) && TipoNF.Equals("1"))
                {
                    // Any exception from decoding or from the entry step is swallowed by the empty
                    // catch, so the consultation result is still returned.
                    try
                    {
                        UtilComunicacao util_com = new UtilComunicacao();
                        // The response XML is decompressed and passed as plain text in
                        // DadosXml.xml; the return value of RecebeNFeEntrada is not used.
                        string xml = util_com.DecodeFromZIP(dadosRetorno.XmlCompactado);
                        NFEntrada _nfe = new NFEntrada();
                        _nfe.RecebeNFeEntrada(new DadosXml() { xml = xml });
                    }
                    catch
                    {

                    }
                }

                return dadosRetorno;
            }
        }

        [AttributeRouting.Web.Http.POST("ConsultaNFeRejeitada")]
        [HttpPost]
        public RetornoPadrao ConsultaNFeRejeitada(DadosConsulta dadosConsulta)
        {
            RetornoPadrao controle = this.CheckAutenticacaoLocal("api/NFWebApi/ConsultaNFeRejeitada");

            if (controle != null)
                return controle;
            else
            {
                NF _nf = new NF();
                return _nf.ConsultaNFeRejeitada(dadosConsulta);
            }
        }

        [AttributeRouting.Web.Http.POST("ConsultaNFeXml")]
        [HttpPost]
        public RetornoPadrao ConsultaNFeXml(DadosXml dadosXml)
        {
            RetornoPadrao controle = this.CheckAutenticacaoLocal("api/NFWebApi/ConsultaNFeXml");

            if (controle != null)
                return controle;
            else
            {
                NF _nf = new NF();
                return _nf.ConsultaNFeXml(dadosXml);
            }
        }

        [AttributeRouting.Web.Http.POST("Envia_EFD_Reinf")]
        [HttpPost]
        public List<Retorno_EDFReinf> Envia_EFD_Reinf(Dados_EDFReinf dadosEDFReinf)
        {
            NF _nf = new NF();
            return _nf.Envia_EFD_Reinf(dadosEDFReinf);
        }

        [AttributeRouting.Web.Http.POST("EnviaNFe")]
        [HttpPost]
        public RetornoPadrao EnviaNFe(DadosXml dadosPDV)
        {
            RetornoPadrao controle = this.CheckAutenticacaoLocal("api/NFWebApi/EnviaNFe");

            if (controle != null)
                return controle;
            else
            {
                NF _nf = new NF();
                return _nf.EnviaNFe(dadosPDV);
            }
        }

        [AttributeRouting.Web.Http.POST("EnviaNFeJson")]
        [HttpPost]
        public RetornoPadrao EnviaNFeJson(DadosNFe dadosNFe)
        {
            RetornoPadrao controle = this.CheckAutenticacaoLocal("api/NFWebApi/EnviaNFeJson");

            if (controle != null)
                return controle;
            else
            {
                NF _nf = new NF();
                return _nf.EnviaNFeJson(dadosNFe);
            }

        }

        /// <summary>
        /// The body is bound as one raw string and passed unchanged to NF.EnviaNFeJsonCompactado.
        /// </summary>
        [AttributeRouting.Web.Http.POST("EnviaNFeJsonCompactado")]
        [HttpPost]
        public RetornoPadrao EnviaNFeJsonCompactado([FromBody] string jsonCompactado)
        {
            RetornoPadrao controle = this.CheckAutenticacaoLocal("api/NFWebApi/EnviaNFeJsonCompactado");

            if (controle != null)
                return controle;
            else
            {
                NF _nf = new NF();

                return _nf.EnviaNFeJsonCompactado(jsonCompactado);
            }
        }

        [AttributeRouting.Web.Http.POST("EnviaNFeXmlCompactado")]
        [HttpPost]
        public RetornoPadrao EnviaNFeXmlCompactado([FromBody] string xmlCompactado)
        {
            RetornoPadrao controle = this.CheckAutenticacaoLocal("api/NFWebApi/EnviaNFeXmlCompactado");

            // The early return already ends the method, so no else branch is needed before
            // creating NF.
            if (controle != null)
                return controle;
            NF _nf = new NF();

            return _nf.EnviaNFeXmlCompactado(xmlCompactado);

        }

        [AttributeRouting.Web.Http.POST("EnviaNFeXmlCompactadoeRecebeNFeEntrada")]
        [HttpPost]
        public RetornoPadrao EnviaNFeXmlCompactadoeRecebeNFeEntrada([FromBody] string xmlCompactado)
        {
            RetornoPadrao controle = this.CheckAutenticacaoLocal("api/NFWebApi/EnviaNFeXmlCompactadoeRecebeNFeEntrada");

            if (controle != null)
                return controle;
            else
            {
                NF _nf = new NF();

                // The XmlCompactado of this send response is what gets decoded below, and the
                // cStat tested below also comes from this response.
                RetornoPadrao dadosRetorno = _nf.EnviaNFeXmlCompactado(xmlCompactado);

                // The note type here is read from the request's own xmlCompactado, not from the
                // response as in ConsultaNFeeRecebeNFeEntrada.
                string TipoNF = _nf.RetornaTpNF(xmlCompactado);
                ProcessosCorrecao processosCorrecao = new ProcessosCorrecao();
                if (processosCorrecao.lstCodigos_Autorizacao.Contains(dadosRetorno.cStat) && TipoNF.Equals("1"))
                {
                    // As in ConsultaNFeeRecebeNFeEntrada, failures in decoding or in the entry
                    // step are swallowed and the send result is returned unchanged.
                    try
                    {
                        UtilComunicacao util_com = new UtilComunicacao();
                        string xml = util_com.DecodeFromZIP(dadosRetorno.XmlCompactado);
                        NFEntrada _nfe = new NFEntrada();
                        _nfe.RecebeNFeEntrada(new DadosXml() { xml = xml });
                    }
                    catch
                    {

                    }
                }

                return dadosRetorno;
            }
        }

        [AttributeRouting.Web.Http.POST("GetByStatusAlterado")]
        [HttpPost]
        public IEnumerable<NotaDetalheRetorno> GetByStatusAlterado(DadosConsulta dadosConsulta)
        {
            // IEnumerable<NotaDetalheRetorno> cannot carry a RetornoPadrao, so the throwing form
            // is used and its null result is discarded.
            this.CheckAutenticacaoLocal("api/NFWebApi/GetByStatusAlterado", false);

            NF _nf = new NF();
            return _nf.GetByStatusAlterado(dadosConsulta);
        }

        /// <summary>
        /// This is the only GET action; as a simple type, xml is bound from the query string by Web
        /// API's default binding.
        /// </summary>
        [AttributeRouting.Web.Http.GET("GetEventosNFe")]
        [HttpGet]
        public RetornoPadrao GetEventosNFe(string xml)
        {
            RetornoPadrao controle = this.CheckAutenticacaoLocal("api/NFWebApi/GetEventosNFe");

            if (controle != null)
                return controle;
            else
            {
                NF _nf = new NF();
                return _nf.GetEventosNFe(xml);
            }
        }

        [AttributeRouting.Web.Http.POST("InutilizaNFe")]
        [HttpPost]
        public RetornoPadrao InutilizaNFe(DadosInutilizacao dadosInutilizacao)
        {
            RetornoPadrao controle = this.CheckAutenticacaoLocal("api/NFWebApi/InutilizaNFe");

            if (controle != null)
                return controle;
            else
            {
                NF _nf = new NF();
                return _nf.InutilizaNFe(dadosInutilizacao);
            }
        }

        [AttributeRouting.Web.Http.POST("InutilizaNFeXml")]
        [HttpPost]
        public RetornoPadrao InutilizaNFeXml(DadosXml dadosXml)
        {
            RetornoPadrao controle = this.CheckAutenticacaoLocal("api/NFWebApi/InutilizaNFeXml");

            if (controle != null)
                return controle;
            else
            {
                NF _nf = new NF();
                return _nf.InutilizaNFeXml(dadosXml);
            }
        }
    }
}
