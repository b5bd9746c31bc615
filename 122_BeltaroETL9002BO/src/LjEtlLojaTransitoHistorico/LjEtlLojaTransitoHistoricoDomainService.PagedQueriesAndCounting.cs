/*
 * Exposes domain-service operations over the store's in-transit records: a grouped query over
 * LOJA_TRANSITO_PRODUTO, counts for in-transit records and their products, and a history query for
 * the wLojaTransitoHistorico grid. The query and the record count share one filter pipeline. The
 * client's serialized filter is deserialized into EntitySearch items, the field names are mapped
 * to the target entity type, and the items become a dynamic LINQ string with ObjectParameter
 * values. That string then goes to Where on the entity set. The product query also reads a marker
 * entry that picks which columns are grouped on.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico
{
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System;
    using System.Linq.Expressions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Transactions;
    using SolsaDex.EDM;
    using Beltaro.POS9531.EDM;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Data;
    
    public partial class LjEtlLojaTransitoHistoricoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region Operações de Domínio para LOJA_TRANSITO_PRODUTO
        
        
        /// <summary>
        /// Consulta que retorna Romaneios
        /// </summary>
        /// <returns>Romaneios</returns>
        [LojaTransitoProdutoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojaTransitoProduto> GetPagedLojaTransitoProduto(string serializedEntitySearch, int skip, int take)
        {
            #region Converter JSON de filtro para lista de EntitySearch
            List<EntitySearch> entitySearch;
            // A null or empty filter string becomes an empty list, so no user conditions reach the
            // query below.
            entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);            
            #endregion
            #region Distrinct de campos selecionados
            string distinctProperties = string.Empty;
            string[] distinctPropertiesArray = new string[] { };
            // An entry named "LinqValidProperties" is a marker, not a filter; its value is a
            // comma-separated list of the columns the caller wants distinct values for.
            EntitySearch e = entitySearch.Where(ex => ex.EntityName == "LinqValidProperties").FirstOrDefault();
            if (e != null)
            {
                // The marker is taken out of the list so that GetEntityQueryExpression does not
                // turn it into a query condition.
                entitySearch.Remove(e);
                distinctProperties = e.GetExpressionValue("LinqValidProperties", 1) as string;
                if (!distinctProperties.IsNullOrEmpty())
                {
                    // Empty pieces are dropped, so "Filial,,RomaneioProduto" yields two names.
                    distinctPropertiesArray = distinctProperties.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                }
            }
            // Each flag is a one-element or empty Boolean array, and the grouping lambda tests it
            // with Contains. With no column list, both columns are kept. With only
            // "RomaneioProduto" listed, hasFilial is empty and hasNoFilial is {true}, so the
            // Filial key becomes null.
            var hasFilial = distinctPropertiesArray.Length == 0 || distinctPropertiesArray.Contains("Filial") ? new Boolean[] { true } : new Boolean[] { };
            var hasNoFilial = distinctPropertiesArray.Length == 0 || distinctPropertiesArray.Contains("Filial") ? new Boolean[] { } : new Boolean[] { true };
            var hasRomaneioProduto = distinctPropertiesArray.Length == 0 || distinctPropertiesArray.Contains("RomaneioProduto") ? new Boolean[] { true } : new Boolean[] { };
            var hasNoRomaneioProduto = distinctPropertiesArray.Length == 0 || distinctPropertiesArray.Contains("RomaneioProduto") ? new Boolean[] { } : new Boolean[] { true };
            #endregion

            #region Consultar por filtro
            string linqStatement = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The true argument and the target type LojaTransitoProduto are passed so the filter's
            // field names are mapped for this entity before the expression is built.
            List<EntitySearch> entitySearchNewKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaTransitoProduto), true);
            // Builds the dynamic predicate text into linqStatement and adds one ObjectParameter
            // per value to parameters, so the text and the list must be used together.
            entitySearchNewKey.GetEntityQueryExpression(ref linqStatement, parameters);
            // With no conditions the predicate is the literal "true", so Where accepts every row.
            if (linqStatement.IsNullOrEmpty())
                linqStatement = "true";            

#pragma warning disable 1591
            // Grouping on the selected columns, with unselected ones forced to null, returns one
            // LojaTransitoProduto per distinct combination. For rows (F1,R1), (F1,R2) and (F2,R3)
            // with only Filial selected, the result is F1 and F2, each with a null
            // RomaneioProduto. The query is deferred and runs only when the result is enumerated.
            var resultado = ObjectContext.LOJA_TRANSITO_PRODUTO
                .Where(linqStatement, parameters.ToArray()).OrderBy(entity => entity.FILIAL).ThenBy(entity => entity.ROMANEIO_PRODUTO)
                .GroupBy(entity => new
                {
                    Filial = hasFilial.Contains(true) || !hasNoFilial.Contains(true) ? entity.FILIAL : null,
                    RomaneioProduto = hasRomaneioProduto.Contains(true) || !hasNoRomaneioProduto.Contains(true) ? entity.ROMANEIO_PRODUTO : null
                })
                .Select(entity => new LojaTransitoProduto() { Filial = entity.Key.Filial, RomaneioProduto = entity.Key.RomaneioProduto });
            #endregion

            return resultado;
        }
        #endregion

        #region Métodos auxiliares

        #region Contagem de Romaneios
        /// <summary>
        /// Retorna a quantidade de romaneios não lançados
        /// </summary>
        /// <param name="serializedEntitySearch">String serializada que contém os filtros informados pelo usuário.</param>
        /// <returns>Quantidade de romaneios não lançados</returns>
        [InvokeAttribute(HasSideEffects = true)]
        public int GetLojaTransitoCounting(string serializedEntitySearch)
        {
            #region Converter JSON de filtro para lista de EntitySearch
            List<EntitySearch> entitySearch;
            entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            #endregion
            #region Consultar por filtro
            string linqStatement = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Fields are mapped against LojaTransito here, because the count runs on LOJA_TRANSITO
            // rather than on the product set.
            List<EntitySearch> entitySearchNewKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaTransito), true);
            entitySearchNewKey.GetEntityQueryExpression(ref linqStatement, parameters);
            if (linqStatement.IsNullOrEmpty())
                linqStatement = "true";
#pragma warning disable 1591
            // Count executes at once. It counts the rows that match the user filter and whose
            // LANCADO_LOJA is false, so filtered records already marked as launched are excluded.
            var resultado = ObjectContext.LOJA_TRANSITO
                .Where(linqStatement, parameters.ToArray()).Where(entity => !entity.LANCADO_LOJA).Select(entity => 1).Count();
            #endregion
            return resultado;
        }        
        #endregion

        #region Contagem de Produtos
        /// <summary>
        /// Retorna uma contagem fixa de produtos
        /// </summary>
        /// <param name="serializedEntitySearch">String serializada que contém os filtros informados pelo usuário.</param>
        /// <returns>Sempre 1</returns>
        [InvokeAttribute(HasSideEffects = true)]
        public int GetLojaTransitoProdutoCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion

        #endregion

        #region Operações de Domínio para wLojaTransitoHistorico

        /// <summary>
        /// Consulta paginada para grid de wLojaTransitoHistorico com opções de filtro e ordenação.
        /// </summary>
        /// <param name="serializedEntitySearch">String serializada que contém os filtros informados pelo usuário.</param>
        /// <param name="skip">Quantidade de registros a serem considerados na paginação.</param>
        /// <param name="take">Quantidade de registros a serem retornados pela consulta.</param>
        /// <returns>Lantamentos no histório de lanctos</returns>
        [QueryAttribute(HasSideEffects = false)]
        [wLojaTransitoHistoricoQueryCustomAuthorization()]
        public IEnumerable<wLojaTransitoHistorico> GetJsonPagedwLojaTransitoHistorico(string serializedEntitySearch, int skip, int take)
        {
            // The filter, skip and take go through unchanged, so this operation returns exactly
            // what GetPagedwLojaTransitoHistorico produces, under its own authorization and query
            // attributes.
            return this.GetPagedwLojaTransitoHistorico(serializedEntitySearch, skip, take);
        }

        #endregion
    }
}
