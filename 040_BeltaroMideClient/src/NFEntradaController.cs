/*
 * Serves Web API actions for incoming invoices by forwarding each request to one NFEntrada
 * instance owned by the controller. The manifest, receive and interested-party actions can retry
 * once when NFEntrada has a new issuer waiting to be loaded. Reenviar reads and clears that
 * pending issuer and loads it through Servicos.Carrega_Emissor. The action then calls itself with
 * the flag false, so there is at most one retry.
 */
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.BLL.Produtos;
using Beltaro.MID6600.BO.DadosPdvDS;
using System.Net.Http;
using System.Web.Http;

namespace Beltaro.Mid_e.Client
{
    [WebAPIFilters]
    public class NFEntradaController : ApiController
    {
        NFEntrada nfEntrada = new NFEntrada();
        /// <summary>
        /// Shared between each action and Reenviar, which overwrites it with a CARREGAEMISSORES
        /// error when loading the issuer fails.
        /// </summary>
        private RetornoPadrao result;

        /// <summary>
        /// Returns true only when retrying is allowed, an issuer is pending, and Carrega_Emissor
        /// returns an empty string; a load error returns false after replacing result, and the
        /// caller then returns that error.
        /// </summary>
        private bool Reenviar(bool bReenviar_Falta_CNPJ)
        {
            Erros erros = new Erros();
            if (bReenviar_Falta_CNPJ && !string.IsNullOrEmpty(nfEntrada.sCarregar_Novo_Emissor))
            {
                string sCarregar_Novo_Emissor = nfEntrada.sCarregar_Novo_Emissor;
                // The field is cleared before loading, so it is empty afterwards whether the load
                // succeeds or fails.
                nfEntrada.sCarregar_Novo_Emissor = "";
                string sRetornoCarregarEmissores = Beltaro.Mid_e.Client.Service.Servicos.Carrega_Emissor(sCarregar_Novo_Emissor);
                if (sRetornoCarregarEmissores != "")
                {
                    result = erros.RetornaErro(CodErro.CARREGAEMISSORES, new string[] { sRetornoCarregarEmissores });
                    return false;
                }
                return true;
            }
            return false;
        }

        [HttpPost]
        public RetornoPadrao ManifestaXml(DadosXml dadosXml, bool bReenviar_Falta_CNPJ = true)
        {
            result = nfEntrada.ManifestaXml(dadosXml);
            if (Reenviar(bReenviar_Falta_CNPJ))
            {
                // For example, the first call arrives with the default true and a pending issuer
                // that loads; the nested call passes false, so its Reenviar returns false at once
                // and no further retry happens.
                result = ManifestaXml(dadosXml, false);
            }
            return result;
            
        }

        [HttpPost]
        public RetornoPadrao ManifestaXmlSemNFe(DadosXml dadosXml, bool bReenviar_Falta_CNPJ = true)
        {
            result = nfEntrada.ManifestaXmlSemNFe(dadosXml);
            if (Reenviar(bReenviar_Falta_CNPJ))
            {
                result = ManifestaXmlSemNFe(dadosXml, false);
            }
            return result;
        }

        [HttpPost]
        public RetornoPadrao Manifesta(DadosEvento dadosManifestacao, bool bReenviar_Falta_CNPJ = true)
        {
            result = nfEntrada.Manifesta(dadosManifestacao);
            if (Reenviar(bReenviar_Falta_CNPJ))
            {                
                result = Manifesta(dadosManifestacao, false);
            }
            return result;
        }

        [HttpPost]
        public RetornoPadrao ManifestaSemNFe(DadosEvento dadosManifestacao, bool bReenviar_Falta_CNPJ = true)
        {
            result = nfEntrada.ManifestaSemNFe(dadosManifestacao);
            if (Reenviar(bReenviar_Falta_CNPJ))
            {                
                result = ManifestaSemNFe(dadosManifestacao, false);
            }
            return result;
        }

        [HttpPost]
        public RetornoPadrao RecebeNF(DadosXml dadosXML, bool bReenviar_Falta_CNPJ = true)
        {
            result = nfEntrada.RecebeNF(dadosXML);
            if (Reenviar(bReenviar_Falta_CNPJ))
            {
                result = RecebeNF(dadosXML, false);
            }
            return result;
        }
        /// <summary>
        /// The list query and the status change have no retry path and return NFEntrada's answer
        /// directly.
        /// </summary>
        [HttpPost]
        public DadosNfEntradaRetorno ConsultaNFeEntradaLista(DadosNfEntradaConsulta dadosNfEntradaConsulta)
        {
            DadosNfEntradaRetorno retorno = nfEntrada.ConsultaNFeEntradaLista(dadosNfEntradaConsulta);
            return retorno;
        }

        [HttpPost]
        public DadosNfEntradaStatusHubFiscal AlteraNFeEntradaStatusHubFiscal(DadosNfEntradaStatusHubFiscal dadosNfEntradaStatusHubFiscal)
        {
            DadosNfEntradaStatusHubFiscal retorno = nfEntrada.AlteraNFeEntradaStatusHubFiscal(dadosNfEntradaStatusHubFiscal);
            return retorno;
        }

        [HttpPost]
        public RetornoPadrao AtorInteressado(DadosEvento dadosEvento, bool bReenviar_Falta_CNPJ = true)
        {
            // This action keeps its answer in a local variable rather than result, so a load error
            // stored by Reenviar is not what it returns; it returns the first NFEntrada answer
            // unless a retry succeeds.
            RetornoPadrao retorno = nfEntrada.AtorInteressado(dadosEvento);
            if (Reenviar(bReenviar_Falta_CNPJ))
            {
                retorno = AtorInteressado(dadosEvento, false);
            }
            return retorno;
        }

    }
}
