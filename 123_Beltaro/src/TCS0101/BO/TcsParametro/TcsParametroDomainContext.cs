/*
 * Gives a client a local cache of parameter, selection and lookup entities plus ready-made query
 * objects that name operations on a remote domain service. All three constructors end in the one
 * that takes a DomainClient, so the default and URI forms only choose how the WebDomainClient is
 * built, and the default resolves a relative .svc address. Each entity-set property reads from the
 * context's shared EntityContainer, and each query factory checks its arguments with
 * ValidateMethod and then builds an EntityQuery with CreateQuery. A caller passes that query to
 * the base Load method, and the loaded entities are merged into the matching set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows;
using Beltaro.TCS0101.BO.TcsParametro;

namespace Beltaro.TCS0101.BO.TcsParametro
{
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewTcsParametroDomainService")]
    public sealed partial class TcsParametroDomainContext : DomainContext
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public TcsParametroDomainContext() : 
                this(new WebDomainClient<ITcsParametroDomainServiceContract>(new System.Uri("Beltaro-TCS0101-BO-TcsParametro-TcsParametroDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Constructor accepting the URI of the service.
        /// </summary>
        /// <param name="serviceUri">URI of the service.</param>
        public TcsParametroDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ITcsParametroDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Constructor accepting an existing DomainClient.
        /// </summary>
        /// <param name="domainClient">DomainClient connected to the appropriate service supporting this DomainContext.</param>
        public TcsParametroDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="ParametroValor"/> entities on this context.
        /// </summary>
        public EntitySet<ParametroValor> ParametroValors
        {
            // The getter keeps no field of its own and asks the shared EntityContainer on every
            // read, so repeated reads, and every load of ParametroValor entities, reach the same
            // collection.
            get
            {
                // GetEntitySet throws when the container holds no set for the requested type, so
                // this property works only if the container was built with a ParametroValor set.
                return this.EntityContainer.GetEntitySet<ParametroValor>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TcsParametro"/> entities on this context.
        /// </summary>
        public EntitySet<TcsParametro> TcsParametros
        {
            // Like the other set properties, this one is read-only, and callers change its
            // contents only by loading queries or by adding and removing entities through the
            // returned set.
            get
            {
                // Results of GetJsonTcsParametro, the entity-search and paged variants, and
                // ClearTcsParametro are all typed TcsParametro, so loading any of them merges
                // entities into this one collection.
                return this.EntityContainer.GetEntitySet<TcsParametro>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TcsParametroChaveSelecaoP"/> entities on this context.
        /// </summary>
        public EntitySet<TcsParametroChaveSelecaoP> TcsParametroChaveSelecaoPs
        {
            // Nothing is cached here, so the cost of each read is only a lookup in the container.
            get
            {
                // This set receives the TcsParametroChaveSelecaoP results of the Json,
                // entity-search, paged and Clear queries defined below.
                return this.EntityContainer.GetEntitySet<TcsParametroChaveSelecaoP>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TcsParametroTabelaSelecaoP"/> entities on this context.
        /// </summary>
        public EntitySet<TcsParametroTabelaSelecaoP> TcsParametroTabelaSelecaoPs
        {
            get
            {
                // This set receives every TcsParametroTabelaSelecaoP entity loaded through this
                // context, whichever of the paged or Clear queries produced it.
                return this.EntityContainer.GetEntitySet<TcsParametroTabelaSelecaoP>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="LookUpTcsParametroGrupo"/> entities on this context.
        /// </summary>
        public EntitySet<LookUpTcsParametroGrupo> LookUpTcsParametroGrupos
        {
            // The lookup sets follow the same pattern and are filled by the GetAll and GetJson
            // lookup queries.
            get
            {
                // The GetAllLookUpTcsParametroGrupo, GetAllJsonLookUpTcsParametroGrupo and
                // GetJsonLookUpTcsParametroGrupo queries all load into this set.
                return this.EntityContainer.GetEntitySet<LookUpTcsParametroGrupo>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="LookupTcsTabelaAutorizacao"/> entities on this context.
        /// </summary>
        public EntitySet<LookupTcsTabelaAutorizacao> LookupTcsTabelaAutorizacaos
        {
            get
            {
                // The type name's casing, Lookup rather than LookUp, must match the entity type
                // exactly, because the set is found by its generic type and not by its name.
                return this.EntityContainer.GetEntitySet<LookupTcsTabelaAutorizacao>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="LookUpTcsTabelaAutorizacaoB"/> entities on this context.
        /// </summary>
        public EntitySet<LookUpTcsTabelaAutorizacaoB> LookUpTcsTabelaAutorizacaoBs
        {
            // This B lookup has its own entity type, so its entities stay apart from those in
            // LookupTcsTabelaAutorizacaos even when the two have similar fields.
            get
            {
                // This set receives entities loaded by the GetAll and GetJson
                // LookUpTcsTabelaAutorizacaoB queries.
                return this.EntityContainer.GetEntitySet<LookUpTcsTabelaAutorizacaoB>();
            }
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="ClearJsonParametroValor"/>.
        /// </summary>
        public EntityQuery<ParametroValor> ClearJsonParametroValorQuery()
        {
            // ValidateMethod runs before CreateQuery, so a failed check throws before any query
            // object exists, and null is passed because this operation takes no arguments.
            this.ValidateMethod("ClearJsonParametroValorQuery", null);
            // The third argument, false, marks the operation as free of side effects, which lets
            // the framework send it as an HTTP GET; the fourth, true, lets callers add LINQ
            // operators to the returned query before loading it.
            return base.CreateQuery<ParametroValor>("ClearJsonParametroValor", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="ClearJsonTcsParametro"/>.
        /// </summary>
        public EntityQuery<TcsParametro> ClearJsonTcsParametroQuery()
        {
            // The name given to ValidateMethod is this client method's name with the Query suffix,
            // while CreateQuery below gets the server operation name without it, and the two must
            // stay paired.
            this.ValidateMethod("ClearJsonTcsParametroQuery", null);
            // Because the query is composable, a caller can write, for example,
            // ClearJsonTcsParametroQuery().Where(...).Take(5), and those operators are serialized
            // and sent with the request.
            return base.CreateQuery<TcsParametro>("ClearJsonTcsParametro", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="ClearJsonTcsParametroChaveSelecao"/>.
        /// </summary>
        public EntityQuery<TcsParametroChaveSelecao> ClearJsonTcsParametroChaveSelecaoQuery()
        {
            // The method takes no arguments, so no parameter dictionary is built and null goes to
            // both calls.
            this.ValidateMethod("ClearJsonTcsParametroChaveSelecaoQuery", null);
            // The entities come back typed TcsParametroChaveSelecao, and the Load call merges them
            // into the container's set for that type.
            return base.CreateQuery<TcsParametroChaveSelecao>("ClearJsonTcsParametroChaveSelecao", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="ClearJsonTcsParametroChaveSelecaoP"/>.
        /// </summary>
        public EntityQuery<TcsParametroChaveSelecaoP> ClearJsonTcsParametroChaveSelecaoPQuery()
        {
            // Validation here has no argument values to check and covers only the method itself.
            this.ValidateMethod("ClearJsonTcsParametroChaveSelecaoPQuery", null);
            // The P variant is a separate entity type from TcsParametroChaveSelecao, so its
            // results load into TcsParametroChaveSelecaoPs.
            return base.CreateQuery<TcsParametroChaveSelecaoP>("ClearJsonTcsParametroChaveSelecaoP", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="ClearJsonTcsParametroTabelaSelecao"/>.
        /// </summary>
        public EntityQuery<TcsParametroTabelaSelecao> ClearJsonTcsParametroTabelaSelecaoQuery()
        {
            this.ValidateMethod("ClearJsonTcsParametroTabelaSelecaoQuery", null);
            // The operation string is matched against the service contract by name, so a rename on
            // either side breaks the query only at run time, when it is loaded.
            return base.CreateQuery<TcsParametroTabelaSelecao>("ClearJsonTcsParametroTabelaSelecao", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="ClearJsonTcsParametroTabelaSelecaoP"/>.
        /// </summary>
        public EntityQuery<TcsParametroTabelaSelecaoP> ClearJsonTcsParametroTabelaSelecaoPQuery()
        {
            this.ValidateMethod("ClearJsonTcsParametroTabelaSelecaoPQuery", null);
            // Like the other ClearJson queries, this one is flagged free of side effects and
            // composable.
            return base.CreateQuery<TcsParametroTabelaSelecaoP>("ClearJsonTcsParametroTabelaSelecaoP", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="ClearJsonTcsParametroValor"/>.
        /// </summary>
        public EntityQuery<TcsParametroValor> ClearJsonTcsParametroValorQuery()
        {
            this.ValidateMethod("ClearJsonTcsParametroValorQuery", null);
            // The operation returns TcsParametroValor entities, which are a different type from
            // the ParametroValor entities exposed by ParametroValors.
            return base.CreateQuery<TcsParametroValor>("ClearJsonTcsParametroValor", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="ClearJsonTcsParametroValorVariacao"/>.
        /// </summary>
        public EntityQuery<TcsParametroValorVariacao> ClearJsonTcsParametroValorVariacaoQuery()
        {
            this.ValidateMethod("ClearJsonTcsParametroValorVariacaoQuery", null);
            // This is the last of the ClearJson queries, and from here the Clear queries without
            // Json switch the side-effect flag to true.
            return base.CreateQuery<TcsParametroValorVariacao>("ClearJsonTcsParametroValorVariacao", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="ClearParametroValor"/>.
        /// </summary>
        public EntityQuery<ParametroValor> ClearParametroValorQuery()
        {
            this.ValidateMethod("ClearParametroValorQuery", null);
            // Unlike ClearJsonParametroValor, this query passes true for hasSideEffects, so the
            // framework sends it as an HTTP POST and not as a cacheable GET.
            return base.CreateQuery<ParametroValor>("ClearParametroValor", null, true, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="ClearTcsParametro"/>.
        /// </summary>
        public EntityQuery<TcsParametro> ClearTcsParametroQuery()
        {
            this.ValidateMethod("ClearTcsParametroQuery", null);
            // The POST flag is the only difference between this call and
            // ClearJsonTcsParametroQuery, since both return TcsParametro entities and both are
            // composable.
            return base.CreateQuery<TcsParametro>("ClearTcsParametro", null, true, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="ClearTcsParametroChaveSelecao"/>.
        /// </summary>
        public EntityQuery<TcsParametroChaveSelecao> ClearTcsParametroChaveSelecaoQuery()
        {
            this.ValidateMethod("ClearTcsParametroChaveSelecaoQuery", null);
            // Flagged with side effects, so each load issues a POST even when nothing about the
            // query has changed.
            return base.CreateQuery<TcsParametroChaveSelecao>("ClearTcsParametroChaveSelecao", null, true, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="ClearTcsParametroChaveSelecaoP"/>.
        /// </summary>
        public EntityQuery<TcsParametroChaveSelecaoP> ClearTcsParametroChaveSelecaoPQuery()
        {
            this.ValidateMethod("ClearTcsParametroChaveSelecaoPQuery", null);
            // The results go into TcsParametroChaveSelecaoPs, which is the same set that the Json
            // variant fills.
            return base.CreateQuery<TcsParametroChaveSelecaoP>("ClearTcsParametroChaveSelecaoP", null, true, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="ClearTcsParametroTabelaSelecao"/>.
        /// </summary>
        public EntityQuery<TcsParametroTabelaSelecao> ClearTcsParametroTabelaSelecaoQuery()
        {
            this.ValidateMethod("ClearTcsParametroTabelaSelecaoQuery", null);
            // The query still uses the side-effect flag and stays composable, so any LINQ
            // operators a caller appends travel with the POST.
            return base.CreateQuery<TcsParametroTabelaSelecao>("ClearTcsParametroTabelaSelecao", null, true, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="ClearTcsParametroTabelaSelecaoP"/>.
        /// </summary>
        public EntityQuery<TcsParametroTabelaSelecaoP> ClearTcsParametroTabelaSelecaoPQuery()
        {
            this.ValidateMethod("ClearTcsParametroTabelaSelecaoPQuery", null);
            // The loaded entities merge into TcsParametroTabelaSelecaoPs alongside those from the
            // paged and ClearJson queries.
            return base.CreateQuery<TcsParametroTabelaSelecaoP>("ClearTcsParametroTabelaSelecaoP", null, true, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="ClearTcsParametroValor"/>.
        /// </summary>
        public EntityQuery<TcsParametroValor> ClearTcsParametroValorQuery()
        {
            this.ValidateMethod("ClearTcsParametroValorQuery", null);
            // As with the other non-Json Clear queries, the true third argument selects POST.
            return base.CreateQuery<TcsParametroValor>("ClearTcsParametroValor", null, true, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="ClearTcsParametroValorVariacao"/>.
        /// </summary>
        public EntityQuery<TcsParametroValorVariacao> ClearTcsParametroValorVariacaoQuery()
        {
            this.ValidateMethod("ClearTcsParametroValorVariacaoQuery", null);
            // This is the last Clear query, returning TcsParametroValorVariacao entities with the
            // side-effect flag set.
            return base.CreateQuery<TcsParametroValorVariacao>("ClearTcsParametroValorVariacao", null, true, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetAllJsonLookUpTcsParametroGrupo"/>.
        /// </summary>
        public EntityQuery<LookUpTcsParametroGrupo> GetAllJsonLookUpTcsParametroGrupoQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpTcsParametroGrupoQuery", null);
            // The Json lookup operation is flagged free of side effects and fills the same
            // LookUpTcsParametroGrupos set as the non-Json GetAll.
            return base.CreateQuery<LookUpTcsParametroGrupo>("GetAllJsonLookUpTcsParametroGrupo", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetAllJsonLookupTcsTabelaAutorizacao"/>.
        /// </summary>
        public EntityQuery<LookupTcsTabelaAutorizacao> GetAllJsonLookupTcsTabelaAutorizacaoQuery()
        {
            this.ValidateMethod("GetAllJsonLookupTcsTabelaAutorizacaoQuery", null);
            // This query and GetAllLookupTcsTabelaAutorizacao differ only in the operation name
            // and the side-effect flag.
            return base.CreateQuery<LookupTcsTabelaAutorizacao>("GetAllJsonLookupTcsTabelaAutorizacao", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetAllJsonLookUpTcsTabelaAutorizacaoB"/>.
        /// </summary>
        public EntityQuery<LookUpTcsTabelaAutorizacaoB> GetAllJsonLookUpTcsTabelaAutorizacaoBQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpTcsTabelaAutorizacaoBQuery", null);
            // The query takes no parameters and is sent as a GET, with results merged into
            // LookUpTcsTabelaAutorizacaoBs.
            return base.CreateQuery<LookUpTcsTabelaAutorizacaoB>("GetAllJsonLookUpTcsTabelaAutorizacaoB", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetAllLookUpTcsParametroGrupo"/>.
        /// </summary>
        public EntityQuery<LookUpTcsParametroGrupo> GetAllLookUpTcsParametroGrupoQuery()
        {
            this.ValidateMethod("GetAllLookUpTcsParametroGrupoQuery", null);
            // The non-Json GetAll lookups pass true for hasSideEffects, so they are sent as POST.
            return base.CreateQuery<LookUpTcsParametroGrupo>("GetAllLookUpTcsParametroGrupo", null, true, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetAllLookupTcsTabelaAutorizacao"/>.
        /// </summary>
        public EntityQuery<LookupTcsTabelaAutorizacao> GetAllLookupTcsTabelaAutorizacaoQuery()
        {
            this.ValidateMethod("GetAllLookupTcsTabelaAutorizacaoQuery", null);
            // This is a parameterless POST query whose results go into
            // LookupTcsTabelaAutorizacaos.
            return base.CreateQuery<LookupTcsTabelaAutorizacao>("GetAllLookupTcsTabelaAutorizacao", null, true, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetAllLookUpTcsTabelaAutorizacaoB"/>.
        /// </summary>
        public EntityQuery<LookUpTcsTabelaAutorizacaoB> GetAllLookUpTcsTabelaAutorizacaoBQuery()
        {
            this.ValidateMethod("GetAllLookUpTcsTabelaAutorizacaoBQuery", null);
            // Loading this query again merges the returned entities into the existing set, and
            // does not replace the set.
            return base.CreateQuery<LookUpTcsTabelaAutorizacaoB>("GetAllLookUpTcsTabelaAutorizacaoB", null, true, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonLookUpTcsParametroGrupo"/>.
        /// </summary>
        public EntityQuery<LookUpTcsParametroGrupo> GetJsonLookUpTcsParametroGrupoQuery(string propertyName, string serializedPropertyValue)
        {
            // The dictionary keys must match the server operation's parameter names exactly,
            // because the framework binds arguments by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            // Null strings are still added as entries with null values, so the server receives
            // both parameter names even when the caller passes nothing.
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            // Unlike the parameterless queries, the parameters are passed here so that
            // ValidateMethod can check each value against the validation rules declared for this
            // method.
            this.ValidateMethod("GetJsonLookUpTcsParametroGrupoQuery", parameters);
            // As a GET query, both strings travel in the request URI, so calling it with
            // ("Codigo", s) sends propertyName=Codigo and the serialized value s as its own
            // argument.
            return base.CreateQuery<LookUpTcsParametroGrupo>("GetJsonLookUpTcsParametroGrupo", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonLookupTcsTabelaAutorizacao"/>.
        /// </summary>
        public EntityQuery<LookupTcsTabelaAutorizacao> GetJsonLookupTcsTabelaAutorizacaoQuery(string propertyName, string serializedPropertyValue)
        {
            // The same two-key shape is used by every GetJson lookup query, built fresh on each
            // call so that no dictionary is shared between queries.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            // Validation runs after the dictionary is complete, since it checks values by their
            // parameter names.
            this.ValidateMethod("GetJsonLookupTcsTabelaAutorizacaoQuery", parameters);
            // The returned entities are LookupTcsTabelaAutorizacao, with the lowercase u, and load
            // into LookupTcsTabelaAutorizacaos.
            return base.CreateQuery<LookupTcsTabelaAutorizacao>("GetJsonLookupTcsTabelaAutorizacao", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonLookUpTcsTabelaAutorizacaoB"/>.
        /// </summary>
        public EntityQuery<LookUpTcsTabelaAutorizacaoB> GetJsonLookUpTcsTabelaAutorizacaoBQuery(string propertyName, string serializedPropertyValue)
        {
            // The parameter pair here is the same as in the two lookup queries above, and only the
            // entity type and operation name differ.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpTcsTabelaAutorizacaoBQuery", parameters);
            // The query is composable, so filters a caller adds apply on top of the server's
            // property-based selection.
            return base.CreateQuery<LookUpTcsTabelaAutorizacaoB>("GetJsonLookUpTcsTabelaAutorizacaoB", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonPagedParametroValor"/>.
        /// </summary>
        public EntityQuery<ParametroValor> GetJsonPagedParametroValorQuery(string serializedEntitySearch, int skip, int take)
        {
            // The paged queries carry three arguments, the serialized search string and the two
            // integers, which are boxed into the object-valued dictionary.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            // For example, a call with serializedEntitySearch s, skip 20 and take 10 produces the
            // entries s, 20 and 10 under those three keys, and they are sent as they are.
            parameters.Add("take", take);
            // The check happens after all three keys are present, so validation rules on skip or
            // take see the caller's values.
            this.ValidateMethod("GetJsonPagedParametroValorQuery", parameters);
            // Being composable, the query also accepts client-side Skip or Take operators, which
            // are sent alongside the skip and take arguments.
            return base.CreateQuery<ParametroValor>("GetJsonPagedParametroValor", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonPagedTcsParametro"/>.
        /// </summary>
        public EntityQuery<TcsParametro> GetJsonPagedTcsParametroQuery(string serializedEntitySearch, int skip, int take)
        {
            // Each paged factory builds its own dictionary, so changing one query's arguments
            // never affects another query already created.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsParametroQuery", parameters);
            // Results are TcsParametro entities sent as a GET, with the search string and paging
            // values carried in the URI.
            return base.CreateQuery<TcsParametro>("GetJsonPagedTcsParametro", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonPagedTcsParametroChaveSelecao"/>.
        /// </summary>
        public EntityQuery<TcsParametroChaveSelecao> GetJsonPagedTcsParametroChaveSelecaoQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsParametroChaveSelecaoQuery", parameters);
            // The paged TcsParametroChaveSelecao query keeps the same flags as the other Json
            // queries: no side effects and composable.
            return base.CreateQuery<TcsParametroChaveSelecao>("GetJsonPagedTcsParametroChaveSelecao", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonPagedTcsParametroChaveSelecaoP"/>.
        /// </summary>
        public EntityQuery<TcsParametroChaveSelecaoP> GetJsonPagedTcsParametroChaveSelecaoPQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsParametroChaveSelecaoPQuery", parameters);
            // The entities loaded here merge into TcsParametroChaveSelecaoPs, so loading several
            // pages collects entities from each page into that set.
            return base.CreateQuery<TcsParametroChaveSelecaoP>("GetJsonPagedTcsParametroChaveSelecaoP", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonPagedTcsParametroTabelaSelecao"/>.
        /// </summary>
        public EntityQuery<TcsParametroTabelaSelecao> GetJsonPagedTcsParametroTabelaSelecaoQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            // The name given for validation ends in Query, and the operation name below does not.
            this.ValidateMethod("GetJsonPagedTcsParametroTabelaSelecaoQuery", parameters);
            // The pattern and flags are unchanged and only the entity type,
            // TcsParametroTabelaSelecao, differs.
            return base.CreateQuery<TcsParametroTabelaSelecao>("GetJsonPagedTcsParametroTabelaSelecao", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonPagedTcsParametroTabelaSelecaoP"/>.
        /// </summary>
        public EntityQuery<TcsParametroTabelaSelecaoP> GetJsonPagedTcsParametroTabelaSelecaoPQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsParametroTabelaSelecaoPQuery", parameters);
            // Results merge into TcsParametroTabelaSelecaoPs, which are the same set that
            // ClearTcsParametroTabelaSelecaoPQuery fills.
            return base.CreateQuery<TcsParametroTabelaSelecaoP>("GetJsonPagedTcsParametroTabelaSelecaoP", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonPagedTcsParametroValor"/>.
        /// </summary>
        public EntityQuery<TcsParametroValor> GetJsonPagedTcsParametroValorQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsParametroValorQuery", parameters);
            // The paged results are TcsParametroValor entities, which are separate from the
            // ParametroValor pages returned by GetJsonPagedParametroValorQuery.
            return base.CreateQuery<TcsParametroValor>("GetJsonPagedTcsParametroValor", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonPagedTcsParametroValorVariacao"/>.
        /// </summary>
        public EntityQuery<TcsParametroValorVariacao> GetJsonPagedTcsParametroValorVariacaoQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsParametroValorVariacaoQuery", parameters);
            // This is the last paged query, with the same three-argument shape and GET semantics
            // as the others.
            return base.CreateQuery<TcsParametroValorVariacao>("GetJsonPagedTcsParametroValorVariacao", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonParametroValor"/>.
        /// </summary>
        public EntityQuery<ParametroValor> GetJsonParametroValorQuery()
        {
            this.ValidateMethod("GetJsonParametroValorQuery", null);
            // This query has no search argument, so any narrowing has to come from LINQ operators
            // the caller composes onto it.
            return base.CreateQuery<ParametroValor>("GetJsonParametroValor", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonParametroValorByEntitySearch"/>.
        /// </summary>
        public EntityQuery<ParametroValor> GetJsonParametroValorByEntitySearchQuery(string serializedEntitySearch)
        {
            // The entity-search queries take only the serialized search string, with no paging
            // arguments.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonParametroValorByEntitySearchQuery", parameters);
            // The search string is passed as an opaque value, and this client neither parses nor
            // checks its content before sending it.
            return base.CreateQuery<ParametroValor>("GetJsonParametroValorByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonParametroValorByEntitySearchNoAssociations"/>.
        /// </summary>
        public EntityQuery<ParametroValor> GetJsonParametroValorByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // The NoAssociations variant takes the same single argument as the plain entity-search
            // query and differs only in the server operation it names.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonParametroValorByEntitySearchNoAssociationsQuery", parameters);
            // The results still load into ParametroValors, so a maintainer cannot tell the two
            // variants apart from the set alone.
            return base.CreateQuery<ParametroValor>("GetJsonParametroValorByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonParametroValorNoAssociations"/>.
        /// </summary>
        public EntityQuery<ParametroValor> GetJsonParametroValorNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonParametroValorNoAssociationsQuery", null);
            // This is a parameterless GET query paired with GetJsonParametroValorQuery and differs
            // only in its operation name.
            return base.CreateQuery<ParametroValor>("GetJsonParametroValorNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonTcsParametro"/>.
        /// </summary>
        public EntityQuery<TcsParametro> GetJsonTcsParametroQuery()
        {
            this.ValidateMethod("GetJsonTcsParametroQuery", null);
            // The query returns TcsParametro entities with no arguments and stays composable for
            // client-side filtering.
            return base.CreateQuery<TcsParametro>("GetJsonTcsParametro", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonTcsParametroByEntitySearch"/>.
        /// </summary>
        public EntityQuery<TcsParametro> GetJsonTcsParametroByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsParametroByEntitySearchQuery", parameters);
            // Its results merge into TcsParametros together with those of every other TcsParametro
            // query.
            return base.CreateQuery<TcsParametro>("GetJsonTcsParametroByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonTcsParametroByEntitySearchNoAssociations"/>.
        /// </summary>
        public EntityQuery<TcsParametro> GetJsonTcsParametroByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsParametroByEntitySearchNoAssociationsQuery", parameters);
            // The single search string goes to the NoAssociations operation, and the flags are
            // unchanged.
            return base.CreateQuery<TcsParametro>("GetJsonTcsParametroByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonTcsParametroChaveSelecao"/>.
        /// </summary>
        public EntityQuery<TcsParametroChaveSelecao> GetJsonTcsParametroChaveSelecaoQuery()
        {
            this.ValidateMethod("GetJsonTcsParametroChaveSelecaoQuery", null);
            // This is a parameterless Json query for TcsParametroChaveSelecao, sent as a GET.
            return base.CreateQuery<TcsParametroChaveSelecao>("GetJsonTcsParametroChaveSelecao", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonTcsParametroChaveSelecaoByEntitySearch"/>.
        /// </summary>
        public EntityQuery<TcsParametroChaveSelecao> GetJsonTcsParametroChaveSelecaoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsParametroChaveSelecaoByEntitySearchQuery", parameters);
            // The search string is the only dictionary entry, and it is checked by ValidateMethod
            // before the query is built.
            return base.CreateQuery<TcsParametroChaveSelecao>("GetJsonTcsParametroChaveSelecaoByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonTcsParametroChaveSelecaoByEntitySearchNoAssociations"/>.
        /// </summary>
        public EntityQuery<TcsParametroChaveSelecao> GetJsonTcsParametroChaveSelecaoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsParametroChaveSelecaoByEntitySearchNoAssociationsQuery", parameters);
            // The entity-search and NoAssociations combination follows the same pattern for
            // TcsParametroChaveSelecao.
            return base.CreateQuery<TcsParametroChaveSelecao>("GetJsonTcsParametroChaveSelecaoByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonTcsParametroChaveSelecaoNoAssociations"/>.
        /// </summary>
        public EntityQuery<TcsParametroChaveSelecao> GetJsonTcsParametroChaveSelecaoNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsParametroChaveSelecaoNoAssociationsQuery", null);
            // This is a parameterless NoAssociations query, and callers narrow its results only
            // through composed operators.
            return base.CreateQuery<TcsParametroChaveSelecao>("GetJsonTcsParametroChaveSelecaoNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonTcsParametroChaveSelecaoP"/>.
        /// </summary>
        public EntityQuery<TcsParametroChaveSelecaoP> GetJsonTcsParametroChaveSelecaoPQuery()
        {
            this.ValidateMethod("GetJsonTcsParametroChaveSelecaoPQuery", null);
            // The results load into TcsParametroChaveSelecaoPs.
            return base.CreateQuery<TcsParametroChaveSelecaoP>("GetJsonTcsParametroChaveSelecaoP", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonTcsParametroChaveSelecaoPByEntitySearch"/>.
        /// </summary>
        public EntityQuery<TcsParametroChaveSelecaoP> GetJsonTcsParametroChaveSelecaoPByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsParametroChaveSelecaoPByEntitySearchQuery", parameters);
            // This query sends the search string by GET for the P entity type.
            return base.CreateQuery<TcsParametroChaveSelecaoP>("GetJsonTcsParametroChaveSelecaoPByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonTcsParametroChaveSelecaoPByEntitySearchNoAssociations"/>.
        /// </summary>
        public EntityQuery<TcsParametroChaveSelecaoP> GetJsonTcsParametroChaveSelecaoPByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsParametroChaveSelecaoPByEntitySearchNoAssociationsQuery", parameters);
            // This variant names the NoAssociations operation and otherwise matches the query
            // above.
            return base.CreateQuery<TcsParametroChaveSelecaoP>("GetJsonTcsParametroChaveSelecaoPByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonTcsParametroChaveSelecaoPNoAssociations"/>.
        /// </summary>
        public EntityQuery<TcsParametroChaveSelecaoP> GetJsonTcsParametroChaveSelecaoPNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsParametroChaveSelecaoPNoAssociationsQuery", null);
            // This is a parameterless NoAssociations query for the P entity type.
            return base.CreateQuery<TcsParametroChaveSelecaoP>("GetJsonTcsParametroChaveSelecaoPNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a call to
        /// <see cref="GetJsonTcsParametroNoAssociations"/>.
        /// </summary>
        public EntityQuery<TcsParametro> GetJsonTcsParametroNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsParametroNoAssociationsQuery", null);
            // This is the last factory, and like the other Json queries it is a side-effect-free,
            // composable GET whose TcsParametro results merge into TcsParametros.
            return base.CreateQuery<TcsParametro>("GetJsonTcsParametroNoAssociations", null, false, true);
        }
    }
}
