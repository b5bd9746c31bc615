/*
 * Builds client-side query objects for named server query operations over parameter entities, as
 * part of a RIA Services DomainContext. Each method packs its arguments into a dictionary keyed by
 * parameter name, or passes null when it takes none. It then asks the base context to validate the
 * call under its client method name and hands the server operation name, the dictionary and two
 * flags to CreateQuery. Nothing is sent here: the returned EntityQuery only runs when a caller
 * passes it to the context's Load, and callers can extend it with LINQ operators first because
 * every call marks it composable. The GetJson operations are created without side effects, while
 * all the others are marked as having side effects, which changes how the request is sent.
 */
namespace Beltaro.TCS0101.BO.TcsParametro {
    
    
    public sealed partial class TcsParametroDomainContext : System.ServiceModel.DomainServices.Client.DomainContext {
        /// <summary>
        /// Retorna parâmetros de diferentes tabelas do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroTabelaSelecao> GetJsonTcsParametroTabelaSelecaoQuery() {
            // ValidateMethod receives the client-facing name, with its Query suffix, and null
            // because this operation takes no arguments. It runs before CreateQuery, so a failed
            // validation throws here and no query object is produced.
            this.ValidateMethod("GetJsonTcsParametroTabelaSelecaoQuery", null);
            // CreateQuery takes the server operation name, which is the client method name without
            // its trailing Query, and it must match a server operation exactly. The false flag
            // declares no side effects, so the request may go out as a plain GET. The true flag
            // lets callers append Where, OrderBy, Skip or Take before loading.
            return base.CreateQuery<TcsParametroTabelaSelecao>("GetJsonTcsParametroTabelaSelecao", null, false, true);
        }
        
