/*
 * Serves filtered, paged reads of fiscal entry items and taxes, and a filtered count of fiscal
 * entries, from the POS9502 object context. Each query deserializes a list of EntitySearch
 * criteria, remaps it to the entity type and turns it into an Entity SQL predicate with
 * ObjectParameters. It then applies that predicate with ObjectQuery.Where. The paged queries share
 * the instance's IsSecure flag: the first explicit authorization that passes sets it, and later
 * calls on the same instance skip the check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    #region DomainService

    public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region LjEntFiscalItem

		#region CRUD

		#region GetPagedLjEntFiscalItem

		/// <summary>
		/// Returns one page of items matching the serialized search, sorted by a fixed six-column
		/// key so that Skip and Take give stable pages.
		/// </summary>
		[LjEntFiscalItemQueryCustomAuthorization]
        [LjEntFiscalItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEntFiscalItem> GetPagedLjEntFiscalItem(String serializedEntitySearch, Int32 skip, Int32 take) {
            if (!this.IsSecure) {
                // The explicit check is skipped only when the running operation is one of the two
                // listed names. Wrapping both sides in commas makes the match exact:
                // GetPagedLjEntFiscalItem matches, while a partial name such as GetPaged does not.
                // Calls with no authorization or service context, or from any other operation,
                // fall through to the check.
                if (!((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) &&
                    (",GetPagedLjEntFiscalItem,GetJsonPagedLjEntFiscalItem,".Contains("," + this.ServiceContext.Operation.Name + ",")))) {
                        // A result other than Allowed stops the query with the attribute's error
                        // message.
                        AuthorizationResult result = new LjEntFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != AuthorizationResult.Allowed) {
                            throw new DomainException(result.ErrorMessage);
                        }
                        // Marks this service instance as authorized, so later paged queries on it
                        // skip the check.
                        this.IsSecure = true;
                }
            }
			// An empty serialized search gives an empty criteria list instead of being
			// deserialized.
			List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Remaps the criteria's fields against LjEntFiscalItem before they are turned into an
			// expression.
			List<EntitySearch> entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LjEntFiscalItem), true);
			// Fills entityQueryExpression and parameters together; the parameters carry the named
			// values that the expression refers to.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref entityQueryExpression, parameters);
            // With no criteria the expression stays empty, and the Entity SQL literal true makes
            // Where match every row.
            if (entityQueryExpression.IsNullOrEmpty()) {
                entityQueryExpression = "true";
            }
			// LINQ to Entities supports Skip only on sorted input, so the OrderBy chain must stay
			// before Skip. With skip 20 and take 10, the page holds rows 21 to 30 of that order.
			return base.ObjectContext.LJ_ENT_FISCAL_ITEM.Where(entityQueryExpression, parameters.ToArray()).OrderBy(entity => entity.COR_PRODUTO).ThenBy(entity => entity.ITEM_IMPRESSAO).ThenBy(entity => entity.NF_ENTRADA).ThenBy(entity => entity.NOME_CLIFOR).ThenBy(entity => entity.SERIE_NF_ENTRADA).ThenBy(entity => entity.SUB_ITEM_TAMANHO).Select(entity => new LjEntFiscalItem() {
                CodigoItem = entity.CODIGO_ITEM,
				CorProduto = entity.COR_PRODUTO,
				Custo1 = entity.CUSTO1,
				Custo2 = entity.CUSTO2,
				Custo3 = entity.CUSTO3,
				Custo4 = entity.CUSTO4,
				IdExcecaoImposto = entity.ID_EXCECAO_IMPOSTO,
				ItemImpressao = entity.ITEM_IMPRESSAO,
				NfEntrada = entity.NF_ENTRADA,
				NomeClifor = entity.NOME_CLIFOR,
				QtdeItem = entity.QTDE_ITEM,
				SerieNfEntrada = entity.SERIE_NF_ENTRADA,
				SubItemTamanho = entity.SUB_ITEM_TAMANHO,
				Utilizada = entity.UTILIZADA
			}).Skip(skip).Take(take);
		}

		#endregion GetPagedLjEntFiscalItem

		#endregion CRUD

		#endregion LjEntFiscalItem

		#region LjEntFiscalImposto

		#region CRUD

		#region GetJsonPagedLjEntFiscalImposto

		[LjEntFiscalImpostoQueryCustomAuthorizationAuto]
		[LjEntFiscalImpostoQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<LjEntFiscalImposto> GetJsonPagedLjEntFiscalImposto(String serializedEntitySearch, Int32 skip, Int32 take) {
			// Forwards to the paged query; because this operation's name is in that method's list,
			// the explicit check there is skipped when called this way.
			return this.GetPagedLjEntFiscalImposto(serializedEntitySearch, skip, take);
		}

		#endregion GetJsonPagedLjEntFiscalImposto

		#region GetPagedLjEntFiscalImposto

		[LjEntFiscalImpostoQueryCustomAuthorization]
        [LjEntFiscalImpostoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEntFiscalImposto> GetPagedLjEntFiscalImposto(String serializedEntitySearch, Int32 skip, Int32 take) {
            // Same authorization gate as the item query, keyed on the two tax operation names.
            if (!this.IsSecure) {
                if (!((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) &&
                    (",GetPagedLjEntFiscalImposto,GetJsonPagedLjEntFiscalImposto,".Contains("," + this.ServiceContext.Operation.Name + ",")))) {
                        AuthorizationResult result = new LjEntFiscalImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != AuthorizationResult.Allowed) {
                            throw new DomainException(result.ErrorMessage);
                        }
                        this.IsSecure = true;
                }
            }
			List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LjEntFiscalImposto), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref entityQueryExpression, parameters);
            if (entityQueryExpression.IsNullOrEmpty()) {
                entityQueryExpression = "true";
            }
			// Sorts by tax id and then the remaining key columns before paging, for the same Skip
			// requirement as the item query.
			return base.ObjectContext.LJ_ENT_FISCAL_IMPOSTO.Where(entityQueryExpression, parameters.ToArray()).OrderBy(entity => entity.ID_IMPOSTO).ThenBy(entity => entity.ITEM_IMPRESSAO).ThenBy(entity => entity.NF_ENTRADA).ThenBy(entity => entity.NOME_CLIFOR).ThenBy(entity => entity.SERIE_NF_ENTRADA).ThenBy(entity => entity.SUB_ITEM_TAMANHO).Select(entity => new LjEntFiscalImposto() {
                AgregaAposDesconto = entity.AGREGA_APOS_DESCONTO,
				AgregaAposEncargo = entity.AGREGA_APOS_ENCARGO,
				BaseImpostoEspelho = entity.BASE_IMPOSTO_ESPELHO,
				IdImposto = entity.ID_IMPOSTO,
				Incidencia = entity.INCIDENCIA,
				ItemImpressao = entity.ITEM_IMPRESSAO,
				NfEntrada = entity.NF_ENTRADA,
				NomeClifor = entity.NOME_CLIFOR,
				SerieNfEntrada = entity.SERIE_NF_ENTRADA,
				SubItemTamanho = entity.SUB_ITEM_TAMANHO,
				TaxaImpostoEspelho = entity.TAXA_IMPOSTO_ESPELHO,
				ValorImpostoEspelho = entity.VALOR_IMPOSTO_ESPELHO
			}).Skip(skip).Take(take);
		}

		#endregion GetPagedLjEntFiscalImposto

		#endregion CRUD

		#endregion LjEntFiscalImposto

		#region LjEntFiscal

		#region CRUD

		#region GetLjEntFiscalCounting

		/// <summary>
		/// Counts fiscal entries matching the serialized search with the same criteria-to-predicate
		/// steps as the paged queries, but with no explicit IsSecure check.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[LjEntFiscalQueryCustomAuthorization]
		[LjEntFiscalQueryCustomAuthorizationAuto]
		public Int32 GetLjEntFiscalCounting(String serializedEntitySearch) {
			List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LjEntFiscal), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref entityQueryExpression, parameters);
            if (entityQueryExpression.IsNullOrEmpty()) {
                entityQueryExpression = "true";
            }
			// Selecting a constant and then calling Count gives the number of matching rows; with
			// the true predicate, that is every row of LJ_ENT_FISCAL.
			return base.ObjectContext.LJ_ENT_FISCAL.Where(entityQueryExpression, parameters.ToArray()).Select(entity => 1).Count();
        }

		#endregion GetLjEntFiscalCounting

		#endregion CRUD

		#endregion LjEntFiscal

	}

	#endregion DomainService

}
