/*
 * Answers price-table-per-branch searches. It turns a serialized list of search criteria into an
 * Entity SQL where clause, filters TABELAS_PRECO_FILIAL and returns the distinct combinations of
 * code, company and branch as TabelasPrecoFilial objects without associations. An optional
 * pseudo-criterion lists which of those properties to keep. Before any query work, an
 * authorization check runs unless the service is already marked secure. The two JSON methods hand
 * their argument unchanged to the matching query methods of the same partial class.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.POS9531.EDM;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Data.SqlClient;
    using System.Data.Entity;
    using Beltaro.Business.Tools;

    public partial class LjEtlProdutosPrecosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        [Query(HasSideEffects = true)]
        [TabelasPrecoFilialQueryCustomAuthorization()]
        [TabelasPrecoFilialQueryCustomAuthorizationAuto()]
        public IQueryable<TabelasPrecoFilial> GetTabelasPrecoFilialByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            //Verifica se a Query está segura.
            if (!this.IsSecure)
            {
                // The inline check is skipped only when a context and operation exist and the
                // operation is one of the two listed names. Wrapping the name in commas stops
                // partial matches, so an operation named "GetTabelasPrecoFilial" would not match.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
                    || !",GetTabelasPrecoFilialByEntitySearchNoAssociations,GetJsonTabelasPrecoFilialByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult resultAuthorize = new TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (resultAuthorize != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(resultAuthorize.ErrorMessage);
                    }

                    // Setting IsSecure makes later calls on this instance skip the check entirely.
                    this.IsSecure = true;
                }
            }

            // A null or empty argument gives an empty criteria list, which leads to an unfiltered
            // query further down.
            List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string linqValidPropertiesText = string.Empty;
            string[] linqValidProperties = { };
            // An entry named "LinqValidProperties" is not a filter but a carrier for a
            // comma-separated list of property names. It is removed at the next step so it never
            // becomes part of the where clause.
            EntitySearch linqValidPropertiesEntitySearch = searchList.Where(e => e.EntityName == "LinqValidProperties").FirstOrDefault();

            if (linqValidPropertiesEntitySearch != null)
            {
                searchList.Remove(linqValidPropertiesEntitySearch);

                linqValidPropertiesText = linqValidPropertiesEntitySearch.GetExpressionValue("LinqValidProperties", 1) as string;

                if (!linqValidPropertiesText.IsNullOrEmpty())
                {
                    // RemoveEmptyEntries drops blanks, so "Empresa,,Filial" yields two names.
                    linqValidProperties = linqValidPropertiesText.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                }
            }

            // Each property gets a pair of opposite flag arrays. With no list, every property is
            // kept; otherwise a property missing from the list has its group key forced to null or
            // 0. For example, with the list "Filial", hasCodigoTabPreco is empty and
            // hasNoCodigoTabPreco holds true, so CodigoTabPreco groups as null.
            bool[] hasCodigoTabPreco = (linqValidProperties.Length == 0 || linqValidProperties.Contains("CodigoTabPreco")) ? new bool[] { true } : new bool[] { };
            bool[] hasNoCodigoTabPreco = (linqValidProperties.Length == 0 || linqValidProperties.Contains("CodigoTabPreco")) ? new bool[] { } : new bool[] { true };
            bool[] hasEmpresa = (linqValidProperties.Length == 0 || linqValidProperties.Contains("Empresa")) ? new bool[] { true } : new bool[] { };
            bool[] hasNoEmpresa = (linqValidProperties.Length == 0 || linqValidProperties.Contains("Empresa")) ? new bool[] { } : new bool[] { true };
            bool[] hasFilial = (linqValidProperties.Length == 0 || linqValidProperties.Contains("Filial")) ? new bool[] { true } : new bool[] { };
            bool[] hasNoFilial = (linqValidProperties.Length == 0 || linqValidProperties.Contains("Filial")) ? new bool[] { } : new bool[] { true };

            string whereEntityQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            //Trata Cláusula where com valores Nulos, e Adiciona Filtro no where com os campos de Exibição (EntitySearchDataKey)
            var filterEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(TabelasPrecoFilial), true);

            //adiciona as Clausulas Where
            filterEntitySearch.GetEntityQueryExpression(ref whereEntityQuery, parameters, "", "it", 0);

            // "true" makes the Where clause match every row when the criteria produce no
            // condition.
            if (whereEntityQuery.IsNullOrEmpty())
                whereEntityQuery = "true";

            // Grouping on the three keys yields one result per distinct combination. Empresa is
            // read from the related FILIAIS row. The query is returned unexecuted, so it runs only
            // when the caller enumerates it.
            var queryGetRoot = ObjectContext.TABELAS_PRECO_FILIAL
            .Where(whereEntityQuery, parameters.ToArray())
            .Select(entity0 => new { entity0, entity0Al1 = entity0.FILIAIS } )
            .GroupBy(item => new
            {
                CodigoTabPreco = (hasCodigoTabPreco.Contains(true) || !hasNoCodigoTabPreco.Contains(true)) ? item.entity0.CODIGO_TAB_PRECO : null,
                Empresa = (hasEmpresa.Contains(true) || !hasNoEmpresa.Contains(true)) ? item.entity0Al1.EMPRESA : 0,
                Filial = (hasFilial.Contains(true) || !hasNoFilial.Contains(true)) ? item.entity0.FILIAL : null
            }, item => item.entity0)
            .Select(rg0 => new TabelasPrecoFilial
            {
                CodigoTabPreco = rg0.Key.CodigoTabPreco, 

Empresa = rg0.Key.Empresa, 

Filial = rg0.Key.Filial            }
            );
            return queryGetRoot;
        }

        [wProdutosPrecosQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [wProdutosPrecosQueryCustomAuthorization()]
        public IEnumerable<wProdutosPrecos> GetJsonwProdutosPrecosByEntitySearch(string serializedEntitySearch)
        {
            // Returns the result of GetwProdutosPrecosByEntitySearch typed as IEnumerable, under
            // its own set of authorization attributes.
            return this.GetwProdutosPrecosByEntitySearch(serializedEntitySearch);
        }

        [wProdutosPrecoLogQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [wProdutosPrecoLogQueryCustomAuthorizationAuto()]
        public IEnumerable<wProdutosPrecoLog> GetJsonwProdutosPrecoLogByEntitySearch(string serializedEntitySearch)
        {
            // Same pattern for the price log: it delegates to GetwProdutosPrecoLogByEntitySearch
            // with the argument unchanged.
            return this.GetwProdutosPrecoLogByEntitySearch(serializedEntitySearch);
        }
    }
}
