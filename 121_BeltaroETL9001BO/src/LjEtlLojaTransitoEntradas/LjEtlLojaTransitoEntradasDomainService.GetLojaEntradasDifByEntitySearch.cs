/*
 * Exposes the LOJA_ENTRADAS_DIF table as LojaEntradasDif query results, filtered by a serialized
 * list of EntitySearch conditions. The search method first authorizes the caller if needed, then
 * turns the conditions into an Entity SQL where clause with parameters. It applies that clause to
 * the object context and projects each row's columns onto the matching properties. The JSON
 * variant only passes its argument on to GetLojaEntradasDifByEntitySearchNoAssociations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9503.EDM;
using System.Linq.Expressions;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
	public partial class LjEtlLojaTransitoEntradasDomainService
    { 
        #region GetLojaEntradasDifByEntitySearch
        [Query(HasSideEffects=true)]
        [LojaEntradasDifQueryCustomAuthorizationAuto]
		[LojaEntradasDifQueryCustomAuthorization()]
        public IQueryable<LojaEntradasDif> GetLojaEntradasDifByEntitySearch(string serializedEntitySearch)
        {
            AuthorizationResult authorizationResult;
            // The authorization attribute is run by hand when the instance is not yet secure and
            // the context is incomplete, or the current operation is neither of the two listed
            // names. Commas wrap both sides so only whole names match: an operation
            // "GetLojaEntradasDif" becomes ",GetLojaEntradasDif," and is not found in the list.
            if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(string.Concat(",", "GetLojaEntradasDifByEntitySearch,GetJsonLojaEntradasDifByEntitySearch,").Contains(string.Concat(",", ServiceContext.Operation.Name, ","))))))
            {
                authorizationResult = new LojaEntradasDifQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts the query with that result's message.
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Setting IsSecure makes later calls on this same instance skip the check.
                IsSecure = true;
            }

            // A null or empty argument gives an empty condition list, so no filter is built.
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            var where = string.Empty;
            var parameters = new List<ObjectParameter>();
            var formattedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaEntradasDif), true);
			// Fills where with an Entity SQL predicate over the alias "it", adding one
			// ObjectParameter per value it references.
			ObjectContextExtensions.GetEntityQueryExpression(formattedEntitySearch, ref where, parameters, "", "it", 0);

            // An empty predicate becomes "true", so the query returns every row instead of failing
            // on an empty clause.
            if (where.IsNullOrEmpty())
                where = "true";

            var query = this.ObjectContext.LOJA_ENTRADAS_DIF.Where(where, parameters.ToArray());

            // The projection is composed onto the query rather than run here, so the filter and
            // the column mapping reach the database as one query.
            var target = query.Select(entity0 => new LojaEntradasDif {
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
                ValorTotal = entity0.VALOR_TOTAL});

            // Returns the query unexecuted, so callers can add paging or sorting before it runs.
            return target;
        }
        #endregion


        #region GetJsonLojaEntradasDifByEntitySearchNoAssociations
        [LojaEntradasDifQueryCustomAuthorizationAuto]
		[LojaEntradasDifQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaEntradasDif> GetJsonLojaEntradasDifByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetLojaEntradasDifByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion

    }
}
