namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <summary>
    /// Represents the DomainContext corresponding to 'ProcessorOverviewTcsAutorizacaoDomainService' domain service.
    /// To add custom methods or properties, create a partial class which extends this class.
    /// </summary>
    public sealed partial class TcsAutorizacaoDomainContext : DomainContext
    {
        /// <summary>
        /// Creates a new instance of the EntityQuery&lt;TcsTransacaoMenuAutorizacaoModulo&gt; type that can be used to invoke the 'GetTcsTransacaoMenuAutorizacaoModuloNoAssociations'.
        /// </summary>
        public EntityQuery<TcsTransacaoMenuAutorizacaoModulo> GetTcsTransacaoMenuAutorizacaoModuloNoAssociationsQuery()
        {
            // ValidateMethod runs the client-side validation for this query before anything is
            // sent, so a failing rule throws here instead of coming back from the server. It takes
            // null because the query has no parameters.
            this.ValidateMethod("GetTcsTransacaoMenuAutorizacaoModuloNoAssociationsQuery", null);
            // The query name must match the server operation name exactly, since it is resolved by
            // name at run time. The first true marks the query as having side effects. The second
            // true lets callers add further Where, OrderBy, Skip or Take clauses that are sent
            // along with the request.
            return base.CreateQuery<TcsTransacaoMenuAutorizacaoModulo>("GetTcsTransacaoMenuAutorizacaoModuloNoAssociations", null, true, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery&lt;TcsTransacaoMenuAutorizacao&gt; type that can be used to invoke the 'GetTcsTransacaoMenuAutorizacaoNoAssociations'.
        /// </summary>
        public EntityQuery<TcsTransacaoMenuAutorizacao> GetTcsTransacaoMenuAutorizacaoNoAssociationsQuery()
        {
            // The name given to ValidateMethod ends in "Query" and names this client method, while
            // the name given to CreateQuery names the server operation. Keep both strings in step
            // with their members.
            this.ValidateMethod("GetTcsTransacaoMenuAutorizacaoNoAssociationsQuery", null);
            // Like the other NoAssociations queries, this one reaches a separate server operation
            // from the one that loads associations. Which one is called depends only on this
            // string.
            return base.CreateQuery<TcsTransacaoMenuAutorizacao>("GetTcsTransacaoMenuAutorizacaoNoAssociations", null, true, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery&lt;TcsUsuarioAcesso&gt; type that can be used to invoke the 'GetTcsUsuarioAcesso'.
        /// </summary>
        public EntityQuery<TcsUsuarioAcesso> GetTcsUsuarioAcessoQuery()
        {
            // Validation comes before CreateQuery in every method of this class, so a query object
            // is only built from arguments that passed validation.
            this.ValidateMethod("GetTcsUsuarioAcessoQuery", null);
            // Building the query does not contact the server. The request goes out only when the
            // returned EntityQuery is passed to Load.
            return base.CreateQuery<TcsUsuarioAcesso>("GetTcsUsuarioAcesso", null, true, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery&lt;TcsUsuarioAcesso&gt; type that can be used to invoke the 'GetTcsUsuarioAcessoByEntitySearch'.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch parameter.</param>
        public EntityQuery<TcsUsuarioAcesso> GetTcsUsuarioAcessoByEntitySearchQuery(string serializedEntitySearch)
        {
            // Each method builds a new dictionary, so parameters never carry over between calls.
            // The key strings are matched by name against the server operation's parameters, and a
            // renamed key silently stops binding.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null search string is still added to the dictionary. Whether null is accepted is
            // left to ValidateMethod and the server.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The same dictionary is validated and then sent, so the checked values are exactly
            // the ones transmitted.
            this.ValidateMethod("GetTcsUsuarioAcessoByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsUsuarioAcesso>("GetTcsUsuarioAcessoByEntitySearch", parameters, true, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery&lt;TcsUsuarioAcesso&gt; type that can be used to invoke the 'GetTcsUsuarioAcessoByEntitySearchId'.
        /// </summary>
        /// <param name="entitySearchId">The entitySearchId parameter.</param>
        public EntityQuery<TcsUsuarioAcesso> GetTcsUsuarioAcessoByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // These overloads take a saved search id instead of the serialized definition. The id
            // is expected to have been registered earlier through AddEntitySearchId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Guid is a value type, so this parameter can never be null on the client.
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsUsuarioAcessoByEntitySearchIdQuery", parameters);
            return base.CreateQuery<TcsUsuarioAcesso>("GetTcsUsuarioAcessoByEntitySearchId", parameters, true, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery&lt;TcsUsuarioAcesso&gt; type that can be used to invoke the 'GetTcsUsuarioAcessoByEntitySearchIdNoAssociations'.
        /// </summary>
        /// <param name="entitySearchId">The entitySearchId parameter.</param>
        public EntityQuery<TcsUsuarioAcesso> GetTcsUsuarioAcessoByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            // This is the by-id variant that goes to the NoAssociations server operation. Only the
            // operation name differs from GetTcsUsuarioAcessoByEntitySearchIdQuery.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsUsuarioAcessoByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioAcesso>("GetTcsUsuarioAcessoByEntitySearchIdNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery&lt;TcsUsuarioAcesso&gt; type that can be used to invoke the 'GetTcsUsuarioAcessoByEntitySearchNoAssociations'.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch parameter.</param>
        public EntityQuery<TcsUsuarioAcesso> GetTcsUsuarioAcessoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // This is the serialized-search variant that goes to the NoAssociations server
            // operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioAcessoByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioAcesso>("GetTcsUsuarioAcessoByEntitySearchNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery&lt;TcsUsuarioAcesso&gt; type that can be used to invoke the 'GetTcsUsuarioAcessoNoAssociations'.
        /// </summary>
        public EntityQuery<TcsUsuarioAcesso> GetTcsUsuarioAcessoNoAssociationsQuery()
        {
            // This is the parameterless NoAssociations query for TcsUsuarioAcesso.
            this.ValidateMethod("GetTcsUsuarioAcessoNoAssociationsQuery", null);
            return base.CreateQuery<TcsUsuarioAcesso>("GetTcsUsuarioAcessoNoAssociations", null, true, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery&lt;TcsUsuarioAutenticacao&gt; type that can be used to invoke the 'GetTcsUsuarioAutenticacao'.
        /// </summary>
        public EntityQuery<TcsUsuarioAutenticacao> GetTcsUsuarioAutenticacaoQuery()
        {
            // The TcsUsuarioAutenticacao queries mirror the TcsUsuarioAcesso set one for one:
            // plain, by search, by search id, and each with a NoAssociations twin.
            this.ValidateMethod("GetTcsUsuarioAutenticacaoQuery", null);
            return base.CreateQuery<TcsUsuarioAutenticacao>("GetTcsUsuarioAutenticacao", null, true, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery&lt;TcsUsuarioAutenticacao&gt; type that can be used to invoke the 'GetTcsUsuarioAutenticacaoByEntitySearch'.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch parameter.</param>
        public EntityQuery<TcsUsuarioAutenticacao> GetTcsUsuarioAutenticacaoByEntitySearchQuery(string serializedEntitySearch)
        {
            // The key must stay "serializedEntitySearch" to bind to the server parameter of the
            // same name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioAutenticacaoByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsUsuarioAutenticacao>("GetTcsUsuarioAutenticacaoByEntitySearch", parameters, true, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery&lt;TcsUsuarioAutenticacao&gt; type that can be used to invoke the 'GetTcsUsuarioAutenticacaoByEntitySearchId'.
        /// </summary>
        /// <param name="entitySearchId">The entitySearchId parameter.</param>
        public EntityQuery<TcsUsuarioAutenticacao> GetTcsUsuarioAutenticacaoByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // This is the by-id variant for TcsUsuarioAutenticacao and loads associations.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsUsuarioAutenticacaoByEntitySearchIdQuery", parameters);
            return base.CreateQuery<TcsUsuarioAutenticacao>("GetTcsUsuarioAutenticacaoByEntitySearchId", parameters, true, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery&lt;TcsUsuarioAutenticacao&gt; type that can be used to invoke the 'GetTcsUsuarioAutenticacaoByEntitySearchIdNoAssociations'.
        /// </summary>
        /// <param name="entitySearchId">The entitySearchId parameter.</param>
        public EntityQuery<TcsUsuarioAutenticacao> GetTcsUsuarioAutenticacaoByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            // This is the by-id variant for TcsUsuarioAutenticacao and skips associations.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsUsuarioAutenticacaoByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioAutenticacao>("GetTcsUsuarioAutenticacaoByEntitySearchIdNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery&lt;TcsUsuarioAutenticacao&gt; type that can be used to invoke the 'GetTcsUsuarioAutenticacaoByEntitySearchNoAssociations'.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch parameter.</param>
        public EntityQuery<TcsUsuarioAutenticacao> GetTcsUsuarioAutenticacaoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // This is the serialized-search variant for TcsUsuarioAutenticacao and skips
            // associations.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioAutenticacaoByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioAutenticacao>("GetTcsUsuarioAutenticacaoByEntitySearchNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery&lt;TcsUsuarioAutenticacao&gt; type that can be used to invoke the 'GetTcsUsuarioAutenticacaoNoAssociations'.
        /// </summary>
        public EntityQuery<TcsUsuarioAutenticacao> GetTcsUsuarioAutenticacaoNoAssociationsQuery()
        {
            // This is the parameterless NoAssociations query for TcsUsuarioAutenticacao.
            this.ValidateMethod("GetTcsUsuarioAutenticacaoNoAssociationsQuery", null);
            return base.CreateQuery<TcsUsuarioAutenticacao>("GetTcsUsuarioAutenticacaoNoAssociations", null, true, true);
        }

        /// <summary>
        /// Invokes the AddEntitySearchId operation.
        /// </summary>
        /// <param name="entitySearchId">The entitySearchId value for this invocation.</param>
        /// <param name="searchDefinition">The searchDefinition value for this invocation.</param>
        /// <param name="callback">The callback to invoke when the operation finishes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition, Action<InvokeOperation> callback, object userState)
        {
            // This operation registers a search definition under the given id, which the
            // ...ByEntitySearchId queries then take. Dictionary.Add throws on a repeated key, so
            // each parameter name may appear only once.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            // Validation happens before InvokeOperation, so argument errors throw synchronously to
            // the caller and not in the callback.
            this.ValidateMethod("AddEntitySearchId", parameters);
            // typeof(void) marks an operation with no return value. true flags it as having side
            // effects. The callback runs once the operation completes, and userState is handed
            // back to it unchanged.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the AddEntitySearchId operation.
        /// </summary>
        /// <param name="entitySearchId">The entitySearchId value for this invocation.</param>
        /// <param name="searchDefinition">The searchDefinition value for this invocation.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            // This overload has no callback. The caller has to watch the returned InvokeOperation
            // for completion and errors.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // Passing null for both callback and userState is the only difference from the
            // overload above.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the AuthenticateJson operation.
        /// </summary>
        /// <param name="userName">The userName value for this invocation.</param>
        /// <param name="password">The password value for this invocation.</param>
        /// <param name="applicationId">The applicationId value for this invocation.</param>
        /// <param name="callback">The callback to invoke when the operation finishes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<Dictionary<int, string>> AuthenticateJson(string userName, string password, string applicationId, Action<InvokeOperation<Dictionary<int, string>>> callback, object userState)
        {
            // All the Authenticate* operations return a Dictionary<int, string> whose keys and
            // values are defined by the server, not by this class.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userName", userName);
            parameters.Add("password", password);
            parameters.Add("applicationId", applicationId);
            // The parameter order in the dictionary does not matter. Binding is by key name.
            this.ValidateMethod("AuthenticateJson", parameters);
            // This operation passes false for hasSideEffects, unlike AuthenticatePos and
            // AuthenticateStandAloneService, which pass true. Changing the flag changes how the
            // framework issues the request, so keep it in line with the server operation.
            return this.InvokeOperation<Dictionary<int, string>>("AuthenticateJson", typeof(Dictionary<int, string>), parameters, false, callback, userState);
        }

        /// <summary>
        /// Invokes the AuthenticateJson operation.
        /// </summary>
        /// <param name="userName">The userName value for this invocation.</param>
        /// <param name="password">The password value for this invocation.</param>
        /// <param name="applicationId">The applicationId value for this invocation.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<Dictionary<int, string>> AuthenticateJson(string userName, string password, string applicationId)
        {
            // This callback-less overload must send the same parameters and flag as the overload
            // above.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userName", userName);
            parameters.Add("password", password);
            parameters.Add("applicationId", applicationId);
            this.ValidateMethod("AuthenticateJson", parameters);
            // The non-generic InvokeOperation is cast to the typed result. The cast holds because
            // the return type is passed as typeof(Dictionary<int, string>).
            return ((InvokeOperation<Dictionary<int, string>>)(this.InvokeOperation("AuthenticateJson", typeof(Dictionary<int, string>), parameters, false, null, null)));
        }

        /// <summary>
        /// Invokes the AuthenticatePos operation.
        /// </summary>
        /// <param name="userName">The userName value for this invocation.</param>
        /// <param name="password">The password value for this invocation.</param>
        /// <param name="applicationId">The applicationId value for this invocation.</param>
        /// <param name="callback">The callback to invoke when the operation finishes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<Dictionary<int, string>> AuthenticatePos(string userName, string password, string applicationId, Action<InvokeOperation<Dictionary<int, string>>> callback, object userState)
        {
            // AuthenticatePos takes the same three parameters as AuthenticateJson but reaches a
            // different server operation and is flagged with side effects.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userName", userName);
            parameters.Add("password", password);
            parameters.Add("applicationId", applicationId);
            this.ValidateMethod("AuthenticatePos", parameters);
            // true marks this sign-in as having side effects.
            return this.InvokeOperation<Dictionary<int, string>>("AuthenticatePos", typeof(Dictionary<int, string>), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the AuthenticatePos operation.
        /// </summary>
        /// <param name="userName">The userName value for this invocation.</param>
        /// <param name="password">The password value for this invocation.</param>
        /// <param name="applicationId">The applicationId value for this invocation.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<Dictionary<int, string>> AuthenticatePos(string userName, string password, string applicationId)
        {
            // This callback-less overload must send the same parameters and flag as the overload
            // above.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userName", userName);
            parameters.Add("password", password);
            parameters.Add("applicationId", applicationId);
            this.ValidateMethod("AuthenticatePos", parameters);
            // The cast is valid because the declared return type matches the generic argument.
            return ((InvokeOperation<Dictionary<int, string>>)(this.InvokeOperation("AuthenticatePos", typeof(Dictionary<int, string>), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the AuthenticateStandAloneService operation.
        /// </summary>
        /// <param name="userName">The userName value for this invocation.</param>
        /// <param name="password">The password value for this invocation.</param>
        /// <param name="applicationId">The applicationId value for this invocation.</param>
        /// <param name="userId">The userId value for this invocation.</param>
        /// <param name="userApplicationId">The userApplicationId value for this invocation.</param>
        /// <param name="callback">The callback to invoke when the operation finishes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<Dictionary<int, string>> AuthenticateStandAloneService(string userName, string password, string applicationId, string userId, string userApplicationId, Action<InvokeOperation<Dictionary<int, string>>> callback, object userState)
        {
            // The stand-alone sign-in adds userId and userApplicationId to the three shared
            // credentials. All five keys must be present for the server operation to bind.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userName", userName);
            parameters.Add("password", password);
            parameters.Add("applicationId", applicationId);
            parameters.Add("userId", userId);
            parameters.Add("userApplicationId", userApplicationId);
            this.ValidateMethod("AuthenticateStandAloneService", parameters);
            // This operation is flagged with side effects, unlike its Json twin below.
            return this.InvokeOperation<Dictionary<int, string>>("AuthenticateStandAloneService", typeof(Dictionary<int, string>), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the AuthenticateStandAloneService operation.
        /// </summary>
        /// <param name="userName">The userName value for this invocation.</param>
        /// <param name="password">The password value for this invocation.</param>
        /// <param name="applicationId">The applicationId value for this invocation.</param>
        /// <param name="userId">The userId value for this invocation.</param>
        /// <param name="userApplicationId">The userApplicationId value for this invocation.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<Dictionary<int, string>> AuthenticateStandAloneService(string userName, string password, string applicationId, string userId, string userApplicationId)
        {
            // This overload must send the same five parameters as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userName", userName);
            parameters.Add("password", password);
            parameters.Add("applicationId", applicationId);
            parameters.Add("userId", userId);
            parameters.Add("userApplicationId", userApplicationId);
            this.ValidateMethod("AuthenticateStandAloneService", parameters);
            // The result completes asynchronously. Read Value only after the operation has
            // completed without an error.
            return ((InvokeOperation<Dictionary<int, string>>)(this.InvokeOperation("AuthenticateStandAloneService", typeof(Dictionary<int, string>), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the AuthenticateStandAloneServiceJson operation.
        /// </summary>
        /// <param name="userName">The userName value for this invocation.</param>
        /// <param name="password">The password value for this invocation.</param>
        /// <param name="applicationId">The applicationId value for this invocation.</param>
        /// <param name="userId">The userId value for this invocation.</param>
        /// <param name="userApplicationId">The userApplicationId value for this invocation.</param>
        /// <param name="callback">The callback to invoke when the operation finishes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<Dictionary<int, string>> AuthenticateStandAloneServiceJson(string userName, string password, string applicationId, string userId, string userApplicationId, Action<InvokeOperation<Dictionary<int, string>>> callback, object userState)
        {
            // These are the same five parameters as AuthenticateStandAloneService, sent to the
            // Json operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userName", userName);
            parameters.Add("password", password);
            parameters.Add("applicationId", applicationId);
            parameters.Add("userId", userId);
            parameters.Add("userApplicationId", userApplicationId);
            this.ValidateMethod("AuthenticateStandAloneServiceJson", parameters);
            // false marks this operation as free of side effects, matching AuthenticateJson.
            return this.InvokeOperation<Dictionary<int, string>>("AuthenticateStandAloneServiceJson", typeof(Dictionary<int, string>), parameters, false, callback, userState);
        }

        /// <summary>
        /// Invokes the AuthenticateStandAloneServiceJson operation.
        /// </summary>
        /// <param name="userName">The userName value for this invocation.</param>
        /// <param name="password">The password value for this invocation.</param>
        /// <param name="applicationId">The applicationId value for this invocation.</param>
        /// <param name="userId">The userId value for this invocation.</param>
        /// <param name="userApplicationId">The userApplicationId value for this invocation.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<Dictionary<int, string>> AuthenticateStandAloneServiceJson(string userName, string password, string applicationId, string userId, string userApplicationId)
        {
            // This overload must keep the same flag, false, as its callback twin.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userName", userName);
            parameters.Add("password", password);
            parameters.Add("applicationId", applicationId);
            parameters.Add("userId", userId);
            parameters.Add("userApplicationId", userApplicationId);
            this.ValidateMethod("AuthenticateStandAloneServiceJson", parameters);
            // The cast holds because the return type is given as typeof(Dictionary<int, string>).
            return ((InvokeOperation<Dictionary<int, string>>)(this.InvokeOperation("AuthenticateStandAloneServiceJson", typeof(Dictionary<int, string>), parameters, false, null, null)));
        }

        /// <summary>
        /// Invokes the AuthenticateUser operation.
        /// </summary>
        /// <param name="authenticatedUser">The authenticatedUser value for this invocation.</param>
        /// <param name="applicationId">The applicationId value for this invocation.</param>
        /// <param name="companyId">The companyId value for this invocation.</param>
        /// <param name="accessGroupId">The accessGroupId value for this invocation.</param>
        /// <param name="callback">The callback to invoke when the operation finishes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<System.Guid> AuthenticateUser(string authenticatedUser, System.Guid applicationId, System.Guid companyId, System.Guid accessGroupId, Action<InvokeOperation<System.Guid>> callback, object userState)
        {
            // Here the user is identified by the authenticatedUser string, while the application,
            // company and access group are Guids. A Guid always has a value, so only
            // authenticatedUser can arrive as null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("authenticatedUser", authenticatedUser);
            parameters.Add("applicationId", applicationId);
            parameters.Add("companyId", companyId);
            parameters.Add("accessGroupId", accessGroupId);
            this.ValidateMethod("AuthenticateUser", parameters);
            // The operation returns a single Guid produced by the server.
            return this.InvokeOperation<System.Guid>("AuthenticateUser", typeof(System.Guid), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the AuthenticateUser operation.
        /// </summary>
        /// <param name="authenticatedUser">The authenticatedUser value for this invocation.</param>
        /// <param name="applicationId">The applicationId value for this invocation.</param>
        /// <param name="companyId">The companyId value for this invocation.</param>
        /// <param name="accessGroupId">The accessGroupId value for this invocation.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<System.Guid> AuthenticateUser(string authenticatedUser, System.Guid applicationId, System.Guid companyId, System.Guid accessGroupId)
        {
            // This overload must send the same four parameters as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("authenticatedUser", authenticatedUser);
            parameters.Add("applicationId", applicationId);
            parameters.Add("companyId", companyId);
            parameters.Add("accessGroupId", accessGroupId);
            this.ValidateMethod("AuthenticateUser", parameters);
            return ((InvokeOperation<System.Guid>)(this.InvokeOperation("AuthenticateUser", typeof(System.Guid), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the ChangeUserPassword operation.
        /// </summary>
        /// <param name="userUid">The userUid value for this invocation.</param>
        /// <param name="oldPassword">The oldPassword value for this invocation.</param>
        /// <param name="newPassword">The newPassword value for this invocation.</param>
        /// <param name="callback">The callback to invoke when the operation finishes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<bool> ChangeUserPassword(System.Guid userUid, string oldPassword, string newPassword, Action<InvokeOperation<bool>> callback, object userState)
        {
            // The user is identified by userUid, and both the old and the new password are sent.
            // The boolean result is the server's answer and is only meaningful once the operation
            // has completed.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userUid", userUid);
            parameters.Add("oldPassword", oldPassword);
            parameters.Add("newPassword", newPassword);
            this.ValidateMethod("ChangeUserPassword", parameters);
            // true marks the password change as having side effects.
            return this.InvokeOperation<bool>("ChangeUserPassword", typeof(bool), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ChangeUserPassword operation.
        /// </summary>
        /// <param name="userUid">The userUid value for this invocation.</param>
        /// <param name="oldPassword">The oldPassword value for this invocation.</param>
        /// <param name="newPassword">The newPassword value for this invocation.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<bool> ChangeUserPassword(System.Guid userUid, string oldPassword, string newPassword)
        {
            // This overload must send the same three parameters as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userUid", userUid);
            parameters.Add("oldPassword", oldPassword);
            parameters.Add("newPassword", newPassword);
            this.ValidateMethod("ChangeUserPassword", parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("ChangeUserPassword", typeof(bool), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetAcessoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch value for this invocation.</param>
        /// <param name="callback">The callback to invoke when the operation finishes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<int> GetAcessoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            // The *Counting operations take the same serialized search string as the queries and
            // return an int count.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetAcessoCounting", parameters);
            // The count arrives asynchronously. Until the operation completes, Value holds
            // default(int), which is 0, so 0 is not a valid result before completion.
            return this.InvokeOperation<int>("GetAcessoCounting", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetAcessoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch value for this invocation.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<int> GetAcessoCounting(string serializedEntitySearch)
        {
            // This overload must send the same parameter as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetAcessoCounting", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetAcessoCounting", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetAspNetUser operation.
        /// </summary>
        /// <param name="userName">The userName value for this invocation.</param>
        /// <param name="callback">The callback to invoke when the operation finishes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<string> GetAspNetUser(string userName, Action<InvokeOperation<string>> callback, object userState)
        {
            // This operation looks a user up by userName and returns a string.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userName", userName);
            this.ValidateMethod("GetAspNetUser", parameters);
            // true marks this lookup as having side effects.
            return this.InvokeOperation<string>("GetAspNetUser", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetAspNetUser operation.
        /// </summary>
        /// <param name="userName">The userName value for this invocation.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<string> GetAspNetUser(string userName)
        {
            // This overload must send the same parameter as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userName", userName);
            this.ValidateMethod("GetAspNetUser", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetAspNetUser", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetJsonMetaData operation.
        /// </summary>
        /// <param name="entityName">The entityName value for this invocation.</param>
        /// <param name="callback">The callback to invoke when the operation finishes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<string> GetJsonMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            // GetJsonMetaData and GetMetaData both take an entityName and return a string. They
            // differ in the server operation they reach and in the side-effect flag.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // false marks this operation as free of side effects, while GetMetaData passes true.
            return this.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }

        /// <summary>
        /// Invokes the GetJsonMetaData operation.
        /// </summary>
        /// <param name="entityName">The entityName value for this invocation.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<string> GetJsonMetaData(string entityName)
        {
            // This overload must keep the same flag, false, as its callback twin.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetJsonMetaData", typeof(string), parameters, false, null, null)));
        }

        /// <summary>
        /// Invokes the GetMetaData operation.
        /// </summary>
        /// <param name="entityName">The entityName value for this invocation.</param>
        /// <param name="callback">The callback to invoke when the operation finishes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<string> GetMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            // The server resolves the entity by the entityName string.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // true marks this operation as having side effects, unlike GetJsonMetaData.
            return this.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMetaData operation.
        /// </summary>
        /// <param name="entityName">The entityName value for this invocation.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<string> GetMetaData(string entityName)
        {
            // This overload must keep the same flag, true, as its callback twin.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMetaData", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetTcsAplicacaoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch value for this invocation.</param>
        /// <param name="callback">The callback to invoke when the operation finishes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<int> GetTcsAplicacaoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            // This returns the count of TcsAplicacao records matching the serialized search.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsAplicacaoCounting", parameters);
            return this.InvokeOperation<int>("GetTcsAplicacaoCounting", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetTcsAplicacaoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch value for this invocation.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<int> GetTcsAplicacaoCounting(string serializedEntitySearch)
        {
            // This overload must send the same parameter as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsAplicacaoCounting", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsAplicacaoCounting", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetTcsConexaoDbCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch value for this invocation.</param>
        /// <param name="callback">The callback to invoke when the operation finishes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<int> GetTcsConexaoDbCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            // This returns the count of TcsConexaoDb records matching the serialized search.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsConexaoDbCounting", parameters);
            return this.InvokeOperation<int>("GetTcsConexaoDbCounting", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetTcsConexaoDbCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch value for this invocation.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<int> GetTcsConexaoDbCounting(string serializedEntitySearch)
        {
            // This overload must send the same parameter as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsConexaoDbCounting", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsConexaoDbCounting", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetTcsEmpresaAutenticacaoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch value for this invocation.</param>
        /// <param name="callback">The callback to invoke when the operation finishes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method.</param><exception cref="System.ArgumentNullException">A required parameter was null or empty.</exception>
        public InvokeOperation<int> GetTcsEmpresaAutenticacaoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            // This returns the count of TcsEmpresaAutenticacao records matching the serialized
            // search. Only the callback overload exists for this operation in this class.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsEmpresaAutenticacaoCounting", parameters);
            return this.InvokeOperation<int>("GetTcsEmpresaAutenticacaoCounting", typeof(int), parameters, true, callback, userState);
        }
    }
}