        /// <summary>
        /// Retorna parâmetros de diferentes tabelas do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroTabelaSelecao> GetJsonTcsParametroTabelaSelecaoByEntitySearchQuery(string serializedEntitySearch) {
            // Parameters are bound by name, so the keys must match the server operation's
            // parameter names exactly. Validation and query creation share this one dictionary
            // instance, so both see the same values.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The search criteria travel as one serialized string. A null value is still added,
            // and whether it is accepted is left to validation and to the server.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation uses the client name while the query below uses the server name. The two
            // strings differ only by the Query suffix, so renaming the method means updating both.
            this.ValidateMethod("GetJsonTcsParametroTabelaSelecaoByEntitySearchQuery", parameters);
            // Uses the same flags as the parameterless GetJson query: no side effects and
            // composable, so the serialized search string can be combined with LINQ operators
            // added by the caller.
            return base.CreateQuery<TcsParametroTabelaSelecao>("GetJsonTcsParametroTabelaSelecaoByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Retorna parâmetros de diferentes tabelas do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroTabelaSelecao> GetJsonTcsParametroTabelaSelecaoByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            // Argument handling is identical to the method above; the only difference is the
            // server operation targeted, whose name ends in NoAssociations.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsParametroTabelaSelecaoByEntitySearchNoAssociationsQuery", parameters);
            // Because the entity type is the same, results of this query and of the plain
            // ByEntitySearch query load into the same entity set and merge there by key.
            return base.CreateQuery<TcsParametroTabelaSelecao>("GetJsonTcsParametroTabelaSelecaoByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Retorna parâmetros de diferentes tabelas do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroTabelaSelecao> GetJsonTcsParametroTabelaSelecaoNoAssociationsQuery() {
            // The parameterless counterpart of the NoAssociations search. Passing null instead of
            // an empty dictionary is the convention this class uses for operations without
            // arguments.
            this.ValidateMethod("GetJsonTcsParametroTabelaSelecaoNoAssociationsQuery", null);
            return base.CreateQuery<TcsParametroTabelaSelecao>("GetJsonTcsParametroTabelaSelecaoNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Retorna parâmetros de diferentes tabelas do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroTabelaSelecaoP> GetJsonTcsParametroTabelaSelecaoPQuery() {
            // From here the same four shapes repeat for TcsParametroTabelaSelecaoP, a separate
            // entity type, so these results load into that type's own entity set rather than the
            // TcsParametroTabelaSelecao set.
            this.ValidateMethod("GetJsonTcsParametroTabelaSelecaoPQuery", null);
            // No side effects, so a GET request is possible, just as for the other GetJson
            // operations.
            return base.CreateQuery<TcsParametroTabelaSelecaoP>("GetJsonTcsParametroTabelaSelecaoP", null, false, true);
        }
        
        /// <summary>
        /// Retorna parâmetros de diferentes tabelas do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroTabelaSelecaoP> GetJsonTcsParametroTabelaSelecaoPByEntitySearchQuery(string serializedEntitySearch) {
            // One-argument search variant for the P type. The only key is serializedEntitySearch,
            // so the server operation must declare a parameter with exactly that name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsParametroTabelaSelecaoPByEntitySearchQuery", parameters);
            // The server name differs from the validated client name only by the missing Query
            // suffix.
            return base.CreateQuery<TcsParametroTabelaSelecaoP>("GetJsonTcsParametroTabelaSelecaoPByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Retorna parâmetros de diferentes tabelas do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroTabelaSelecaoP> GetJsonTcsParametroTabelaSelecaoPByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            // The NoAssociations search for the P type follows the same steps. A second Add with
            // an already used key would throw, so each dictionary holds each name only once.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsParametroTabelaSelecaoPByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsParametroTabelaSelecaoP>("GetJsonTcsParametroTabelaSelecaoPByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Retorna parâmetros de diferentes tabelas do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroTabelaSelecaoP> GetJsonTcsParametroTabelaSelecaoPNoAssociationsQuery() {
            // Parameterless NoAssociations query for the P type; null stands for "no parameters"
            // in both ValidateMethod and CreateQuery.
            this.ValidateMethod("GetJsonTcsParametroTabelaSelecaoPNoAssociationsQuery", null);
            return base.CreateQuery<TcsParametroTabelaSelecaoP>("GetJsonTcsParametroTabelaSelecaoPNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Retorna json dos parâmetros de diferentes tabelas do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroValor> GetJsonTcsParametroValorQuery() {
            // The block for TcsParametroValor uses the same four shapes; only the generic type
            // argument and the operation names change.
            this.ValidateMethod("GetJsonTcsParametroValorQuery", null);
            // The generic argument fixes which entity set Load fills, so the server operation must
            // return TcsParametroValor entities for the results to materialize.
            return base.CreateQuery<TcsParametroValor>("GetJsonTcsParametroValor", null, false, true);
        }
        
        /// <summary>
        /// Retorna json dos parâmetros de diferentes tabelas do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroValor> GetJsonTcsParametroValorByEntitySearchQuery(string serializedEntitySearch) {
            // The single serialized search string is the whole filter. Typed filtering on top of
            // it has to be composed by the caller on the returned query.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsParametroValorByEntitySearchQuery", parameters);
            // Kept free of side effects like every other GetJson operation in this class.
            return base.CreateQuery<TcsParametroValor>("GetJsonTcsParametroValorByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Retorna json dos parâmetros de diferentes tabelas do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroValor> GetJsonTcsParametroValorByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            // Same argument handling as the search above. Only the NoAssociations server operation
            // differs.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsParametroValorByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsParametroValor>("GetJsonTcsParametroValorByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Retorna json dos parâmetros de diferentes tabelas do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroValor> GetJsonTcsParametroValorNoAssociationsQuery() {
            // Validated under the client name that ends in Query, then created under the server
            // name without it.
            this.ValidateMethod("GetJsonTcsParametroValorNoAssociationsQuery", null);
            return base.CreateQuery<TcsParametroValor>("GetJsonTcsParametroValorNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Retorna json dos parâmetros de diferentes tabelas do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroValorVariacao> GetJsonTcsParametroValorVariacaoQuery() {
            // Block for TcsParametroValorVariacao. It mirrors the TcsParametroValor block above
            // and fills a different entity set.
            this.ValidateMethod("GetJsonTcsParametroValorVariacaoQuery", null);
            return base.CreateQuery<TcsParametroValorVariacao>("GetJsonTcsParametroValorVariacao", null, false, true);
        }
        
        /// <summary>
        /// Retorna json dos parâmetros de diferentes tabelas do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroValorVariacao> GetJsonTcsParametroValorVariacaoByEntitySearchQuery(string serializedEntitySearch) {
            // The parameter key must match the server exactly; a misspelled key would not bind to
            // the server parameter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsParametroValorVariacaoByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsParametroValorVariacao>("GetJsonTcsParametroValorVariacaoByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Retorna json dos parâmetros de diferentes tabelas do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroValorVariacao> GetJsonTcsParametroValorVariacaoByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            // NoAssociations search for the variation entity; the steps are identical to the
            // search above.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsParametroValorVariacaoByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsParametroValorVariacao>("GetJsonTcsParametroValorVariacaoByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Retorna json dos parâmetros de diferentes tabelas do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroValorVariacao> GetJsonTcsParametroValorVariacaoNoAssociationsQuery() {
            // Last of the GetJson operations; after this point every query is created with side
            // effects declared.
            this.ValidateMethod("GetJsonTcsParametroValorVariacaoNoAssociationsQuery", null);
            return base.CreateQuery<TcsParametroValorVariacao>("GetJsonTcsParametroValorVariacaoNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Retorna grupos de parâmetros do sistema.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade na qual será feita a busca.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade selecionada</param>
        /// <param name="serializedEntitySearch">Entidade de filtro.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsParametroGrupo> GetLookUpTcsParametroGrupoQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // The three arguments go in as separate named entries. Their insertion order does not
            // matter, but each key may appear only once, because Dictionary.Add throws on a
            // duplicate key.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation covers all three values together before any query object exists.
            this.ValidateMethod("GetLookUpTcsParametroGrupoQuery", parameters);
            // Declaring side effects makes the framework send this query with HTTP POST, so the
            // three string values travel in the request body instead of the URL. It remains
            // composable.
            return base.CreateQuery<LookUpTcsParametroGrupo>("GetLookUpTcsParametroGrupo", parameters, true, true);
        }
        
        /// <summary>
        /// Retorna grupos de parâmetros do sistema.
        /// </summary>
        /// <param name="serializedEntitySearch">Entidade de filtro.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsParametroGrupo> GetLookUpTcsParametroGrupoByEntitySearchQuery(string serializedEntitySearch) {
            // Lookup variant that takes only the serialized search, without the property name and
            // value pair of the three-argument version.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsParametroGrupoByEntitySearchQuery", parameters);
            return base.CreateQuery<LookUpTcsParametroGrupo>("GetLookUpTcsParametroGrupoByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Retorna grupos de ações exclusivos para usuários ou grupos de usuários.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade na qual será feita a busca.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade selecionada</param>
        /// <param name="serializedEntitySearch">Entidade de filtro.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookupTcsTabelaAutorizacao> GetLookupTcsTabelaAutorizacaoQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // The entity type here is spelled LookupTcsTabelaAutorizacao, with a lower-case p,
            // while the B type below is spelled LookUp. Names are matched as written, so the
            // casing must be kept.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookupTcsTabelaAutorizacaoQuery", parameters);
            // Posted with side effects and composable, like the group lookup above.
            return base.CreateQuery<LookupTcsTabelaAutorizacao>("GetLookupTcsTabelaAutorizacao", parameters, true, true);
        }
        
        /// <summary>
        /// Retorna grupos de ações exclusivos para usuários ou grupos de usuários.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsTabelaAutorizacaoB> GetLookUpTcsTabelaAutorizacaoBQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Targets the separate LookUpTcsTabelaAutorizacaoB type with the same three named
            // arguments. Its results fill that type's own entity set.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsTabelaAutorizacaoBQuery", parameters);
            return base.CreateQuery<LookUpTcsTabelaAutorizacaoB>("GetLookUpTcsTabelaAutorizacaoB", parameters, true, true);
        }
        
        /// <summary>
        /// Retorna grupos de ações exclusivos para usuários ou grupos de usuários.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsTabelaAutorizacaoB> GetLookUpTcsTabelaAutorizacaoBByEntitySearchQuery(string serializedEntitySearch) {
            // One-argument search for the B type. Its server operation name ends in
            // ByEntitySearch.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsTabelaAutorizacaoBByEntitySearchQuery", parameters);
            return base.CreateQuery<LookUpTcsTabelaAutorizacaoB>("GetLookUpTcsTabelaAutorizacaoBByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Retorna grupos de ações exclusivos para usuários ou grupos de usuários.
        /// </summary>
        /// <param name="serializedEntitySearch">Entidade de filtro.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookupTcsTabelaAutorizacao> GetLookupTcsTabelaAutorizacaoByEntitySearchQuery(string serializedEntitySearch) {
            // One-argument counterpart of the LookupTcsTabelaAutorizacao lookup, with the same
            // lower-case spelling in both the client and server names.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookupTcsTabelaAutorizacaoByEntitySearchQuery", parameters);
            return base.CreateQuery<LookupTcsTabelaAutorizacao>("GetLookupTcsTabelaAutorizacaoByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Retorna os valores em banco para os parâmetros informados.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ParametroValor> GetPagedParametroValorQuery(string serializedEntitySearch, int skip, int take) {
            // Paged variants send skip and take as named server parameters, separate from any LINQ
            // Skip or Take a caller composes; composed operators are applied on top of what the
            // operation returns. For 20 rows per page, the third page passes skip 40 and take 20.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The ints are boxed into the object dictionary. Negative or zero values are not
            // checked in this method.
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedParametroValorQuery", parameters);
            return base.CreateQuery<ParametroValor>("GetPagedParametroValor", parameters, true, true);
        }
        
        /// <summary>
        /// Paged query for TcsParametro. It builds the same three-entry dictionary, and the results
        /// fill the TcsParametro entity set shared with the GetTcsParametro queries below.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametro> GetPagedTcsParametroQuery(string serializedEntitySearch, int skip, int take) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsParametroQuery", parameters);
            return base.CreateQuery<TcsParametro>("GetPagedTcsParametro", parameters, true, true);
        }
        
        /// <summary>
        /// Recupera as chaves dos parâmetros do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroChaveSelecao> GetPagedTcsParametroChaveSelecaoQuery(string serializedEntitySearch, int skip, int take) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsParametroChaveSelecaoQuery", parameters);
            return base.CreateQuery<TcsParametroChaveSelecao>("GetPagedTcsParametroChaveSelecao", parameters, true, true);
        }
        
        /// <summary>
        /// Recupera as chaves dos parâmetros do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroChaveSelecaoP> GetPagedTcsParametroChaveSelecaoPQuery(string serializedEntitySearch, int skip, int take) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsParametroChaveSelecaoPQuery", parameters);
            return base.CreateQuery<TcsParametroChaveSelecaoP>("GetPagedTcsParametroChaveSelecaoP", parameters, true, true);
        }
        
        /// <summary>
        /// Retorna parâmetros de diferentes tabelas do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroTabelaSelecao> GetPagedTcsParametroTabelaSelecaoQuery(string serializedEntitySearch, int skip, int take) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsParametroTabelaSelecaoQuery", parameters);
            return base.CreateQuery<TcsParametroTabelaSelecao>("GetPagedTcsParametroTabelaSelecao", parameters, true, true);
        }
        
