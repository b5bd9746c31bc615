/*
 * Exposes read queries for promotion tags, schedule rows and sales-operation filters by projecting
 * DbContext tables into view types, plus two methods for reached filters and items. Each
 * projection is a deferred IQueryable, so callers can add filters or paging before anything is
 * read. The reached methods build no query and return a fresh empty list on each call.
 */
#pragma warning disable 1591

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using Beltaro.Data;
    using Beltaro.UXPromocao.BM;


    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
            
        [IgnoreAttribute]
        public IQueryable<PrmPromocaoTag> GetPrmPromocaoTag()
        {
            // The promotion id comes through the PRM_PROMOCAO navigation rather than a key column
            // on the tag row.
            return from entity0 in this.DbContext.PRM_PROMOCAO_TAG
            select new PrmPromocaoTag
            {
                CodigoTag = entity0.CODIGO_TAG,
                DescTag = entity0.DESC_TAG,
                IdPromocao = entity0.PRM_PROMOCAO.ID_PROMOCAO,
                IdPromocaoTag = entity0.ID_PROMOCAO_TAG,
                IdVeiculoAcao = entity0.ID_VEICULO_ACAO
            };
        }
        [IgnoreAttribute()]
        public IEnumerable<PromotionFilterReached> GetPromotionFilterReached()
        {
            // A new empty list is built on each call, so separate callers never get the same
            // instance.
            IEnumerable<PromotionFilterReached> promotionFiltersReached = new List<PromotionFilterReached>();
            return promotionFiltersReached;
        }

        [IgnoreAttribute()]
        public IEnumerable<PromotionItemReached> GetPromotionItemReached()
        {
            IEnumerable<PromotionItemReached> promotionItemsReached = new List<PromotionItemReached>();
            return promotionItemsReached;
        }
        
            
        [IgnoreAttribute]
        public IQueryable<PrmPromocaoHorario> GetPrmPromocaoHorario()
        {
            // Maps each schedule row to its day and start and end hours, again reading IdPromocao
            // through the PRM_PROMOCAO navigation.
            return from entity0 in this.DbContext.PRM_PROMOCAO_HORARIO
            select new PrmPromocaoHorario
            {
                DiaPromocao = entity0.DIA_PROMOCAO,
                HoraFim = entity0.HORA_FIM,
                HoraInicio = entity0.HORA_INICIO,
                IdPromocao = entity0.PRM_PROMOCAO.ID_PROMOCAO,
                IdPromocaoHorario = entity0.ID_PROMOCAO_HORARIO
            };
        }            
        
            
        [IgnoreAttribute]
        public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVenda()
        {
            // Unlike the tag and schedule queries, IdPromocao here is read from the row's own
            // ID_PROMOCAO column.
            return from entity0 in this.DbContext.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA
            select new PrmPromocaoFiltroOperacaoVenda
            {
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                IdPromocao = entity0.ID_PROMOCAO
            };
        }            
    }
}

#pragma warning restore 1591
