/*
 * Serves read-only queries over store entry data as part of a partial domain service class. The
 * first query runs an inline authorization check, then projects each LOJA_ENTRADAS_DIF row into a
 * LojaEntradasDif object. The instance's IsSecure flag records a passed check, so later calls on
 * the same instance skip it. The two Json queries pass straight through to the matching non-Json
 * queries and add only their own authorization attributes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
        /// <summary>
        /// Consulta com todas as 'entradas' diferentes e campos mapeados
        /// </summary>
        /// <returns></returns>
        [QueryAttribute(HasSideEffects = true)]
        [LojaEntradasDifQueryCustomAuthorizationAuto]
        [LojaEntradasDifQueryCustomAuthorizationAttribute]
        public IQueryable<LojaEntradasDif> GetLojaEntradasDifNoAssociations()
        {
            // Once IsSecure is true, this whole check is skipped for the rest of this service
            // instance's life.
            if (this.IsSecure == false)
            {
                // Authentication and authorization
                // Autenticação e Autorização
                if (!((this.AuthorizationContext != null) &&
                    (this.ServiceContext != null) &&
                    (this.ServiceContext.Operation != null) && (
                    ",GetLojaEntradasDifNoAssociations,GetJsonLojaEntradasDifNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))))
                {
                    // This inline check runs only when a context is null or the operation name is
                    // not in the comma-delimited list. Wrapping the name in commas makes the match
                    // exact. For example, "GetLojaEntradasDifNoAssociations" becomes
                    // ",GetLojaEntradasDifNoAssociations,", which is found, so the check is
                    // skipped. A partial name such as "LojaEntradasDif" is not found, so the check
                    // runs.
                    AuthorizationResult result;
                    {
                        // A new instance of the auto authorization attribute is built here and
                        // evaluated against this service, so it can read the service's contexts.
                        result = (new LojaEntradasDifQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    }
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query, and its error message
                        // reaches the caller as a DomainException.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // The flag is set only after a successful check.
                    this.IsSecure = true;
                }
            }

            // The projection copies each column one to one into a property and returns a deferred
            // IQueryable. Filters, sorting or paging that a caller adds are composed into the same
            // store query.
            return this.ObjectContext.LOJA_ENTRADAS_DIF.Select(entity0 => new LojaEntradasDif
            {
                CgcFornecedor = entity0.CGC_FORNECEDOR,
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataSaida = entity0.DATA_SAIDA,
                DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA,
                Emissao = entity0.EMISSAO,
                EntradaCancelada = entity0.ENTRADA_CANCELADA,
                EntradaConferida = entity0.ENTRADA_CONFERIDA,
                EntradaPor = entity0.ENTRADA_POR,
                EntradaSemProdutos = entity0.ENTRADA_SEM_PRODUTOS,
                FatorPreco = entity0.FATOR_PRECO,
                Filial = entity0.FILIAL,
                FilialOrigem = entity0.FILIAL_ORIGEM,
                Fornecedor = entity0.FORNECEDOR,
                NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA,
                Obs = entity0.OBS,
                PedidoStatusLoja = entity0.PEDIDO_STATUS_LOJA,
                QtdeNaoConferida = entity0.QTDE_NAO_CONFERIDA,
                QtdeTotal = entity0.QTDE_TOTAL,
                Responsavel = entity0.RESPONSAVEL,
                RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
                RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                StatusTransito = entity0.STATUS_TRANSITO,
                TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA,
                ValorNaoConferido = entity0.VALOR_NAO_CONFERIDO,
                ValorTotal = entity0.VALOR_TOTAL,
            });
        }

        /// <summary>
        /// Consulta as entradas em trânsito da loja
        /// </summary>
        /// <returns></returns>
        [QueryAttribute(HasSideEffects = false)]
        [wLojaTransitoEntradasQueryCustomAuthorization]
        [wLojaTransitoEntradasQueryCustomAuthorizationAuto]
        public IEnumerable<wLojaTransitoEntradas> GetJsonwLojaTransitoEntradas()
        {
            // This passes straight through, so results match GetwLojaTransitoEntradas. Only the
            // authorization attributes above differ.
            return GetwLojaTransitoEntradas();
        }

        /// <summary>
        /// Consulta produtos das entradas em trânsito da loja
        /// </summary>
        /// <returns></returns>
        [QueryAttribute(HasSideEffects = false)]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorization]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto]
        public IQueryable<wLojaTransitoEntradasProdutos> GetJsonwLojaTransitoEntradasProdutos()
        {
            // This passes straight through to GetwLojaTransitoEntradasProdutos and keeps its
            // IQueryable, so callers can still compose on it.
            return GetwLojaTransitoEntradasProdutos();
        }
    }
}
