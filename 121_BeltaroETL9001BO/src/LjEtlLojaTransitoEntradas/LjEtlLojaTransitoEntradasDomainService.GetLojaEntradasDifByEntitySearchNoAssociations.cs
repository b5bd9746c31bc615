/*
 * Query operations of the transit-entries domain service that turn a serialized list of
 * EntitySearch criteria into filtered data. The NoAssociations query first checks authorization
 * unless the instance is already marked secure. It then deserializes the criteria, builds an
 * Entity SQL predicate with parameters over the alias it, and projects LOJA_ENTRADAS_DIF rows into
 * LojaEntradasDif objects. IsSecure is state shared by calls on the same service instance: once it
 * is set, later calls skip the explicit check. The two Json methods pass their string unchanged to
 * other queries of this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Objects;
using Beltaro.POS9503.EDM;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
        #region Consultas e Contagens

        /// <summary>
        /// Retorna as entradas no Transito sem incluir os objetos inferiores.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [QueryAttribute(HasSideEffects = true)]
        [LojaEntradasDifQueryCustomAuthorizationAuto()]
        [LojaEntradasDifQueryCustomAuthorization()]
        public IQueryable<LojaEntradasDif> GetLojaEntradasDifByEntitySearchNoAssociations(String serializedEntitySearch)
        {
			// The explicit check runs only when the instance is not yet secure and the current
			// operation is absent or is not one of the two listed names. The commas wrapped around
			// both the list and the looked-up name force a whole-name match, so a name that is
			// merely a substring of an entry does not count.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaEntradasDifByEntitySearchNoAssociations,GetJsonLojaEntradasDifByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					// A refused authorization stops the query with a DomainException carrying the
					// result's message, before any filter is built.
					var result = new LojaEntradasDifQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);

					// Marking the instance secure lets later calls on the same instance skip this
					// block.
					this.IsSecure = true;
				}
			
            // Null or empty input gives an empty criteria list, which ends up matching every row
            // below.
            var filter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String queryFilter = String.Empty;
            List<ObjectParameter> ObjectParameters = new List<ObjectParameter>();
            // The criteria are rewritten for the LojaEntradasDif type before the expression is
            // built from them.
            filter = EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(LojaEntradasDif), true);
            // Fills queryFilter with the predicate text and appends its values to
            // ObjectParameters, using it as the row alias, which is the name ObjectQuery.Where
            // gives the source in Entity SQL.
            ObjectContextExtensions.GetEntityQueryExpression(filter, ref queryFilter, ObjectParameters, "", "it", 0);

            // Where needs a non-empty predicate, so no criteria becomes the constant true and all
            // rows are returned.
            if (queryFilter.IsNullOrEmpty())
                queryFilter = "true";


            // The query is only composed here; nothing reaches the database until the caller
            // enumerates the result.
            var query = this.ObjectContext.LOJA_ENTRADAS_DIF.Where(queryFilter, ObjectParameters.ToArray());

            // Only scalar columns are copied, so no related entities are loaded; a column added to
            // the entity is not returned unless it is mapped here too.
            return (from entity0 in query
                    select new LojaEntradasDif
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
                        ValorTotal = entity0.VALOR_TOTAL
                    });
        }

        /// <summary>
        /// Retorna a Entrada via Json.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [QueryAttribute(HasSideEffects = false)]
        [wLojaTransitoEntradasQueryCustomAuthorizationAuto]
        [wLojaTransitoEntradasQueryCustomAuthorization]
        public IEnumerable<wLojaTransitoEntradas> GetJsonwLojaTransitoEntradasByEntitySearch(String serializedEntitySearch)
        {
            // The string is passed on unchanged, so the filtering and the rows come entirely from
            // the called query.
            return GetwLojaTransitoEntradasByEntitySearch(serializedEntitySearch);
        }

		/// <summary>
		/// Retorna os produtos das entradas via Json.
		/// </summary>
		/// <param name="serializedEntitySearch">Chave a ser pesquisada.</param>
		/// <returns>Retorna a lista de produtos</returns>
		[QueryAttribute(HasSideEffects = false)]
		[wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto]
		[wLojaTransitoEntradasProdutosQueryCustomAuthorization]
		public IQueryable<wLojaTransitoEntradasProdutos> GetJsonwLojaTransitoEntradasProdutosByEntitySearch(String serializedEntitySearch)
		{
			// The string is passed on unchanged, and the returned IQueryable can still be composed
			// further before it runs.
			return GetwLojaTransitoEntradasProdutosByEntitySearch(serializedEntitySearch);
		}

        #endregion
    }
}
