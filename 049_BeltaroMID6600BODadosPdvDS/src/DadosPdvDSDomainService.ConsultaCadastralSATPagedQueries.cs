/*
 * Exposes RIA Services operations for a set of entity types: for each type, a JSON-named query, a
 * paged query and a count operation. The JSON-named query hands its filter string and paging
 * values straight to the paged query. The paged query first runs a fallback authorization check,
 * unless the service reports itself secure or the current operation is one of that type's two
 * query names. It then turns the serialized filter into a list of EntitySearch objects. The
 * HasSideEffects flag on each attribute decides whether RIA Services clients send the call as an
 * HTTP GET or as a POST.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Classe 1173 - Fornecer os mtodos necessrios para serem utilizados na tela Dados PDV.
    /// </summary>
    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {
        #region DadosConsultaCadastral
        /// <summary>
        /// Classe 1178 - Fornece uma coleo de entidades DadosConsultaCadastral passando objeto string serialisado para o json
        /// </summary>
        [Query(HasSideEffects = false), DadosConsultaCadastralQueryCustomAuthorization, DadosConsultaCadastralQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaCadastral> GetJsonPagedDadosConsultaCadastral(string serializedEntitySearch, int skip, int take)
        {
            // Passes the filter string, skip and take through unchanged, so both query operations
            // share one code path. This query is marked HasSideEffects = false, so RIA Services
            // clients may send it as an HTTP GET. The paged twin below is marked true and goes as
            // a POST, with its arguments in the request body.
            return this.GetPagedDadosConsultaCadastral(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Classe 1178 - Fornece uma coleo paginada de entidades DadosConsultaCadastral.
        /// </summary>
        [Query(HasSideEffects = true), DadosConsultaCadastralQueryCustomAuthorization, DadosConsultaCadastralQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaCadastral> GetPagedDadosConsultaCadastral(string serializedEntitySearch, int skip, int take)
        {


            // The fallback check runs only when IsSecure is false and the request context does not
            // show one of this pair's operations being served: AuthorizationContext is null,
            // ServiceContext or its Operation is null, or the operation name is outside the list.
            // Each name is wrapped in commas before the search, so only whole names match. For
            // example, GetJsonPagedDadosConsultaCadastral becomes
            // ",GetJsonPagedDadosConsultaCadastral," and is found, so the check is skipped. A
            // current operation named GetDadosConsultaCadastralCounting becomes
            // ",GetDadosConsultaCadastralCounting," and is not found, so the check runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetPagedDadosConsultaCadastral,GetJsonPagedDadosConsultaCadastral,".Contains("," + this.ServiceContext.Operation.Name + ","))))
            {
                // A new instance of the same Auto attribute type that decorates this method is
                // asked to authorize against this service instance. The manual path therefore
                // applies the same attribute class as the declarative one.
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new DadosConsultaCadastralQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed ends the query with a DomainException that carries
                // the result's error message. This happens before the filter string is touched.
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);
            }

            // The filter arrives as a serialized List<EntitySearch>. When the IsNullOrEmpty
            // extension reports the string empty, an empty list is used and nothing is parsed.
            // Otherwise SerializationManager converts the string, so parsing happens only after
            // authorization has passed.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            System.Collections.Generic.IEnumerable<DadosConsultaCadastral> resultado = new System.Collections.Generic.List<DadosConsultaCadastral>();


            return resultado;
        }

        /// <summary>
        /// As an Invoke operation it returns one value, not an entity collection. HasSideEffects =
        /// true makes RIA Services clients send it as a POST. It takes the same serialized filter
        /// string as the paged queries, but no skip or take.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetDadosConsultaCadastralCounting(string serializedEntitySearch)
        {
            return 1;
        }

        #endregion DadosConsultaCadastral

        #region DadosConsultaBilhetagem
        /// <summary>
        /// Classe 1175 - Fornece uma coleo de entidades DadosConsultaBilhetagem passando objeto string serialisado para o json
        /// </summary>
        [Query(HasSideEffects = false), DadosConsultaBilhetagemQueryCustomAuthorization, DadosConsultaBilhetagemQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaBilhetagem> GetJsonPagedDadosConsultaBilhetagem(string serializedEntitySearch, int skip, int take)
        {
            // Same delegation as the other JSON-named queries: skip and take reach
            // GetPagedDadosConsultaBilhetagem untouched, and this wrapper's GET-eligible flag
            // differs from its target's POST flag.
            return this.GetPagedDadosConsultaBilhetagem(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Classe 1175 - Fornece uma coleo paginada de entidades DadosConsultaBilhetagem.
        /// </summary>
        [Query(HasSideEffects = true), DadosConsultaBilhetagemQueryCustomAuthorization, DadosConsultaBilhetagemQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaBilhetagem> GetPagedDadosConsultaBilhetagem(string serializedEntitySearch, int skip, int take)
        {


            // Both GetPagedDadosConsultaBilhetagem and GetJsonPagedDadosConsultaBilhetagem are
            // listed. A request entering through either one, with contexts present, skips the
            // manual authorization. A call reached while any other operation is current does not
            // skip it.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetPagedDadosConsultaBilhetagem,GetJsonPagedDadosConsultaBilhetagem,".Contains("," + this.ServiceContext.Operation.Name + ","))))
            {
                // The DadosConsultaBilhetagem Auto attribute is instantiated here, so a change to
                // that attribute's rule changes this fallback too.
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new DadosConsultaBilhetagemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);
            }

            // An empty filter string yields an empty EntitySearch list; any other string must
            // deserialize as a List<EntitySearch>.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            System.Collections.Generic.IEnumerable<DadosConsultaBilhetagem> resultado = new System.Collections.Generic.List<DadosConsultaBilhetagem>();


            return resultado;
        }

        /// <summary>
        /// Count operation for DadosConsultaBilhetagem. It takes the same serialized filter the
        /// paged query parses and is sent as a POST.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetDadosConsultaBilhetagemCounting(string serializedEntitySearch)
        {
            return 1;
        }

        #endregion DadosConsultaBilhetagem

        #region DadosRetornoBilhetagem
        /// <summary>
        /// Classe 1579 - Fornece uma coleo de entidades DadosRetornoBilhetagem passando objeto string serialisado para o json
        /// </summary>
        [Query(HasSideEffects = false), DadosRetornoBilhetagemQueryCustomAuthorization, DadosRetornoBilhetagemQueryCustomAuthorizationAuto]
        public IEnumerable<DadosRetornoBilhetagem> GetJsonPagedDadosRetornoBilhetagem(string serializedEntitySearch, int skip, int take)
        {
            // Forwards to GetPagedDadosRetornoBilhetagem with the same three arguments. Renaming
            // either method means updating the comma list inside the paged query as well.
            return this.GetPagedDadosRetornoBilhetagem(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Classe 1579 - Fornece uma coleo paginada de entidades DadosRetornoBilhetagem.
        /// </summary>
        [Query(HasSideEffects = true), DadosRetornoBilhetagemQueryCustomAuthorization, DadosRetornoBilhetagemQueryCustomAuthorizationAuto]
        public IEnumerable<DadosRetornoBilhetagem> GetPagedDadosRetornoBilhetagem(string serializedEntitySearch, int skip, int take)
        {


            // The comma-wrapped list must hold the exact operation names of this pair. For
            // example, renaming the wrapper to GetJsonDadosRetornoBilhetagem would no longer
            // match, and every call through it would take the manual authorization path.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetPagedDadosRetornoBilhetagem,GetJsonPagedDadosRetornoBilhetagem,".Contains("," + this.ServiceContext.Operation.Name + ","))))
            {
                // A failing DadosRetornoBilhetagem authorization raises a DomainException before
                // deserialization, so no filter parsing occurs for a denied caller.
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new DadosRetornoBilhetagemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            System.Collections.Generic.IEnumerable<DadosRetornoBilhetagem> resultado = new System.Collections.Generic.List<DadosRetornoBilhetagem>();


            return resultado;
        }

        /// <summary>
        /// Count counterpart for DadosRetornoBilhetagem; like its siblings, it is an Invoke
        /// operation flagged with side effects, so it travels as a POST.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetDadosRetornoBilhetagemCounting(string serializedEntitySearch)
        {
            return 1;
        }

        #endregion DadosRetornoBilhetagem

        #region ObsFiscoDet
        /// <summary>
        /// Classe 1717 - Fornece uma coleo de entidades ObsFiscoDet passando objeto string serialisado para o json
        /// </summary>
        [Query(HasSideEffects = false), ObsFiscoDetQueryCustomAuthorization, ObsFiscoDetQueryCustomAuthorizationAuto]
        public IEnumerable<ObsFiscoDet> GetJsonPagedObsFiscoDet(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to GetPagedObsFiscoDet, which does the authorization and filter parsing;
            // this method adds no checks of its own beyond its attributes.
            return this.GetPagedObsFiscoDet(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Classe 1717 - Fornece uma coleo paginada de entidades ObsFiscoDet.
        /// </summary>
        [Query(HasSideEffects = true), ObsFiscoDetQueryCustomAuthorization, ObsFiscoDetQueryCustomAuthorizationAuto]
        public IEnumerable<ObsFiscoDet> GetPagedObsFiscoDet(string serializedEntitySearch, int skip, int take)
        {


            // The fallback is skipped only when all three conditions hold: IsSecure is false is
            // irrelevant, AuthorizationContext and the operation are present, and the name is
            // ",GetPagedObsFiscoDet," or ",GetJsonPagedObsFiscoDet,". If any one of these fails
            // while IsSecure is false, the manual check runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetPagedObsFiscoDet,GetJsonPagedObsFiscoDet,".Contains("," + this.ServiceContext.Operation.Name + ","))))
            {
                // Uses the ObsFiscoDet Auto attribute and passes this service, so whatever that
                // attribute reads from the service is taken from the current instance.
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new ObsFiscoDetQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            System.Collections.Generic.IEnumerable<ObsFiscoDet> resultado = new System.Collections.Generic.List<ObsFiscoDet>();


            return resultado;
        }

        /// <summary>
        /// Count operation for ObsFiscoDet, taking only the serialized filter string.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetObsFiscoDetCounting(string serializedEntitySearch)
        {
            return 1;
        }

        #endregion ObsFiscoDet

        #region DadosConsultaNF
        /// <summary>
        /// Classe 1826 - Fornece uma coleo de entidades DadosConsultaNF passando objeto string serialisado para o json
        /// </summary>
        [Query(HasSideEffects = false), DadosConsultaNFQueryCustomAuthorization, DadosConsultaNFQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaNF> GetJsonPagedDadosConsultaNF(string serializedEntitySearch, int skip, int take)
        {
            // Wrapper for GetPagedDadosConsultaNF. The names differ only by the Json prefix, and
            // both appear in the target's authorization list.
            return this.GetPagedDadosConsultaNF(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Classe 1826 - Fornece uma coleo paginada de entidades DadosConsultaNF.
        /// </summary>
        [Query(HasSideEffects = true), DadosConsultaNFQueryCustomAuthorization, DadosConsultaNFQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaNF> GetPagedDadosConsultaNF(string serializedEntitySearch, int skip, int take)
        {


            // Same guard as the other paged queries, keyed to GetPagedDadosConsultaNF and
            // GetJsonPagedDadosConsultaNF. With IsSecure true, the whole condition is false and no
            // manual authorization happens.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetPagedDadosConsultaNF,GetJsonPagedDadosConsultaNF,".Contains("," + this.ServiceContext.Operation.Name + ","))))
            {
                // The DadosConsultaNF Auto attribute decides access on the manual path; its
                // AuthorizationResult is compared against Allowed just below.
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new DadosConsultaNFQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            System.Collections.Generic.IEnumerable<DadosConsultaNF> resultado = new System.Collections.Generic.List<DadosConsultaNF>();


            return resultado;
        }

        /// <summary>
        /// Count operation for DadosConsultaNF, sent as a POST with the serialized filter.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetDadosConsultaNFCounting(string serializedEntitySearch)
        {
            return 1;
        }

        #endregion DadosConsultaNF

        #region DadosConsultaProcessoIncompleto
        /// <summary>
        /// Classe 1901 - Fornece uma coleo de entidades DadosConsultaProcessoIncompleto passando objeto string serialisado para o json
        /// </summary>
        [Query(HasSideEffects = false), DadosConsultaProcessoIncompletoQueryCustomAuthorization, DadosConsultaProcessoIncompletoQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaProcessoIncompleto> GetJsonPagedDadosConsultaProcessoIncompleto(string serializedEntitySearch, int skip, int take)
        {
            // Forwards to GetPagedDadosConsultaProcessoIncompleto with the caller's filter, skip
            // and take.
            return this.GetPagedDadosConsultaProcessoIncompleto(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Classe 1901 - Fornece uma coleo paginada de entidades DadosConsultaProcessoIncompleto.
        /// </summary>
        [Query(HasSideEffects = true), DadosConsultaProcessoIncompletoQueryCustomAuthorization, DadosConsultaProcessoIncompletoQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaProcessoIncompleto> GetPagedDadosConsultaProcessoIncompleto(string serializedEntitySearch, int skip, int take)
        {


            // The long names are matched whole, comma to comma. For example,
            // ",GetPagedDadosConsultaProcessoIncompleto," matches here, but the filter type's
            // ",GetPagedFiltroConsultaProcessoIncompleto," does not, so each type's operations
            // authorize independently.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetPagedDadosConsultaProcessoIncompleto,GetJsonPagedDadosConsultaProcessoIncompleto,".Contains("," + this.ServiceContext.Operation.Name + ","))))
            {
                // The fallback for DadosConsultaProcessoIncompleto uses that type's own Auto
                // attribute, not a shared one.
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new DadosConsultaProcessoIncompletoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            System.Collections.Generic.IEnumerable<DadosConsultaProcessoIncompleto> resultado = new System.Collections.Generic.List<DadosConsultaProcessoIncompleto>();


            return resultado;
        }

        /// <summary>
        /// Count operation for DadosConsultaProcessoIncompleto; it shares the filter format of the
        /// paged query.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetDadosConsultaProcessoIncompletoCounting(string serializedEntitySearch)
        {
            return 1;
        }

        #endregion DadosConsultaProcessoIncompleto

        #region FiltroConsultaProcessoIncompleto
        /// <summary>
        /// Classe 1902 - Fornece uma coleo de entidades FiltroConsultaProcessoIncompleto passando objeto string serialisado para o json
        /// </summary>
        [Query(HasSideEffects = false), FiltroConsultaProcessoIncompletoQueryCustomAuthorization, FiltroConsultaProcessoIncompletoQueryCustomAuthorizationAuto]
        public IEnumerable<FiltroConsultaProcessoIncompleto> GetJsonPagedFiltroConsultaProcessoIncompleto(string serializedEntitySearch, int skip, int take)
        {
            // Forwards to GetPagedFiltroConsultaProcessoIncompleto. The entity type here is
            // FiltroConsultaProcessoIncompleto, distinct from DadosConsultaProcessoIncompleto
            // above.
            return this.GetPagedFiltroConsultaProcessoIncompleto(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Classe 1902 - Fornece uma coleo paginada de entidades FiltroConsultaProcessoIncompleto.
        /// </summary>
        [Query(HasSideEffects = true), FiltroConsultaProcessoIncompletoQueryCustomAuthorization, FiltroConsultaProcessoIncompletoQueryCustomAuthorizationAuto]
        public IEnumerable<FiltroConsultaProcessoIncompleto> GetPagedFiltroConsultaProcessoIncompleto(string serializedEntitySearch, int skip, int take)
        {


            // The list names only this type's two queries, so a call reached while a
            // DadosConsultaProcessoIncompleto operation is current would run the manual check.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetPagedFiltroConsultaProcessoIncompleto,GetJsonPagedFiltroConsultaProcessoIncompleto,".Contains("," + this.ServiceContext.Operation.Name + ","))))
            {
                // The FiltroConsultaProcessoIncompleto Auto attribute authorizes the manual path;
                // a refusal surfaces as a DomainException with its message.
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new FiltroConsultaProcessoIncompletoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            System.Collections.Generic.IEnumerable<FiltroConsultaProcessoIncompleto> resultado = new System.Collections.Generic.List<FiltroConsultaProcessoIncompleto>();


            return resultado;
        }

        /// <summary>
        /// Count operation for FiltroConsultaProcessoIncompleto, invoked as a POST.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetFiltroConsultaProcessoIncompletoCounting(string serializedEntitySearch)
        {
            return 1;
        }

        #endregion FiltroConsultaProcessoIncompleto

        #region json
        /// <summary>
        /// Classe 2089 - Fornece uma coleo de entidades json passando objeto string serialisado para o json
        /// </summary>
        [Query(HasSideEffects = false),  jsonQueryCustomAuthorization,jsonQueryCustomAuthorizationAuto]
        public IEnumerable<json> GetJsonPagedjson(string serializedEntitySearch, int skip, int take)
        {
            // Forwards to GetPagedjson. The entity type is named json, so the operation names are
            // GetJsonPagedjson and GetPagedjson.
            return this.GetPagedjson(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Classe 2089 - Fornece uma coleo paginada de entidades json.
        /// </summary>
        [Query(HasSideEffects = true), jsonQueryCustomAuthorization,jsonQueryCustomAuthorizationAuto]
        public IEnumerable<json> GetPagedjson(string serializedEntitySearch, int skip, int take)
        {


            // Matching is case-sensitive string search. ",GetPagedjson," matches, but an operation
            // named GetPagedJson would become ",GetPagedJson," and miss, forcing the manual check.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetPagedjson,GetJsonPagedjson,".Contains("," + this.ServiceContext.Operation.Name + ","))))
            {
                // Uses jsonQueryCustomAuthorizationAutoAttribute, the class behind the
                // jsonQueryCustomAuthorizationAuto attribute on this method.
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new jsonQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            System.Collections.Generic.IEnumerable<json> resultado = new System.Collections.Generic.List<json>();


            return resultado;
        }

        /// <summary>
        /// Count operation for json, taking the serialized filter string and sent as a POST.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetjsonCounting(string serializedEntitySearch)
        {
            return 1;
        }

        #endregion json

        #region Retorno_SAT
        /// <summary>
        /// Classe 2603 - Fornece uma coleo de entidades Retorno_SAT passando objeto string serialisado para o json
        /// </summary>
        [Query(HasSideEffects = false), Retorno_SATQueryCustomAuthorization, Retorno_SATQueryCustomAuthorizationAuto]
        public IEnumerable<Retorno_SAT> GetJsonPagedRetorno_SAT(string serializedEntitySearch, int skip, int take)
        {
            // Forwards to GetPagedRetorno_SAT; the underscore is part of both operation names and
            // of the authorization list.
            return this.GetPagedRetorno_SAT(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Classe 2603 - Fornece uma coleo paginada de entidades Retorno_SAT.
        /// </summary>
        [Query(HasSideEffects = true), Retorno_SATQueryCustomAuthorization, Retorno_SATQueryCustomAuthorizationAuto]
        public IEnumerable<Retorno_SAT> GetPagedRetorno_SAT(string serializedEntitySearch, int skip, int take)
        {


            // Guard for Retorno_SAT: the list holds ",GetPagedRetorno_SAT," and
            // ",GetJsonPagedRetorno_SAT,", so only these two operation names skip the manual
            // check.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetPagedRetorno_SAT,GetJsonPagedRetorno_SAT,".Contains("," + this.ServiceContext.Operation.Name + ","))))
            {
                // The Retorno_SAT Auto attribute is evaluated against this service instance when
                // the guard above holds.
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new Retorno_SATQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            System.Collections.Generic.IEnumerable<Retorno_SAT> resultado = new System.Collections.Generic.List<Retorno_SAT>();


            return resultado;
        }

        /// <summary>
        /// Count operation for Retorno_SAT, invoked with only the serialized filter.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetRetorno_SATCounting(string serializedEntitySearch)
        {
            return 1;
        }

        #endregion Retorno_SAT

        #region RetornoJSONConcentradorSAT
        /// <summary>
        /// Classe 2621 - Fornece uma coleo de entidades RetornoJSONConcentradorSAT passando objeto string serialisado para o json
        /// </summary>
        [Query(HasSideEffects = false), RetornoJSONConcentradorSATQueryCustomAuthorization, RetornoJSONConcentradorSATQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoJSONConcentradorSAT> GetJsonPagedRetornoJSONConcentradorSAT(string serializedEntitySearch, int skip, int take)
        {
            // Wrapper for GetPagedRetornoJSONConcentradorSAT. The JSON inside the entity name is
            // separate from the JsonPaged prefix on this operation.
            return this.GetPagedRetornoJSONConcentradorSAT(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Classe 2621 - Fornece uma coleo paginada de entidades RetornoJSONConcentradorSAT.
        /// </summary>
        [Query(HasSideEffects = true), RetornoJSONConcentradorSATQueryCustomAuthorization, RetornoJSONConcentradorSATQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoJSONConcentradorSAT> GetPagedRetornoJSONConcentradorSAT(string serializedEntitySearch, int skip, int take)
        {


            // Both RetornoJSONConcentradorSAT operation names are listed. A call arriving as
            // either one, with its contexts set, relies on the method attributes alone.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetPagedRetornoJSONConcentradorSAT,GetJsonPagedRetornoJSONConcentradorSAT,".Contains("," + this.ServiceContext.Operation.Name + ","))))
            {
                // The RetornoJSONConcentradorSAT Auto attribute performs the manual authorization
                // for this type.
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new RetornoJSONConcentradorSATQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            System.Collections.Generic.IEnumerable<RetornoJSONConcentradorSAT> resultado = new System.Collections.Generic.List<RetornoJSONConcentradorSAT>();


            return resultado;
        }

        /// <summary>
        /// Count operation for RetornoJSONConcentradorSAT, sent as a POST.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetRetornoJSONConcentradorSATCounting(string serializedEntitySearch)
        {
            return 1;
        }

        #endregion RetornoJSONConcentradorSAT

        #region RetornoSATConcentradorSAT
        /// <summary>
        /// Classe 2623 - Fornece uma coleo de entidades RetornoSATConcentradorSAT passando objeto string serialisado para o json
        /// </summary>
        [Query(HasSideEffects = false), RetornoSATConcentradorSATQueryCustomAuthorization, RetornoSATConcentradorSATQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoSATConcentradorSAT> GetJsonPagedRetornoSATConcentradorSAT(string serializedEntitySearch, int skip, int take)
        {
            // Forwards to GetPagedRetornoSATConcentradorSAT with arguments unchanged.
            return this.GetPagedRetornoSATConcentradorSAT(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Classe 2623 - Fornece uma coleo paginada de entidades RetornoSATConcentradorSAT.
        /// </summary>
        [Query(HasSideEffects = true), RetornoSATConcentradorSATQueryCustomAuthorization, RetornoSATConcentradorSATQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoSATConcentradorSAT> GetPagedRetornoSATConcentradorSAT(string serializedEntitySearch, int skip, int take)
        {


            // Guard keyed to GetPagedRetornoSATConcentradorSAT and
            // GetJsonPagedRetornoSATConcentradorSAT. The names of the other Concentrador types do
            // not match here, because whole comma-wrapped names are required.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetPagedRetornoSATConcentradorSAT,GetJsonPagedRetornoSATConcentradorSAT,".Contains("," + this.ServiceContext.Operation.Name + ","))))
            {
                // The RetornoSATConcentradorSAT Auto attribute decides the manual path; only
                // Allowed lets execution reach the filter parsing.
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new RetornoSATConcentradorSATQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            System.Collections.Generic.IEnumerable<RetornoSATConcentradorSAT> resultado = new System.Collections.Generic.List<RetornoSATConcentradorSAT>();


            return resultado;
        }

        /// <summary>
        /// Count operation for RetornoSATConcentradorSAT, taking the serialized filter.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetRetornoSATConcentradorSATCounting(string serializedEntitySearch)
        {
            return 1;
        }

        #endregion RetornoSATConcentradorSAT

        #region RetornoPadraoConcentradorSAT
        /// <summary>
        /// Classe 2629 - Fornece uma coleo de entidades RetornoPadraoConcentradorSAT passando objeto string serialisado para o json
        /// </summary>
        [Query(HasSideEffects = false), RetornoPadraoConcentradorSATQueryCustomAuthorization, RetornoPadraoConcentradorSATQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoPadraoConcentradorSAT> GetJsonPagedRetornoPadraoConcentradorSAT(string serializedEntitySearch, int skip, int take)
        {
            // Forwards to GetPagedRetornoPadraoConcentradorSAT, the paged query for the
            // RetornoPadraoConcentradorSAT type.
            return this.GetPagedRetornoPadraoConcentradorSAT(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Classe 2629 - Fornece uma coleo paginada de entidades RetornoPadraoConcentradorSAT.
        /// </summary>
        [Query(HasSideEffects = true), RetornoPadraoConcentradorSATQueryCustomAuthorization, RetornoPadraoConcentradorSATQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoPadraoConcentradorSAT> GetPagedRetornoPadraoConcentradorSAT(string serializedEntitySearch, int skip, int take)
        {


            // The same three-part test applies here: IsSecure false, a missing context, or an
            // operation name other than this pair's leads to the manual check.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetPagedRetornoPadraoConcentradorSAT,GetJsonPagedRetornoPadraoConcentradorSAT,".Contains("," + this.ServiceContext.Operation.Name + ","))))
            {
                // Manual authorization for RetornoPadraoConcentradorSAT uses its own Auto
                // attribute class.
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new RetornoPadraoConcentradorSATQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            System.Collections.Generic.IEnumerable<RetornoPadraoConcentradorSAT> resultado = new System.Collections.Generic.List<RetornoPadraoConcentradorSAT>();


            return resultado;
        }

        /// <summary>
        /// Count operation for RetornoPadraoConcentradorSAT, invoked as a POST.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetRetornoPadraoConcentradorSATCounting(string serializedEntitySearch)
        {
            return 1;
        }

        #endregion RetornoPadraoConcentradorSAT

        /// <summary>
        /// Classe 3306 - Fornece uma coleo de entidades DadosVendaSAT passando objeto string serialisado para o json
        /// </summary>
        [Query(HasSideEffects = false), DadosVendaSATQueryCustomAuthorization, DadosVendaSATQueryCustomAuthorizationAuto]
        public IEnumerable<DadosVendaSAT> GetJsonPagedDadosVendaSAT(string serializedEntitySearch, int skip, int take)
        {
            // Forwards to GetPagedDadosVendaSAT; the paging values pass through untouched.
            return this.GetPagedDadosVendaSAT(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Classe 3306 - Fornece uma coleo paginada de entidades DadosVendaSAT.
        /// </summary>
        [Query(HasSideEffects = true), DadosVendaSATQueryCustomAuthorization, DadosVendaSATQueryCustomAuthorizationAuto]
        public IEnumerable<DadosVendaSAT> GetPagedDadosVendaSAT(string serializedEntitySearch, int skip, int take)
        {


            // Guard listing GetPagedDadosVendaSAT and GetJsonPagedDadosVendaSAT. Whole-name
            // matching keeps, for example, ",GetDadosVendaSATCounting," from counting as a query
            // name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetPagedDadosVendaSAT,GetJsonPagedDadosVendaSAT,".Contains("," + this.ServiceContext.Operation.Name + ","))))
            {
                // The DadosVendaSAT Auto attribute is asked to authorize; a refusal throws before
                // the filter is read.
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new DadosVendaSATQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            System.Collections.Generic.IEnumerable<DadosVendaSAT> resultado = new System.Collections.Generic.List<DadosVendaSAT>();


            return resultado;
        }

        /// <summary>
        /// Count operation for DadosVendaSAT, taking only the serialized filter string.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetDadosVendaSATCounting(string serializedEntitySearch)
        {
            return 1;
        }

        #region DadosCancelamentoSAT
        /// <summary>
        /// Classe 3483 - Fornece uma coleo de entidades DadosCancelamentoSAT passando objeto string serialisado para o json
        /// </summary>
        [Query(HasSideEffects = false), DadosCancelamentoSATQueryCustomAuthorization, DadosCancelamentoSATQueryCustomAuthorizationAuto]
        public IEnumerable<DadosCancelamentoSAT> GetJsonPagedDadosCancelamentoSAT(string serializedEntitySearch, int skip, int take)
        {
            // Forwards to GetPagedDadosCancelamentoSAT with the filter, skip and take. This query
            // is flagged HasSideEffects = false like the other JSON-named queries.
            return this.GetPagedDadosCancelamentoSAT(serializedEntitySearch, skip, take);
        }

        #endregion DadosCancelamentoSAT
    }
}
