/*
 * Builds filtered queries for this domain service: one paged projection of delivery-address rows,
 * and four counts over the attendance, salesperson, item-salesperson and tax tables. Each method
 * deserializes a list of EntitySearch filters and adjusts it against GetExcludedFilters. It then
 * maps field names for the target entity type and has DbContextExtensions fill an Entity SQL where
 * string and a shared ObjectParameter list. An empty result becomes "true", so Where always gets a
 * valid predicate. Only the paged query checks authorization and accepts an extra jEntitySearch
 * filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.BM;
using Beltaro.Tools;
using Beltaro.Data;

namespace SolsaDex.BV.LjvEtlAtendimento
{
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
    {
		#region Métodos de Consulta

		#region GetPagedLjvAtendimentoEntregaEndereco

		/// <summary>
        /// Pegando um registro via consulta paginada da entidade LjvAtendimentoEntregaEndereco.
        /// </summary>
        [Ignore]
        [LjvAtendimentoEntregaEnderecoQueryCustomAuthorizationAuto()]
        public IQueryable<LjvAtendimentoEntregaEndereco> GetPagedLjvAtendimentoEntregaEndereco(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region Controle de Acesso do Método

            // The attribute check runs only while IsSecure is false, and then only if there is no
            // AuthorizationContext or the current operation is not this method. Setting IsSecure
            // afterwards makes later calls on the same service instance skip the check.
            if (!IsSecure && ((AuthorizationContext == null) || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedLjvAtendimentoEntregaEndereco")))
            {
                // Any result other than Allowed throws a DomainException carrying the result's
                // message, so no query is built.
                var authorizationResult = new LjvAtendimentoEntregaEnderecoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            #endregion

			// A null or empty serialized string gives an empty filter list, which leaves where
			// empty and later turns it into "true", matching every row.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>()
			                                               : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			// The list is adjusted before translation, so it already reflects the excluded filters
			// when field names are mapped below.
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Field names are mapped against LjvAtendimentoEntregaEndereco, so the filter must use
            // names that type recognizes.
            List<EntitySearch> adjustEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvAtendimentoEntregaEndereco), true);

            // The where string is filled through ref, and its parameters go into the same list
            // that the jEntitySearch filter appends to. Both parts of the where string therefore
            // share one parameter array.
            DbContextExtensions.GetEntityQueryExpression(adjustEntitySearch, ref where, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // GetEDM supplies the model used to turn jEntitySearch into Entity SQL, adding any
                // new parameters to the shared list.
                string filter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The pieces are joined with " And ": a where of "A" and a filter of "B" give "A
                // And B", while an empty where gives just "B".
                if (!filter.IsNullOrEmpty())
                    where += (where.IsNullOrEmpty() ? "" : " And ") + filter;
            }

            if (where.IsNullOrEmpty()) where = "true";

			// Ordering by the primary key before Skip and Take gives each page a fixed place. For
			// example, skip 20 and take 10 return the 21st to 30th rows by ID.
			// IdAtendimentoEntrega is read through the LJV_ATENDIMENTO_ENTREGA navigation rather
			// than a column on the row.
			return DbContext.LJV_ATENDIMENTO_ENTREGA_ENDERECO
                        .Where(where, parameters.ToArray())
						.Select(entity => new { entity, entity.LJV_ATENDIMENTO_ENTREGA })						
						.OrderBy(h => h.entity.ID_ATENDIMENTO_ENTREGA_ENDERECO)						
						.Select(h => new LjvAtendimentoEntregaEndereco
						{
							Bairro = h.entity.BAIRRO,
							Cep = h.entity.CEP,
							Cidade = h.entity.CIDADE,
							CodigoIbge = h.entity.CODIGO_IBGE,
							Complemento = h.entity.COMPLEMENTO,
							IdAtendimentoEntrega = h.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA,
							IdAtendimentoEntregaEndereco = h.entity.ID_ATENDIMENTO_ENTREGA_ENDERECO,
							Logradouro = h.entity.LOGRADOURO,
							Numero = h.entity.NUMERO,
							Pais = h.entity.PAIS,
							Uf = h.entity.UF
						})						
						.Skip(skip).Take(take);
					
        }
        #endregion

        #region GetLjvAtendimentoCounting
        /// <summary>
        /// Contabilizando todos os registros tipados pela entidade LjvAtendimento.
        /// </summary>
        [Ignore]
        public int GetLjvAtendimentoCounting(string serializedEntitySearch)
        {
			// Unlike the paged query, this count runs no authorization check of its own and takes
			// no jEntitySearch filter.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>()
			                                               : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Names map against LjvAtendimento, so the result may be smaller than the paged list
            // would show for the same filter.
            List<EntitySearch> adjustEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvAtendimento), true);

            DbContextExtensions.GetEntityQueryExpression(adjustEntitySearch, ref where, parameters);

            if (where.IsNullOrEmpty()) where = "true";

			// Only records with LX_STATUS_ATENDIMENTO equal to 3 (and, under HasGpeconControl, of
			// the user's company group) are counted, on top of whatever the caller's filter matches.
			return DbContext.LJV_ATENDIMENTO
					 .Where(where, parameters.ToArray()).Where(entity => entity.LX_STATUS_ATENDIMENTO == 3 && (!HasGpeconControl || entity.ID_GPECON == DbContext.IdGpecon))
						.Select(entity => 1).Count();
        }
        #endregion

		#region GetEtl03_LjvAtendimentoVendedorCounting
        /// <summary>
        /// Contabilizando todos os registros tipados pela entidade Etl03_LjvAtendimentoVendedor.
        /// </summary>
        [Ignore]
        public int GetEtl03_LjvAtendimentoVendedorCounting(string serializedEntitySearch)
        {
			// Same filter pipeline, with names mapped for Etl03_LjvAtendimentoVendedor.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>()
			                                               : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> adjustEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl03_LjvAtendimentoVendedor), true);

            DbContextExtensions.GetEntityQueryExpression(adjustEntitySearch, ref where, parameters);

            if (where.IsNullOrEmpty()) where = "true";

			// The company-group restriction is applied through the parent LJV_ATENDIMENTO row's
			// ID_GPECON, since the salesperson row is filtered by its attendance. No status filter
			// applies here.
			return DbContext.LJV_ATENDIMENTO_VENDEDOR.Where(where, parameters.ToArray())
						.Select(entity => new { entity, entity.LJV_ATENDIMENTO})
						.Where(h => !HasGpeconControl || h.LJV_ATENDIMENTO.ID_GPECON == DbContext.IdGpecon).Select(h => 1).Count();
        }
		#endregion
		 
		#region GetLjvAtendimentoItemVendedorCounting
        /// <summary>
        /// Contabilizando todos os registros tipados pela entidade LjvAtendimentoItemVendedor.
        /// </summary>
        [Ignore]
        public int GetLjvAtendimentoItemVendedorCounting(string serializedEntitySearch)
        {
			// Same filter pipeline, with names mapped for LjvAtendimentoItemVendedor.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>()
			                                               : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> adjustEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvAtendimentoItemVendedor), true);

            DbContextExtensions.GetEntityQueryExpression(adjustEntitySearch, ref where, parameters);

            if (where.IsNullOrEmpty()) where = "true";

			// Only the caller's filter limits this count. No status or company-group condition is
			// added.
			return DbContext.LJV_ATENDIMENTO_ITEM_VENDEDOR.Where(where, parameters.ToArray())
						.Select(entity => 1).Count();
        }
		#endregion
		 
		#region GetLjvAtendimentoImpostoCounting
        /// <summary>
        /// Contabilizando todos os registros tipados pela entidade LjvAtendimentoImposto.
        /// </summary>
        [Ignore]
        public int GetLjvAtendimentoImpostoCounting(string serializedEntitySearch)
        {
			// Same filter pipeline, with names mapped for LjvAtendimentoImposto.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>()
			                                               : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> adjustEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvAtendimentoImposto), true);

            DbContextExtensions.GetEntityQueryExpression(adjustEntitySearch, ref where, parameters);

            if (where.IsNullOrEmpty()) where = "true";

			// The count is limited only by the caller's filter. No company-group condition is
			// applied to the tax rows or their item.
			return DbContext.LJV_ATENDIMENTO_IMPOSTO.Where(where, parameters.ToArray())
						.Select(entity => new { entity, entity.LJV_ATENDIMENTO_ITEM})
						.Select(h => 1).Count();
        }
		#endregion
		 
		#endregion
    }
}
