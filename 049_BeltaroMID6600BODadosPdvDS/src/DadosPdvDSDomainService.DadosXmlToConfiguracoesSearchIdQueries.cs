#pragma warning disable 1591

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
	using Beltaro.Tools;

    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {

        #region Extended DomainService Methods
    
        /// <summary>
        /// Setting HasSideEffects to true makes WCF RIA Services send this query as an HTTP POST
        /// rather than a GET, so the Guid travels in the request body instead of the URL. Every
        /// query operation in this region has the same setting, and a copied pair keeps it only if
        /// the attribute is copied too.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosEmissor> GetDadosEmissorByEntitySearchId(System.Guid entitySearchId)
        {
            // Guid.ToString() with no format argument gives the "D" form: 32 lowercase hex digits
            // in groups of 8-4-4-4-12 joined by hyphens, 36 characters in all. That exact text is
            // the lookup key, so the "N" form (32 digits, no hyphens) or an upper-case form of the
            // same id is a different string.
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The as cast never throws. A null from the lookup and a cached object of some other
            // type both reach the callee as null, and how that null is handled is decided by the
            // called method, not here.
            return this.GetDadosEmissorByEntitySearch(webCache);
        }
        
        /// <summary>
        /// This does the same lookup as the method above and differs only in its callee, the
        /// NoAssociations query. Both bodies build the key the same way, so a change to the key or
        /// the cast has to be made in both methods of every pair to keep them reading the same
        /// entry.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosEmissor> GetDadosEmissorByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // webCache holds the cached text, not the cache object. Each operation does its own
            // lookup and keeps nothing in a field, so two calls with the same id read the cache
            // twice and can see different text if the entry changed in between.
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The sequence is returned just as the callee produced it, with no ToList or other
            // enumeration here, so any deferred work inside it runs only when the domain service
            // pipeline enumerates the result.
            return this.GetDadosEmissorByEntitySearchNoAssociations(webCache);
        }
        
        /// <summary>
        /// The id is a Guid, a value type, so it can never be null and ToString() needs no null
        /// check. Formatting a Guid does not depend on the current culture, so the same id gives
        /// the same key text on every server.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ProcessoAgenda> GetProcessoAgendaByEntitySearchId(System.Guid entitySearchId)
        {
            // GetWebCache is the only call made on the cache, and nothing here removes or writes
            // the entry. One id can therefore be passed to several of these operations in turn,
            // and each one reads the stored text as long as the cache still holds it.
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetProcessoAgendaByEntitySearch(webCache);
        }
        
        /// <summary>
        /// The key is built from the id alone, not from the entity type, so the same id reaches the
        /// same cached text whichever entity query is called. Nothing here checks that the text was
        /// stored for ProcessoAgenda.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ProcessoAgenda> GetProcessoAgendaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetProcessoAgendaByEntitySearchNoAssociations(webCache);
        }
        
        /// <summary>
        /// No try/catch surrounds the lookup or the forwarded call, so an exception from either one
        /// passes out of this query operation unchanged and is left to the domain service pipeline.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidHostEntrada> GetMidHostEntradaByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidHostEntradaByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<MidHostEntrada> GetMidHostEntradaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidHostEntradaByEntitySearchNoAssociations(webCache);
        }
        
        /// <summary>
        /// Every entity uses the same two-method shape. Copying a pair for a new entity means
        /// changing the element type of IEnumerable, both method names and both callee names
        /// together, and each callee's return type has to be assignable to the declared one.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<EmailsEntradaPorGruposAcesso> GetEmailsEntradaPorGruposAcessoByEntitySearchId(System.Guid entitySearchId)
        {
            // Traced for an id whose text is k: GetWebCache(k) returns some object o. If o is a
            // string s, the next line calls GetEmailsEntradaPorGruposAcessoByEntitySearch(s); if o
            // is null or, for example, a boxed int, it calls the same method with null.
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetEmailsEntradaPorGruposAcessoByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<EmailsEntradaPorGruposAcesso> GetEmailsEntradaPorGruposAcessoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetEmailsEntradaPorGruposAcessoByEntitySearchNoAssociations(webCache);
        }
        
        /// <summary>
        /// Names containing EntitySearchId mark the Guid entry points. Each callee has the same
        /// name without that Id and takes the cached string instead, so the step from Guid to key
        /// text lives only in these wrappers.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<AutXML> GetAutXMLByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetAutXMLByEntitySearch(webCache);
        }
        
        /// <summary>
        /// The NoAssociations operation of the AutXML pair returns the same element type as the
        /// other one, so a client can switch between them without changing how it reads the result.
        /// What each one includes is decided in its callee.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<AutXML> GetAutXMLByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetAutXMLByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<NVEXML> GetNVEXMLByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetNVEXMLByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<NVEXML> GetNVEXMLByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetNVEXMLByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<FiltroNotaEntrada> GetFiltroNotaEntradaByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetFiltroNotaEntradaByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<FiltroNotaEntrada> GetFiltroNotaEntradaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetFiltroNotaEntradaByEntitySearchNoAssociations(webCache);
        }
        
        /// <summary>
        /// A public method with the Query attribute on a DomainService subclass becomes its own
        /// client-visible query operation, so every pair in this region adds two operations to the
        /// service.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<RetornoConsultaCadastral> GetRetornoConsultaCadastralByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetRetornoConsultaCadastralByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<RetornoConsultaCadastral> GetRetornoConsultaCadastralByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetRetornoConsultaCadastralByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaCadastral> GetDadosConsultaCadastralByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosConsultaCadastralByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaCadastral> GetDadosConsultaCadastralByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosConsultaCadastralByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaBilhetagem> GetDadosConsultaBilhetagemByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosConsultaBilhetagemByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaBilhetagem> GetDadosConsultaBilhetagemByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosConsultaBilhetagemByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosRetornoBilhetagem> GetDadosRetornoBilhetagemByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosRetornoBilhetagemByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosRetornoBilhetagem> GetDadosRetornoBilhetagemByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosRetornoBilhetagemByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<ObsFiscoDet> GetObsFiscoDetByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetObsFiscoDetByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<ObsFiscoDet> GetObsFiscoDetByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetObsFiscoDetByEntitySearchNoAssociations(webCache);
        }
        
        /// <summary>
        /// Two equal Guids always give identical key text and two different Guids give different
        /// text, so one cache key matches exactly one id.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaNF> GetDadosConsultaNFByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosConsultaNFByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaNF> GetDadosConsultaNFByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosConsultaNFByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaProcessoIncompleto> GetDadosConsultaProcessoIncompletoByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosConsultaProcessoIncompletoByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaProcessoIncompleto> GetDadosConsultaProcessoIncompletoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosConsultaProcessoIncompletoByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<FiltroConsultaProcessoIncompleto> GetFiltroConsultaProcessoIncompletoByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetFiltroConsultaProcessoIncompletoByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<FiltroConsultaProcessoIncompleto> GetFiltroConsultaProcessoIncompletoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetFiltroConsultaProcessoIncompletoByEntitySearchNoAssociations(webCache);
        }
        
        /// <summary>
        /// json is used as the element type name exactly as declared, in lower case, and
        /// GetjsonByEntitySearchId keeps that casing. C# names are case-sensitive, so the callee's
        /// name has to match it character for character.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<json> GetjsonByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetjsonByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<json> GetjsonByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetjsonByEntitySearchNoAssociations(webCache);
        }
        
        /// <summary>
        /// Retorno_SAT keeps its underscore in both the wrapper and callee names. Throughout this
        /// region, each wrapper name is its callee's name with Id inserted right after
        /// EntitySearch, and nothing else changes.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Retorno_SAT> GetRetorno_SATByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetRetorno_SATByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<Retorno_SAT> GetRetorno_SATByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetRetorno_SATByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<RetornoJSONConcentradorSAT> GetRetornoJSONConcentradorSATByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetRetornoJSONConcentradorSATByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<RetornoJSONConcentradorSAT> GetRetornoJSONConcentradorSATByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The NoAssociations path is traced the same way up to the call: the text found under
            // the id's key goes to GetRetornoJSONConcentradorSATByEntitySearchNoAssociations
            // instead of the full query.
            return this.GetRetornoJSONConcentradorSATByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<RetornoSATConcentradorSAT> GetRetornoSATConcentradorSATByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetRetornoSATConcentradorSATByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<RetornoSATConcentradorSAT> GetRetornoSATConcentradorSATByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetRetornoSATConcentradorSATByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<RetornoPadraoConcentradorSAT> GetRetornoPadraoConcentradorSATByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetRetornoPadraoConcentradorSATByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<RetornoPadraoConcentradorSAT> GetRetornoPadraoConcentradorSATByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetRetornoPadraoConcentradorSATByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosVendaSAT> GetDadosVendaSATByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosVendaSATByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosVendaSAT> GetDadosVendaSATByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosVendaSATByEntitySearchNoAssociations(webCache);
        }
        
        /// <summary>
        /// RIA Services treats the T in IEnumerable&lt;T&gt; as the entity type a query operation
        /// returns, so DadosCancelamentoSAT has to be an entity type known to this service for the
        /// operation to be exposed.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosCancelamentoSAT> GetDadosCancelamentoSATByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosCancelamentoSATByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosCancelamentoSAT> GetDadosCancelamentoSATByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosCancelamentoSATByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosTesteFimAFimSAT> GetDadosTesteFimAFimSATByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosTesteFimAFimSATByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosTesteFimAFimSAT> GetDadosTesteFimAFimSATByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosTesteFimAFimSATByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultarNumeroSessaoSAT> GetDadosConsultarNumeroSessaoSATByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosConsultarNumeroSessaoSATByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultarNumeroSessaoSAT> GetDadosConsultarNumeroSessaoSATByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosConsultarNumeroSessaoSATByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultarStatusSAT> GetDadosConsultarStatusSATByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosConsultarStatusSATByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultarStatusSAT> GetDadosConsultarStatusSATByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosConsultarStatusSATByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosRetornoRequisicaoSAT> GetDadosRetornoRequisicaoSATByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosRetornoRequisicaoSATByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosRetornoRequisicaoSAT> GetDadosRetornoRequisicaoSATByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosRetornoRequisicaoSATByEntitySearchNoAssociations(webCache);
        }
        
        /// <summary>
        /// The result is not checked or changed here, so an empty sequence from the callee reaches
        /// the client as an empty result rather than as an error.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Configuracoes_PDV> GetConfiguracoes_PDVByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetConfiguracoes_PDVByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<Configuracoes_PDV> GetConfiguracoes_PDVByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetConfiguracoes_PDVByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<Fabricantes_Autorizados> GetFabricantes_AutorizadosByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetFabricantes_AutorizadosByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<Fabricantes_Autorizados> GetFabricantes_AutorizadosByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetFabricantes_AutorizadosByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaAtivacao> GetDadosConsultaAtivacaoByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosConsultaAtivacaoByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaAtivacao> GetDadosConsultaAtivacaoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosConsultaAtivacaoByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosRetornoAtivacao> GetDadosRetornoAtivacaoByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosRetornoAtivacaoByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosRetornoAtivacao> GetDadosRetornoAtivacaoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosRetornoAtivacaoByEntitySearchNoAssociations(webCache);
        }
        
        /// <summary>
        /// The id is not validated before use. Any Guid, including one never stored in the cache,
        /// produces a key and a lookup, and what happens next depends on what GetWebCache returns
        /// for it.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<StatusSefaz> GetStatusSefazByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetStatusSefazByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<StatusSefaz> GetStatusSefazByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetStatusSefazByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<StatusSAT> GetStatusSATByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetStatusSATByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<StatusSAT> GetStatusSATByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetStatusSATByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaFechamento> GetDadosConsultaFechamentoByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosConsultaFechamentoByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaFechamento> GetDadosConsultaFechamentoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosConsultaFechamentoByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<ProcessoEstado> GetProcessoEstadoByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetProcessoEstadoByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<ProcessoEstado> GetProcessoEstadoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetProcessoEstadoByEntitySearchNoAssociations(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosProcesso> GetDadosProcessoByEntitySearchId(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Like every pair above it, the DadosProcesso pair does nothing beyond building the
            // key, doing the lookup and forwarding the call, so its behavior comes entirely from
            // GetWebCache and the two callees.
            return this.GetDadosProcessoByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosProcesso> GetDadosProcessoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // This method returns the callee's result directly and does not use yield return, so
            // the callee runs as soon as this method is called rather than on first enumeration;
            // only work the callee itself defers waits for enumeration.
            return this.GetDadosProcessoByEntitySearchNoAssociations(webCache);
        }
    
        #endregion
    }
}
