/*
 * Returns the distinct price-table and company pairs of TABELAS_PRECO_FILIAL that match a
 * serialized search, and exposes JSON-named query operations for wProdutosPrecoCor and
 * wProdutosPrecoCorLog. The price-table query first authorizes the caller, then deserializes the
 * search list and removes a "LinqValidProperties" entry that picks which columns form the grouping
 * key. The remaining entries become an Entity SQL where clause with parameters, and the filtered
 * rows are grouped into one result per distinct key. The two JSON queries hand their arguments
 * straight to the matching paged methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Transactions;
using System.Xml.Serialization;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Runtime.Serialization.Json;
using System.IO.Compression;
using System.Data.Objects.DataClasses;
using Beltaro.Data;
using Beltaro.Tools;
using sePos = Beltaro.POS9531.EDM;


namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    #region LjEtlProdutosPrecoCorDomainService
    /// <summary>
    /// Provides operations for entity LjEtlProdutosPrecoCor
    /// </summary>
    public partial class LjEtlProdutosPrecoCorDomainService : LinqToEntitiesDomainService<sePos.POS9531>, IDataServiceContext
    {
        #region TABELAS_PRECO_FILIAL
        #region Query
        [TabelasPrecoFilialQueryCustomAuthorization()]
        [TabelasPrecoFilialQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IQueryable<TabelasPrecoFilial> GetPagedTabelasPrecoFilial(string serializedEntitySearch, int skip, int take)
        {
            #region CUSTOM AUTHORIZATION
            // IsSecure records a successful authorization on this service instance, so later calls
            // on the same instance skip the check.
            if (!this.IsSecure)
            {
                // The check runs only when the current operation is not GetPagedTabelasPrecoFilial
                // or GetJsonPagedTabelasPrecoFilial. The commas around the name make the match
                // exact, so a name that is only part of a listed name does not match.
                if (!(base.AuthorizationContext != null &&
                    base.ServiceContext != null &&
                    base.ServiceContext.Operation != null &&
                    (",GetPagedTabelasPrecoFilial,GetJsonPagedTabelasPrecoFilial,".Contains(string.Concat(",", base.ServiceContext.Operation.Name, ",")))))
                {
                    AuthorizationResult customAuthorizationResult = new TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed becomes a DomainException carrying that
                    // result's error message.
                    if (customAuthorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(customAuthorizationResult.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            #endregion

            // A null or empty string gives an empty list, so the query is not filtered.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string linqValidProperties = string.Empty;

            string[] linqValidPropertyList = new string[]{};

            // The "LinqValidProperties" entry is not a filter. It is removed before the where
            // clause is built, and its comma-separated value names the properties kept in the
            // grouping key.
            EntitySearch linqValidPropertiesEntitySearch = entitySearchs.Where(e => e.EntityName == "LinqValidProperties").FirstOrDefault();


            if (linqValidPropertiesEntitySearch != null)
	        {
                entitySearchs.Remove(linqValidPropertiesEntitySearch);

                linqValidProperties = linqValidPropertiesEntitySearch.GetExpressionValue("LinqValidProperties", 1) as string;

                if (!linqValidProperties.IsNullOrEmpty())
                {
                    // Empty pieces are dropped, so "Empresa,," gives just ["Empresa"].
                    linqValidPropertyList = linqValidProperties.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);	                    
                }
	        }

            // Each has/hasNo pair is complementary. If the list is empty or names the property,
            // has is {true} and hasNo is empty; otherwise it is the reverse. The test in the group
            // key therefore reduces to whether the property was selected.
            var hasCodigoTabPreco = linqValidPropertyList.Length == 0 || linqValidPropertyList.Contains("CodigoTabPreco") ? new bool[] { true } : new bool[] { };
            var hasNoCodigoTabPreco = linqValidPropertyList.Length == 0 || linqValidPropertyList.Contains("CodigoTabPreco") ? new bool[] { } : new bool[] { true };
            var hasEmpresa = linqValidPropertyList.Length == 0 || linqValidPropertyList.Contains("Empresa") ? new bool[] { true } : new bool[] { };
            var hasNoEmpresa = linqValidPropertyList.Length == 0 || linqValidPropertyList.Contains("Empresa") ? new bool[] { } : new bool[] { true };
            	

            IQueryable<TabelasPrecoFilial> result;
            string whereclause = string.Empty;
            List<ObjectParameter> parameterTabelaPrecoFilials = new List<ObjectParameter>();
            entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(TabelasPrecoFilial), true);

            // Search entries are turned into a where clause that refers to each row as "it", with
            // values passed as ObjectParameters instead of being written into the text.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref whereclause, parameterTabelaPrecoFilials, string.Empty, "it", 0);

            if (whereclause.IsNullOrEmpty())
            {
                // With no criteria, the literal predicate "true" keeps every row.
                whereclause = "true";
            }

            var tABELAS_PRECO_FILIAL = this.ObjectContext.TABELAS_PRECO_FILIAL.Where(whereclause, parameterTabelaPrecoFilials.ToArray());


            // Empresa is read through the FILIAIS navigation of each price-table row. Each
            // distinct key yields one TabelasPrecoFilial.
            result = from entity0 in tABELAS_PRECO_FILIAL
            let entity0Al1 = entity0.FILIAIS
            orderby entity0.CODIGO_TAB_PRECO
            group entity0 by new
            {
                // Example: with LinqValidProperties "Empresa", CodigoTabPreco is null in every
                // key, so rows collapse to one per company. With no list, both columns are kept.
                CodigoTabPreco = (hasCodigoTabPreco.Contains(true) || !hasNoCodigoTabPreco.Contains(true))
                    ? entity0.CODIGO_TAB_PRECO
                    : null,
                Empresa = (hasEmpresa.Contains(true) || !hasNoEmpresa.Contains(true))
                    ? entity0Al1.EMPRESA
                    : default(Int32)
            }
            into rg0
            select new TabelasPrecoFilial
            {
                CodigoTabPreco = rg0.Key.CodigoTabPreco,
                Empresa = rg0.Key.Empresa
            };
            return result;
        }
        #endregion

        #region Invoke
        [Invoke(HasSideEffects=true)]
        public int GetTabelasPrecoFilialCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion

        #endregion

        #region wProdutosPrecoCor
        #region Query
        [wProdutosPrecoCorQueryCustomAuthorization()]
        [wProdutosPrecoCorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<wProdutosPrecoCor> GetJsonPagedwProdutosPrecoCor(string serializedEntitySearch, int skip, int take)
        {
            // Passes all arguments to GetPagedwProdutosPrecoCor and returns its result unchanged.
            return this.GetPagedwProdutosPrecoCor(serializedEntitySearch, skip, take);
        }

        #endregion

        #endregion

        #region wProdutosPrecoCorLog
        #region Query
        [wProdutosPrecoCorLogQueryCustomAuthorization()]
        [wProdutosPrecoCorLogQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<wProdutosPrecoCorLog> GetJsonPagedwProdutosPrecoCorLog(string serializedEntitySearch, int skip, int take)
        {
            // Passes all arguments to GetPagedwProdutosPrecoCorLog and returns its result
            // unchanged.
            return this.GetPagedwProdutosPrecoCorLog(serializedEntitySearch, skip, take);
        }

        #endregion

        #endregion
    }
    #endregion
}
