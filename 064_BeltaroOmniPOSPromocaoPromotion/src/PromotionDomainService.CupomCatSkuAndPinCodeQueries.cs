/*
 * Provides read methods for promotion data, each marked with IgnoreAttribute so that RIA Services
 * does not publish it as a client-callable query. Three methods project DbContext tables into flat
 * result objects, copying only scalar columns and returning them as IQueryable so that callers can
 * still add clauses. All other methods return a new, empty List and never touch the database. The
 * methods share no state beyond DbContext, and no call order is required.
 */
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    #region System.ServiceModel.DomainServices.Hosting
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.LinqExtensions;


    public partial class PromotionDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<PrmPromocaoTag> GetPrmPromocaoTagNoAssociations()
        {
            
            // Runs in two Select steps. The first pairs each tag row with its PRM_PROMOCAO
            // navigation target. The second builds the result, taking IdPromocao from that related
            // promotion rather than from a column on the tag row. Example: a tag row linked to
            // promotion 7 yields IdPromocao 7, and its other four fields are copied from the tag
            // row itself.
            IQueryable<PrmPromocaoTag> query = this.DbContext.PRM_PROMOCAO_TAG.Select(
                entity0 => new
                {
                    entity0,
                    entity0Al1 = entity0.PRM_PROMOCAO
                }).Select(
                item => new PrmPromocaoTag
                {
                    CodigoTag = item.entity0.CODIGO_TAG,
                    DescTag = item.entity0.DESC_TAG,
                    IdPromocao = item.entity0Al1.ID_PROMOCAO,
                    IdPromocaoTag = item.entity0.ID_PROMOCAO_TAG,
                    IdVeiculoAcao = item.entity0.ID_VEICULO_ACAO
                });
            // The query is not executed here. It runs only when the caller enumerates it, so any
            // Where, OrderBy or paging the caller adds is folded into the same database query.
            return query;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<PromotionFilterReached> GetPromotionFilterReachedNoAssociations()
        {
            
            // A new empty list is built on every call, so callers always get an empty sequence
            // rather than null. A caller that adds items to the cast result does not affect later
            // calls.
            IEnumerable<PromotionFilterReached> query = new List<PromotionFilterReached>();
            return query;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<PromotionItemReached> GetPromotionItemReachedNoAssociations()
        {
            
            // Same as above: an empty, freshly allocated list with no data source behind it.
            IEnumerable<PromotionItemReached> query = new List<PromotionItemReached>();
            return query;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<PrmPromocaoHorario> GetPrmPromocaoHorarioNoAssociations()
        {
            
            // Uses the same two-step projection as the tag query. The day and the start and end
            // hours are copied unchanged, and IdPromocao is read through the PRM_PROMOCAO
            // navigation.
            IQueryable<PrmPromocaoHorario> query = this.DbContext.PRM_PROMOCAO_HORARIO.Select(
                entity0 => new
                {
                    entity0,
                    entity0Al1 = entity0.PRM_PROMOCAO
                }).Select(
                item => new PrmPromocaoHorario
                {
                    DiaPromocao = item.entity0.DIA_PROMOCAO,
                    HoraFim = item.entity0.HORA_FIM,
                    HoraInicio = item.entity0.HORA_INICIO,
                    IdPromocao = item.entity0Al1.ID_PROMOCAO,
                    IdPromocaoHorario = item.entity0.ID_PROMOCAO_HORARIO
                });
            // Returned unexecuted, like the other IQueryable methods, so filtering by promotion or
            // day can be translated into the database query.
            return query;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVendaNoAssociations()
        {
            
            // Unlike the two projections above, this one uses a single Select and reads
            // ID_PROMOCAO straight from the filter row, with no navigation step. Each result holds
            // just the pair of sale-operation id and promotion id.
            IQueryable<PrmPromocaoFiltroOperacaoVenda> query = this.DbContext.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.Select(entity0 => new PrmPromocaoFiltroOperacaoVenda
            {
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                IdPromocao = entity0.ID_PROMOCAO
            });
            return query;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<ArtigoItemDesconto> GetArtigoItemDesconto()
        {
            
            // Returns an empty sequence. Enumerating it yields nothing, and Count() gives 0.
            IEnumerable<ArtigoItemDesconto> query = new List<ArtigoItemDesconto>();
            return query;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<ArtigoItemDesconto> GetArtigoItemDescontoNoAssociations()
        {
            
            // Same empty result as GetArtigoItemDesconto; the two methods differ only in name.
            IEnumerable<ArtigoItemDesconto> query = new List<ArtigoItemDesconto>();
            return query;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<PromocaoCupomResult> GetPromocaoCupomResult()
        {
            
            // No query is built; the result is always an empty list of PromocaoCupomResult.
            IEnumerable<PromocaoCupomResult> query = new List<PromocaoCupomResult>();
            return query;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<PromocaoCupomResult> GetPromocaoCupomResultNoAssociations()
        {
            
            IEnumerable<PromocaoCupomResult> query = new List<PromocaoCupomResult>();
            return query;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<PrmPromocaoOfferingSku> GetPrmPromocaoOfferingSku()
        {
            
            // Returns an empty list of PrmPromocaoOfferingSku. Calling it repeatedly yields
            // separate, independent instances.
            IEnumerable<PrmPromocaoOfferingSku> query = new List<PrmPromocaoOfferingSku>();
            return query;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<PrmPromocaoOfferingSku> GetPrmPromocaoOfferingSkuNoAssociations()
        {
            
            IEnumerable<PrmPromocaoOfferingSku> query = new List<PrmPromocaoOfferingSku>();
            return query;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<PromotionConsultaCupom> GetPromotionConsultaCupom()
        {
            
            // Returns an empty list of PromotionConsultaCupom with no database work.
            IEnumerable<PromotionConsultaCupom> query = new List<PromotionConsultaCupom>();
            return query;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<PromotionConsultaCupom> GetPromotionConsultaCupomNoAssociations()
        {
            
            IEnumerable<PromotionConsultaCupom> query = new List<PromotionConsultaCupom>();
            return query;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<CatSku> GetCatSku()
        {
            
            // Always an empty CatSku sequence; nothing is read from DbContext.
            IEnumerable<CatSku> query = new List<CatSku>();
            return query;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<CatSku> GetCatSkuNoAssociations()
        {
            
            IEnumerable<CatSku> query = new List<CatSku>();
            return query;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<CatArtigoAtributo> GetCatArtigoAtributo()
        {
            
            // Gives an empty sequence of CatArtigoAtributo.
            IEnumerable<CatArtigoAtributo> query = new List<CatArtigoAtributo>();
            return query;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<CatArtigoAtributo> GetCatArtigoAtributoNoAssociations()
        {
            
            IEnumerable<CatArtigoAtributo> query = new List<CatArtigoAtributo>();
            return query;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<CatSkuPreco> GetCatSkuPreco()
        {
            
            // Produces an empty list of CatSkuPreco.
            IEnumerable<CatSkuPreco> query = new List<CatSkuPreco>();
            return query;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<CatSkuPreco> GetCatSkuPrecoNoAssociations()
        {
            
            IEnumerable<CatSkuPreco> query = new List<CatSkuPreco>();
            return query;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<PromotionImprimePinCode> GetPromotionImprimePinCode()
        {
            
            // Returns an empty list of PromotionImprimePinCode. Its NoAssociations counterpart
            // below behaves the same.
            IEnumerable<PromotionImprimePinCode> query = new List<PromotionImprimePinCode>();
            return query;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<PromotionImprimePinCode> GetPromotionImprimePinCodeNoAssociations()
        {
            
            IEnumerable<PromotionImprimePinCode> query = new List<PromotionImprimePinCode>();
            return query;
        }
    }
    #endregion
}
