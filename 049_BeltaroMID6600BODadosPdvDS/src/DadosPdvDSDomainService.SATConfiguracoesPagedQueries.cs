/*
 * Publishes paged read operations and count operations on the domain service, one set per record
 * type. Each GetJsonPaged operation only forwards its arguments to the matching GetPaged
 * operation. Each GetPaged operation first runs a manual authorization step, then turns the
 * serialized search string into a list of EntitySearch criteria, and then returns an enumerable of
 * its record type. The manual step depends on the name of the operation currently running. A call
 * that arrives as one of the pair's own two operations relies on the attributes on the method. Any
 * other entry path, or a missing context, runs the Auto attribute's Authorize and throws
 * DomainException on refusal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Serves a page of DadosCancelamentoSAT records. HasSideEffects=true asks the RIA Services
        /// host to send this query as a POST rather than a cacheable GET. The search string is
        /// parsed only after authorization passes. A null or empty string gives an empty criteria
        /// list. Any other string goes to SerializationManager.StringToObject, which reads it as
        /// List&lt;EntitySearch&gt;.
        /// </summary>
        [DadosCancelamentoSATQueryCustomAuthorization(),
        DadosCancelamentoSATQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=true)]
        public IEnumerable<DadosCancelamentoSAT> GetPagedDadosCancelamentoSAT(string serializedEntitySearch, int skip, int take)
        {
            //CUSTOM AUTHORIZATION PATTERN - BEGIN
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
            || !",GetPagedDadosCancelamentoSAT,GetJsonPagedDadosCancelamentoSAT,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // The manual check is skipped when IsSecure is true. It is also skipped when
                // AuthorizationContext, ServiceContext and its Operation are all present and the
                // operation name is one of this pair. Commas wrap both the list and the name, so
                // only a whole name matches. For example, ",GetJsonPagedDadosCancelamentoSAT," is
                // found and the check is skipped. A shorter name such as PagedDadosCancelamentoSAT
                // gives ",PagedDadosCancelamentoSAT,", which is not a substring, so the check
                // runs.
                var authResult = (new DadosCancelamentoSATQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // Any result other than Allowed stops the query with a DomainException that
                // carries the attribute's error message. The search string is therefore never
                // deserialized for a refused caller.
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
            } 
            //CUSTOM AUTHORIZATION PATTERN - END
            
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            IEnumerable<DadosCancelamentoSAT> list = new List<DadosCancelamentoSAT>();
            
            return list;
            
        }
        
        /// <summary>
        /// Count operation for the DadosCancelamentoSAT search. It is an invoke operation, so it
        /// can return a plain int, and it takes the same serialized search string as the paged
        /// query.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetDadosCancelamentoSATCounting(string serializedEntitySearch)
        {
            return 1;
        }
        
        /// <summary>
        /// Publishes the same query under a second operation name with HasSideEffects=false, which
        /// lets the host serve it over GET. It carries the same two authorization attributes as the
        /// POST variant.
        /// </summary>
        [DadosTesteFimAFimSATQueryCustomAuthorization(),
        DadosTesteFimAFimSATQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=false)]
        public IEnumerable<DadosTesteFimAFimSAT> GetJsonPagedDadosTesteFimAFimSAT(string serializedEntitySearch, int skip, int take)
        {
            // Forwarding keeps one body for both names. While this operation runs, the current
            // operation name is GetJsonPagedDadosTesteFimAFimSAT, which is in the callee's comma
            // list. The callee therefore skips its manual check and relies on the attributes on
            // this method.
            return GetPagedDadosTesteFimAFimSAT(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Serves a page of DadosTesteFimAFimSAT records, using the same authorize-then-parse order
        /// as the other GetPaged operations. Authorization must come first so that refused calls
        /// never reach the deserializer.
        /// </summary>
        [DadosTesteFimAFimSATQueryCustomAuthorization(),
        DadosTesteFimAFimSATQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=true)]
        public IEnumerable<DadosTesteFimAFimSAT> GetPagedDadosTesteFimAFimSAT(string serializedEntitySearch, int skip, int take)
        {
            //CUSTOM AUTHORIZATION PATTERN - BEGIN
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
            || !",GetPagedDadosTesteFimAFimSAT,GetJsonPagedDadosTesteFimAFimSAT,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // A new Auto attribute instance is created on each call and asked to authorize
                // this service. This branch also runs when the method is called from server code
                // outside any operation, because ServiceContext or Operation is then null.
                var authResult = (new DadosTesteFimAFimSATQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // A refusal becomes a DomainException, so the caller receives the attribute's
                // message rather than partial data.
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
            } 
            //CUSTOM AUTHORIZATION PATTERN - END
            
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            IEnumerable<DadosTesteFimAFimSAT> list = new List<DadosTesteFimAFimSAT>();
            
            return list;
            
        }
        
        /// <summary>
        /// Count operation that takes the same serialized criteria as the DadosTesteFimAFimSAT
        /// queries.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetDadosTesteFimAFimSATCounting(string serializedEntitySearch)
        {
            return 1;
        }
        
        /// <summary>
        /// GET-friendly name for the DadosConsultarNumeroSessaoSAT query, with
        /// HasSideEffects=false. Its authorization attributes mirror the POST variant.
        /// </summary>
        [DadosConsultarNumeroSessaoSATQueryCustomAuthorization(),
        DadosConsultarNumeroSessaoSATQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=false)]
        public IEnumerable<DadosConsultarNumeroSessaoSAT> GetJsonPagedDadosConsultarNumeroSessaoSAT(string serializedEntitySearch, int skip, int take)
        {
            // The running operation name matches the callee's list, so the callee's manual check
            // is skipped.
            return GetPagedDadosConsultarNumeroSessaoSAT(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Serves a page of DadosConsultarNumeroSessaoSAT records. It authorizes by hand unless
        /// running as one of its own two operations, then parses the criteria.
        /// </summary>
        [DadosConsultarNumeroSessaoSATQueryCustomAuthorization(),
        DadosConsultarNumeroSessaoSATQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=true)]
        public IEnumerable<DadosConsultarNumeroSessaoSAT> GetPagedDadosConsultarNumeroSessaoSAT(string serializedEntitySearch, int skip, int take)
        {
            //CUSTOM AUTHORIZATION PATTERN - BEGIN
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
            || !",GetPagedDadosConsultarNumeroSessaoSAT,GetJsonPagedDadosConsultarNumeroSessaoSAT,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // A call that arrives while another operation is running still triggers this
                // check. For example, if GetPagedStatusSAT is running, ",GetPagedStatusSAT," is
                // not in this method's list, so the DadosConsultarNumeroSessaoSAT Auto rule is
                // applied on top.
                var authResult = (new DadosConsultarNumeroSessaoSATQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // Refusal aborts before any criteria are parsed.
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
            } 
            //CUSTOM AUTHORIZATION PATTERN - END
            
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            IEnumerable<DadosConsultarNumeroSessaoSAT> list = new List<DadosConsultarNumeroSessaoSAT>();
            
            return list;
            
        }
        
        /// <summary>
        /// Count operation that takes the same serialized criteria as the
        /// DadosConsultarNumeroSessaoSAT queries.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetDadosConsultarNumeroSessaoSATCounting(string serializedEntitySearch)
        {
            return 1;
        }
        
        /// <summary>
        /// GET-friendly name for the DadosConsultarStatusSAT query, with the same authorization
        /// attributes as the POST variant.
        /// </summary>
        [DadosConsultarStatusSATQueryCustomAuthorization(),
        DadosConsultarStatusSATQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=false)]
        public IEnumerable<DadosConsultarStatusSAT> GetJsonPagedDadosConsultarStatusSAT(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to the POST variant. The name match there avoids running authorization
            // twice.
            return GetPagedDadosConsultarStatusSAT(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Serves a page of DadosConsultarStatusSAT records after the manual authorization step and
        /// criteria parsing.
        /// </summary>
        [DadosConsultarStatusSATQueryCustomAuthorization(),
        DadosConsultarStatusSATQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=true)]
        public IEnumerable<DadosConsultarStatusSAT> GetPagedDadosConsultarStatusSAT(string serializedEntitySearch, int skip, int take)
        {
            //CUSTOM AUTHORIZATION PATTERN - BEGIN
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
            || !",GetPagedDadosConsultarStatusSAT,GetJsonPagedDadosConsultarStatusSAT,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // Only the Auto attribute is evaluated by hand here. The other attribute on the
                // method takes effect only through the host.
                var authResult = (new DadosConsultarStatusSATQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // Anything but Allowed throws, ending the request.
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
            } 
            //CUSTOM AUTHORIZATION PATTERN - END
            
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            IEnumerable<DadosConsultarStatusSAT> list = new List<DadosConsultarStatusSAT>();
            
            return list;
            
        }
        
        /// <summary>
        /// Count operation that takes the same serialized criteria as the DadosConsultarStatusSAT
        /// queries.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetDadosConsultarStatusSATCounting(string serializedEntitySearch)
        {
            return 1;
        }
        
        /// <summary>
        /// GET-friendly name for the DadosRetornoRequisicaoSAT query. HasSideEffects=false is the
        /// only attribute difference from the POST variant.
        /// </summary>
        [DadosRetornoRequisicaoSATQueryCustomAuthorization(),
        DadosRetornoRequisicaoSATQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=false)]
        public IEnumerable<DadosRetornoRequisicaoSAT> GetJsonPagedDadosRetornoRequisicaoSAT(string serializedEntitySearch, int skip, int take)
        {
            // The Json name is listed in the callee's comma string, so no second manual check
            // runs.
            return GetPagedDadosRetornoRequisicaoSAT(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Serves a page of DadosRetornoRequisicaoSAT records, authorizing first and then parsing
        /// the search criteria.
        /// </summary>
        [DadosRetornoRequisicaoSATQueryCustomAuthorization(),
        DadosRetornoRequisicaoSATQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=true)]
        public IEnumerable<DadosRetornoRequisicaoSAT> GetPagedDadosRetornoRequisicaoSAT(string serializedEntitySearch, int skip, int take)
        {
            //CUSTOM AUTHORIZATION PATTERN - BEGIN
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
            || !",GetPagedDadosRetornoRequisicaoSAT,GetJsonPagedDadosRetornoRequisicaoSAT,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // This check runs when IsSecure is false and the call did not arrive as
                // GetPagedDadosRetornoRequisicaoSAT or GetJsonPagedDadosRetornoRequisicaoSAT.
                var authResult = (new DadosRetornoRequisicaoSATQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // Throws with the attribute's message on refusal.
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
            } 
            //CUSTOM AUTHORIZATION PATTERN - END
            
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            IEnumerable<DadosRetornoRequisicaoSAT> list = new List<DadosRetornoRequisicaoSAT>();
            
            return list;
            
        }
        
        /// <summary>
        /// Count operation that takes the same serialized criteria as the DadosRetornoRequisicaoSAT
        /// queries.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetDadosRetornoRequisicaoSATCounting(string serializedEntitySearch)
        {
            return 1;
        }
        
        /// <summary>
        /// GET-friendly name for the Configuracoes_PDV query. The underscore is part of the name
        /// used in the callee's comma list.
        /// </summary>
        [Configuracoes_PDVQueryCustomAuthorization(),
        Configuracoes_PDVQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=false)]
        public IEnumerable<Configuracoes_PDV> GetJsonPagedConfiguracoes_PDV(string serializedEntitySearch, int skip, int take)
        {
            // Forwards unchanged arguments to the POST variant.
            return GetPagedConfiguracoes_PDV(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Serves a page of Configuracoes_PDV records. The comma list must hold both operation
        /// names exactly, underscore included, or calls through the host would be authorized twice.
        /// </summary>
        [Configuracoes_PDVQueryCustomAuthorization(),
        Configuracoes_PDVQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=true)]
        public IEnumerable<Configuracoes_PDV> GetPagedConfiguracoes_PDV(string serializedEntitySearch, int skip, int take)
        {
            //CUSTOM AUTHORIZATION PATTERN - BEGIN
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
            || !",GetPagedConfiguracoes_PDV,GetJsonPagedConfiguracoes_PDV,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // Runs the Configuracoes_PDV Auto rule when the operation name, surrounded by
                // commas, is not found in the list.
                var authResult = (new Configuracoes_PDVQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // Stops the query on any non-Allowed result.
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
            } 
            //CUSTOM AUTHORIZATION PATTERN - END
            
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            IEnumerable<Configuracoes_PDV> list = new List<Configuracoes_PDV>();
            
            return list;
            
        }
        
        /// <summary>
        /// Count operation that takes the same serialized criteria as the Configuracoes_PDV
        /// queries.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetConfiguracoes_PDVCounting(string serializedEntitySearch)
        {
            return 1;
        }
        
        /// <summary>
        /// GET-friendly name for the Fabricantes_Autorizados query, with matching authorization
        /// attributes.
        /// </summary>
        [Fabricantes_AutorizadosQueryCustomAuthorization(),
        Fabricantes_AutorizadosQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=false)]
        public IEnumerable<Fabricantes_Autorizados> GetJsonPagedFabricantes_Autorizados(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to the POST variant, where this operation name skips the manual check.
            return GetPagedFabricantes_Autorizados(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Serves a page of Fabricantes_Autorizados records after the manual authorization step and
        /// criteria parsing.
        /// </summary>
        [Fabricantes_AutorizadosQueryCustomAuthorization(),
        Fabricantes_AutorizadosQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=true)]
        public IEnumerable<Fabricantes_Autorizados> GetPagedFabricantes_Autorizados(string serializedEntitySearch, int skip, int take)
        {
            //CUSTOM AUTHORIZATION PATTERN - BEGIN
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
            || !",GetPagedFabricantes_Autorizados,GetJsonPagedFabricantes_Autorizados,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // Missing AuthorizationContext alone is enough to force this check, even when the
                // operation name matches.
                var authResult = (new Fabricantes_AutorizadosQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // Throws on refusal before deserialization.
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
            } 
            //CUSTOM AUTHORIZATION PATTERN - END
            
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            IEnumerable<Fabricantes_Autorizados> list = new List<Fabricantes_Autorizados>();
            
            return list;
            
        }
        
        /// <summary>
        /// Count operation that takes the same serialized criteria as the Fabricantes_Autorizados
        /// queries.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetFabricantes_AutorizadosCounting(string serializedEntitySearch)
        {
            return 1;
        }
        
        /// <summary>
        /// GET-friendly name for the DadosConsultaAtivacao query.
        /// </summary>
        [DadosConsultaAtivacaoQueryCustomAuthorization(),
        DadosConsultaAtivacaoQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=false)]
        public IEnumerable<DadosConsultaAtivacao> GetJsonPagedDadosConsultaAtivacao(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to the POST variant.
            return GetPagedDadosConsultaAtivacao(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Serves a page of DadosConsultaAtivacao records, authorizing first and then parsing the
        /// search criteria.
        /// </summary>
        [DadosConsultaAtivacaoQueryCustomAuthorization(),
        DadosConsultaAtivacaoQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=true)]
        public IEnumerable<DadosConsultaAtivacao> GetPagedDadosConsultaAtivacao(string serializedEntitySearch, int skip, int take)
        {
            //CUSTOM AUTHORIZATION PATTERN - BEGIN
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
            || !",GetPagedDadosConsultaAtivacao,GetJsonPagedDadosConsultaAtivacao,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // Applies the DadosConsultaAtivacao Auto rule for calls that do not enter as this
                // pair's operations.
                var authResult = (new DadosConsultaAtivacaoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // Throws with the attribute's message when not Allowed.
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
            } 
            //CUSTOM AUTHORIZATION PATTERN - END
            
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            IEnumerable<DadosConsultaAtivacao> list = new List<DadosConsultaAtivacao>();
            
            return list;
            
        }
        
        /// <summary>
        /// Count operation that takes the same serialized criteria as the DadosConsultaAtivacao
        /// queries.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetDadosConsultaAtivacaoCounting(string serializedEntitySearch)
        {
            return 1;
        }
        
        /// <summary>
        /// GET-friendly name for the DadosRetornoAtivacao query.
        /// </summary>
        [DadosRetornoAtivacaoQueryCustomAuthorization(),
        DadosRetornoAtivacaoQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=false)]
        public IEnumerable<DadosRetornoAtivacao> GetJsonPagedDadosRetornoAtivacao(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to the POST variant, which recognizes this operation name.
            return GetPagedDadosRetornoAtivacao(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Serves a page of DadosRetornoAtivacao records after the manual authorization step and
        /// criteria parsing.
        /// </summary>
        [DadosRetornoAtivacaoQueryCustomAuthorization(),
        DadosRetornoAtivacaoQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=true)]
        public IEnumerable<DadosRetornoAtivacao> GetPagedDadosRetornoAtivacao(string serializedEntitySearch, int skip, int take)
        {
            //CUSTOM AUTHORIZATION PATTERN - BEGIN
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
            || !",GetPagedDadosRetornoAtivacao,GetJsonPagedDadosRetornoAtivacao,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // Manual Auto check used when the context is missing or the operation name is not
                // this pair's.
                var authResult = (new DadosRetornoAtivacaoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // Throws on refusal.
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
            } 
            //CUSTOM AUTHORIZATION PATTERN - END
            
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            IEnumerable<DadosRetornoAtivacao> list = new List<DadosRetornoAtivacao>();
            
            return list;
            
        }
        
        /// <summary>
        /// Count operation that takes the same serialized criteria as the DadosRetornoAtivacao
        /// queries.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetDadosRetornoAtivacaoCounting(string serializedEntitySearch)
        {
            return 1;
        }
        
        /// <summary>
        /// GET-friendly name for the StatusSefaz query.
        /// </summary>
        [StatusSefazQueryCustomAuthorization(),
        StatusSefazQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=false)]
        public IEnumerable<StatusSefaz> GetJsonPagedStatusSefaz(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to the POST variant.
            return GetPagedStatusSefaz(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Serves a page of StatusSefaz records. Its comma list holds only the StatusSefaz names,
        /// so running as GetPagedStatusSAT does not match here.
        /// </summary>
        [StatusSefazQueryCustomAuthorization(),
        StatusSefazQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=true)]
        public IEnumerable<StatusSefaz> GetPagedStatusSefaz(string serializedEntitySearch, int skip, int take)
        {
            //CUSTOM AUTHORIZATION PATTERN - BEGIN
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
            || !",GetPagedStatusSefaz,GetJsonPagedStatusSefaz,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // Runs the StatusSefaz Auto rule for calls that do not enter as this pair's
                // operations.
                var authResult = (new StatusSefazQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // Throws when not Allowed.
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
            } 
            //CUSTOM AUTHORIZATION PATTERN - END
            
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            IEnumerable<StatusSefaz> list = new List<StatusSefaz>();
            
            return list;
            
        }
        
        /// <summary>
        /// Count operation that takes the same serialized criteria as the StatusSefaz queries.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetStatusSefazCounting(string serializedEntitySearch)
        {
            return 1;
        }
        
        /// <summary>
        /// GET-friendly name for the StatusSAT query.
        /// </summary>
        [StatusSATQueryCustomAuthorization(),
        StatusSATQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=false)]
        public IEnumerable<StatusSAT> GetJsonPagedStatusSAT(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to the POST variant.
            return GetPagedStatusSAT(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Serves a page of StatusSAT records, authorizing first and then parsing the search
        /// criteria.
        /// </summary>
        [StatusSATQueryCustomAuthorization(),
        StatusSATQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=true)]
        public IEnumerable<StatusSAT> GetPagedStatusSAT(string serializedEntitySearch, int skip, int take)
        {
            //CUSTOM AUTHORIZATION PATTERN - BEGIN
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
            || !",GetPagedStatusSAT,GetJsonPagedStatusSAT,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // Manual Auto check for StatusSAT. ",GetPagedStatusSefaz," is not in this list, so
                // a call made while that operation runs is checked here.
                var authResult = (new StatusSATQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // Throws on refusal.
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
            } 
            //CUSTOM AUTHORIZATION PATTERN - END
            
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            IEnumerable<StatusSAT> list = new List<StatusSAT>();
            
            return list;
            
        }
        
        /// <summary>
        /// Count operation that takes the same serialized criteria as the StatusSAT queries.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetStatusSATCounting(string serializedEntitySearch)
        {
            return 1;
        }
        
        /// <summary>
        /// GET-friendly name for the DadosConsultaFechamento query.
        /// </summary>
        [DadosConsultaFechamentoQueryCustomAuthorization(),
        DadosConsultaFechamentoQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=false)]
        public IEnumerable<DadosConsultaFechamento> GetJsonPagedDadosConsultaFechamento(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to the POST variant.
            return GetPagedDadosConsultaFechamento(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Serves a page of DadosConsultaFechamento records after the manual authorization step and
        /// criteria parsing.
        /// </summary>
        [DadosConsultaFechamentoQueryCustomAuthorization(),
        DadosConsultaFechamentoQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=true)]
        public IEnumerable<DadosConsultaFechamento> GetPagedDadosConsultaFechamento(string serializedEntitySearch, int skip, int take)
        {
            //CUSTOM AUTHORIZATION PATTERN - BEGIN
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
            || !",GetPagedDadosConsultaFechamento,GetJsonPagedDadosConsultaFechamento,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // Runs the DadosConsultaFechamento Auto rule for calls that do not enter as this
                // pair's operations.
                var authResult = (new DadosConsultaFechamentoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // Throws when not Allowed.
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
            } 
            //CUSTOM AUTHORIZATION PATTERN - END
            
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            IEnumerable<DadosConsultaFechamento> list = new List<DadosConsultaFechamento>();
            
            return list;
            
        }
        
        /// <summary>
        /// Count operation that takes the same serialized criteria as the DadosConsultaFechamento
        /// queries.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetDadosConsultaFechamentoCounting(string serializedEntitySearch)
        {
            return 1;
        }
        
        /// <summary>
        /// GET-friendly name for the ProcessoEstado query.
        /// </summary>
        [ProcessoEstadoQueryCustomAuthorization(),
        ProcessoEstadoQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=false)]
        public IEnumerable<ProcessoEstado> GetJsonPagedProcessoEstado(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to the POST variant.
            return GetPagedProcessoEstado(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Serves a page of ProcessoEstado records, authorizing first and then parsing the search
        /// criteria.
        /// </summary>
        [ProcessoEstadoQueryCustomAuthorization(),
        ProcessoEstadoQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=true)]
        public IEnumerable<ProcessoEstado> GetPagedProcessoEstado(string serializedEntitySearch, int skip, int take)
        {
            //CUSTOM AUTHORIZATION PATTERN - BEGIN
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
            || !",GetPagedProcessoEstado,GetJsonPagedProcessoEstado,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // Runs the ProcessoEstado Auto rule for calls that do not enter as this pair's
                // operations.
                var authResult = (new ProcessoEstadoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // Throws on refusal.
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
            } 
            //CUSTOM AUTHORIZATION PATTERN - END
            
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            IEnumerable<ProcessoEstado> list = new List<ProcessoEstado>();
            
            return list;
            
        }
        
        /// <summary>
        /// Count operation that takes the same serialized criteria as the ProcessoEstado queries.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetProcessoEstadoCounting(string serializedEntitySearch)
        {
            return 1;
        }
        
        /// <summary>
        /// GET-friendly name for the DadosProcesso query, carrying the DadosProcesso authorization
        /// attributes.
        /// </summary>
        [DadosProcessoQueryCustomAuthorization(),
        DadosProcessoQueryCustomAuthorizationAuto(),
        Query(HasSideEffects=false)]
        public IEnumerable<DadosProcesso> GetJsonPagedDadosProcesso(string serializedEntitySearch, int skip, int take)
        {
            // Forwards the search string, skip and take unchanged to GetPagedDadosProcesso.
            return GetPagedDadosProcesso(serializedEntitySearch, skip, take);
        }
    }
}