        /// <summary>
        /// Retorna parâmetros de diferentes tabelas do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroTabelaSelecaoP> GetPagedTcsParametroTabelaSelecaoPQuery(string serializedEntitySearch, int skip, int take) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsParametroTabelaSelecaoPQuery", parameters);
            return base.CreateQuery<TcsParametroTabelaSelecaoP>("GetPagedTcsParametroTabelaSelecaoP", parameters, true, true);
        }
        
        /// <summary>
        /// Retorna os valores dos parâmetros do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroValor> GetPagedTcsParametroValorQuery(string serializedEntitySearch, int skip, int take) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsParametroValorQuery", parameters);
            return base.CreateQuery<TcsParametroValor>("GetPagedTcsParametroValor", parameters, true, true);
        }
        
        /// <summary>
        /// Retorna os valores das variações de parâmetros do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroValorVariacao> GetPagedTcsParametroValorVariacaoQuery(string serializedEntitySearch, int skip, int take) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsParametroValorVariacaoQuery", parameters);
            return base.CreateQuery<TcsParametroValorVariacao>("GetPagedTcsParametroValorVariacao", parameters, true, true);
        }
        
        /// <summary>
        /// Retorna os valores em banco para os parâmetros informados.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ParametroValor> GetParameterValueQuery(string serializedParameterList) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedParameterList", serializedParameterList);
            this.ValidateMethod("GetParameterValueQuery", parameters);
            // The server operation name is GetParameterValue. As elsewhere it is the client name
            // without the Query suffix, even though the entity name differs from it.
            return base.CreateQuery<ParametroValor>("GetParameterValue", parameters, true, true);
        }
        
        /// <summary>
        /// Unfiltered ParametroValor query. Callers narrow it by composing LINQ operators, since it
        /// takes no arguments.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ParametroValor> GetParametroValorQuery() {
            this.ValidateMethod("GetParametroValorQuery", null);
            return base.CreateQuery<ParametroValor>("GetParametroValor", null, true, true);
        }
        
        public System.ServiceModel.DomainServices.Client.EntityQuery<ParametroValor> GetParametroValorByEntitySearchQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetParametroValorByEntitySearchQuery", parameters);
            return base.CreateQuery<ParametroValor>("GetParametroValorByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Identifies the search by a Guid instead of a serialized string. The Guid is boxed into
        /// the dictionary under the key entitySearchId.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ParametroValor> GetParametroValorByEntitySearchIdQuery(System.Guid entitySearchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetParametroValorByEntitySearchIdQuery", parameters);
            return base.CreateQuery<ParametroValor>("GetParametroValorByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// The same Guid-based lookup aimed at the NoAssociations server operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ParametroValor> GetParametroValorByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetParametroValorByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<ParametroValor>("GetParametroValorByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Serialized-search NoAssociations query for ParametroValor; it has the same shape as the
        /// Guid variant, with a string key instead.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ParametroValor> GetParametroValorByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetParametroValorByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<ParametroValor>("GetParametroValorByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless NoAssociations query for ParametroValor; null is passed for the parameters
        /// in both calls.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ParametroValor> GetParametroValorNoAssociationsQuery() {
            this.ValidateMethod("GetParametroValorNoAssociationsQuery", null);
            return base.CreateQuery<ParametroValor>("GetParametroValorNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Unfiltered TcsParametro query, created with side effects and composable.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametro> GetTcsParametroQuery() {
            this.ValidateMethod("GetTcsParametroQuery", null);
            return base.CreateQuery<TcsParametro>("GetTcsParametro", null, true, true);
        }
        
        /// <summary>
        /// Filters TcsParametro by a serialized search string bound to serializedEntitySearch.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametro> GetTcsParametroByEntitySearchQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsParametro>("GetTcsParametroByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-based search for TcsParametro; only the parameter type and key change compared with
        /// the string search above.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametro> GetTcsParametroByEntitySearchIdQuery(System.Guid entitySearchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsParametroByEntitySearchIdQuery", parameters);
            return base.CreateQuery<TcsParametro>("GetTcsParametroByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-based NoAssociations search for TcsParametro.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametro> GetTcsParametroByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsParametroByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsParametro>("GetTcsParametroByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// String-based NoAssociations search for TcsParametro, the last of the five TcsParametro
        /// query shapes.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametro> GetTcsParametroByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsParametro>("GetTcsParametroByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Recupera as chaves dos parâmetros do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroChaveSelecao> GetTcsParametroChaveSelecaoQuery() {
            // Parameterless key query. It shares its entity set with
            // GetPagedTcsParametroChaveSelecaoQuery, so results from both merge by key.
            this.ValidateMethod("GetTcsParametroChaveSelecaoQuery", null);
            return base.CreateQuery<TcsParametroChaveSelecao>("GetTcsParametroChaveSelecao", null, true, true);
        }
        
        /// <summary>
        /// Recupera as chaves dos parâmetros do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroChaveSelecao> GetTcsParametroChaveSelecaoByEntitySearchQuery(string serializedEntitySearch) {
            // Search by serialized criteria for parameter keys, bound to the
            // serializedEntitySearch key.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroChaveSelecaoByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsParametroChaveSelecao>("GetTcsParametroChaveSelecaoByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Recupera as chaves dos parâmetros do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroChaveSelecao> GetTcsParametroChaveSelecaoByEntitySearchIdQuery(System.Guid entitySearchId) {
            // Search by Guid for parameter keys. The Guid is boxed and sent under entitySearchId.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsParametroChaveSelecaoByEntitySearchIdQuery", parameters);
            return base.CreateQuery<TcsParametroChaveSelecao>("GetTcsParametroChaveSelecaoByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Recupera as chaves dos parâmetros do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroChaveSelecao> GetTcsParametroChaveSelecaoByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId) {
            // Guid-based NoAssociations search for parameter keys; the steps are identical to the
            // Guid search above.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsParametroChaveSelecaoByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsParametroChaveSelecao>("GetTcsParametroChaveSelecaoByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Recupera as chaves dos parâmetros do sistema.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsParametroChaveSelecao> GetTcsParametroChaveSelecaoByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            // String-based NoAssociations search for parameter keys. Like every non-GetJson query
            // here, it is posted with side effects declared and stays composable.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroChaveSelecaoByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsParametroChaveSelecao>("GetTcsParametroChaveSelecaoByEntitySearchNoAssociations", parameters, true, true);
        }
    }
}
