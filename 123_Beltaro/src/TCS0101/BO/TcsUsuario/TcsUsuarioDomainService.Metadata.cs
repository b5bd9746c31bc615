/*
 * Builds the client-side proxy for a WCF RIA Services domain service that works with users, their
 * rules, filters and lookup data. Each query method puts its arguments into a dictionary keyed by
 * parameter name and checks them with ValidateMethod. It then returns an EntityQuery that does
 * nothing until a caller passes it to Load. The invoke methods pack and check their arguments the
 * same way, but they start a server call at once and return an operation that completes
 * asynchronously. Each invoke method comes in two overloads, one with a callback and user state
 * and one without. Loaded entities are stored in sets of the nested container that
 * CreateEntityContainer supplies: the lookup sets are read-only, while the other sets accept
 * creates, updates and deletes.
 */
namespace Beltaro.TCS0101.BO.TcsUsuario
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// This class allows you to handle entities and queries defined in Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioDomainService.
    /// </summary>
    public sealed partial class TcsUsuarioDomainContext : DomainContext
    {
        
        /// <summary>
        /// Returns an unexecuted query for every rule-transaction entity the server operation
        /// yields. The last argument marks it composable, so Where, OrderBy, Skip and Take clauses
        /// that the caller adds are serialized and applied on the server rather than after
        /// download.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraTransacao> GetTcsUsuarioRegraTransacaoQuery()
        {
            // ValidateMethod finds the method by this client-side name, which keeps the Query
            // suffix, so renaming the method without changing the string breaks the call. Null
            // means there are no parameters to check.
            this.ValidateMethod("GetTcsUsuarioRegraTransacaoQuery", null);
            // The server operation name drops the Query suffix. The first true marks the query as
            // having side effects, which makes the framework send it as a POST instead of a GET.
            return base.CreateQuery<TcsUsuarioRegraTransacao>("GetTcsUsuarioRegraTransacao", null, true, true);
        }
        
        /// <summary>
        /// Filters the same entity type with a search passed as serialized text. The dictionary key
        /// must equal the server parameter name, because arguments are matched by name rather than
        /// by position.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraTransacao> GetTcsUsuarioRegraTransacaoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation runs while the query is built, so an argument that breaks a validation
            // attribute on the parameter throws here and not later at Load time.
            this.ValidateMethod("GetTcsUsuarioRegraTransacaoByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraTransacao>("GetTcsUsuarioRegraTransacaoByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Identifies the search by a Guid instead of its text. The key entitySearchId is the same
        /// one that AddEntitySearchId and RemoveEntitySearchId send. Guid is a value type, so it is
        /// never null, and Guid.Empty is passed on unchanged.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraTransacao> GetTcsUsuarioRegraTransacaoByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsUsuarioRegraTransacaoByEntitySearchIdQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraTransacao>("GetTcsUsuarioRegraTransacaoByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// The NoAssociations variants differ on the client only in the server operation they name.
        /// Which related entities come back with the results is decided by that server operation.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraTransacao> GetTcsUsuarioRegraTransacaoByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsUsuarioRegraTransacaoByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraTransacao>("GetTcsUsuarioRegraTransacaoByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// The serialized-search counterpart of the NoAssociations Guid query above, with the same
        /// flags and the same parameter key.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraTransacao> GetTcsUsuarioRegraTransacaoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioRegraTransacaoByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraTransacao>("GetTcsUsuarioRegraTransacaoByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// A parameterless NoAssociations query; like GetTcsUsuarioRegraTransacaoQuery it passes
        /// null and skips parameter checks.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraTransacao> GetTcsUsuarioRegraTransacaoNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsUsuarioRegraTransacaoNoAssociationsQuery", null);
            return base.CreateQuery<TcsUsuarioRegraTransacao>("GetTcsUsuarioRegraTransacaoNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Starts the set of six transaction-filter queries that mirrors the rule-transaction
        /// queries above; their results are loaded into the TcsUsuarioTransacaoFiltro entity set.
        /// </summary>
        public EntityQuery<TcsUsuarioTransacaoFiltro> GetTcsUsuarioTransacaoFiltroQuery()
        {
            this.ValidateMethod("GetTcsUsuarioTransacaoFiltroQuery", null);
            return base.CreateQuery<TcsUsuarioTransacaoFiltro>("GetTcsUsuarioTransacaoFiltro", null, true, true);
        }
        
        /// <summary>
        /// The serialized search text is sent as is; the client does not parse it, so a malformed
        /// search fails on the server when the query is loaded.
        /// </summary>
        public EntityQuery<TcsUsuarioTransacaoFiltro> GetTcsUsuarioTransacaoFiltroByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioTransacaoFiltroByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsUsuarioTransacaoFiltro>("GetTcsUsuarioTransacaoFiltroByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Takes the same entitySearchId key as the rule-transaction Guid query. One Guid can
        /// therefore be used against either entity type.
        /// </summary>
        public EntityQuery<TcsUsuarioTransacaoFiltro> GetTcsUsuarioTransacaoFiltroByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsUsuarioTransacaoFiltroByEntitySearchIdQuery", parameters);
            return base.CreateQuery<TcsUsuarioTransacaoFiltro>("GetTcsUsuarioTransacaoFiltroByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Combines lookup by Guid with the server's NoAssociations operation for transaction
        /// filters.
        /// </summary>
        public EntityQuery<TcsUsuarioTransacaoFiltro> GetTcsUsuarioTransacaoFiltroByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsUsuarioTransacaoFiltroByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioTransacaoFiltro>("GetTcsUsuarioTransacaoFiltroByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Combines serialized-search filtering with the NoAssociations operation; it stays
        /// composable like every query here.
        /// </summary>
        public EntityQuery<TcsUsuarioTransacaoFiltro> GetTcsUsuarioTransacaoFiltroByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioTransacaoFiltroByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioTransacaoFiltro>("GetTcsUsuarioTransacaoFiltroByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless NoAssociations query for transaction filters, built the same way as the
        /// others.
        /// </summary>
        public EntityQuery<TcsUsuarioTransacaoFiltro> GetTcsUsuarioTransacaoFiltroNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsUsuarioTransacaoFiltroNoAssociationsQuery", null);
            return base.CreateQuery<TcsUsuarioTransacaoFiltro>("GetTcsUsuarioTransacaoFiltroNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Unlike the query methods, this sends the request immediately. typeof(void) means the
        /// server returns no value. When the call finishes, the callback receives the operation,
        /// and its UserState is the object passed in here.
        /// </summary>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // Failures show up on the returned operation's HasError and Error. If the callback or
            // a Completed handler does not mark an error as handled, the framework raises it as an
            // exception.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Passes null for both callback and user state, so the caller must subscribe to Completed
        /// on the returned operation or check IsComplete.
        /// </summary>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends an entity name and receives a string, which is read from Value once the operation
        /// completes. This is the only operation here that passes false for side effects, so it may
        /// travel as a GET.
        /// </summary>
        public InvokeOperation<string> GetJsonMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // The generic InvokeOperation<string> ties the result type to typeof(string); the two
            // must agree, or the result cannot be read as Value.
            return base.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback; the metadata string has to be read from the returned
        /// operation after it completes.
        /// </summary>
        public InvokeOperation<string> GetJsonMetaData(string entityName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            return base.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, null, null);
        }
        
        /// <summary>
        /// Takes the same parameter as GetJsonMetaData but marks the call as having side effects.
        /// Switching one for the other changes the HTTP verb as well as the server operation.
        /// </summary>
        public InvokeOperation<string> GetMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            return base.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback for GetMetaData, with the same side-effect flag as the
        /// callback version.
        /// </summary>
        public InvokeOperation<string> GetMetaData(string entityName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            return base.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Asks the server for an int count of filter-expression view rows that match a serialized
        /// search. The count is in Value only after completion, and nothing is loaded into the
        /// TcsFiltroExpressaoView set.
        /// </summary>
        public InvokeOperation<int> GetTcsFiltroExpressaoViewCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsFiltroExpressaoViewCounting", parameters);
            return base.InvokeOperation<int>("GetTcsFiltroExpressaoViewCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback for the same count; the caller waits on the returned
        /// operation.
        /// </summary>
        public InvokeOperation<int> GetTcsFiltroExpressaoViewCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsFiltroExpressaoViewCounting", parameters);
            return base.InvokeOperation<int>("GetTcsFiltroExpressaoViewCounting", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Counts user rows for a serialized search. This can size paging before a query is loaded
        /// with Skip and Take, because the count is a separate round trip.
        /// </summary>
        public InvokeOperation<int> GetTcsUsuarioCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioCounting", parameters);
            return base.InvokeOperation<int>("GetTcsUsuarioCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback for the user count.
        /// </summary>
        public InvokeOperation<int> GetTcsUsuarioCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioCounting", parameters);
            return base.InvokeOperation<int>("GetTcsUsuarioCounting", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Counts the rows that the server behind GetTcsUsuarioGpeconCounting matches for the
        /// serialized search.
        /// </summary>
        public InvokeOperation<int> GetTcsUsuarioGpeconCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioGpeconCounting", parameters);
            return base.InvokeOperation<int>("GetTcsUsuarioGpeconCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback; it passes null so no callback is invoked.
        /// </summary>
        public InvokeOperation<int> GetTcsUsuarioGpeconCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioGpeconCounting", parameters);
            return base.InvokeOperation<int>("GetTcsUsuarioGpeconCounting", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Counts user-profile rows for a serialized search, in the same form as the other counting
        /// operations.
        /// </summary>
        public InvokeOperation<int> GetTcsUsuarioPerfilCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioPerfilCounting", parameters);
            return base.InvokeOperation<int>("GetTcsUsuarioPerfilCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback for the user-profile count.
        /// </summary>
        public InvokeOperation<int> GetTcsUsuarioPerfilCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioPerfilCounting", parameters);
            return base.InvokeOperation<int>("GetTcsUsuarioPerfilCounting", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Counts rule-column rows for a serialized search.
        /// </summary>
        public InvokeOperation<int> GetTcsUsuarioRegraColunaCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioRegraColunaCounting", parameters);
            return base.InvokeOperation<int>("GetTcsUsuarioRegraColunaCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback for the rule-column count.
        /// </summary>
        public InvokeOperation<int> GetTcsUsuarioRegraColunaCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioRegraColunaCounting", parameters);
            return base.InvokeOperation<int>("GetTcsUsuarioRegraColunaCounting", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Counts rule-module rows for a serialized search.
        /// </summary>
        public InvokeOperation<int> GetTcsUsuarioRegraModuloCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioRegraModuloCounting", parameters);
            return base.InvokeOperation<int>("GetTcsUsuarioRegraModuloCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback for the rule-module count.
        /// </summary>
        public InvokeOperation<int> GetTcsUsuarioRegraModuloCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioRegraModuloCounting", parameters);
            return base.InvokeOperation<int>("GetTcsUsuarioRegraModuloCounting", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Counts rule-transaction rows. It takes the same serialized search text as
        /// GetTcsUsuarioRegraTransacaoByEntitySearchQuery, so the count and the loaded page can use
        /// one search.
        /// </summary>
        public InvokeOperation<int> GetTcsUsuarioRegraTransacaoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioRegraTransacaoCounting", parameters);
            return base.InvokeOperation<int>("GetTcsUsuarioRegraTransacaoCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback for the rule-transaction count.
        /// </summary>
        public InvokeOperation<int> GetTcsUsuarioRegraTransacaoCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioRegraTransacaoCounting", parameters);
            return base.InvokeOperation<int>("GetTcsUsuarioRegraTransacaoCounting", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Counts transaction-filter rows with the same serialized search text that the
        /// transaction-filter queries accept.
        /// </summary>
        public InvokeOperation<int> GetTcsUsuarioTransacaoFiltroCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioTransacaoFiltroCounting", parameters);
            return base.InvokeOperation<int>("GetTcsUsuarioTransacaoFiltroCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback for the transaction-filter count.
        /// </summary>
        public InvokeOperation<int> GetTcsUsuarioTransacaoFiltroCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioTransacaoFiltroCounting", parameters);
            return base.InvokeOperation<int>("GetTcsUsuarioTransacaoFiltroCounting", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends only the Guid, with no search definition, and the server returns nothing.
        /// Completion and errors are reported through the returned operation, as with
        /// AddEntitySearchId.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);

            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback; without a Completed handler the caller cannot tell when the
        /// removal has finished.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);

            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// The DomainContext base calls this to get its entity store. Returning a new container
        /// ties each context instance to its own entity sets, and entities loaded in one context
        /// are not visible in another.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new TcsUsuarioDomainContextEntityContainer();
        }
        
        /// <summary>
        /// This class extends EntityContainer, and can be used to create EntityContainer instances.
        /// </summary>
        internal sealed class TcsUsuarioDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Registers every entity type that this context can hold. Loading a query whose entity
            /// type has no set here fails, so a new entity type also needs a line in this
            /// constructor.
            /// </summary>
            public TcsUsuarioDomainContextEntityContainer()
            {
                // EntitySetOperations.None makes the lookup sets read-only on the client. Adding,
                // editing or removing their entities throws, and they are never sent back in
                // SubmitChanges.
                this.CreateEntitySet<LookUpTbcGrupoEconomico>(EntitySetOperations.None);
                this.CreateEntitySet<LookUpTbcPfj>(EntitySetOperations.None);
                this.CreateEntitySet<LookUpTcsObjeto>(EntitySetOperations.None);
                this.CreateEntitySet<LookUpTcsPerfil>(EntitySetOperations.None);
                this.CreateEntitySet<LookUpTcsUsuario>(EntitySetOperations.None);
                this.CreateEntitySet<LookUpTcsUsuarioRegraColuna>(EntitySetOperations.None);
                this.CreateEntitySet<LookUpTcsUsuarioRegraModulo>(EntitySetOperations.None);
                this.CreateEntitySet<LookUpTcsUsuarioRegraTransacao>(EntitySetOperations.None);
                // Create, Update and Delete let the client add, edit and remove these entities.
                // The change tracker records the edits, and SubmitChanges sends them as one change
                // set.
                this.CreateEntitySet<TcsFiltroExpressaoView>(EntitySetOperations.Create | EntitySetOperations.Update | EntitySetOperations.Delete);
                this.CreateEntitySet<TcsUsuario>(EntitySetOperations.Create | EntitySetOperations.Update | EntitySetOperations.Delete);
                this.CreateEntitySet<TcsUsuarioGpecon>(EntitySetOperations.Create | EntitySetOperations.Update | EntitySetOperations.Delete);
                this.CreateEntitySet<TcsUsuarioPerfil>(EntitySetOperations.Create | EntitySetOperations.Update | EntitySetOperations.Delete);
                this.CreateEntitySet<TcsUsuarioRegraColuna>(EntitySetOperations.Create | EntitySetOperations.Update | EntitySetOperations.Delete);
                this.CreateEntitySet<TcsUsuarioRegraModulo>(EntitySetOperations.Create | EntitySetOperations.Update | EntitySetOperations.Delete);
                this.CreateEntitySet<TcsUsuarioRegraTransacao>(EntitySetOperations.Create | EntitySetOperations.Update | EntitySetOperations.Delete);
                // The transaction-filter set also allows full editing, like the other non-lookup
                // sets. Dropping any flag makes the matching client action throw on this set.
                this.CreateEntitySet<TcsUsuarioTransacaoFiltro>(EntitySetOperations.Create | EntitySetOperations.Update | EntitySetOperations.Delete);
            }
        }
    }
}
