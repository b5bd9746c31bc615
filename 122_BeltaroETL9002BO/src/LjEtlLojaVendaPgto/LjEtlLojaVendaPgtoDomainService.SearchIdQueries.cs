/*
 * Exposes domain-service operations over the POS9502 Entity Framework context. One query projects
 * event-log rows into LojaEventosLog objects. The rest resolve a search definition stored earlier
 * under a GUID. A client calls AddEntitySearchId to put a definition string in the web cache,
 * keyed by the GUID's text, and then calls any Get...ByEntitySearchId query with the same GUID.
 * Each query reads the cached text back and hands it to the matching ...ByEntitySearch or
 * ...ByEntitySearchNoAssociations method of this partial class. The cache is the only state these
 * methods share, so AddEntitySearchId must run before the lookups, and RemoveEntitySearchId drops
 * the entry.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.SqlClient;
    using System.Transactions;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;

    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// A query marked with side effects is sent by RIA Services over POST instead of GET. The
        /// returned IQueryable is not executed here: client-side filtering and paging are composed
        /// onto it before it is translated and run.
        /// </summary>
        [LojaEventosLogQueryCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaEventosLog> GetLojaEventosLogNoAssociations()
        {
            // Projects each LOJA_EVENTOS_LOG row field by field into LojaEventosLog and adds two
            // derived fields. TabelaRep names the source table, and FiltroRep joins NAME=value
            // pairs with {#}. Dates and ids go through SqlFunctions.DatePart and StringConvert
            // because LINQ to Entities cannot translate ToString. The nullable casts match those
            // functions' parameter types. StringConvert right-justifies in a fixed-width field,
            // hence each Trim. Example: filial 01, terminal 3, day 5 of month 7 and id 42 give
            // CODIGO_FILIAL=01{#}TERMINAL=3{#}DATA_EVENTO=5/7/YYYY{#}ID_EVENTO=42, with day and
            // month unpadded.
            IQueryable<LojaEventosLog> result = this.ObjectContext.LOJA_EVENTOS_LOG.Select(entity0 => new LojaEventosLog
            {
                CodigoCliente = entity0.CODIGO_CLIENTE,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CodigoGerente = entity0.CODIGO_GERENTE,
                CodigoVendedor = entity0.CODIGO_VENDEDOR,
                DataEvento = entity0.DATA_EVENTO,
                DataItem = entity0.DATA_ITEM,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Historico = entity0.HISTORICO,
                IdEvento = entity0.ID_EVENTO,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                Terminal = entity0.TERMINAL,
                Ticket = entity0.TICKET,
                TipoEvento = entity0.TIPO_EVENTO,
                ValorAtual = entity0.VALOR_ATUAL,
                ValorOriginal = entity0.VALOR_ORIGINAL,
                FiltroRep = ((("CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TERMINAL=") + entity0.TERMINAL) + "{#}DATA_EVENTO=") + ((System.Data.Objects.SqlClient.SqlFunctions.StringConvert(((decimal?)(System.Data.Objects.SqlClient.SqlFunctions.DatePart("day", ((System.DateTime?)(entity0.DATA_EVENTO)))))).Trim() + "/") + ((System.Data.Objects.SqlClient.SqlFunctions.StringConvert(((decimal?)(System.Data.Objects.SqlClient.SqlFunctions.DatePart("month", ((System.DateTime?)(entity0.DATA_EVENTO)))))).Trim() + "/") + ((System.Data.Objects.SqlClient.SqlFunctions.StringConvert(((decimal?)(System.Data.Objects.SqlClient.SqlFunctions.DatePart("year", ((System.DateTime?)(entity0.DATA_EVENTO)))))).Trim() + ("{#}ID_EVENTO=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert(((decimal?)(entity0.ID_EVENTO))).Trim()))))),
                TabelaRep = "LOJA_EVENTOS_LOG"
            });
            // OnSearching receives the query by ref, so it may replace result with a modified
            // query before the return below. Here it gets true and an empty EntitySearch list.
            LojaEventosLog.OnSearching(ref result, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return result;
        }



        /// <summary>
        /// Stores a search definition so that later query calls can refer to it by GUID alone
        /// instead of carrying the definition text each time.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is the GUID's default ToString form, lowercase hex with hyphens. Every
            // lookup below builds the key the same way, so both sides match. The third argument is
            // passed through as 8 unchanged.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Builds the key in the same form as AddEntitySearchId, so it targets the entry that
            // call created for this GUID.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Does no filtering of its own. It returns whatever IQueryable
        /// GetLojaVendaPgtoByEntitySearch builds from the cached definition text.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVendaPgto> GetLojaVendaPgtoByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null rather than throwing when the cache returns null or a
            // non-string value, so an unknown or removed GUID reaches the delegate as a null
            // definition.
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaPgtoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// The GUID selects only the definition text, and the entity type comes from which method
        /// is called, so one stored definition can feed several of these queries.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVendaParcelas> GetLojaVendaParcelasByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaParcelasByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same lookup-and-delegate pattern, here for LojaVendaDadosCartao.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVendaDadosCartao> GetLojaVendaDadosCartaoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaDadosCartaoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same pattern for LojaVendaParcelasMfe; the cache key is built exactly as in
        /// AddEntitySearchId.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVendaParcelasMfe> GetLojaVendaParcelasMfeByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaParcelasMfeByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same pattern for LojaVenda, delegating to GetLojaVendaByEntitySearch.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVenda> GetLojaVendaByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same pattern for LojaVendaVendedores.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVendaVendedores> GetLojaVendaVendedoresByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaVendedoresByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same pattern for LojaVendaTroca.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTroca> GetLojaVendaTrocaByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaTrocaByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same pattern for LojaVendaTrocaOrigem.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTrocaOrigem> GetLojaVendaTrocaOrigemByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaTrocaOrigemByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same pattern for LojaVendaTrocaOms.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTrocaOms> GetLojaVendaTrocaOmsByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaTrocaOmsByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same pattern for LojaVendaProduto.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVendaProduto> GetLojaVendaProdutoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaProdutoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same pattern for LojaVendaPromocao.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVendaPromocao> GetLojaVendaPromocaoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaPromocaoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same pattern for LojaVendaPromocaoCupom, the last of the with-associations family.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVendaPromocaoCupom> GetLojaVendaPromocaoCupomByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaPromocaoCupomByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// The NoAssociations variants repeat the same cache lookup but delegate to the
        /// ...ByEntitySearchNoAssociations builders. Which family runs is decided by the method
        /// name; the cached definition is the same.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVendaPgto> GetLojaVendaPgtoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaPgtoByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// NoAssociations lookup for LojaVendaParcelas; a null definition is passed on unchanged,
        /// as in the other methods.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVendaParcelas> GetLojaVendaParcelasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaParcelasByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// NoAssociations lookup for LojaVendaDadosCartao.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVendaDadosCartao> GetLojaVendaDadosCartaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaDadosCartaoByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// NoAssociations lookup for LojaVendaParcelasMfe.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVendaParcelasMfe> GetLojaVendaParcelasMfeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaParcelasMfeByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// NoAssociations lookup for LojaVenda.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVenda> GetLojaVendaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// NoAssociations lookup for LojaVendaVendedores.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVendaVendedores> GetLojaVendaVendedoresByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaVendedoresByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// NoAssociations lookup for LojaVendaTroca.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTroca> GetLojaVendaTrocaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaTrocaByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// NoAssociations lookup for LojaVendaTrocaOrigem.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTrocaOrigem> GetLojaVendaTrocaOrigemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaTrocaOrigemByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// NoAssociations lookup for LojaVendaTrocaOms. Like every query here, it reads the cache
        /// but never removes the entry, so RemoveEntitySearchId must be called separately.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTrocaOms> GetLojaVendaTrocaOmsByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaTrocaOmsByEntitySearchNoAssociations(searchDefinition);
        }
    }
}

#pragma warning restore 1591
