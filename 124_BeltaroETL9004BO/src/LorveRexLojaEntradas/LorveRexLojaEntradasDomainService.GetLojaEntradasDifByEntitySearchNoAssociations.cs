/*
 * Turns a serialized list of search criteria into a filtered, associationless query over the
 * LOJA_ENTRADAS_DIF entity set. The criteria are deserialized, mapped with
 * ReplaceFieldToFilterDataKey, and compiled into an Entity SQL predicate with parameters. That
 * predicate filters the set, each row is projected into a new LojaEntradasDif, and a business
 * filter can then reshape the query. The Json variants carry the same authorization attributes
 * with HasSideEffects = false and delegate to the main methods.
 */
#region Usings

using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using EntitySearch = Beltaro.Tools.EntitySearch;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System;

#endregion

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    /// <summary>
    /// Classe do Serviço de domínio LorveRexLojaEntradasDomainService
    /// </summary>
    public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Obtém a lista de entidades LojaEntradasDif
        /// </summary>
        /// <returns>Objeto de consulta com a lista de entidades LojaEntradasDif</returns>
        [Query(HasSideEffects = false), LojaEntradasDifQueryCustomAuthorizationAuto, LojaEntradasDifQueryCustomAuthorization]
        public IQueryable<LojaEntradasDif> GetJsonLojaEntradasDifByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Shares the whole query pipeline with the main method; only the Query attribute
            // differs.
            return GetLojaEntradasDifByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Obtém a lista de entidades LojaEntradasDif
        /// </summary>
        /// <returns>Objeto de consulta com a lista de entidades LojaEntradasDif</returns>
        [Query(HasSideEffects = true), LojaEntradasDifQueryCustomAuthorizationAuto, LojaEntradasDifQueryCustomAuthorization]
        public IQueryable<LojaEntradasDif> GetLojaEntradasDifByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			// Wrapping the operation name in commas forces an exact match against the list: an
			// operation named "EntradasDif" becomes ",EntradasDif," and is not found, so it still
			// goes through the explicit check.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaEntradasDifByEntitySearchNoAssociations,GetJsonLojaEntradasDifByEntitySearchNoAssociations,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))) 
			{
				// Runs the same auto authorization attribute directly whenever the context is
				// missing or the call arrives through another operation.
				var authorizationResult = new LojaEntradasDifQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Anything other than the shared Allowed instance throws a DomainException
				// carrying the result's message.
				if (!ReferenceEquals(authorizationResult, AuthorizationResult.Allowed))
					throw new DomainException(authorizationResult.ErrorMessage);;
				// Later calls on this service instance skip the check.
				IsSecure = true;
			}

            // A null or empty string gives an empty criteria list, which ends up matching every
            // row.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var entityQuery = string.Empty;
            var parameters = new List<ObjectParameter>();

            // The original entitySearch, not this mapped list, is what the business filter
            // receives later.
            var lstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaEntradasDif), true);

            // Writes Entity SQL predicate text into entityQuery and adds its values to parameters;
            // "it" is the alias ObjectQuery.Where uses for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearch, ref entityQuery, parameters, "", "it", 0);

            // An empty predicate would not be valid Entity SQL, so "true" keeps all rows.
            if (entityQuery.IsNullOrEmpty())
                entityQuery = "true";

            var returnQuery = ObjectContext.LOJA_ENTRADAS_DIF.Where(entityQuery, parameters.ToArray());

            // LxStatusEntrada is set to the constant 3 for every row instead of being read from a
            // column; the query is still deferred.
            IQueryable<LojaEntradasDif> returnSelect = returnQuery.Select(entity0 => new LojaEntradasDif { CgcFornecedor = entity0.CGC_FORNECEDOR, Chavenfe = entity0.Chave_nfe, CodigoTabPreco = entity0.CODIGO_TAB_PRECO, DataEntradaConferida = entity0.DATA_ENTRADA_CONFERIDA, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataSaida = entity0.DATA_SAIDA, DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA, Emissao = entity0.EMISSAO, EntradaCancelada = entity0.ENTRADA_CANCELADA, EntradaConferida = entity0.ENTRADA_CONFERIDA, EntradaPor = entity0.ENTRADA_POR, EntradaSemProdutos = entity0.ENTRADA_SEM_PRODUTOS, FatorPreco = entity0.FATOR_PRECO, Filial = entity0.FILIAL, FilialOrigem = entity0.FILIAL_ORIGEM, Fornecedor = entity0.FORNECEDOR, LxStatusEntrada = (byte)3, NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA, Obs = entity0.OBS, PedidoStatusLoja = entity0.PEDIDO_STATUS_LOJA, QtdeNaoConferida = entity0.QTDE_NAO_CONFERIDA, QtdeTotal = entity0.QTDE_TOTAL, Responsavel = entity0.RESPONSAVEL, RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA, RomaneioProduto = entity0.ROMANEIO_PRODUTO, SerieNfEntrada = entity0.SERIE_NF_ENTRADA, StatusTransito = entity0.STATUS_TRANSITO, TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA, ValorNaoConferido = entity0.VALOR_NAO_CONFERIDO, ValorTotal = entity0.VALOR_TOTAL });

            // Passed by ref, so the business filter can replace the query that is returned.
            SetLojaEntradasDifBusinessFilter(ref returnSelect, entitySearch);

            return returnSelect;
		}			
		
        /// <summary>
        /// Obtém a lista de entidades LojaEntradasProdutoDif
        /// </summary>
        /// <returns>Objeto de consulta com a lista de entidades LojaEntradasProdutoDif</returns>
		[Query(HasSideEffects = false), LojaEntradasProdutoDifQueryCustomAuthorization, LojaEntradasProdutoDifQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradasProdutoDif> GetJsonLojaEntradasProdutoDifByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates unchanged to the LojaEntradasProdutoDif query method of the same name.
            return GetLojaEntradasProdutoDifByEntitySearchNoAssociations(serializedEntitySearch);
        }
	}
}
