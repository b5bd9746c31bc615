/*
 * Serves paged queries, record counts, and insert, update and delete operations for retail
 * clients, client–company links and client properties, as a WCF RIA domain service over an Entity
 * Framework object context. Each query and count method follows the same path. It turns the
 * serialized search into an `EntitySearch` list and adjusts that list for the target type. It then
 * builds an Entity SQL filter string with its parameters, falls back to "true", and applies
 * `Where` to the matching object set. The paged queries order rows before `Skip`/`Take`. The write
 * methods hand the entity to `ApplyChanges` with the matching change operation, and the
 * client–company writes are skipped when their parent client is being deleted in the same change
 * set.
 */
namespace Beltaro.ETL9002.BO.LjEtlClientesVarejo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;    
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;

    public partial class LjEtlClientesVarejoDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
        #region Métodos de consulta (GET)
        
        /// <summary>
        /// `HasSideEffects = true` makes the RIA client send this query as an HTTP POST, so the
        /// serialized search string travels in the body rather than in the URL.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [ClientesVarejoEmpresaQueryCustomAuthorization()]
        public System.Linq.IQueryable<ClientesVarejoEmpresa> GetPagedClientesVarejoEmpresa(string serializedEntitySearch, int skip, int take)
        {
            List<EntitySearch> entities;

            // A null or empty search string yields an empty list, so no filter is built and the
            // query falls back to matching every row.
            if (serializedEntitySearch.IsNullOrEmpty())
            {
                entities = new List<EntitySearch>();
            }
            else
            {
                
                entities = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            
            string filterExpression = string.Empty;

            List<System.Data.Objects.ObjectParameter> objectParameters = new List<System.Data.Objects.ObjectParameter>();

            // The adjusted list drives the filter. The original `entities` list is the one handed
            // to `OnSearching` at the end.
            var alteredSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(ClientesVarejoEmpresa), true);

            // Writes the filter text into `filterExpression` through `ref` and appends its
            // parameters to `objectParameters`. The alias "it" is the default name Entity SQL
            // `Where` predicates use for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(
                entitySearchList: alteredSearchList,
                query: ref filterExpression,
                queryParameters: objectParameters,
                edmParentEntityName: @"",
                alias: @"it",
                level: 0);

            // `Where(string, …)` needs a predicate, and "true" keeps every row, so an empty search
            // returns the whole table, subject to paging.
            if (filterExpression.IsNullOrEmpty())
            {
                filterExpression = "true";
            }

            // LINQ to Entities requires an ordering before `Skip`. Ordering by `CODIGO_CLIENTE`
            // then `EMPRESA` keeps the pages stable between calls. For example, skip 20 and take
            // 10 returns the 21st to 30th rows in that order.
            var queryResult =
                this.ObjectContext.CLIENTES_VAREJO_EMPRESA.Where(filterExpression, objectParameters.ToArray())
                    .OrderBy(entity0 => entity0.CODIGO_CLIENTE).ThenBy(entity0 => entity0.EMPRESA)
                    .Select(entity0 =>
                        new Beltaro.ETL9002.BO.LjEtlClientesVarejo.ClientesVarejoEmpresa
                        {
                            CodigoCliente = entity0.CODIGO_CLIENTE,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            Empresa = entity0.EMPRESA,
                            Inativo = entity0.INATIVO
                        }).Skip(skip).Take(take);

            // `OnSearching` receives the query by `ref` and may replace it before it is returned.
            // The query is still deferred at this point, so nothing has run against the database
            // yet.
            ClientesVarejoEmpresa.OnSearching(ref queryResult, true, entities);
            return queryResult;
        }

        /// <summary>
        /// A variant with `HasSideEffects = false` that delegates entirely to
        /// `GetPagedPropClientesVarejo`, giving the same filter, ordering and paging.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [PropClientesVarejoQueryCustomAuthorization()]
        public System.Linq.IQueryable<PropClientesVarejo> GetJsonPagedPropClientesVarejo(string serializedEntitySearch, 
            int skip, int take)
        {
            return GetPagedPropClientesVarejo(serializedEntitySearch, skip, take);
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [PropClientesVarejoQueryCustomAuthorization()]
        public System.Linq.IQueryable<PropClientesVarejo> GetPagedPropClientesVarejo(string serializedEntitySearch, int skip, int take)
        {
            List<EntitySearch> entities;

            if (serializedEntitySearch.IsNullOrEmpty())
            {
                entities = new List<EntitySearch>();
            }
            else
            {
                
                entities = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            
            string filterExpression = string.Empty;

            List<System.Data.Objects.ObjectParameter> objectParameters = new List<System.Data.Objects.ObjectParameter>();

            // The search list is adjusted against the `PropClientesVarejo` type, so field names in
            // the search are resolved for the property entity.
            var alteredSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(PropClientesVarejo), true);

            ObjectContextExtensions.GetEntityQueryExpression(
                entitySearchList: alteredSearchList,
                query: ref filterExpression,
                queryParameters: objectParameters,
                edmParentEntityName: @"",
                alias: @"it",
                level: 0);

            // Unlike the client–company query, the query below projects first and then orders by
            // the projected `ItemPropriedade`, `Propriedade` and `CodigoCliente`. `CodigoCliente`
            // is read through the `CLIENTES_VAREJO` navigation to the parent client, not from a
            // column of `PROP_CLIENTES_VAREJO`. No `OnSearching` hook is applied here.
            if (filterExpression.IsNullOrEmpty())
            {
                filterExpression = "true";
            }

            // ----------- INÍCIO DA SEÇÃO ALTERADA PARA BUSCAR NO MAIOR NÍVEL DE HIERARQUIA ------------
            var queryResult =
                this.ObjectContext.PROP_CLIENTES_VAREJO.Where(filterExpression, objectParameters.ToArray())
                    .Select(entity0 =>
                        new Beltaro.ETL9002.BO.LjEtlClientesVarejo.PropClientesVarejo
                        {
                            CodigoCliente = entity0.CLIENTES_VAREJO.CODIGO_CLIENTE,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            ItemPropriedade = entity0.ITEM_PROPRIEDADE,
                            Propriedade = entity0.PROPRIEDADE,
                            ValorPropriedade = entity0.VALOR_PROPRIEDADE
                        }
                    ).OrderBy(entity0 => entity0.ItemPropriedade).ThenBy(entity0 => entity0.Propriedade).ThenBy(entity0 => entity0.CodigoCliente).Skip(skip).Take(take);
            // ========================= FIM DA SEÇÃO ALTERADA =========================

            return queryResult;
        }

        // INVOKE de contagem de registros da Cliente.
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public int GetClientesVarejoCounting(string serializedEntitySearch)
        {
            // Counts the clients matching a serialized search, using the same deserialize, adjust,
            // build-filter and default-to-"true" steps as the paged queries.
            List<EntitySearch> entities;
            if (serializedEntitySearch.IsNullOrEmpty())
            {
                entities = new List<EntitySearch>();
            }
            else
            {
                
                entities = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            
            string filterExpression = string.Empty;

            List<System.Data.Objects.ObjectParameter> objectParameters = new List<System.Data.Objects.ObjectParameter>();

            // The list is adjusted against `ClientesVarejo`, the client type itself, matching the
            // `CLIENTES_VAREJO` set that is counted below.
            var alteredSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(ClientesVarejo), true);

            ObjectContextExtensions.GetEntityQueryExpression(
                entitySearchList: alteredSearchList,
                query: ref filterExpression,
                queryParameters: objectParameters,
                edmParentEntityName: @"",
                alias: @"it",
                level: 0);

            if (filterExpression.IsNullOrEmpty())
            {
                filterExpression = "true";
            }

            // `Count` executes immediately and returns a plain number, with no ordering or paging.
            // An empty search therefore counts the whole table.
            var queryResult =
                this.ObjectContext.CLIENTES_VAREJO.Where(filterExpression, objectParameters.ToArray())
                    .Select(entity => 1).Count();
            return queryResult;
        }


        // INVOKE de contagem de registros da Cliente - Empresa.
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public int GetClientesVarejoEmpresaCounting(string serializedEntitySearch)
        {
            // Counts client–company rows with the same filter pipeline as
            // `GetPagedClientesVarejoEmpresa`. It does not pass through `OnSearching`, so a hook
            // that narrows the paged query is not reflected in this total.
            List<EntitySearch> entities;
            if (serializedEntitySearch.IsNullOrEmpty())
            {
                entities = new List<EntitySearch>();
            }
            else
            {
                
                entities = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            
            string filterExpression = string.Empty;

            List<System.Data.Objects.ObjectParameter> objectParameters = new List<System.Data.Objects.ObjectParameter>();

            var alteredSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(ClientesVarejoEmpresa), true);

            ObjectContextExtensions.GetEntityQueryExpression(
                entitySearchList: alteredSearchList,
                query: ref filterExpression,
                queryParameters: objectParameters,
                edmParentEntityName: @"",
                alias: @"it",
                level: 0);

            if (filterExpression.IsNullOrEmpty())
            {
                filterExpression = "true";
            }

            // Projecting each row to 1 and counting gives the number of rows passing the filter.
            // For example, a filter matching 45 rows returns 45 whatever skip and take the paged
            // query later uses.
            var queryResult =
                this.ObjectContext.CLIENTES_VAREJO_EMPRESA.Where(filterExpression, objectParameters.ToArray())
                    .Select(entity => 1).Count();
            return queryResult;
        }


        // INVOKE de contagem de registros da Propriedade Cliente.
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public int GetPropClientesVarejoCounting(string serializedEntitySearch)
        {
            // Counts property rows with the same filter pipeline as `GetPagedPropClientesVarejo`,
            // adjusted against `PropClientesVarejo`.
            List<EntitySearch> entities;
            if (serializedEntitySearch.IsNullOrEmpty())
            {
                entities = new List<EntitySearch>();
            }
            else
            {
                
                entities = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            
            string filterExpression = string.Empty;

            List<System.Data.Objects.ObjectParameter> objectParameters = new List<System.Data.Objects.ObjectParameter>();

            var alteredSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(PropClientesVarejo), true);

            ObjectContextExtensions.GetEntityQueryExpression(
                entitySearchList: alteredSearchList,
                query: ref filterExpression,
                queryParameters: objectParameters,
                edmParentEntityName: @"",
                alias: @"it",
                level: 0);

            // In the count below, the intermediate projection pairs each property with its
            // `CLIENTES_VAREJO` parent, but it is then reduced to 1 per row. The result is still
            // the number of `PROP_CLIENTES_VAREJO` rows that pass the filter.
            if (filterExpression.IsNullOrEmpty())
            {
                filterExpression = "true";
            }

            // ----------- INÍCIO DA SEÇÃO ALTERADA PARA BUSCAR NO MAIOR NÍVEL DE HIERARQUIA NO FILTRO ------------
            var queryResult =
              	this.ObjectContext.PROP_CLIENTES_VAREJO.Where(filterExpression, objectParameters.ToArray())
                    .Select(entity => new { entity, entity.CLIENTES_VAREJO }).Select(entity => 1).Count();
            // ========================= FIM DA SEÇÃO ALTERADA =========================
            
            return queryResult;
        }

        #endregion

        #region Métodos de alteração (Update, Insert e Delete)
        
        /// <summary>
        /// The write methods only stage changes on `ObjectContext` through `ApplyChanges`. The LINQ
        /// to Entities domain service base saves them when it persists the submitted change set.
        /// </summary>
        [ClientesVarejoUpdateCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateClientesVarejo(Beltaro.ETL9002.BO.LjEtlClientesVarejo.ClientesVarejo entity)
        {
			// A client is updated with no parent entity, so `null` is passed in the parent
			// position.
			entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }

        [ClientesVarejoInsertCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertClientesVarejo(Beltaro.ETL9002.BO.LjEtlClientesVarejo.ClientesVarejo entity)
        {
            // The insert uses the same call as the update, with only the change operation switched
            // to `Insert`.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }

        [ClientesVarejoDeleteCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteClientesVarejo(Beltaro.ETL9002.BO.LjEtlClientesVarejo.ClientesVarejo entity)
        {
			// The delete likewise passes no parent.
			entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }

        [ClientesVarejoEmpresaUpdateCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateClientesVarejoEmpresa(Beltaro.ETL9002.BO.LjEtlClientesVarejo.ClientesVarejoEmpresa entity)
        {
            // The update is applied unless all three of these hold: the entity has a parent
            // client, a change set exists, and that parent is marked for `Delete` in it. In that
            // case the link is left alone while its client is being removed in the same submit. A
            // null parent or a null change set always lets the update through.
            if (entity.ClientesVarejo.IsNull() || ChangeSet.IsNull() ||
                (!ChangeSet.GetChangeOperation(entity.ClientesVarejo)
                         .Equals(System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)))
            {
                // The parent client is passed as the last argument, so `ApplyChanges` can relate
                // the link to the client instance carried in the same change set.
                entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, entity.ClientesVarejo);
            }
        }

        [ClientesVarejoEmpresaInsertCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertClientesVarejoEmpresa(Beltaro.ETL9002.BO.LjEtlClientesVarejo.ClientesVarejoEmpresa entity)
        {
            // This uses the same guard as the update. A link inserted for a client that is being
            // deleted in the same submit is silently not staged.
            if (entity.ClientesVarejo.IsNull() || ChangeSet.IsNull() ||
                (!ChangeSet.GetChangeOperation(entity.ClientesVarejo)
                         .Equals(System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)))
            {
                // The insert passes the parent client in the same way as the update, so a client
                // and its new links sent together share the one parent instance.
                entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, entity.ClientesVarejo);
            }
        }

        #endregion
    }
}
