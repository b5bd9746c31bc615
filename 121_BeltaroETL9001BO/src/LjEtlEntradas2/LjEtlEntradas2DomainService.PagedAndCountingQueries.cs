/*
 * Serves paged and counting queries over fiscal entry tables and views through the POS9502 entity
 * context. Each method deserializes a list of EntitySearch filters and maps its fields to the
 * target type's data keys. ObjectContext.GetEntityQueryExpression then turns that list into a
 * predicate string and its parameters, and "true" stands in when nothing is produced. Paged
 * methods sort by a fixed column list before Skip/Take, while counting methods count a constant
 * projection. Two paged methods authorize by hand unless IsSecure is set and then set it, so that
 * flag is shared by later calls on the same instance; the Json methods only forward to paged ones.
 */
#region Diretivas
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using Beltaro.Data;
#endregion

namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    /// <summary>
    /// The 'LjEtlEntradas2DomainService' Service. This class will provide WCF domain services.    
    /// </summary>
    public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// GetPagedVwLjEntFiscalImposto para paginacao em funcoes chamadas por metodos REST.
        /// </summary>
        /// <param name="serializedEntitySearch">Dados de pesquisa filtrados pelo Silverlight.</param>
        /// <param name="skip">Qtd de registros a serem pulados</param>
        /// <param name="take">Qtd de registros a serem obtidos</param>
        [Query(HasSideEffects = true)]
        [VwLjEntFiscalImpostoQueryCustomAuthorizationAuto]
        [VwLjEntFiscalImpostoQueryCustomAuthorization]
        public IQueryable<VwLjEntFiscalImposto> GetPagedVwLjEntFiscalImposto(string serializedEntitySearch, int skip, int take)
        {
            // When an earlier call on this instance already set IsSecure, the manual authorization
            // below is skipped entirely.
            if (!IsSecure)
            {
                // Surrounding both the list and the operation name with commas matches whole names
                // only, so ",GetPagedVwLjEntFiscalImposto," is found but a name that merely
                // contains it is not. The manual check runs when there is no authorization or
                // service context, or when the current operation is neither of the two listed, for
                // example when another method calls this one.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedVwLjEntFiscalImposto,GetJsonPagedVwLjEntFiscalImposto,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
                    // Evaluates the Auto authorization attribute directly against this service and
                    // gets back an AuthorizationResult to compare with Allowed.
                    var vErrorMessage = (new VwLjEntFiscalImpostoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (vErrorMessage != AuthorizationResult.Allowed)
                    {
                        // A refusal ends the call here with the attribute's message, before any
                        // query is built.
                        throw new DomainException(vErrorMessage.ErrorMessage);
                    }
                    // Marks the instance as authorized so further calls on it skip this block.
                    IsSecure = true;
                }
            }
                
            // A null or empty string yields an empty filter list, meaning no restriction; any
            // other text must deserialize to a list of EntitySearch.
            List<EntitySearch> pesquisa = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryStringWhere = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            
            #region Construcao de filtros
            // Filter field names are translated to the data keys of VwLjEntFiscalImposto, so the
            // search must name fields of that type.
            List<EntitySearch> vEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(pesquisa, typeof(VwLjEntFiscalImposto));
            // Writes the predicate text into queryStringWhere through ref and appends the matching
            // ObjectParameter values to queryParams; the string and the list are passed together
            // to Where and must stay in step.
            ObjectContext.GetEntityQueryExpression(vEntitySearch, ref queryStringWhere, queryParams);
            #endregion Construcao de filtros
                
            // An empty filter list leaves no predicate, so "true" is used to match every row and
            // Where still receives a predicate.
            if (queryStringWhere.IsNullOrEmpty()) { queryStringWhere = "true"; }

            // LINQ to Entities only accepts Skip on sorted input, and this fixed column order also
            // keeps the same page boundaries across repeated requests with the same search.
            var entity0 =
                from entity in ObjectContext.VW_LJ_ENT_FISCAL_IMPOSTO.Where(queryStringWhere, queryParams.ToArray())
                orderby entity.AGREGA_APOS_DESCONTO, entity.AGREGA_APOS_ENCARGO, entity.ID_IMPOSTO, entity.ITEM_IMPRESSAO, entity.NF_ENTRADA, entity.NOME_CLIFOR, entity.SERIE_NF_ENTRADA, entity.SUB_ITEM_TAMANHO
                select new VwLjEntFiscalImposto
                {
                    // Copies the view's upper-case columns into the Pascal-case properties; the
                    // base, rate, value and incidence columns are returned but play no part in the
                    // ordering.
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
                };
            // With skip = 20 and take = 10 this yields rows 21 to 30 of the ordered result; the
            // query stays deferred and runs only when the caller enumerates it.
            return entity0.Skip(skip).Take(take);
        }

        /// <summary>
        /// GetVwLjEntFiscalCounting para contagem em funcoes chamadas por metodos REST.
        /// </summary>
        /// <param name="serializedEntitySearch">Dados de pesquisa filtrados pelo Silverlight.</param>
        [Invoke(HasSideEffects = true)]
        [VwLjEntFiscalQueryCustomAuthorization()]
        [VwLjEntFiscalQueryCustomAuthorizationAuto()]
        public int GetVwLjEntFiscalCounting(string serializedEntitySearch)
        {
            // Unlike the paged methods, this body runs no manual authorization; only the
            // attributes on the method apply.
            List<EntitySearch> pesquisa = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryStringWhere = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();

            #region Construcao de filtros
            // Fields are mapped against VwLjEntFiscal, the same type whose view is counted below.
            List<EntitySearch> vEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(pesquisa, typeof(VwLjEntFiscal));
            ObjectContext.GetEntityQueryExpression(vEntitySearch, ref queryStringWhere, queryParams);
            #endregion Construcao de filtros
                  
            // With no filters the count covers the whole view.
            if (queryStringWhere.IsNullOrEmpty()) { queryStringWhere = "true"; }

            // Projecting the constant 1 counts rows without materializing any column.
            var entity =
                from entity1 in ObjectContext.VW_LJ_ENT_FISCAL.Where(queryStringWhere, queryParams.ToArray())
                select 1;
            // Count runs the query immediately and returns the number of matching rows.
            return entity.Count();
        }

        /// <summary>
        /// GetVwLjEntFiscalItemCounting para contagem em funcoes chamadas por metodos REST.
        /// </summary>
        /// <param name="serializedEntitySearch">Dados de pesquisa filtrados pelo Silverlight.</param>
        [Invoke(HasSideEffects = true)]
        [VwLjEntFiscalItemQueryCustomAuthorization]
        [VwLjEntFiscalItemQueryCustomAuthorizationAuto]
        public int GetVwLjEntFiscalItemCounting(string serializedEntitySearch)
        {
            // Same empty-or-deserialize rule as the other methods: a blank search counts every
            // row.
            List<EntitySearch> pesquisa = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryStringWhere = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();

            #region Construcao de filtros
            // Field names are mapped against VwLjEntFiscalItem, matching the VW_LJ_ENT_FISCAL_ITEM
            // view queried below.
            List<EntitySearch> vEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(pesquisa, typeof(VwLjEntFiscalItem));
            ObjectContext.GetEntityQueryExpression(vEntitySearch, ref queryStringWhere, queryParams);
            #endregion Construcao de filtros
                  
            if (queryStringWhere.IsNullOrEmpty()) { queryStringWhere = "true"; }

            // Constant projection followed by Count; the database does the counting.
            var entity =
                from entity1 in ObjectContext.VW_LJ_ENT_FISCAL_ITEM.Where(queryStringWhere, queryParams.ToArray())
                select 1;
            return entity.Count();
        }
          
        /// <summary>
        /// GetVwLjEntFiscalImpostoCounting para contagem em funcoes chamadas por metodos REST.
        /// </summary>
        /// <param name="serializedEntitySearch">Dados de pesquisa filtrados pelo Silverlight.</param>
        [Invoke(HasSideEffects = true)]
        [VwLjEntFiscalImpostoQueryCustomAuthorization]
        [VwLjEntFiscalImpostoQueryCustomAuthorizationAuto]
        public int GetVwLjEntFiscalImpostoCounting(string serializedEntitySearch)
        {
            // Builds its filter the same way as GetPagedVwLjEntFiscalImposto, so for the same
            // search it returns the total number of rows that paging can reach.
            List<EntitySearch> pesquisa = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryStringWhere = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();

            #region Construcao de filtros
            // Maps fields against VwLjEntFiscalImposto, the same type used by the paged query over
            // this view.
            List<EntitySearch> vEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(pesquisa, typeof(VwLjEntFiscalImposto));
            ObjectContext.GetEntityQueryExpression(vEntitySearch, ref queryStringWhere, queryParams);
            #endregion Construcao de filtros
                  
            if (queryStringWhere.IsNullOrEmpty()) { queryStringWhere = "true"; }

            // Counts VW_LJ_ENT_FISCAL_IMPOSTO rows without any ordering, which a count does not
            // need.
            var entity =
                from entity1 in ObjectContext.VW_LJ_ENT_FISCAL_IMPOSTO.Where(queryStringWhere, queryParams.ToArray())
                select 1;
            return entity.Count();
        }
          

        /// <summary>
        /// GetJsonPagedLjEntFiscal para paginacao em funcoes chamadas por metodos REST.
        /// </summary>
        /// <param name="serializedEntitySearch">Dados de pesquisa filtrados pelo Silverlight.</param>
        /// <param name="skip">Qtd de registros a serem pulados</param>
        /// <param name="take">Qtd de registros a serem obtidos</param>
        [Query(HasSideEffects = false)]
        [LjEntFiscalQueryCustomAuthorization]
        [LjEntFiscalQueryCustomAuthorizationAuto]
        public IQueryable<LjEntFiscal> GetJsonPagedLjEntFiscal(string serializedEntitySearch, int skip, int take)
        {
            // Forwards all three arguments unchanged; because GetJsonPagedLjEntFiscal is one of
            // the names listed in the paged method, the manual authorization there is skipped when
            // this operation is the caller.
            return this.GetPagedLjEntFiscal(serializedEntitySearch, skip, take);
        }
          

        /// <summary>
        /// GetPagedLjEntFiscal para paginacao em funcoes chamadas por metodos REST.
        /// </summary>
        /// <param name="serializedEntitySearch">Dados de pesquisa filtrados pelo Silverlight.</param>
        /// <param name="skip">Qtd de registros a serem pulados</param>
        /// <param name="take">Qtd de registros a serem obtidos</param>
        [Query(HasSideEffects = true)]
        [LjEntFiscalQueryCustomAuthorization]
        [LjEntFiscalQueryCustomAuthorizationAuto]
        public IQueryable<LjEntFiscal> GetPagedLjEntFiscal(string serializedEntitySearch, int skip, int take)
        {
            // Same pattern as the other paged method: the manual check is skipped once IsSecure is
            // set.
            if (!IsSecure)
            {
                // Only GetPagedLjEntFiscal and GetJsonPagedLjEntFiscal count as direct calls; any
                // other operation name, or a missing context, triggers the manual check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedLjEntFiscal,GetJsonPagedLjEntFiscal,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
                    // Runs the LjEntFiscal Auto authorization attribute by hand and throws its
                    // message unless the result is Allowed.
                    var vErrorMessage = (new LjEntFiscalQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (vErrorMessage != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(vErrorMessage.ErrorMessage);
                    }
                    // Records success on the instance so later calls skip the check.
                    IsSecure = true;
                }
            }
                
            // A null or empty search becomes an empty list, so every LJ_ENT_FISCAL row is
            // eligible.
            List<EntitySearch> pesquisa = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryStringWhere = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            
            #region Construcao de filtros
            // Field names are mapped against LjEntFiscal before the predicate is built.
            List<EntitySearch> vEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(pesquisa, typeof(LjEntFiscal));
            ObjectContext.GetEntityQueryExpression(vEntitySearch, ref queryStringWhere, queryParams);
            #endregion Construcao de filtros
                
            // Falls back to "true" when no predicate was produced.
            if (queryStringWhere.IsNullOrEmpty()) { queryStringWhere = "true"; }

            // Sorts by NF_ENTRADA, NOME_CLIFOR and SERIE_NF_ENTRADA so Skip is allowed and pages
            // come back in a stable order.
            var entity0 =
                from entity in ObjectContext.LJ_ENT_FISCAL.Where(queryStringWhere, queryParams.ToArray())
                orderby entity.NF_ENTRADA, entity.NOME_CLIFOR, entity.SERIE_NF_ENTRADA
                select new LjEntFiscal
                {
                    // AgrupamentoItens and Recebimento are returned but are not part of the sort.
                    AgrupamentoItens = entity.AGRUPAMENTO_ITENS,
                    NfEntrada = entity.NF_ENTRADA,
                    NomeClifor = entity.NOME_CLIFOR,
                    Recebimento = entity.RECEBIMENTO,
                    SerieNfEntrada = entity.SERIE_NF_ENTRADA
                };
            // Skip and Take apply after sorting; the query runs only when the caller enumerates
            // it.
            return entity0.Skip(skip).Take(take);
        }
          

        /// <summary>
        /// GetJsonPagedLjEntFiscalItem para paginacao em funcoes chamadas por metodos REST.
        /// </summary>
        /// <param name="serializedEntitySearch">Dados de pesquisa filtrados pelo Silverlight.</param>
        /// <param name="skip">Qtd de registros a serem pulados</param>
        /// <param name="take">Qtd de registros a serem obtidos</param>
        [Query(HasSideEffects = false)]
        [LjEntFiscalItemQueryCustomAuthorizationAuto]
        [LjEntFiscalItemQueryCustomAuthorization]
        public IQueryable<LjEntFiscalItem> GetJsonPagedLjEntFiscalItem(string serializedEntitySearch, int skip, int take)
        {
            // Passes the search, skip and take straight to GetPagedLjEntFiscalItem and returns its
            // query as is.
            return this.GetPagedLjEntFiscalItem(serializedEntitySearch, skip, take);
        }
    }
}
