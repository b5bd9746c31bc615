/*
 * Exposes RIA Services query operations that take a Guid handle for a search and return entity
 * sets for the DadosPdvDS domain service. Each operation turns the Guid into its default text form
 * and uses that text as the key to read an object from the web cache through WebCacheHelper. It
 * casts the object to a string with as and passes it unchanged to the matching ByEntitySearch
 * query of the same partial class. Most entity types get two operations, one forwarding to the
 * plain query and one to its NoAssociations counterpart. The only order these methods need is that
 * the search text be cached under the Guid's string before a client calls them.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// HasSideEffects = true makes RIA Services invoke this query with an HTTP POST rather than
        /// a GET. Every query in this class carries the same flag, so all of them are reached the
        /// same way.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Emissor_URL> GetEmissor_URLByEntitySearchId(Guid entitySearchId)
        {
            // Guid.ToString() with no format argument gives the hyphenated "D" form, for example
            // 3f2504e0-4f89-11d3-9a0c-0305e82c3301, and that exact string is the cache key. If
            // GetWebCache returns null or an object that is not a string, as yields null rather
            // than throwing InvalidCastException.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The cached text is handed on untouched. Parsing and filtering belong to
            // GetEmissor_URLByEntitySearch, which also receives any null produced by the cast.
            return GetEmissor_URLByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the same lookup as the method above, but the result comes from the
        /// NoAssociations variant of the by-text query.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Emissor_URL> GetEmissor_URLByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The key must match the string form the caller used when it stored the search text. A
            // Guid stored under another format, such as "N" without hyphens, would be a different
            // key.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEmissor_URLByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query resolves a NotaDetalheRetorno search by cache key and returns the sequence
        /// built by the by-text query unchanged.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<NotaDetalheRetorno> GetNotaDetalheRetornoByEntitySearchId(Guid entitySearchId)
        {
            // The Guid is converted on every call; nothing is cached locally, so each request
            // reads the web cache again.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetNotaDetalheRetornoByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This variant returns NotaDetalheRetorno through
        /// GetNotaDetalheRetornoByEntitySearchNoAssociations, fed by the same cached text.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<NotaDetalheRetorno> GetNotaDetalheRetornoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetNotaDetalheRetornoByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query looks up NotaDetalhePesquisa rows from a search that the client stored
        /// earlier and now identifies only by Guid.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<NotaDetalhePesquisa> GetNotaDetalhePesquisaByEntitySearchId(Guid entitySearchId)
        {
            // Calling GetNotaDetalhePesquisaByEntitySearchId twice with the same Guid gives the
            // same text, as long as the cache entry has not changed in between.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetNotaDetalhePesquisaByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations counterpart for NotaDetalhePesquisa, forwarding to the
        /// matching by-text method.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<NotaDetalhePesquisa> GetNotaDetalhePesquisaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetNotaDetalhePesquisaByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns HistoricoConsulta entities for the cached search; the enumerable
        /// comes straight from GetHistoricoConsultaByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<HistoricoConsulta> GetHistoricoConsultaByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetHistoricoConsultaByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations form for HistoricoConsulta. Only the target method differs
        /// from the plain form.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<HistoricoConsulta> GetHistoricoConsultaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetHistoricoConsultaByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns DadosPdv entities for the search text stored under the Guid.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosPdv> GetDadosPdvByEntitySearchId(Guid entitySearchId)
        {
            // A Guid.Empty argument is not rejected here; it becomes the key
            // 00000000-0000-0000-0000-000000000000 and is looked up like any other key.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDadosPdvByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This query feeds the same cached text into GetDadosPdvByEntitySearchNoAssociations.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosPdv> GetDadosPdvByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDadosPdvByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns NotaDetalheCabecalho entities for the search kept in the web cache.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<NotaDetalheCabecalho> GetNotaDetalheCabecalhoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetNotaDetalheCabecalhoByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for NotaDetalheCabecalho.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<NotaDetalheCabecalho> GetNotaDetalheCabecalhoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetNotaDetalheCabecalhoByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query resolves a DadosConsultaCFe search by key and forwards it to
        /// GetDadosConsultaCFeByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaCFe> GetDadosConsultaCFeByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDadosConsultaCFeByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations counterpart for DadosConsultaCFe.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaCFe> GetDadosConsultaCFeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDadosConsultaCFeByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns obsFisco entities. The lowercase type name appears as it stands in
        /// the method name GetobsFiscoByEntitySearchId.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<obsFisco> GetobsFiscoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetobsFiscoByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for obsFisco.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<obsFisco> GetobsFiscoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetobsFiscoByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns obsCont entities for the cached search text.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<obsCont> GetobsContByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetobsContByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for obsCont, using the same key conversion and cast.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<obsCont> GetobsContByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetobsContByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns procRef entities by delegating to GetprocRefByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<procRef> GetprocRefByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetprocRefByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for procRef.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<procRef> GetprocRefByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetprocRefByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns Emissor_Situacao_Produtos entities for the search stored under the
        /// Guid.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Emissor_Situacao_Produtos> GetEmissor_Situacao_ProdutosByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEmissor_Situacao_ProdutosByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for Emissor_Situacao_Produtos.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Emissor_Situacao_Produtos> GetEmissor_Situacao_ProdutosByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEmissor_Situacao_ProdutosByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns NotaConsultaExterna entities from the cached search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<NotaConsultaExterna> GetNotaConsultaExternaByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetNotaConsultaExternaByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for NotaConsultaExterna.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<NotaConsultaExterna> GetNotaConsultaExternaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetNotaConsultaExternaByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns TempoMedioAutorizacao entities. Whatever the by-text method yields,
        /// including an empty sequence, is passed back as is.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TempoMedioAutorizacao> GetTempoMedioAutorizacaoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTempoMedioAutorizacaoByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for TempoMedioAutorizacao.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TempoMedioAutorizacao> GetTempoMedioAutorizacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTempoMedioAutorizacaoByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns DadosAgendamento entities for the cached search text.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosAgendamento> GetDadosAgendamentoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDadosAgendamentoByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for DadosAgendamento.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosAgendamento> GetDadosAgendamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDadosAgendamentoByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns TempoMedioClient entities by forwarding to
        /// GetTempoMedioClientByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TempoMedioClient> GetTempoMedioClientByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTempoMedioClientByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for TempoMedioClient.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TempoMedioClient> GetTempoMedioClientByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTempoMedioClientByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns DadosNFe entities for the search stored under the Guid.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosNFe> GetDadosNFeByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDadosNFeByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for DadosNFe.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosNFe> GetDadosNFeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDadosNFeByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns Monitoramento entities from the cached search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Monitoramento> GetMonitoramentoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMonitoramentoByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for Monitoramento.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Monitoramento> GetMonitoramentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMonitoramentoByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns NFref entities. GetNFrefByEntitySearchId and GetrefNFByEntitySearchId
        /// below are separate operations with different result types.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<NFref> GetNFrefByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetNFrefByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for NFref.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<NFref> GetNFrefByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetNFrefByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns refNF entities for the cached search text.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<refNF> GetrefNFByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetrefNFByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for refNF.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<refNF> GetrefNFByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetrefNFByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns refNFP entities by delegating to GetrefNFPByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<refNFP> GetrefNFPByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetrefNFPByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for refNFP.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<refNFP> GetrefNFPByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetrefNFPByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns refECF entities from the cached search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<refECF> GetrefECFByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetrefECFByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for refECF.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<refECF> GetrefECFByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetrefECFByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns DadosVeicTransp entities for the search stored under the Guid.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosVeicTransp> GetDadosVeicTranspByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDadosVeicTranspByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for DadosVeicTransp.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosVeicTransp> GetDadosVeicTranspByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDadosVeicTranspByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns reboque entities, named in lowercase as the type stands.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<reboque> GetreboqueByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetreboqueByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for reboque.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<reboque> GetreboqueByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetreboqueByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns DadosRetTransp entities from the cached search text.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosRetTransp> GetDadosRetTranspByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDadosRetTranspByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for DadosRetTransp.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosRetTransp> GetDadosRetTranspByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDadosRetTranspByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns vol entities by forwarding to GetvolByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<vol> GetvolByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetvolByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for vol.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<vol> GetvolByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetvolByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns lacres entities for the cached search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<lacres> GetlacresByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetlacresByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for lacres.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<lacres> GetlacresByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetlacresByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns DadosFat entities for the search stored under the Guid.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosFat> GetDadosFatByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDadosFatByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for DadosFat.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosFat> GetDadosFatByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDadosFatByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns dup entities from the cached search text.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<dup> GetdupByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetdupByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for dup.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<dup> GetdupByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetdupByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns Rastro entities by delegating to GetRastroByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Rastro> GetRastroByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetRastroByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for Rastro.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Rastro> GetRastroByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetRastroByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns DadosAgendamentoDownloadXML entities for the cached search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosAgendamentoDownloadXML> GetDadosAgendamentoDownloadXMLByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDadosAgendamentoDownloadXMLByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for DadosAgendamentoDownloadXML.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosAgendamentoDownloadXML> GetDadosAgendamentoDownloadXMLByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDadosAgendamentoDownloadXMLByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns ConsultaDestinacao entities from the search text stored under the
        /// Guid.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ConsultaDestinacao> GetConsultaDestinacaoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetConsultaDestinacaoByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for ConsultaDestinacao.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ConsultaDestinacao> GetConsultaDestinacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetConsultaDestinacaoByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns CabecalhoChavesDestinacao entities for the cached search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<CabecalhoChavesDestinacao> GetCabecalhoChavesDestinacaoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCabecalhoChavesDestinacaoByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for CabecalhoChavesDestinacao.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<CabecalhoChavesDestinacao> GetCabecalhoChavesDestinacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCabecalhoChavesDestinacaoByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns ChavesDestinacao entities by forwarding to
        /// GetChavesDestinacaoByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ChavesDestinacao> GetChavesDestinacaoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetChavesDestinacaoByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for ChavesDestinacao.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ChavesDestinacao> GetChavesDestinacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetChavesDestinacaoByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns RetornoIntegrador entities from the cached search text.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<RetornoIntegrador> GetRetornoIntegradorByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetRetornoIntegradorByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for RetornoIntegrador.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<RetornoIntegrador> GetRetornoIntegradorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetRetornoIntegradorByEntitySearchNoAssociations(entitySearch);
        }
        
        /// <summary>
        /// This query returns MidConcilicacaoIntegrador entities. The spelling is kept exactly,
        /// since the by-text method name must match it.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidConcilicacaoIntegrador> GetMidConcilicacaoIntegradorByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidConcilicacaoIntegradorByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for MidConcilicacaoIntegrador.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidConcilicacaoIntegrador> GetMidConcilicacaoIntegradorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidConcilicacaoIntegradorByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns ConsultaLimpezaPDE entities for the search stored under the Guid.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ConsultaLimpezaPDE> GetConsultaLimpezaPDEByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetConsultaLimpezaPDEByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the NoAssociations variant for ConsultaLimpezaPDE.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ConsultaLimpezaPDE> GetConsultaLimpezaPDEByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetConsultaLimpezaPDEByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This query returns RetornoLimpezaPDE entities by delegating to
        /// GetRetornoLimpezaPDEByEntitySearch. It is the only type in this class with a single Guid
        /// query rather than a pair.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<RetornoLimpezaPDE> GetRetornoLimpezaPDEByEntitySearchId(Guid entitySearchId)
        {
            // The same key rule applies as everywhere above: the search text must already be
            // cached under the Guid's default string form.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetRetornoLimpezaPDEByEntitySearch(entitySearch);
        }
    }
}
