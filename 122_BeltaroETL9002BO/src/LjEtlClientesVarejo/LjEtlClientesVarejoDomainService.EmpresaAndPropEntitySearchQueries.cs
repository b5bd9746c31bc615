/*
 * Exposes RIA Services query operations that filter retail-customer company rows and
 * retail-customer property rows by a serialized list of search criteria. Each Json-named operation
 * is marked side-effect free and forwards to a counterpart marked with side effects, so both entry
 * points return the same query. That counterpart deserializes the criteria, maps field names,
 * builds a parameterized Entity SQL predicate, applies it to the entity set and projects the rows
 * into transfer objects. The database is queried only when the returned IQueryable is enumerated.
 */
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejo
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {

        /// <summary>
        /// Busca registros mediante parametros pre-definidos para repassar ao entity framework.
        /// <param name="serializedEntitySearch">Um objeto serializado do tipo List&lt;Beltaro.Tools.EntitySearch&gt;</param> 
        /// </summary>
        /// <returns>Registros filtrados no banco de dados.</returns> 
        /// 
        [ClientesVarejoEmpresaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<ClientesVarejoEmpresa> GetJsonClientesVarejoEmpresaByEntitySearch(string serializedEntitySearch)
        {

            // Passes the string through unchanged, so this pair differs only in the HasSideEffects
            // flag: RIA Services can call this operation by GET, while the other is invoked by
            // POST.
            return GetClientesVarejoEmpresaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Because it is marked with side effects, RIA Services clients invoke this operation with
        /// POST instead of GET.
        /// </summary>
        [ClientesVarejoEmpresaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<ClientesVarejoEmpresa> GetClientesVarejoEmpresaByEntitySearch(string serializedEntitySearch)
        {

            // A null or empty string gives an empty criteria list, which later becomes the "true"
            // filter and returns every row; exceptions thrown by StringToObject reach the caller.
            List<EntitySearch> _paramEntityWhere = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string EntityWhereLinqString = string.Empty;
            List<ObjectParameter> ObjectParameters = new List<ObjectParameter>();

            // Replace External Field Name to DataKey
            List<EntitySearch> ParamEntityWhere = EntitySearch.ReplaceFieldToFilterDataKey(_paramEntityWhere, typeof(ClientesVarejoEmpresa), true);
            // Appends predicate text to EntityWhereLinqString and adds its values to
            // ObjectParameters; "it" is the default alias that ObjectQuery.Where uses for the
            // current row, so field references resolve against that row.
            ParamEntityWhere.GetEntityQueryExpression(ref EntityWhereLinqString, ObjectParameters, "", "it", 0);
            if (EntityWhereLinqString.IsNullOrEmpty())
            {
                // With no criteria the predicate string stays empty, but Where needs a valid
                // Entity SQL expression; "true" matches all rows.
                EntityWhereLinqString = "true";
            }
            // Builds a deferred ObjectQuery whose predicate refers to the parameter values by name
            // instead of putting them in the text.
            ObjectQuery<CLIENTES_VAREJO_EMPRESA> result = this.ObjectContext.CLIENTES_VAREJO_EMPRESA.Where(EntityWhereLinqString, ObjectParameters.ToArray());

            // The projection stays on the IQueryable, so it becomes part of the same SQL statement
            // and clients can still add paging or sorting to it.
            IQueryable<ClientesVarejoEmpresa> query = from entity0 in result
                                                      select new ClientesVarejoEmpresa()
                                                      {
                                                          CodigoCliente = entity0.CODIGO_CLIENTE,
                                                          DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                          Empresa = entity0.EMPRESA,
                                                          Inativo = entity0.INATIVO
                                                      };

            //Realiza alguma modificação no objeto após a seleção, antes do retorno final.
            ClientesVarejoEmpresa.OnSearching(ref query, false, _paramEntityWhere);
            // OnSearching may replace query through the ref parameter, and it receives the
            // criteria as they were before field-name mapping.
            return query;
        }

        [Query(HasSideEffects = false)]
        [PropClientesVarejoQueryCustomAuthorization]
        public IQueryable<PropClientesVarejo> GetJsonPropClientesVarejoByEntitySearch(string serializedEntitySearch)
        {
            // Passes the string through unchanged, the same pattern as the company pair.
            return GetPropClientesVarejoByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [PropClientesVarejoQueryCustomAuthorization]
        public IQueryable<PropClientesVarejo> GetPropClientesVarejoByEntitySearch(string serializedEntitySearch)
        {

            // Same rules as the company query: an empty criteria list returns all property rows.
            List<EntitySearch> _paramEntityWhere = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string EntityWhereLinqString = string.Empty;
            List<ObjectParameter> ObjectParameters = new List<ObjectParameter>();

            // Replace External Field Name to DataKey
            List<EntitySearch> ParamEntityWhere = EntitySearch.ReplaceFieldToFilterDataKey(_paramEntityWhere, typeof(PropClientesVarejo), true);
            ParamEntityWhere.GetEntityQueryExpression(ref EntityWhereLinqString, ObjectParameters, "", "it", 0);
            if (EntityWhereLinqString.IsNullOrEmpty())
            {
                EntityWhereLinqString = "true";
            }
            ObjectQuery<PROP_CLIENTES_VAREJO> result = this.ObjectContext.PROP_CLIENTES_VAREJO.Where(EntityWhereLinqString, ObjectParameters.ToArray());

            IQueryable<PropClientesVarejo> query = from entity0 in result
                                                   select new PropClientesVarejo()
                                                      {
                                                          // CodigoCliente is read through the CLIENTES_VAREJO
                                                          // navigation property, which Entity Framework
                                                          // translates into a join to the parent customer row.
                                                          CodigoCliente = entity0.CLIENTES_VAREJO.CODIGO_CLIENTE,
                                                          DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                          ItemPropriedade = entity0.ITEM_PROPRIEDADE,
                                                          Propriedade = entity0.PROPRIEDADE,
                                                          ValorPropriedade = entity0.VALOR_PROPRIEDADE
                                                      };

            return query;
        }

        /// <summary>
        /// Busca registros mediante parametros pre-definidos para repassar ao entity framework.
        /// <param name="serializedEntitySearch">Um objeto serializado do tipo List&lt;Beltaro.Tools.EntitySearch&gt;</param> 
        /// </summary>
        /// <returns>Registros filtrados no banco de dados.</returns> 
        /// 
        [Query(HasSideEffects = false)]
        [ClientesVarejoQueryCustomAuthorization]
        public IQueryable<ClientesVarejo> GetJsonClientesVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Passes the criteria unchanged to the matching side-effect query, the same pattern as
            // the two pairs above.
            return GetClientesVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
