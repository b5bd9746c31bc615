/*
 * Provides the client side of a WCF RIA Services domain service. TcsObjetoDomainContext turns each
 * call into a named query or invoke operation, and ITcsObjetoDomainServiceContract declares the
 * matching Begin/End message pairs that the WebDomainClient sends. Each method validates its
 * arguments with ValidateMethod and packs them into a dictionary keyed by the contract's parameter
 * names. A query method returns an EntityQuery that sends nothing until it is passed to Load, and
 * loaded entities land in the sets created by the nested container. The operations flagged as free
 * of side effects are exactly the ones marked [WebGet] in the contract. Entity changes return
 * through the contract's SubmitChanges pair for every set except LookUpTcsUsuario.
 */
namespace Beltaro.TCS0101.BO.TcsObjeto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using Beltaro.TCS0101.BO.TcsObjeto;
    
    
    /// <summary>
    /// Extensões para a classe 'TcsObjetoDomainContext'
    /// </summary>
    [DomainIdentifier("ProcessorOverviewTcsObjetoDomainService")]
    public sealed partial class TcsObjetoDomainContext : DomainContext
    {
        
        #region Propriedades
        /// <summary>
        /// Typed view of the TcsObjeto set held by the context's entity container. It fills as Load
        /// runs TcsObjeto queries and also takes local adds, edits and removals, which
        /// SubmitChanges later sends back through the contract.
        /// </summary>
        public EntitySet<TcsObjeto> TcsObjetos
        {
            get
            {
                // GetEntitySet<T> finds the set by entity type, so this getter works only while
                // the container constructor registers TcsObjeto. It returns that one shared set on
                // every call, not a new or filtered copy.
                return base.EntityContainer.GetEntitySet<TcsObjeto>();
            }
        }
        
        /// <summary>
        /// Typed view of the TcsObjetoConteudoMnt set. The container registers it with
        /// EntitySetOperations.All, so entities loaded here can be added, edited and removed on the
        /// client before a submit.
        /// </summary>
        public EntitySet<TcsObjetoConteudoMnt> TcsObjetoConteudoMnts
        {
            get
            {
                // Uses the same type-keyed lookup as TcsObjetos. If TcsObjetoConteudoMnt were
                // dropped from the container constructor, this getter would fail instead of
                // returning an empty set.
                return base.EntityContainer.GetEntitySet<TcsObjetoConteudoMnt>();
            }
        }
        
        /// <summary>
        /// Typed view of the LookUpTcsUsuario set. The container creates this set with
        /// EntitySetOperations.None, so client code can read the loaded entities but cannot add,
        /// edit or remove them.
        /// </summary>
        public EntitySet<LookUpTcsUsuario> LookUpTcsUsuarios
        {
            get
            {
                // TcsLayout, TcsObjetoConteudo and TcsTransacao also have sets in the container
                // but no property like this one. Their loaded entities are reached through
                // EntityContainer.GetEntitySet<T>() or through the LoadOperation that loaded them.
                return base.EntityContainer.GetEntitySet<LookUpTcsUsuario>();
            }
        }
        #endregion
        
        #region Consultas
        /// <summary>
        /// Builds, without sending anything, a parameterless TcsLayout query that the DomainContext
        /// base runs once the result is passed to Load. The name given to CreateQuery,
        /// ClearJsonTcsLayout, must match the BeginClearJsonTcsLayout/EndClearJsonTcsLayout pair in
        /// the contract, because that pair is how the request is sent.
        /// </summary>
        public EntityQuery<TcsLayout> ClearJsonTcsLayoutQuery()
        {
            // ValidateMethod checks the arguments against the declaration of the method named in
            // the string, which is this method's own name. The string must therefore follow any
            // rename. With no parameters, null stands in for the empty argument set.
            base.ValidateMethod("ClearJsonTcsLayoutQuery", null);
            // The third argument, hasSideEffects, is false, which matches the [WebGet] mark on
            // this operation and lets the request go as an HTTP GET. The fourth, isComposable, is
            // true, so a caller may append Where, OrderBy, Skip or Take before loading.
            return base.CreateQuery<TcsLayout>("ClearJsonTcsLayout", null, false, true);
        }
        
        /// <summary>
        /// Same shape as ClearJsonTcsLayoutQuery, but typed to TcsObjeto and mapped to the
        /// ClearJsonTcsObjeto pair. Entities loaded from it merge into the TcsObjetos set.
        /// </summary>
        public EntityQuery<TcsObjeto> ClearJsonTcsObjetoQuery()
        {
            base.ValidateMethod("ClearJsonTcsObjetoQuery", null);
            // hasSideEffects false pairs with [WebGet] on BeginClearJsonTcsObjeto, so this flag
            // and that attribute have to change together.
            return base.CreateQuery<TcsObjeto>("ClearJsonTcsObjeto", null, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsObjetoConteudo query mapped to ClearJsonTcsObjetoConteudo. Its results
        /// go to the container's TcsObjetoConteudo set, which has no typed property on this class.
        /// </summary>
        public EntityQuery<TcsObjetoConteudo> ClearJsonTcsObjetoConteudoQuery()
        {
            base.ValidateMethod("ClearJsonTcsObjetoConteudoQuery", null);
            // The query name drops the Query suffix of the method name. The contract declares its
            // Begin and End methods under exactly that shorter name.
            return base.CreateQuery<TcsObjetoConteudo>("ClearJsonTcsObjetoConteudo", null, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsObjetoConteudoMnt query mapped to ClearJsonTcsObjetoConteudoMnt. Like
        /// the other ClearJson queries, it is flagged free of side effects and stays composable.
        /// </summary>
        public EntityQuery<TcsObjetoConteudoMnt> ClearJsonTcsObjetoConteudoMntQuery()
        {
            base.ValidateMethod("ClearJsonTcsObjetoConteudoMntQuery", null);
            // Results merge into TcsObjetoConteudoMnts, the set also exposed by the property
            // above.
            return base.CreateQuery<TcsObjetoConteudoMnt>("ClearJsonTcsObjetoConteudoMnt", null, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsTransacao query mapped to ClearJsonTcsTransacao. It is the fifth
        /// ClearJson query; there is one for each entity type except LookUpTcsUsuario.
        /// </summary>
        public EntityQuery<TcsTransacao> ClearJsonTcsTransacaoQuery()
        {
            base.ValidateMethod("ClearJsonTcsTransacaoQuery", null);
            // TcsTransacao has no typed property, so the loaded rows are found through the
            // container or the LoadOperation.
            return base.CreateQuery<TcsTransacao>("ClearJsonTcsTransacao", null, false, true);
        }
        
        /// <summary>
        /// Counterpart of ClearJsonTcsLayoutQuery without Json in its name. It targets
        /// ClearTcsLayout and passes hasSideEffects true, which matches the missing [WebGet] on
        /// that contract operation, so the request is not sent as a GET.
        /// </summary>
        public EntityQuery<TcsLayout> ClearTcsLayoutQuery()
        {
            base.ValidateMethod("ClearTcsLayoutQuery", null);
            // The only difference from the ClearJson line is the true in third place. The query
            // name here and the contract's BeginClearTcsLayout must stay spelled alike.
            return base.CreateQuery<TcsLayout>("ClearTcsLayout", null, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsObjeto query on ClearTcsObjeto, declared with side effects. Like every
        /// other TcsObjeto query in this class, its results merge into TcsObjetos.
        /// </summary>
        public EntityQuery<TcsObjeto> ClearTcsObjetoQuery()
        {
            base.ValidateMethod("ClearTcsObjetoQuery", null);
            // As with every query in this class, isComposable is true, so client-side operators
            // can still be added after this call.
            return base.CreateQuery<TcsObjeto>("ClearTcsObjeto", null, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsObjetoConteudo query on ClearTcsObjetoConteudo, declared with side
        /// effects and so sent without the GET path.
        /// </summary>
        public EntityQuery<TcsObjetoConteudo> ClearTcsObjetoConteudoQuery()
        {
            base.ValidateMethod("ClearTcsObjetoConteudoQuery", null);
            // The contract pair BeginClearTcsObjetoConteudo/EndClearTcsObjetoConteudo carries this
            // request and returns a QueryResult<TcsObjetoConteudo>.
            return base.CreateQuery<TcsObjetoConteudo>("ClearTcsObjetoConteudo", null, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsObjetoConteudoMnt query on ClearTcsObjetoConteudoMnt, declared with
        /// side effects. The loaded rows land in TcsObjetoConteudoMnts.
        /// </summary>
        public EntityQuery<TcsObjetoConteudoMnt> ClearTcsObjetoConteudoMntQuery()
        {
            base.ValidateMethod("ClearTcsObjetoConteudoMntQuery", null);
            // The same true/true flags as the other non-Json Clear queries.
            return base.CreateQuery<TcsObjetoConteudoMnt>("ClearTcsObjetoConteudoMnt", null, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsTransacao query on ClearTcsTransacao, declared with side effects. It is
        /// the last of the five Clear queries, which mirror the five ClearJson ones.
        /// </summary>
        public EntityQuery<TcsTransacao> ClearTcsTransacaoQuery()
        {
            base.ValidateMethod("ClearTcsTransacaoQuery", null);
            // Pairs with BeginClearTcsTransacao, which has no [WebGet] in the contract.
            return base.CreateQuery<TcsTransacao>("ClearTcsTransacao", null, true, true);
        }
        
        /// <summary>
        /// Read-only lookup query. The results go into the LookUpTcsUsuario set, which was created
        /// with EntitySetOperations.None. The request is flagged side-effect free to match [WebGet]
        /// on GetAllJsonLookUpTcsUsuario.
        /// </summary>
        public EntityQuery<LookUpTcsUsuario> GetAllJsonLookUpTcsUsuarioQuery()
        {
            base.ValidateMethod("GetAllJsonLookUpTcsUsuarioQuery", null);
            // With no parameters the whole request is identified by the operation name alone.
            return base.CreateQuery<LookUpTcsUsuario>("GetAllJsonLookUpTcsUsuario", null, false, true);
        }
        
        /// <summary>
        /// Gives the same LookUpTcsUsuario result type as GetAllJsonLookUpTcsUsuarioQuery, but is
        /// declared with side effects and sent to GetAllLookUpTcsUsuario, which the contract leaves
        /// without [WebGet].
        /// </summary>
        public EntityQuery<LookUpTcsUsuario> GetAllLookUpTcsUsuarioQuery()
        {
            base.ValidateMethod("GetAllLookUpTcsUsuarioQuery", null);
            // Loading this twice merges into the same LookUpTcsUsuario set rather than building a
            // second one.
            return base.CreateQuery<LookUpTcsUsuario>("GetAllLookUpTcsUsuario", null, true, true);
        }
        
        /// <summary>
        /// Takes a property name and a serialized value as plain strings. Neither is parsed here,
        /// and a null for either is stored as a null dictionary value and passed on.
        /// </summary>
        public EntityQuery<LookUpTcsUsuario> GetJsonLookUpTcsUsuarioQuery(string propertyName, string serializedPropertyValue)
        {
            // A fresh dictionary per call keeps queries independent of each other. Its keys are
            // the parameter names of BeginGetJsonLookUpTcsUsuario, which is how each value is tied
            // to its contract argument.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            // Validation runs after the dictionary is filled, because ValidateMethod checks the
            // supplied values. It runs before CreateQuery, so a rejected argument throws before
            // any query object exists.
            base.ValidateMethod("GetJsonLookUpTcsUsuarioQuery", parameters);
            // The same dictionary instance is handed to the query, so it travels with the
            // EntityQuery until Load sends it.
            return base.CreateQuery<LookUpTcsUsuario>("GetJsonLookUpTcsUsuario", parameters, false, true);
        }
        
        /// <summary>
        /// Paged TcsLayout query that takes a serialized search plus skip and take integers. For
        /// example, skip 40 and take 20 are boxed into the dictionary and arrive at
        /// BeginGetJsonPagedTcsLayout as its skip and take arguments. This method enforces no
        /// range, so negative values pass through unchanged.
        /// </summary>
        public EntityQuery<TcsLayout> GetJsonPagedTcsLayoutQuery(string serializedEntitySearch, int skip, int take)
        {
            // Each of the three keys is added once per call, so Dictionary.Add never meets a
            // duplicate key here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // skip and take go in as boxed ints, keeping their type for the contract's int
            // parameters.
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            // The checked method name includes the Query suffix, unlike the name given to
            // CreateQuery on the next line.
            base.ValidateMethod("GetJsonPagedTcsLayoutQuery", parameters);
            // Flagged side-effect free, pairing with [WebGet] on BeginGetJsonPagedTcsLayout.
            // isComposable true still lets a caller append further operators to the returned
            // query.
            return base.CreateQuery<TcsLayout>("GetJsonPagedTcsLayout", parameters, false, true);
        }
        
        /// <summary>
        /// TcsObjeto version of the Json paged query. It has the same three arguments and keys and
        /// is mapped to GetJsonPagedTcsObjeto.
        /// </summary>
        public EntityQuery<TcsObjeto> GetJsonPagedTcsObjetoQuery(string serializedEntitySearch, int skip, int take)
        {
            // The keys serializedEntitySearch, skip and take match the BeginGetJsonPagedTcsObjeto
            // parameters one for one.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            base.ValidateMethod("GetJsonPagedTcsObjetoQuery", parameters);
            // Results merge into TcsObjetos, alongside entities loaded by any other TcsObjeto
            // query.
            return base.CreateQuery<TcsObjeto>("GetJsonPagedTcsObjeto", parameters, false, true);
        }
        
        /// <summary>
        /// TcsObjetoConteudo version of the Json paged query, mapped to
        /// GetJsonPagedTcsObjetoConteudo and flagged without side effects.
        /// </summary>
        public EntityQuery<TcsObjetoConteudo> GetJsonPagedTcsObjetoConteudoQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            base.ValidateMethod("GetJsonPagedTcsObjetoConteudoQuery", parameters);
            // The contract's EndGetJsonPagedTcsObjetoConteudo returns the
            // QueryResult<TcsObjetoConteudo> that Load unpacks.
            return base.CreateQuery<TcsObjetoConteudo>("GetJsonPagedTcsObjetoConteudo", parameters, false, true);
        }
        
        /// <summary>
        /// TcsObjetoConteudoMnt version of the Json paged query, mapped to
        /// GetJsonPagedTcsObjetoConteudoMnt. The loaded rows fill TcsObjetoConteudoMnts.
        /// </summary>
        public EntityQuery<TcsObjetoConteudoMnt> GetJsonPagedTcsObjetoConteudoMntQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            base.ValidateMethod("GetJsonPagedTcsObjetoConteudoMntQuery", parameters);
            // Same false/true flags as the other Json paged queries.
            return base.CreateQuery<TcsObjetoConteudoMnt>("GetJsonPagedTcsObjetoConteudoMnt", parameters, false, true);
        }
        
        /// <summary>
        /// TcsTransacao version of the Json paged query, mapped to GetJsonPagedTcsTransacao.
        /// </summary>
        public EntityQuery<TcsTransacao> GetJsonPagedTcsTransacaoQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            base.ValidateMethod("GetJsonPagedTcsTransacaoQuery", parameters);
            // TcsTransacao results land in the container's set for that type, which has no
            // property of its own.
            return base.CreateQuery<TcsTransacao>("GetJsonPagedTcsTransacao", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsLayout query on GetJsonTcsLayout, free of side effects.
        /// GetTcsLayoutQuery, by contrast, reaches a different operation and declares side effects.
        /// </summary>
        public EntityQuery<TcsLayout> GetJsonTcsLayoutQuery()
        {
            base.ValidateMethod("GetJsonTcsLayoutQuery", null);
            // A null parameter set is valid here because the contract's BeginGetJsonTcsLayout
            // takes only the callback and state.
            return base.CreateQuery<TcsLayout>("GetJsonTcsLayout", null, false, true);
        }
        
        /// <summary>
        /// Filters TcsLayout by a serialized search string that this class passes through
        /// untouched. The single key, serializedEntitySearch, matches
        /// BeginGetJsonTcsLayoutByEntitySearch.
        /// </summary>
        public EntityQuery<TcsLayout> GetJsonTcsLayoutByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetJsonTcsLayoutByEntitySearchQuery", parameters);
            // Flagged without side effects, matching the [WebGet] on that contract operation.
            return base.CreateQuery<TcsLayout>("GetJsonTcsLayoutByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Takes the same argument as GetJsonTcsLayoutByEntitySearchQuery but targets the
        /// NoAssociations operation. What that operation returns is decided by the service, not by
        /// this class.
        /// </summary>
        public EntityQuery<TcsLayout> GetJsonTcsLayoutByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetJsonTcsLayoutByEntitySearchNoAssociationsQuery", parameters);
            // The operation name here and BeginGetJsonTcsLayoutByEntitySearchNoAssociations must
            // stay spelled alike.
            return base.CreateQuery<TcsLayout>("GetJsonTcsLayoutByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsLayout query on GetJsonTcsLayoutNoAssociations, free of side effects.
        /// </summary>
        public EntityQuery<TcsLayout> GetJsonTcsLayoutNoAssociationsQuery()
        {
            base.ValidateMethod("GetJsonTcsLayoutNoAssociationsQuery", null);
            // Results merge into the same TcsLayout set that every other TcsLayout query fills.
            return base.CreateQuery<TcsLayout>("GetJsonTcsLayoutNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsObjeto query on GetJsonTcsObjeto, free of side effects. Its results
        /// merge into TcsObjetos.
        /// </summary>
        public EntityQuery<TcsObjeto> GetJsonTcsObjetoQuery()
        {
            base.ValidateMethod("GetJsonTcsObjetoQuery", null);
            // A caller can narrow the result on the client by composing onto this query before
            // Load, because isComposable is true.
            return base.CreateQuery<TcsObjeto>("GetJsonTcsObjeto", null, false, true);
        }
        
        /// <summary>
        /// TcsObjeto query filtered by a serialized search and sent to
        /// GetJsonTcsObjetoByEntitySearch. A null search string is passed on as null.
        /// </summary>
        public EntityQuery<TcsObjeto> GetJsonTcsObjetoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetJsonTcsObjetoByEntitySearchQuery", parameters);
            // hasSideEffects false keeps this in step with the [WebGet] on its contract pair.
            return base.CreateQuery<TcsObjeto>("GetJsonTcsObjetoByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// TcsObjeto search query sent to GetJsonTcsObjetoByEntitySearchNoAssociations, with the
        /// same single string argument.
        /// </summary>
        public EntityQuery<TcsObjeto> GetJsonTcsObjetoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetJsonTcsObjetoByEntitySearchNoAssociationsQuery", parameters);
            // Results still merge into TcsObjetos.
            return base.CreateQuery<TcsObjeto>("GetJsonTcsObjetoByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsObjetoConteudo query on GetJsonTcsObjetoConteudo, free of side effects.
        /// </summary>
        public EntityQuery<TcsObjetoConteudo> GetJsonTcsObjetoConteudoQuery()
        {
            base.ValidateMethod("GetJsonTcsObjetoConteudoQuery", null);
            // Loaded TcsObjetoConteudo entities are reached through the container, since this
            // class exposes no property for them.
            return base.CreateQuery<TcsObjetoConteudo>("GetJsonTcsObjetoConteudo", null, false, true);
        }
        
        /// <summary>
        /// TcsObjetoConteudo query with one serialized search argument, sent to
        /// GetJsonTcsObjetoConteudoByEntitySearch.
        /// </summary>
        public EntityQuery<TcsObjetoConteudo> GetJsonTcsObjetoConteudoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetJsonTcsObjetoConteudoByEntitySearchQuery", parameters);
            // The dictionary key and the contract parameter are both named serializedEntitySearch.
            return base.CreateQuery<TcsObjetoConteudo>("GetJsonTcsObjetoConteudoByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// TcsObjetoConteudo search query on GetJsonTcsObjetoConteudoByEntitySearchNoAssociations.
        /// </summary>
        public EntityQuery<TcsObjetoConteudo> GetJsonTcsObjetoConteudoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetJsonTcsObjetoConteudoByEntitySearchNoAssociationsQuery", parameters);
            // Flagged side-effect free and composable, like the other Json search queries.
            return base.CreateQuery<TcsObjetoConteudo>("GetJsonTcsObjetoConteudoByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsObjetoConteudoMnt query on GetJsonTcsObjetoConteudoMnt. Its results
        /// fill TcsObjetoConteudoMnts.
        /// </summary>
        public EntityQuery<TcsObjetoConteudoMnt> GetJsonTcsObjetoConteudoMntQuery()
        {
            base.ValidateMethod("GetJsonTcsObjetoConteudoMntQuery", null);
            // Pairs with BeginGetJsonTcsObjetoConteudoMnt, which is marked [WebGet].
            return base.CreateQuery<TcsObjetoConteudoMnt>("GetJsonTcsObjetoConteudoMnt", null, false, true);
        }
        
        /// <summary>
        /// TcsObjetoConteudoMnt query filtered by a serialized search and sent to
        /// GetJsonTcsObjetoConteudoMntByEntitySearch.
        /// </summary>
        public EntityQuery<TcsObjetoConteudoMnt> GetJsonTcsObjetoConteudoMntByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetJsonTcsObjetoConteudoMntByEntitySearchQuery", parameters);
            // The search string reaches the contract exactly as given, since nothing here parses
            // or reshapes it.
            return base.CreateQuery<TcsObjetoConteudoMnt>("GetJsonTcsObjetoConteudoMntByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// TcsObjetoConteudoMnt search query on
        /// GetJsonTcsObjetoConteudoMntByEntitySearchNoAssociations.
        /// </summary>
        public EntityQuery<TcsObjetoConteudoMnt> GetJsonTcsObjetoConteudoMntByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetJsonTcsObjetoConteudoMntByEntitySearchNoAssociationsQuery", parameters);
            // The long operation name has to match its contract pair character for character.
            return base.CreateQuery<TcsObjetoConteudoMnt>("GetJsonTcsObjetoConteudoMntByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsObjetoConteudoMnt query on GetJsonTcsObjetoConteudoMntNoAssociations.
        /// </summary>
        public EntityQuery<TcsObjetoConteudoMnt> GetJsonTcsObjetoConteudoMntNoAssociationsQuery()
        {
            base.ValidateMethod("GetJsonTcsObjetoConteudoMntNoAssociationsQuery", null);
            // Sent without side effects and open to further composition.
            return base.CreateQuery<TcsObjetoConteudoMnt>("GetJsonTcsObjetoConteudoMntNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsObjetoConteudo query on GetJsonTcsObjetoConteudoNoAssociations.
        /// </summary>
        public EntityQuery<TcsObjetoConteudo> GetJsonTcsObjetoConteudoNoAssociationsQuery()
        {
            base.ValidateMethod("GetJsonTcsObjetoConteudoNoAssociationsQuery", null);
            // Results merge into the TcsObjetoConteudo set.
            return base.CreateQuery<TcsObjetoConteudo>("GetJsonTcsObjetoConteudoNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsObjeto query on GetJsonTcsObjetoNoAssociations.
        /// </summary>
        public EntityQuery<TcsObjeto> GetJsonTcsObjetoNoAssociationsQuery()
        {
            base.ValidateMethod("GetJsonTcsObjetoNoAssociationsQuery", null);
            // Results merge into TcsObjetos.
            return base.CreateQuery<TcsObjeto>("GetJsonTcsObjetoNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsTransacao query on GetJsonTcsTransacao, free of side effects.
        /// </summary>
        public EntityQuery<TcsTransacao> GetJsonTcsTransacaoQuery()
        {
            base.ValidateMethod("GetJsonTcsTransacaoQuery", null);
            // Pairs with BeginGetJsonTcsTransacao and EndGetJsonTcsTransacao in the contract.
            return base.CreateQuery<TcsTransacao>("GetJsonTcsTransacao", null, false, true);
        }
        
        /// <summary>
        /// TcsTransacao query filtered by a serialized search and sent to
        /// GetJsonTcsTransacaoByEntitySearch.
        /// </summary>
        public EntityQuery<TcsTransacao> GetJsonTcsTransacaoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetJsonTcsTransacaoByEntitySearchQuery", parameters);
            // Results land in the container's TcsTransacao set.
            return base.CreateQuery<TcsTransacao>("GetJsonTcsTransacaoByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// TcsTransacao search query on GetJsonTcsTransacaoByEntitySearchNoAssociations.
        /// </summary>
        public EntityQuery<TcsTransacao> GetJsonTcsTransacaoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetJsonTcsTransacaoByEntitySearchNoAssociationsQuery", parameters);
            // Same single-key dictionary as the other search queries.
            return base.CreateQuery<TcsTransacao>("GetJsonTcsTransacaoByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsTransacao query on GetJsonTcsTransacaoNoAssociations.
        /// </summary>
        public EntityQuery<TcsTransacao> GetJsonTcsTransacaoNoAssociationsQuery()
        {
            base.ValidateMethod("GetJsonTcsTransacaoNoAssociationsQuery", null);
            // Flagged side-effect free to match the [WebGet] on its contract pair.
            return base.CreateQuery<TcsTransacao>("GetJsonTcsTransacaoNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// LookUpTcsUsuario query with three string arguments: the two of
        /// GetJsonLookUpTcsUsuarioQuery plus a serialized search. Unlike that query it declares
        /// side effects, so its contract pair has no [WebGet].
        /// </summary>
        public EntityQuery<LookUpTcsUsuario> GetLookUpTcsUsuarioQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The three keys match the first three parameters of BeginGetLookUpTcsUsuario, and any
            // of the values may be null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Checked after all three values are in place, so validation sees the full argument
            // set.
            base.ValidateMethod("GetLookUpTcsUsuarioQuery", parameters);
            return base.CreateQuery<LookUpTcsUsuario>("GetLookUpTcsUsuario", parameters, true, true);
        }
        
        /// <summary>
        /// LookUpTcsUsuario query filtered only by a serialized search and declared with side
        /// effects. Its results still land in the read-only LookUpTcsUsuario set.
        /// </summary>
        public EntityQuery<LookUpTcsUsuario> GetLookUpTcsUsuarioByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetLookUpTcsUsuarioByEntitySearchQuery", parameters);
            // Loaded lookup entities can be read but not changed on the client, because the set
            // allows no operations.
            return base.CreateQuery<LookUpTcsUsuario>("GetLookUpTcsUsuarioByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Paged TcsLayout query with side effects declared. It is the non-Json twin of
        /// GetJsonPagedTcsLayoutQuery and has the same arguments and keys.
        /// </summary>
        public EntityQuery<TcsLayout> GetPagedTcsLayoutQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            base.ValidateMethod("GetPagedTcsLayoutQuery", parameters);
            // Passing true sends this to GetPagedTcsLayout without the GET path that the Json twin
            // uses.
            return base.CreateQuery<TcsLayout>("GetPagedTcsLayout", parameters, true, true);
        }
        
        /// <summary>
        /// Paged TcsObjeto query declared with side effects, mapped to GetPagedTcsObjeto. For
        /// example, skip 0 and take 50 reach BeginGetPagedTcsObjeto as those two ints.
        /// </summary>
        public EntityQuery<TcsObjeto> GetPagedTcsObjetoQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            base.ValidateMethod("GetPagedTcsObjetoQuery", parameters);
            // Results merge into TcsObjetos like those of the Json paged variant.
            return base.CreateQuery<TcsObjeto>("GetPagedTcsObjeto", parameters, true, true);
        }
        
        /// <summary>
        /// Paged TcsObjetoConteudo query declared with side effects, mapped to
        /// GetPagedTcsObjetoConteudo.
        /// </summary>
        public EntityQuery<TcsObjetoConteudo> GetPagedTcsObjetoConteudoQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            base.ValidateMethod("GetPagedTcsObjetoConteudoQuery", parameters);
            // The contract pair for this name has no [WebGet], consistent with the true flag.
            return base.CreateQuery<TcsObjetoConteudo>("GetPagedTcsObjetoConteudo", parameters, true, true);
        }
        
        /// <summary>
        /// Paged TcsObjetoConteudoMnt query declared with side effects, mapped to
        /// GetPagedTcsObjetoConteudoMnt.
        /// </summary>
        public EntityQuery<TcsObjetoConteudoMnt> GetPagedTcsObjetoConteudoMntQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            base.ValidateMethod("GetPagedTcsObjetoConteudoMntQuery", parameters);
            // Results fill TcsObjetoConteudoMnts.
            return base.CreateQuery<TcsObjetoConteudoMnt>("GetPagedTcsObjetoConteudoMnt", parameters, true, true);
        }
        
        /// <summary>
        /// Paged TcsTransacao query declared with side effects, mapped to GetPagedTcsTransacao.
        /// </summary>
        public EntityQuery<TcsTransacao> GetPagedTcsTransacaoQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            base.ValidateMethod("GetPagedTcsTransacaoQuery", parameters);
            // Same true/true flags as the other non-Json paged queries.
            return base.CreateQuery<TcsTransacao>("GetPagedTcsTransacao", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsLayout query on GetTcsLayout, declared with side effects.
        /// </summary>
        public EntityQuery<TcsLayout> GetTcsLayoutQuery()
        {
            base.ValidateMethod("GetTcsLayoutQuery", null);
            // Pairs with BeginGetTcsLayout, which the contract leaves without [WebGet].
            return base.CreateQuery<TcsLayout>("GetTcsLayout", null, true, true);
        }
        
        /// <summary>
        /// TcsLayout query filtered by a serialized search string and declared with side effects.
        /// </summary>
        public EntityQuery<TcsLayout> GetTcsLayoutByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsLayoutByEntitySearchQuery", parameters);
            // The single key serializedEntitySearch matches BeginGetTcsLayoutByEntitySearch.
            return base.CreateQuery<TcsLayout>("GetTcsLayoutByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Filters TcsLayout by a Guid key instead of a search string. The parameter name
        /// entitySearchId is shared with AddEntitySearchId and RemoveEntitySearchId, which send the
        /// same kind of key.
        /// </summary>
        public EntityQuery<TcsLayout> GetTcsLayoutByEntitySearchIdQuery(Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A Guid is a value type, so it is boxed into the dictionary and can never be null
            // here.
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsLayoutByEntitySearchIdQuery", parameters);
            return base.CreateQuery<TcsLayout>("GetTcsLayoutByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed TcsLayout query on GetTcsLayoutByEntitySearchIdNoAssociations, declared with
        /// side effects.
        /// </summary>
        public EntityQuery<TcsLayout> GetTcsLayoutByEntitySearchIdNoAssociationsQuery(Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsLayoutByEntitySearchIdNoAssociationsQuery", parameters);
            // Contract pair: BeginGetTcsLayoutByEntitySearchIdNoAssociations takes the Guid as its
            // only data argument.
            return base.CreateQuery<TcsLayout>("GetTcsLayoutByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// TcsLayout search query on GetTcsLayoutByEntitySearchNoAssociations.
        /// </summary>
        public EntityQuery<TcsLayout> GetTcsLayoutByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsLayoutByEntitySearchNoAssociationsQuery", parameters);
            // Declared with side effects, unlike its Json counterpart.
            return base.CreateQuery<TcsLayout>("GetTcsLayoutByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsLayout query on GetTcsLayoutNoAssociations.
        /// </summary>
        public EntityQuery<TcsLayout> GetTcsLayoutNoAssociationsQuery()
        {
            base.ValidateMethod("GetTcsLayoutNoAssociationsQuery", null);
            // Results merge into the TcsLayout set.
            return base.CreateQuery<TcsLayout>("GetTcsLayoutNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsObjeto query on GetTcsObjeto. Its results merge into TcsObjetos.
        /// </summary>
        public EntityQuery<TcsObjeto> GetTcsObjetoQuery()
        {
            base.ValidateMethod("GetTcsObjetoQuery", null);
            // Declared with side effects, so it is not sent as a GET.
            return base.CreateQuery<TcsObjeto>("GetTcsObjeto", null, true, true);
        }
        
        /// <summary>
        /// TcsObjeto query filtered by a serialized search and declared with side effects.
        /// </summary>
        public EntityQuery<TcsObjeto> GetTcsObjetoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsObjetoByEntitySearchQuery", parameters);
            // Maps to the BeginGetTcsObjetoByEntitySearch/EndGetTcsObjetoByEntitySearch pair.
            return base.CreateQuery<TcsObjeto>("GetTcsObjetoByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed TcsObjeto query on GetTcsObjetoByEntitySearchId.
        /// </summary>
        public EntityQuery<TcsObjeto> GetTcsObjetoByEntitySearchIdQuery(Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsObjetoByEntitySearchIdQuery", parameters);
            // The boxed Guid travels under the key entitySearchId, the contract's parameter name.
            return base.CreateQuery<TcsObjeto>("GetTcsObjetoByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed TcsObjeto query on GetTcsObjetoByEntitySearchIdNoAssociations.
        /// </summary>
        public EntityQuery<TcsObjeto> GetTcsObjetoByEntitySearchIdNoAssociationsQuery(Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsObjetoByEntitySearchIdNoAssociationsQuery", parameters);
            // Results merge into TcsObjetos.
            return base.CreateQuery<TcsObjeto>("GetTcsObjetoByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// TcsObjeto search query on GetTcsObjetoByEntitySearchNoAssociations.
        /// </summary>
        public EntityQuery<TcsObjeto> GetTcsObjetoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsObjetoByEntitySearchNoAssociationsQuery", parameters);
            // Declared with side effects and composable.
            return base.CreateQuery<TcsObjeto>("GetTcsObjetoByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsObjetoConteudo query on GetTcsObjetoConteudo.
        /// </summary>
        public EntityQuery<TcsObjetoConteudo> GetTcsObjetoConteudoQuery()
        {
            base.ValidateMethod("GetTcsObjetoConteudoQuery", null);
            // Results go to the TcsObjetoConteudo set in the container.
            return base.CreateQuery<TcsObjetoConteudo>("GetTcsObjetoConteudo", null, true, true);
        }
        
        /// <summary>
        /// TcsObjetoConteudo query filtered by a serialized search.
        /// </summary>
        public EntityQuery<TcsObjetoConteudo> GetTcsObjetoConteudoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsObjetoConteudoByEntitySearchQuery", parameters);
            // Pairs with BeginGetTcsObjetoConteudoByEntitySearch, which has no [WebGet].
            return base.CreateQuery<TcsObjetoConteudo>("GetTcsObjetoConteudoByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed TcsObjetoConteudo query on GetTcsObjetoConteudoByEntitySearchId.
        /// </summary>
        public EntityQuery<TcsObjetoConteudo> GetTcsObjetoConteudoByEntitySearchIdQuery(Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsObjetoConteudoByEntitySearchIdQuery", parameters);
            // Declared with side effects, like every other Guid-keyed query here.
            return base.CreateQuery<TcsObjetoConteudo>("GetTcsObjetoConteudoByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed TcsObjetoConteudo query on
        /// GetTcsObjetoConteudoByEntitySearchIdNoAssociations.
        /// </summary>
        public EntityQuery<TcsObjetoConteudo> GetTcsObjetoConteudoByEntitySearchIdNoAssociationsQuery(Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsObjetoConteudoByEntitySearchIdNoAssociationsQuery", parameters);
            // Results go to the TcsObjetoConteudo set.
            return base.CreateQuery<TcsObjetoConteudo>("GetTcsObjetoConteudoByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// TcsObjetoConteudo search query on GetTcsObjetoConteudoByEntitySearchNoAssociations.
        /// </summary>
        public EntityQuery<TcsObjetoConteudo> GetTcsObjetoConteudoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsObjetoConteudoByEntitySearchNoAssociationsQuery", parameters);
            // The single string argument is passed through untouched.
            return base.CreateQuery<TcsObjetoConteudo>("GetTcsObjetoConteudoByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsObjetoConteudoMnt query on GetTcsObjetoConteudoMnt, declared with side
        /// effects.
        /// </summary>
        public EntityQuery<TcsObjetoConteudoMnt> GetTcsObjetoConteudoMntQuery()
        {
            base.ValidateMethod("GetTcsObjetoConteudoMntQuery", null);
            // Results fill TcsObjetoConteudoMnts.
            return base.CreateQuery<TcsObjetoConteudoMnt>("GetTcsObjetoConteudoMnt", null, true, true);
        }
        
        /// <summary>
        /// This is the only query without Json in its name that is flagged free of side effects.
        /// That matches the [WebGet] on BeginGetTcsObjetoConteudoMnt_Limpo.
        /// </summary>
        public EntityQuery<TcsObjetoConteudoMnt> GetTcsObjetoConteudoMnt_LimpoQuery()
        {
            base.ValidateMethod("GetTcsObjetoConteudoMnt_LimpoQuery", null);
            // The underscore is part of the operation name and must appear the same way in this
            // string and in the contract.
            return base.CreateQuery<TcsObjetoConteudoMnt>("GetTcsObjetoConteudoMnt_Limpo", null, false, true);
        }
        
        /// <summary>
        /// TcsObjetoConteudoMnt query filtered by a serialized search and declared with side
        /// effects.
        /// </summary>
        public EntityQuery<TcsObjetoConteudoMnt> GetTcsObjetoConteudoMntByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsObjetoConteudoMntByEntitySearchQuery", parameters);
            // Maps to BeginGetTcsObjetoConteudoMntByEntitySearch.
            return base.CreateQuery<TcsObjetoConteudoMnt>("GetTcsObjetoConteudoMntByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed TcsObjetoConteudoMnt query on GetTcsObjetoConteudoMntByEntitySearchId.
        /// </summary>
        public EntityQuery<TcsObjetoConteudoMnt> GetTcsObjetoConteudoMntByEntitySearchIdQuery(Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsObjetoConteudoMntByEntitySearchIdQuery", parameters);
            // Results fill TcsObjetoConteudoMnts.
            return base.CreateQuery<TcsObjetoConteudoMnt>("GetTcsObjetoConteudoMntByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed TcsObjetoConteudoMnt query on
        /// GetTcsObjetoConteudoMntByEntitySearchIdNoAssociations.
        /// </summary>
        public EntityQuery<TcsObjetoConteudoMnt> GetTcsObjetoConteudoMntByEntitySearchIdNoAssociationsQuery(Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsObjetoConteudoMntByEntitySearchIdNoAssociationsQuery", parameters);
            // Declared with side effects and composable.
            return base.CreateQuery<TcsObjetoConteudoMnt>("GetTcsObjetoConteudoMntByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// TcsObjetoConteudoMnt search query on
        /// GetTcsObjetoConteudoMntByEntitySearchNoAssociations.
        /// </summary>
        public EntityQuery<TcsObjetoConteudoMnt> GetTcsObjetoConteudoMntByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsObjetoConteudoMntByEntitySearchNoAssociationsQuery", parameters);
            // The contract pair for this name returns QueryResult<TcsObjetoConteudoMnt>.
            return base.CreateQuery<TcsObjetoConteudoMnt>("GetTcsObjetoConteudoMntByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsObjetoConteudoMnt query on GetTcsObjetoConteudoMntNoAssociations.
        /// </summary>
        public EntityQuery<TcsObjetoConteudoMnt> GetTcsObjetoConteudoMntNoAssociationsQuery()
        {
            base.ValidateMethod("GetTcsObjetoConteudoMntNoAssociationsQuery", null);
            // Declared with side effects, unlike the Json NoAssociations variant.
            return base.CreateQuery<TcsObjetoConteudoMnt>("GetTcsObjetoConteudoMntNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsObjetoConteudo query on GetTcsObjetoConteudoNoAssociations.
        /// </summary>
        public EntityQuery<TcsObjetoConteudo> GetTcsObjetoConteudoNoAssociationsQuery()
        {
            base.ValidateMethod("GetTcsObjetoConteudoNoAssociationsQuery", null);
            // Results go to the TcsObjetoConteudo set.
            return base.CreateQuery<TcsObjetoConteudo>("GetTcsObjetoConteudoNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Returns TcsObjeto entities from GetTcsObjetoLayout for a serialized search. Despite the
        /// word Layout in its name, the result type is TcsObjeto, so the entities merge into
        /// TcsObjetos and not into the TcsLayout set.
        /// </summary>
        public EntityQuery<TcsObjeto> GetTcsObjetoLayoutQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsObjetoLayoutQuery", parameters);
            // Declared with side effects, matching the missing [WebGet] on
            // BeginGetTcsObjetoLayout.
            return base.CreateQuery<TcsObjeto>("GetTcsObjetoLayout", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsObjeto query on GetTcsObjetoNoAssociations.
        /// </summary>
        public EntityQuery<TcsObjeto> GetTcsObjetoNoAssociationsQuery()
        {
            base.ValidateMethod("GetTcsObjetoNoAssociationsQuery", null);
            // Results merge into TcsObjetos.
            return base.CreateQuery<TcsObjeto>("GetTcsObjetoNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsTransacao query on GetTcsTransacao, declared with side effects.
        /// </summary>
        public EntityQuery<TcsTransacao> GetTcsTransacaoQuery()
        {
            base.ValidateMethod("GetTcsTransacaoQuery", null);
            // Pairs with BeginGetTcsTransacao/EndGetTcsTransacao.
            return base.CreateQuery<TcsTransacao>("GetTcsTransacao", null, true, true);
        }
        
        /// <summary>
        /// TcsTransacao query filtered by a serialized search.
        /// </summary>
        public EntityQuery<TcsTransacao> GetTcsTransacaoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsTransacaoByEntitySearchQuery", parameters);
            // Results land in the container's TcsTransacao set.
            return base.CreateQuery<TcsTransacao>("GetTcsTransacaoByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed TcsTransacao query on GetTcsTransacaoByEntitySearchId.
        /// </summary>
        public EntityQuery<TcsTransacao> GetTcsTransacaoByEntitySearchIdQuery(Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsTransacaoByEntitySearchIdQuery", parameters);
            // The Guid is boxed under entitySearchId, the contract's parameter name.
            return base.CreateQuery<TcsTransacao>("GetTcsTransacaoByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed TcsTransacao query on GetTcsTransacaoByEntitySearchIdNoAssociations.
        /// </summary>
        public EntityQuery<TcsTransacao> GetTcsTransacaoByEntitySearchIdNoAssociationsQuery(Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsTransacaoByEntitySearchIdNoAssociationsQuery", parameters);
            // Declared with side effects and composable.
            return base.CreateQuery<TcsTransacao>("GetTcsTransacaoByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// TcsTransacao search query on GetTcsTransacaoByEntitySearchNoAssociations.
        /// </summary>
        public EntityQuery<TcsTransacao> GetTcsTransacaoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsTransacaoByEntitySearchNoAssociationsQuery", parameters);
            // Maps to the contract pair of the same name.
            return base.CreateQuery<TcsTransacao>("GetTcsTransacaoByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsTransacao query on GetTcsTransacaoNoAssociations.
        /// </summary>
        public EntityQuery<TcsTransacao> GetTcsTransacaoNoAssociationsQuery()
        {
            base.ValidateMethod("GetTcsTransacaoNoAssociationsQuery", null);
            // Results land in the TcsTransacao set.
            return base.CreateQuery<TcsTransacao>("GetTcsTransacaoNoAssociations", null, true, true);
        }
        #endregion
        
        #region Operações
        /// <summary>
        /// Sends a Guid key and a search definition string to AddEntitySearchId as an invoke
        /// operation with no return value. The callback runs when the operation completes, and
        /// userState comes back on the returned InvokeOperation.
        /// </summary>
        public InvokeOperation AddEntitySearchId(Guid entitySearchId, string searchDefinition, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            base.ValidateMethod("AddEntitySearchId", parameters);
            // typeof(void) tells the base there is no value to read back. hasSideEffects true
            // matches the missing [WebGet] on BeginAddEntitySearchId.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same call without a callback or userState, so the caller watches the returned
        /// InvokeOperation for completion or an error instead.
        /// </summary>
        public InvokeOperation AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            base.ValidateMethod("AddEntitySearchId", parameters);
            // Passing null, null here is what separates this overload from the one above. The
            // request itself is identical.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Fetches a string for an entity name from GetJsonMetaData. It is the only invoke
        /// operation here flagged free of side effects, matching its [WebGet].
        /// </summary>
        public InvokeOperation<string> GetJsonMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            base.ValidateMethod("GetJsonMetaData", parameters);
            // The string arrives later in InvokeOperation<string>.Value, which is filled only once
            // the operation has completed without error.
            return this.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetJsonMetaData. It validates and sends the same single
        /// entityName argument.
        /// </summary>
        public InvokeOperation<string> GetJsonMetaData(string entityName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            base.ValidateMethod("GetJsonMetaData", parameters);
            // Without a callback, completion is observed on the returned InvokeOperation<string>.
            return this.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, null, null);
        }
        
        /// <summary>
        /// Takes the same entityName argument and gives the same string result as GetJsonMetaData,
        /// but is sent to GetMetaData with side effects declared.
        /// </summary>
        public InvokeOperation<string> GetMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            base.ValidateMethod("GetMetaData", parameters);
            // The contract's EndGetMetaData returns the string that fills Value.
            return this.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetMetaData.
        /// </summary>
        public InvokeOperation<string> GetMetaData(string entityName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            base.ValidateMethod("GetMetaData", parameters);
            // Identical request to the overload above, with null callback and state.
            return this.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Returns an int from GetTcsLayoutCounting for a serialized search, read from
        /// InvokeOperation&lt;int&gt;.Value once the operation completes.
        /// </summary>
        public InvokeOperation<int> GetTcsLayoutCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsLayoutCounting", parameters);
            // typeof(int) matches EndGetTcsLayoutCounting's return type in the contract.
            return this.InvokeOperation<int>("GetTcsLayoutCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetTcsLayoutCounting.
        /// </summary>
        public InvokeOperation<int> GetTcsLayoutCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsLayoutCounting", parameters);
            // Declared with side effects, like every Counting call.
            return this.InvokeOperation<int>("GetTcsLayoutCounting", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Returns an int from GetTcsObjetoConteudoCounting for a serialized search.
        /// </summary>
        public InvokeOperation<int> GetTcsObjetoConteudoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsObjetoConteudoCounting", parameters);
            // The search string is passed through unchanged, as it is for the matching
            // TcsObjetoConteudo queries.
            return this.InvokeOperation<int>("GetTcsObjetoConteudoCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetTcsObjetoConteudoCounting.
        /// </summary>
        public InvokeOperation<int> GetTcsObjetoConteudoCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsObjetoConteudoCounting", parameters);
            // Completion and errors are read from the returned InvokeOperation<int>.
            return this.InvokeOperation<int>("GetTcsObjetoConteudoCounting", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Returns an int from GetTcsObjetoConteudoMntCounting for a serialized search.
        /// </summary>
        public InvokeOperation<int> GetTcsObjetoConteudoMntCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsObjetoConteudoMntCounting", parameters);
            // Maps to the BeginGetTcsObjetoConteudoMntCounting/EndGetTcsObjetoConteudoMntCounting
            // pair.
            return this.InvokeOperation<int>("GetTcsObjetoConteudoMntCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetTcsObjetoConteudoMntCounting.
        /// </summary>
        public InvokeOperation<int> GetTcsObjetoConteudoMntCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsObjetoConteudoMntCounting", parameters);
            // Sends the same single-key dictionary as the callback overload.
            return this.InvokeOperation<int>("GetTcsObjetoConteudoMntCounting", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Returns an int from GetTcsObjetoCounting for a serialized search.
        /// </summary>
        public InvokeOperation<int> GetTcsObjetoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsObjetoCounting", parameters);
            // userState is carried back on the InvokeOperation, so one callback can serve several
            // calls.
            return this.InvokeOperation<int>("GetTcsObjetoCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetTcsObjetoCounting.
        /// </summary>
        public InvokeOperation<int> GetTcsObjetoCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsObjetoCounting", parameters);
            // Declared with side effects, so it is not sent as a GET.
            return this.InvokeOperation<int>("GetTcsObjetoCounting", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Returns an int from GetTcsTransacaoCounting for a serialized search.
        /// </summary>
        public InvokeOperation<int> GetTcsTransacaoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsTransacaoCounting", parameters);
            // typeof(int) matches EndGetTcsTransacaoCounting.
            return this.InvokeOperation<int>("GetTcsTransacaoCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetTcsTransacaoCounting.
        /// </summary>
        public InvokeOperation<int> GetTcsTransacaoCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsTransacaoCounting", parameters);
            // The same request as above, with no callback or state.
            return this.InvokeOperation<int>("GetTcsTransacaoCounting", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends only the Guid key to RemoveEntitySearchId. No value comes back, and the call is
        /// declared with side effects.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(Guid entitySearchId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("RemoveEntitySearchId", parameters);
            // typeof(void) matches the void EndRemoveEntitySearchId in the contract.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of RemoveEntitySearchId.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("RemoveEntitySearchId", parameters);
            // The caller tracks the outcome through the returned InvokeOperation.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, null, null);
        }
        #endregion
        
        #region Contêiner
        /// <summary>
        /// DomainContext calls this to get the container that owns every entity set. Returning the
        /// nested class here is what lets the typed set properties and the query results resolve.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // A new container per context means two context instances never share loaded entities.
            return new TcsObjetoDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Declares which entity types this context can hold and what client-side changes each type
        /// allows. Loading an entity of a type not registered here is refused by the base.
        /// </summary>
        internal sealed class TcsObjetoDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Each CreateEntitySet call registers one type. Later lookups through
            /// GetEntitySet&lt;T&gt; depend on these registrations.
            /// </summary>
            public TcsObjetoDomainContextEntityContainer()
            {
                // LookUpTcsUsuario gets None, so it can be loaded and read, but add, edit and
                // remove are refused on the client, and it contributes nothing to SubmitChanges.
                this.CreateEntitySet<LookUpTcsUsuario>(EntitySetOperations.None);
                // The remaining five types get All, which allows add, edit and remove. Their
                // pending changes travel through the contract's BeginSubmitChanges.
                this.CreateEntitySet<TcsLayout>(EntitySetOperations.All);
                this.CreateEntitySet<TcsObjeto>(EntitySetOperations.All);
                this.CreateEntitySet<TcsObjetoConteudo>(EntitySetOperations.All);
                // TcsObjetoConteudoMnt is registered with All, which is why its typed property
                // above can be edited.
                this.CreateEntitySet<TcsObjetoConteudoMnt>(EntitySetOperations.All);
                this.CreateEntitySet<TcsTransacao>(EntitySetOperations.All);
            }
        }
        #endregion
        
        #region Contrato
        /// <summary>
        /// WCF contract that the WebDomainClient is built on. Each operation is a Begin/End pair in
        /// the asynchronous pattern, and its name must match the query or operation name the
        /// context passes to the base.
        /// </summary>
        [ServiceContract]
        public interface ITcsObjetoDomainServiceContract
        {
            /// <summary>
            /// Begin half of AddEntitySearchId. Its Action and ReplyAction name the request and
            /// reply messages, and a failure comes back as a DomainServiceFault.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/AddEntitySearchId", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/AddEntitySearchIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/AddEntitySearchIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginAddEntitySearchId(Guid entitySearchId, string searchDefinition, AsyncCallback callback, object asyncState);
            /// <summary>
            /// End half. It returns nothing, matching typeof(void) in the context's
            /// AddEntitySearchId.
            /// </summary>
            void EndAddEntitySearchId(IAsyncResult result);
            
            /// <summary>
            /// [WebGet] makes this operation callable with HTTP GET, the transport for queries the
            /// context flags as free of side effects.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/ClearJsonTcsLayout", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/ClearJsonTcsLayoutResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/ClearJsonTcsLayoutDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginClearJsonTcsLayout(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns a QueryResult&lt;TcsLayout&gt;, which Load unpacks into the TcsLayout set.
            /// </summary>
            QueryResult<TcsLayout> EndClearJsonTcsLayout(IAsyncResult result);
            
            /// <summary>
            /// ClearJsonTcsObjeto, marked [WebGet] to match the false flag in
            /// ClearJsonTcsObjetoQuery.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/ClearJsonTcsObjeto", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/ClearJsonTcsObjetoResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/ClearJsonTcsObjetoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginClearJsonTcsObjeto(AsyncCallback callback, object asyncState);
            /// <summary>
            /// The End result carries the TcsObjeto entities that merge into TcsObjetos.
            /// </summary>
            QueryResult<TcsObjeto> EndClearJsonTcsObjeto(IAsyncResult result);
            
            /// <summary>
            /// ClearJsonTcsObjetoConteudo, also marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/ClearJsonTcsObjetoConteudo", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/ClearJsonTcsObjetoConteudoResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/ClearJsonTcsObjetoConteudoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginClearJsonTcsObjetoConteudo(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudo&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudo> EndClearJsonTcsObjetoConteudo(IAsyncResult result);
            
            /// <summary>
            /// ClearJsonTcsObjetoConteudoMnt, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/ClearJsonTcsObjetoConteudoMnt", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/ClearJsonTcsObjetoConteudoMntResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/ClearJsonTcsObjetoConteudoMntDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginClearJsonTcsObjetoConteudoMnt(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudoMnt&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudoMnt> EndClearJsonTcsObjetoConteudoMnt(IAsyncResult result);
            
            /// <summary>
            /// ClearJsonTcsTransacao, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/ClearJsonTcsTransacao", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/ClearJsonTcsTransacaoResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/ClearJsonTcsTransacaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginClearJsonTcsTransacao(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsTransacao&gt;.
            /// </summary>
            QueryResult<TcsTransacao> EndClearJsonTcsTransacao(IAsyncResult result);
            
            /// <summary>
            /// ClearTcsLayout has no [WebGet], matching hasSideEffects true in ClearTcsLayoutQuery.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/ClearTcsLayout", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/ClearTcsLayoutResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/ClearTcsLayoutDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginClearTcsLayout(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsLayout&gt;, the same type as the Json variant.
            /// </summary>
            QueryResult<TcsLayout> EndClearTcsLayout(IAsyncResult result);
            
            /// <summary>
            /// ClearTcsObjeto, without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/ClearTcsObjeto", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/ClearTcsObjetoResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/ClearTcsObjetoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginClearTcsObjeto(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjeto&gt;.
            /// </summary>
            QueryResult<TcsObjeto> EndClearTcsObjeto(IAsyncResult result);
            
            /// <summary>
            /// ClearTcsObjetoConteudo, without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/ClearTcsObjetoConteudo", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/ClearTcsObjetoConteudoResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/ClearTcsObjetoConteudoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginClearTcsObjetoConteudo(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudo&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudo> EndClearTcsObjetoConteudo(IAsyncResult result);
            
            /// <summary>
            /// ClearTcsObjetoConteudoMnt, without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/ClearTcsObjetoConteudoMnt", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/ClearTcsObjetoConteudoMntResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/ClearTcsObjetoConteudoMntDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginClearTcsObjetoConteudoMnt(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudoMnt&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudoMnt> EndClearTcsObjetoConteudoMnt(IAsyncResult result);
            
            /// <summary>
            /// ClearTcsTransacao, without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/ClearTcsTransacao", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/ClearTcsTransacaoResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/ClearTcsTransacaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginClearTcsTransacao(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsTransacao&gt;.
            /// </summary>
            QueryResult<TcsTransacao> EndClearTcsTransacao(IAsyncResult result);
            
            /// <summary>
            /// GetAllJsonLookUpTcsUsuario, marked [WebGet] and taking only the callback and state.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetAllJsonLookUpTcsUsuario", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetAllJsonLookUpTcsUsuarioResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetAllJsonLookUpTcsUsuarioDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAllJsonLookUpTcsUsuario(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns lookup entities destined for the read-only LookUpTcsUsuario set.
            /// </summary>
            QueryResult<LookUpTcsUsuario> EndGetAllJsonLookUpTcsUsuario(IAsyncResult result);
            
            /// <summary>
            /// GetAllLookUpTcsUsuario, without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetAllLookUpTcsUsuario", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetAllLookUpTcsUsuarioResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetAllLookUpTcsUsuarioDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAllLookUpTcsUsuario(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;LookUpTcsUsuario&gt;.
            /// </summary>
            QueryResult<LookUpTcsUsuario> EndGetAllLookUpTcsUsuario(IAsyncResult result);
            
            /// <summary>
            /// Takes propertyName and serializedPropertyValue in the same order and under the same
            /// names as the context's dictionary keys.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonLookUpTcsUsuario", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonLookUpTcsUsuarioResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonLookUpTcsUsuarioDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonLookUpTcsUsuario(string propertyName, string serializedPropertyValue, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;LookUpTcsUsuario&gt;.
            /// </summary>
            QueryResult<LookUpTcsUsuario> EndGetJsonLookUpTcsUsuario(IAsyncResult result);
            
            /// <summary>
            /// GetJsonMetaData is an invoke operation, not a query, yet it is still marked [WebGet]
            /// to match its false side-effect flag.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonMetaData", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonMetaDataResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonMetaDataDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonMetaData(string entityName, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns a plain string rather than a QueryResult, so nothing is loaded into an
            /// entity set.
            /// </summary>
            string EndGetJsonMetaData(IAsyncResult result);
            
            /// <summary>
            /// The int skip and take parameters follow serializedEntitySearch, and the context
            /// supplies them under those exact names.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonPagedTcsLayout", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonPagedTcsLayoutResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonPagedTcsLayoutDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonPagedTcsLayout(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsLayout&gt;.
            /// </summary>
            QueryResult<TcsLayout> EndGetJsonPagedTcsLayout(IAsyncResult result);
            
            /// <summary>
            /// Paged TcsObjeto operation, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonPagedTcsObjeto", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonPagedTcsObjetoResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonPagedTcsObjetoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonPagedTcsObjeto(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjeto&gt;.
            /// </summary>
            QueryResult<TcsObjeto> EndGetJsonPagedTcsObjeto(IAsyncResult result);
            
            /// <summary>
            /// Paged TcsObjetoConteudo operation, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonPagedTcsObjetoConteudo", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonPagedTcsObjetoConteudoResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonPagedTcsObjetoConteudoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonPagedTcsObjetoConteudo(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudo&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudo> EndGetJsonPagedTcsObjetoConteudo(IAsyncResult result);
            
            /// <summary>
            /// Paged TcsObjetoConteudoMnt operation, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonPagedTcsObjetoConteudoMnt", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonPagedTcsObjetoConteudoMntResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonPagedTcsObjetoConteudoMntDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonPagedTcsObjetoConteudoMnt(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudoMnt&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudoMnt> EndGetJsonPagedTcsObjetoConteudoMnt(IAsyncResult result);
            
            /// <summary>
            /// Paged TcsTransacao operation, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonPagedTcsTransacao", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonPagedTcsTransacaoResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonPagedTcsTransacaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonPagedTcsTransacao(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsTransacao&gt;.
            /// </summary>
            QueryResult<TcsTransacao> EndGetJsonPagedTcsTransacao(IAsyncResult result);
            
            /// <summary>
            /// Parameterless GetJsonTcsLayout, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsLayout", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsLayoutResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsLayoutDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonTcsLayout(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsLayout&gt;.
            /// </summary>
            QueryResult<TcsLayout> EndGetJsonTcsLayout(IAsyncResult result);
            
            /// <summary>
            /// Takes one serializedEntitySearch string, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsLayoutByEntitySearch", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsLayoutByEntitySearchResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsLayoutByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonTcsLayoutByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsLayout&gt;.
            /// </summary>
            QueryResult<TcsLayout> EndGetJsonTcsLayoutByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations search variant for TcsLayout, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsLayoutByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsLayoutByEntitySearchNoAssociationsResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsLayoutByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonTcsLayoutByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsLayout&gt;.
            /// </summary>
            QueryResult<TcsLayout> EndGetJsonTcsLayoutByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Parameterless NoAssociations TcsLayout operation, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsLayoutNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsLayoutNoAssociationsResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsLayoutNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonTcsLayoutNoAssociations(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsLayout&gt;.
            /// </summary>
            QueryResult<TcsLayout> EndGetJsonTcsLayoutNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Parameterless GetJsonTcsObjeto, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjeto", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonTcsObjeto(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjeto&gt;.
            /// </summary>
            QueryResult<TcsObjeto> EndGetJsonTcsObjeto(IAsyncResult result);
            
            /// <summary>
            /// TcsObjeto search operation, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoByEntitySearch", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoByEntitySearchResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonTcsObjetoByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjeto&gt;.
            /// </summary>
            QueryResult<TcsObjeto> EndGetJsonTcsObjetoByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations TcsObjeto search, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoByEntitySearchNoAssociationsResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonTcsObjetoByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjeto&gt;.
            /// </summary>
            QueryResult<TcsObjeto> EndGetJsonTcsObjetoByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Parameterless GetJsonTcsObjetoConteudo, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudo", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonTcsObjetoConteudo(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudo&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudo> EndGetJsonTcsObjetoConteudo(IAsyncResult result);
            
            /// <summary>
            /// TcsObjetoConteudo search operation, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoByEntitySearch", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoByEntitySearchResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonTcsObjetoConteudoByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudo&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudo> EndGetJsonTcsObjetoConteudoByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations TcsObjetoConteudo search, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoByEntitySearchNoAssociationsResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonTcsObjetoConteudoByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudo&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudo> EndGetJsonTcsObjetoConteudoByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Parameterless GetJsonTcsObjetoConteudoMnt, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoMnt", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoMntResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoMntDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonTcsObjetoConteudoMnt(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudoMnt&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudoMnt> EndGetJsonTcsObjetoConteudoMnt(IAsyncResult result);
            
            /// <summary>
            /// TcsObjetoConteudoMnt search operation, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoMntByEntitySearch", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoMntByEntitySearchResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoMntByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonTcsObjetoConteudoMntByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudoMnt&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudoMnt> EndGetJsonTcsObjetoConteudoMntByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations TcsObjetoConteudoMnt search, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoMntByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoMntByEntitySearchNoAssociationsResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoMntByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonTcsObjetoConteudoMntByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudoMnt&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudoMnt> EndGetJsonTcsObjetoConteudoMntByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Parameterless NoAssociations TcsObjetoConteudoMnt operation, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoMntNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoMntNoAssociationsResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoMntNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonTcsObjetoConteudoMntNoAssociations(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudoMnt&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudoMnt> EndGetJsonTcsObjetoConteudoMntNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Parameterless NoAssociations TcsObjetoConteudo operation, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoNoAssociationsResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoConteudoNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonTcsObjetoConteudoNoAssociations(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudo&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudo> EndGetJsonTcsObjetoConteudoNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Parameterless NoAssociations TcsObjeto operation, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoNoAssociationsResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsObjetoNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonTcsObjetoNoAssociations(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjeto&gt;.
            /// </summary>
            QueryResult<TcsObjeto> EndGetJsonTcsObjetoNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Parameterless GetJsonTcsTransacao, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsTransacao", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsTransacaoResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsTransacaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonTcsTransacao(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsTransacao&gt;.
            /// </summary>
            QueryResult<TcsTransacao> EndGetJsonTcsTransacao(IAsyncResult result);
            
            /// <summary>
            /// TcsTransacao search operation, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsTransacaoByEntitySearch", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsTransacaoByEntitySearchResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsTransacaoByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonTcsTransacaoByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsTransacao&gt;.
            /// </summary>
            QueryResult<TcsTransacao> EndGetJsonTcsTransacaoByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations TcsTransacao search, marked [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsTransacaoByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsTransacaoByEntitySearchNoAssociationsResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsTransacaoByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonTcsTransacaoByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsTransacao&gt;.
            /// </summary>
            QueryResult<TcsTransacao> EndGetJsonTcsTransacaoByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Parameterless NoAssociations TcsTransacao operation. It is the last [WebGet] entry
            /// in the Json group.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsTransacaoNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsTransacaoNoAssociationsResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetJsonTcsTransacaoNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonTcsTransacaoNoAssociations(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsTransacao&gt;.
            /// </summary>
            QueryResult<TcsTransacao> EndGetJsonTcsTransacaoNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Three-string lookup operation without [WebGet]. The order of its parameters matches
            /// the order in which the context adds its keys.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetLookUpTcsUsuario", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetLookUpTcsUsuarioResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetLookUpTcsUsuarioDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetLookUpTcsUsuario(string propertyName, string serializedPropertyValue, string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;LookUpTcsUsuario&gt;.
            /// </summary>
            QueryResult<LookUpTcsUsuario> EndGetLookUpTcsUsuario(IAsyncResult result);
            
            /// <summary>
            /// Lookup by serialized search only, without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetLookUpTcsUsuarioByEntitySearch", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetLookUpTcsUsuarioByEntitySearchResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetLookUpTcsUsuarioByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetLookUpTcsUsuarioByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;LookUpTcsUsuario&gt;.
            /// </summary>
            QueryResult<LookUpTcsUsuario> EndGetLookUpTcsUsuarioByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// GetMetaData, the invoke operation twin of GetJsonMetaData, without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetMetaData", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetMetaDataResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetMetaDataDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMetaData(string entityName, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns the string that the context exposes as InvokeOperation&lt;string&gt;.Value.
            /// </summary>
            string EndGetMetaData(IAsyncResult result);
            
            /// <summary>
            /// Paged TcsLayout operation without [WebGet]. Its arguments are the same as in the
            /// Json variant.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetPagedTcsLayout", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetPagedTcsLayoutResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetPagedTcsLayoutDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPagedTcsLayout(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsLayout&gt;.
            /// </summary>
            QueryResult<TcsLayout> EndGetPagedTcsLayout(IAsyncResult result);
            
            /// <summary>
            /// Paged TcsObjeto operation without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetPagedTcsObjeto", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetPagedTcsObjetoResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetPagedTcsObjetoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPagedTcsObjeto(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjeto&gt;.
            /// </summary>
            QueryResult<TcsObjeto> EndGetPagedTcsObjeto(IAsyncResult result);
            
            /// <summary>
            /// Paged TcsObjetoConteudo operation without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetPagedTcsObjetoConteudo", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetPagedTcsObjetoConteudoResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetPagedTcsObjetoConteudoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPagedTcsObjetoConteudo(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudo&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudo> EndGetPagedTcsObjetoConteudo(IAsyncResult result);
            
            /// <summary>
            /// Paged TcsObjetoConteudoMnt operation without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetPagedTcsObjetoConteudoMnt", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetPagedTcsObjetoConteudoMntResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetPagedTcsObjetoConteudoMntDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPagedTcsObjetoConteudoMnt(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudoMnt&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudoMnt> EndGetPagedTcsObjetoConteudoMnt(IAsyncResult result);
            
            /// <summary>
            /// Paged TcsTransacao operation without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetPagedTcsTransacao", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetPagedTcsTransacaoResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetPagedTcsTransacaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPagedTcsTransacao(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsTransacao&gt;.
            /// </summary>
            QueryResult<TcsTransacao> EndGetPagedTcsTransacao(IAsyncResult result);
            
            /// <summary>
            /// Parameterless GetTcsLayout, without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayout", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayoutResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayoutDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsLayout(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsLayout&gt;.
            /// </summary>
            QueryResult<TcsLayout> EndGetTcsLayout(IAsyncResult result);
            
            /// <summary>
            /// TcsLayout search operation without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayoutByEntitySearch", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayoutByEntitySearchResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayoutByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsLayoutByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsLayout&gt;.
            /// </summary>
            QueryResult<TcsLayout> EndGetTcsLayoutByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// Takes the Guid entitySearchId that the context boxes into its dictionary.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayoutByEntitySearchId", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayoutByEntitySearchIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayoutByEntitySearchIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsLayoutByEntitySearchId(Guid entitySearchId, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsLayout&gt;.
            /// </summary>
            QueryResult<TcsLayout> EndGetTcsLayoutByEntitySearchId(IAsyncResult result);
            
            /// <summary>
            /// Guid-keyed NoAssociations TcsLayout operation.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayoutByEntitySearchIdNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayoutByEntitySearchIdNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayoutByEntitySearchIdNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsLayoutByEntitySearchIdNoAssociations(Guid entitySearchId, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsLayout&gt;.
            /// </summary>
            QueryResult<TcsLayout> EndGetTcsLayoutByEntitySearchIdNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations TcsLayout search without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayoutByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayoutByEntitySearchNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayoutByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsLayoutByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsLayout&gt;.
            /// </summary>
            QueryResult<TcsLayout> EndGetTcsLayoutByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Counting operation for TcsLayout. Its End half returns a bare int instead of a
            /// QueryResult.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayoutCounting", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayoutCountingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayoutCountingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsLayoutCounting(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// This int becomes InvokeOperation&lt;int&gt;.Value in GetTcsLayoutCounting.
            /// </summary>
            int EndGetTcsLayoutCounting(IAsyncResult result);
            
            /// <summary>
            /// Parameterless NoAssociations TcsLayout operation without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayoutNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayoutNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsLayoutNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsLayoutNoAssociations(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsLayout&gt;.
            /// </summary>
            QueryResult<TcsLayout> EndGetTcsLayoutNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Parameterless GetTcsObjeto, without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjeto", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjeto(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjeto&gt;.
            /// </summary>
            QueryResult<TcsObjeto> EndGetTcsObjeto(IAsyncResult result);
            
            /// <summary>
            /// TcsObjeto search operation without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoByEntitySearch", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoByEntitySearchResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjeto&gt;.
            /// </summary>
            QueryResult<TcsObjeto> EndGetTcsObjetoByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// Guid-keyed TcsObjeto operation.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoByEntitySearchId", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoByEntitySearchIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoByEntitySearchIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoByEntitySearchId(Guid entitySearchId, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjeto&gt;.
            /// </summary>
            QueryResult<TcsObjeto> EndGetTcsObjetoByEntitySearchId(IAsyncResult result);
            
            /// <summary>
            /// Guid-keyed NoAssociations TcsObjeto operation.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoByEntitySearchIdNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoByEntitySearchIdNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoByEntitySearchIdNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoByEntitySearchIdNoAssociations(Guid entitySearchId, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjeto&gt;.
            /// </summary>
            QueryResult<TcsObjeto> EndGetTcsObjetoByEntitySearchIdNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations TcsObjeto search without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoByEntitySearchNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjeto&gt;.
            /// </summary>
            QueryResult<TcsObjeto> EndGetTcsObjetoByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Parameterless GetTcsObjetoConteudo, without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudo", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoConteudo(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudo&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudo> EndGetTcsObjetoConteudo(IAsyncResult result);
            
            /// <summary>
            /// TcsObjetoConteudo search operation.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoByEntitySearch", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoByEntitySearchResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoConteudoByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudo&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudo> EndGetTcsObjetoConteudoByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// Guid-keyed TcsObjetoConteudo operation.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoByEntitySearchId", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoByEntitySearchIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoByEntitySearchIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoConteudoByEntitySearchId(Guid entitySearchId, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudo&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudo> EndGetTcsObjetoConteudoByEntitySearchId(IAsyncResult result);
            
            /// <summary>
            /// Guid-keyed NoAssociations TcsObjetoConteudo operation.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoByEntitySearchIdNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoByEntitySearchIdNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoByEntitySearchIdNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoConteudoByEntitySearchIdNoAssociations(Guid entitySearchId, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudo&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudo> EndGetTcsObjetoConteudoByEntitySearchIdNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations TcsObjetoConteudo search.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoByEntitySearchNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoConteudoByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudo&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudo> EndGetTcsObjetoConteudoByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Counting operation for TcsObjetoConteudo, taking one search string.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoCounting", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoCountingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoCountingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoConteudoCounting(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns the int read by GetTcsObjetoConteudoCounting.
            /// </summary>
            int EndGetTcsObjetoConteudoCounting(IAsyncResult result);
            
            /// <summary>
            /// Parameterless GetTcsObjetoConteudoMnt, without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMnt", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMntResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMntDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoConteudoMnt(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudoMnt&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudoMnt> EndGetTcsObjetoConteudoMnt(IAsyncResult result);
            
            /// <summary>
            /// Unlike its neighbours, this operation carries [WebGet], matching the false flag in
            /// GetTcsObjetoConteudoMnt_LimpoQuery.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMnt_Limpo", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMnt_LimpoResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMnt_LimpoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoConteudoMnt_Limpo(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudoMnt&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudoMnt> EndGetTcsObjetoConteudoMnt_Limpo(IAsyncResult result);
            
            /// <summary>
            /// TcsObjetoConteudoMnt search operation.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMntByEntitySearch", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMntByEntitySearchResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMntByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoConteudoMntByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudoMnt&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudoMnt> EndGetTcsObjetoConteudoMntByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// Guid-keyed TcsObjetoConteudoMnt operation.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMntByEntitySearchId", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMntByEntitySearchIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMntByEntitySearchIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoConteudoMntByEntitySearchId(Guid entitySearchId, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudoMnt&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudoMnt> EndGetTcsObjetoConteudoMntByEntitySearchId(IAsyncResult result);
            
            /// <summary>
            /// Guid-keyed NoAssociations TcsObjetoConteudoMnt operation.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMntByEntitySearchIdNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMntByEntitySearchIdNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMntByEntitySearchIdNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoConteudoMntByEntitySearchIdNoAssociations(Guid entitySearchId, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudoMnt&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudoMnt> EndGetTcsObjetoConteudoMntByEntitySearchIdNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations TcsObjetoConteudoMnt search.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMntByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMntByEntitySearchNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMntByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoConteudoMntByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudoMnt&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudoMnt> EndGetTcsObjetoConteudoMntByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Counting operation for TcsObjetoConteudoMnt.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMntCounting", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMntCountingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMntCountingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoConteudoMntCounting(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns the int read by GetTcsObjetoConteudoMntCounting.
            /// </summary>
            int EndGetTcsObjetoConteudoMntCounting(IAsyncResult result);
            
            /// <summary>
            /// Parameterless NoAssociations TcsObjetoConteudoMnt operation.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMntNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMntNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoMntNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoConteudoMntNoAssociations(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudoMnt&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudoMnt> EndGetTcsObjetoConteudoMntNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Parameterless NoAssociations TcsObjetoConteudo operation.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoConteudoNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoConteudoNoAssociations(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjetoConteudo&gt;.
            /// </summary>
            QueryResult<TcsObjetoConteudo> EndGetTcsObjetoConteudoNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Counting operation for TcsObjeto.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoCounting", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoCountingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoCountingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoCounting(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns the int read by GetTcsObjetoCounting.
            /// </summary>
            int EndGetTcsObjetoCounting(IAsyncResult result);
            
            /// <summary>
            /// Search operation named for layout whose result type is TcsObjeto.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoLayout", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoLayoutResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoLayoutDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoLayout(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjeto&gt;, which is why its query merges into TcsObjetos.
            /// </summary>
            QueryResult<TcsObjeto> EndGetTcsObjetoLayout(IAsyncResult result);
            
            /// <summary>
            /// Parameterless NoAssociations TcsObjeto operation.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsObjetoNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsObjetoNoAssociations(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsObjeto&gt;.
            /// </summary>
            QueryResult<TcsObjeto> EndGetTcsObjetoNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Parameterless GetTcsTransacao, without [WebGet].
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacao", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacaoResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsTransacao(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsTransacao&gt;.
            /// </summary>
            QueryResult<TcsTransacao> EndGetTcsTransacao(IAsyncResult result);
            
            /// <summary>
            /// TcsTransacao search operation.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacaoByEntitySearch", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacaoByEntitySearchResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacaoByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsTransacaoByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsTransacao&gt;.
            /// </summary>
            QueryResult<TcsTransacao> EndGetTcsTransacaoByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// Guid-keyed TcsTransacao operation.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacaoByEntitySearchId", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacaoByEntitySearchIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacaoByEntitySearchIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsTransacaoByEntitySearchId(Guid entitySearchId, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsTransacao&gt;.
            /// </summary>
            QueryResult<TcsTransacao> EndGetTcsTransacaoByEntitySearchId(IAsyncResult result);
            
            /// <summary>
            /// Guid-keyed NoAssociations TcsTransacao operation.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacaoByEntitySearchIdNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacaoByEntitySearchIdNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacaoByEntitySearchIdNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsTransacaoByEntitySearchIdNoAssociations(Guid entitySearchId, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsTransacao&gt;.
            /// </summary>
            QueryResult<TcsTransacao> EndGetTcsTransacaoByEntitySearchIdNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations TcsTransacao search.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacaoByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacaoByEntitySearchNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacaoByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsTransacaoByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsTransacao&gt;.
            /// </summary>
            QueryResult<TcsTransacao> EndGetTcsTransacaoByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Counting operation for TcsTransacao.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacaoCounting", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacaoCountingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacaoCountingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsTransacaoCounting(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns the int read by GetTcsTransacaoCounting.
            /// </summary>
            int EndGetTcsTransacaoCounting(IAsyncResult result);
            
            /// <summary>
            /// Parameterless NoAssociations TcsTransacao operation.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacaoNoAssociations", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacaoNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/GetTcsTransacaoNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTcsTransacaoNoAssociations(AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns QueryResult&lt;TcsTransacao&gt;.
            /// </summary>
            QueryResult<TcsTransacao> EndGetTcsTransacaoNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Takes only the Guid key, like the context's RemoveEntitySearchId.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/RemoveEntitySearchId", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/RemoveEntitySearchIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/RemoveEntitySearchIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginRemoveEntitySearchId(Guid entitySearchId, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns nothing, matching typeof(void) in the context.
            /// </summary>
            void EndRemoveEntitySearchId(IAsyncResult result);
            
            /// <summary>
            /// No context method in this class calls this pair. The DomainContext base uses it when
            /// SubmitChanges sends the pending adds, edits and removals of the five sets that allow
            /// them.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TcsObjetoDomainService/SubmitChanges", ReplyAction = "http://tempuri.org/TcsObjetoDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TcsObjetoDomainService/SubmitChangesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            /// <summary>
            /// The returned entries carry the outcome for each submitted change, which the base
            /// applies back to the client entities.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
        #endregion
    }
}
