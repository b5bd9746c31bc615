#pragma warning disable 1591

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    using System.Collections.Generic;
    using System.Reflection;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.OmniPOS.Promocao.Promotion;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;


    // Esta classe representa o DomainService de aplicação. Ela contém "métodos de
    // serviço de aplicação" que normalmente retornam entradas de dados tipados ou
    // exibições do grafo de objetos. Pode também define métodos de operação comuns que
    // é possível chamar para executar a lógica de modificação. 
    // Métodos de serviço de aplicação devem ser marcados com o atributo 'Invoke' (para
    // operações feitas cliente a servidor).
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        #region IDataServiceContext Members
        /// <summary>
        /// Implementação da interface IDataServiceContext para registrar Domain no desenvolvimento
        /// mobile.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // The erp flag only picks which key and resource pair is returned; the shape of the
            // result is the same in both branches.
            if (erp)
            {
                // The result is a pair: index 0 is the key under which the client registers the
                // script, index 1 is the text of the embedded resource. Callers rely on that order
                // and on the length of two.
                return new string[] { "OmniPOSPromocao_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.OmniPOS.Promocao.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                // The resource name must match the embedded resource name exactly, including case,
                // or the read finds nothing; GetExecutingAssembly ties the lookup to the assembly
                // that holds this class.
                return new string[] { "OmniPOSPromocao_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.OmniPOS.Promocao.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// The ERP and mobile branches each return their own service script resource under a
        /// distinct key.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                // Same two-element layout as GetClientDomains: the key first, the resource text
                // second.
                return new string[] { "OmniPOSPromocao_PromotionClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.OmniPOS.Promocao.ClientResources.PromotionClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                // This key and resource name start with a lower-case letter, unlike the ERP pair;
                // keep the casing as it is, since the name must match the embedded resource.
                return new string[] { "OmniPOSPromocao_promotionService", AssemblyHelper.ReadResourceContent("Beltaro.OmniPOS.Promocao.ClientResources.promotionService.res", Assembly.GetExecutingAssembly()) };
            }
        }


        /// <summary>
        /// entityName is accepted to match the shape of the other client methods but is not read.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, so neither entityName nor erp changes the
            // result; callers must accept zero elements rather than a key and content pair.
            if (erp)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }


        /// <summary>
        /// Same as GetClientFactory: entityName is not read and the result is always empty.
        /// </summary>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // As in GetClientFactory, every input gives an empty array; a caller indexing element
            // zero or one would throw IndexOutOfRangeException.
            if (erp)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }

        #endregion

        /// <summary>
        /// Clear in object Item para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<Item> ClearItem()
        {
            // Each Clear method returns a new list with exactly one default instance, so every
            // call hands out its own object and changes made by one caller do not reach another.
            List<Item> xRet = new List<Item>();
            xRet.Add(new Item());
            return xRet;
        }


        /// <summary>
        /// Clear in object Atendimento para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<Atendimento> ClearAtendimento()
        {
            List<Atendimento> xRet = new List<Atendimento>();
            xRet.Add(new Atendimento());
            return xRet;
        }


        /// <summary>
        /// Clear in object Pagamento para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<Pagamento> ClearPagamento()
        {
            List<Pagamento> xRet = new List<Pagamento>();
            xRet.Add(new Pagamento());
            return xRet;
        }


        /// <summary>
        /// Clear in object PrmPromocao para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocao> ClearPrmPromocao()
        {
            List<PrmPromocao> xRet = new List<PrmPromocao>();
            // The root uses the bool constructor, while every child below uses the parameterless
            // one; keep that split when adding children so the template is built the same way as
            // before.
            xRet.Add(new PrmPromocao(false));
            // Builds a template one element deep at every level: each child list gets exactly one
            // blank element, so a client reading element zero of any list finds an object instead
            // of an empty list.
            xRet[0].PrmPromocaoTipoOfertaList = new List<PrmPromocaoTipoOferta>();
            ((List<PrmPromocaoTipoOferta>)xRet[0].PrmPromocaoTipoOfertaList).Add(new PrmPromocaoTipoOferta(false));
            ((List<PrmPromocaoTipoOferta>)xRet[0].PrmPromocaoTipoOfertaList)[0].PrmPromocaoBrindeTerceiroList = new List<PrmPromocaoBrindeTerceiro>();
            ((List<PrmPromocaoBrindeTerceiro>)((List<PrmPromocaoTipoOferta>)xRet[0].PrmPromocaoTipoOfertaList)[0].PrmPromocaoBrindeTerceiroList).Add(new PrmPromocaoBrindeTerceiro());
            ((List<PrmPromocaoTipoOferta>)xRet[0].PrmPromocaoTipoOfertaList)[0].PrmPromocaoArtigoBrindeList = new List<PrmPromocaoArtigoBrinde>();
            ((List<PrmPromocaoArtigoBrinde>)((List<PrmPromocaoTipoOferta>)xRet[0].PrmPromocaoTipoOfertaList)[0].PrmPromocaoArtigoBrindeList).Add(new PrmPromocaoArtigoBrinde());
            ((List<PrmPromocaoTipoOferta>)xRet[0].PrmPromocaoTipoOfertaList)[0].PrmPromocaoEscalaValoresList = new List<PrmPromocaoEscalaValores>();
            ((List<PrmPromocaoEscalaValores>)((List<PrmPromocaoTipoOferta>)xRet[0].PrmPromocaoTipoOfertaList)[0].PrmPromocaoEscalaValoresList).Add(new PrmPromocaoEscalaValores());
            // The remaining child lists of the root are filled the same way, each with a single
            // blank element; a new child collection on PrmPromocao needs its own pair of lines
            // here to appear in the template.
            xRet[0].PrmPromocaoTagList = new List<PrmPromocaoTag>();
            ((List<PrmPromocaoTag>)xRet[0].PrmPromocaoTagList).Add(new PrmPromocaoTag());
            // This is the only root child that is two levels deep: its single
            // PromotionFilterReached also carries one blank PromotionItemReached, matching
            // ClearPromotionFilterReached.
            xRet[0].PromotionFilterReachedList = new List<PromotionFilterReached>();
            ((List<PromotionFilterReached>)xRet[0].PromotionFilterReachedList).Add(new PromotionFilterReached());
            ((List<PromotionFilterReached>)xRet[0].PromotionFilterReachedList)[0].PromotionItemReachedList = new List<PromotionItemReached>();
            ((List<PromotionItemReached>)((List<PromotionFilterReached>)xRet[0].PromotionFilterReachedList)[0].PromotionItemReachedList).Add(new PromotionItemReached());
            xRet[0].PrmPromocaoFiltroTipoPgtoList = new List<PrmPromocaoFiltroTipoPgto>();
            ((List<PrmPromocaoFiltroTipoPgto>)xRet[0].PrmPromocaoFiltroTipoPgtoList).Add(new PrmPromocaoFiltroTipoPgto());
            xRet[0].PrmPromocaoHorarioList = new List<PrmPromocaoHorario>();
            ((List<PrmPromocaoHorario>)xRet[0].PrmPromocaoHorarioList).Add(new PrmPromocaoHorario());
            xRet[0].PrmPromocaoFiltroOperacaoVendaList = new List<PrmPromocaoFiltroOperacaoVenda>();
            ((List<PrmPromocaoFiltroOperacaoVenda>)xRet[0].PrmPromocaoFiltroOperacaoVendaList).Add(new PrmPromocaoFiltroOperacaoVenda());
            xRet[0].PrmPromocaoFiltroProdutoList = new List<PrmPromocaoFiltroProduto>();
            ((List<PrmPromocaoFiltroProduto>)xRet[0].PrmPromocaoFiltroProdutoList).Add(new PrmPromocaoFiltroProduto());
            // Always a list of one PrmPromocao; callers can index element zero without checking
            // the count.
            return xRet;
        }


        /// <summary>
        /// Clear in object PrmPromocaoTipoOferta para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoTipoOferta> ClearPrmPromocaoTipoOferta()
        {
            List<PrmPromocaoTipoOferta> xRet = new List<PrmPromocaoTipoOferta>();
            // The bool constructor is used here as in ClearPrmPromocao, unlike the blank children
            // added below.
            xRet.Add(new PrmPromocaoTipoOferta(false));
            // Same shape as the PrmPromocaoTipoOferta built inside ClearPrmPromocao, so the two
            // templates stay consistent; change both together.
            xRet[0].PrmPromocaoBrindeTerceiroList = new List<PrmPromocaoBrindeTerceiro>();
            ((List<PrmPromocaoBrindeTerceiro>)xRet[0].PrmPromocaoBrindeTerceiroList).Add(new PrmPromocaoBrindeTerceiro());
            xRet[0].PrmPromocaoArtigoBrindeList = new List<PrmPromocaoArtigoBrinde>();
            ((List<PrmPromocaoArtigoBrinde>)xRet[0].PrmPromocaoArtigoBrindeList).Add(new PrmPromocaoArtigoBrinde());
            xRet[0].PrmPromocaoEscalaValoresList = new List<PrmPromocaoEscalaValores>();
            ((List<PrmPromocaoEscalaValores>)xRet[0].PrmPromocaoEscalaValoresList).Add(new PrmPromocaoEscalaValores());
            return xRet;
        }


        /// <summary>
        /// Clear in object PrmPromocaoBrindeTerceiro para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoBrindeTerceiro> ClearPrmPromocaoBrindeTerceiro()
        {
            List<PrmPromocaoBrindeTerceiro> xRet = new List<PrmPromocaoBrindeTerceiro>();
            xRet.Add(new PrmPromocaoBrindeTerceiro());
            return xRet;
        }


        /// <summary>
        /// Clear in object PrmPromocaoArtigoBrinde para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoArtigoBrinde> ClearPrmPromocaoArtigoBrinde()
        {
            List<PrmPromocaoArtigoBrinde> xRet = new List<PrmPromocaoArtigoBrinde>();
            xRet.Add(new PrmPromocaoArtigoBrinde());
            return xRet;
        }


        /// <summary>
        /// Clear in object PrmPromocaoEscalaValores para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoEscalaValores> ClearPrmPromocaoEscalaValores()
        {
            List<PrmPromocaoEscalaValores> xRet = new List<PrmPromocaoEscalaValores>();
            xRet.Add(new PrmPromocaoEscalaValores());
            return xRet;
        }


        /// <summary>
        /// Clear in object PrmPromocaoTag para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoTag> ClearPrmPromocaoTag()
        {
            List<PrmPromocaoTag> xRet = new List<PrmPromocaoTag>();
            xRet.Add(new PrmPromocaoTag());
            return xRet;
        }


        /// <summary>
        /// Clear in object PromotionFilterReached para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<PromotionFilterReached> ClearPromotionFilterReached()
        {
            List<PromotionFilterReached> xRet = new List<PromotionFilterReached>();
            xRet.Add(new PromotionFilterReached());
            // The nested list is assigned before the cast and Add, so the cast to List is valid;
            // reordering these steps would leave the cast operating on a different collection or
            // on null.
            xRet[0].PromotionItemReachedList = new List<PromotionItemReached>();
            ((List<PromotionItemReached>)xRet[0].PromotionItemReachedList).Add(new PromotionItemReached());
            return xRet;
        }


        /// <summary>
        /// Clear in object PromotionItemReached para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<PromotionItemReached> ClearPromotionItemReached()
        {
            List<PromotionItemReached> xRet = new List<PromotionItemReached>();
            xRet.Add(new PromotionItemReached());
            return xRet;
        }


        /// <summary>
        /// Clear in object PrmPromocaoFiltroTipoPgto para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoFiltroTipoPgto> ClearPrmPromocaoFiltroTipoPgto()
        {
            List<PrmPromocaoFiltroTipoPgto> xRet = new List<PrmPromocaoFiltroTipoPgto>();
            xRet.Add(new PrmPromocaoFiltroTipoPgto());
            return xRet;
        }


        /// <summary>
        /// Clear in object PrmPromocaoHorario para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoHorario> ClearPrmPromocaoHorario()
        {
            List<PrmPromocaoHorario> xRet = new List<PrmPromocaoHorario>();
            xRet.Add(new PrmPromocaoHorario());
            return xRet;
        }


        /// <summary>
        /// Clear in object PrmPromocaoFiltroOperacaoVenda para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoFiltroOperacaoVenda> ClearPrmPromocaoFiltroOperacaoVenda()
        {
            List<PrmPromocaoFiltroOperacaoVenda> xRet = new List<PrmPromocaoFiltroOperacaoVenda>();
            xRet.Add(new PrmPromocaoFiltroOperacaoVenda());
            return xRet;
        }


        /// <summary>
        /// Clear in object PrmPromocaoFiltroProduto para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoFiltroProduto> ClearPrmPromocaoFiltroProduto()
        {
            List<PrmPromocaoFiltroProduto> xRet = new List<PrmPromocaoFiltroProduto>();
            xRet.Add(new PrmPromocaoFiltroProduto());
            // Like the other single-level Clear methods, this returns one blank element with no
            // child lists filled in.
            return xRet;
        }


        /// <summary>
        /// Clear in object ArtigoItemDesconto para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<ArtigoItemDesconto> ClearArtigoItemDesconto()
        {
            List<ArtigoItemDesconto> xRet = new List<ArtigoItemDesconto>();
            xRet.Add(new ArtigoItemDesconto());
            return xRet;
        }


        /// <summary>
        /// Clear in object PromocaoCupomResult para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<PromocaoCupomResult> ClearPromocaoCupomResult()
        {
            List<PromocaoCupomResult> xRet = new List<PromocaoCupomResult>();
            xRet.Add(new PromocaoCupomResult());
            return xRet;
        }


        /// <summary>
        /// Clear in object PrmPromocaoOfferingSku para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoOfferingSku> ClearPrmPromocaoOfferingSku()
        {
            List<PrmPromocaoOfferingSku> xRet = new List<PrmPromocaoOfferingSku>();
            xRet.Add(new PrmPromocaoOfferingSku());
            return xRet;
        }


        /// <summary>
        /// Clear in object PromotionConsultaCupom para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<PromotionConsultaCupom> ClearPromotionConsultaCupom()
        {
            List<PromotionConsultaCupom> xRet = new List<PromotionConsultaCupom>();
            xRet.Add(new PromotionConsultaCupom());
            return xRet;
        }


        /// <summary>
        /// Clear in object CatSku para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<CatSku> ClearCatSku()
        {
            List<CatSku> xRet = new List<CatSku>();
            xRet.Add(new CatSku());
            return xRet;
        }


        /// <summary>
        /// Clear in object CatArtigoAtributo para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<CatArtigoAtributo> ClearCatArtigoAtributo()
        {
            List<CatArtigoAtributo> xRet = new List<CatArtigoAtributo>();
            xRet.Add(new CatArtigoAtributo());
            return xRet;
        }


        /// <summary>
        /// Clear in object CatSkuPreco para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<CatSkuPreco> ClearCatSkuPreco()
        {
            List<CatSkuPreco> xRet = new List<CatSkuPreco>();
            xRet.Add(new CatSkuPreco());
            return xRet;
        }


        /// <summary>
        /// Clear in object PromotionImprimePinCode para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<PromotionImprimePinCode> ClearPromotionImprimePinCode()
        {
            List<PromotionImprimePinCode> xRet = new List<PromotionImprimePinCode>();
            xRet.Add(new PromotionImprimePinCode());
            return xRet;
        }


        /// <summary>
        /// Clear in object CatSkuBD para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<CatSkuBD> ClearCatSkuBD()
        {
            List<CatSkuBD> xRet = new List<CatSkuBD>();
            xRet.Add(new CatSkuBD());
            // The single CatSkuBD carries one blank CatSkuPrecoBD, the same element
            // ClearCatSkuPrecoBD returns on its own.
            xRet[0].CatSkuPrecoBDList = new List<CatSkuPrecoBD>();
            ((List<CatSkuPrecoBD>)xRet[0].CatSkuPrecoBDList).Add(new CatSkuPrecoBD());
            return xRet;
        }


        /// <summary>
        /// Clear in object CatSkuPrecoBD para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<CatSkuPrecoBD> ClearCatSkuPrecoBD()
        {
            List<CatSkuPrecoBD> xRet = new List<CatSkuPrecoBD>();
            xRet.Add(new CatSkuPrecoBD());
            return xRet;
        }


        /// <summary>
        /// Clear in object CatArtigoAtributoBD para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<CatArtigoAtributoBD> ClearCatArtigoAtributoBD()
        {
            List<CatArtigoAtributoBD> xRet = new List<CatArtigoAtributoBD>();
            xRet.Add(new CatArtigoAtributoBD());
            return xRet;
        }


        /// <summary>
        /// Clear in object CheckPromotionsCustomerResult para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<CheckPromotionsCustomerResult> ClearCheckPromotionsCustomerResult()
        {
            List<CheckPromotionsCustomerResult> xRet = new List<CheckPromotionsCustomerResult>();
            xRet.Add(new CheckPromotionsCustomerResult());
            return xRet;
        }


        /// <summary>
        /// Clear in object ActivePromotionsResult para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<ActivePromotionsResult> ClearActivePromotionsResult()
        {
            List<ActivePromotionsResult> xRet = new List<ActivePromotionsResult>();
            xRet.Add(new ActivePromotionsResult());
            return xRet;
        }


        /// <summary>
        /// Clear in object PromotionProduct para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<PromotionProduct> ClearPromotionProduct()
        {
            List<PromotionProduct> xRet = new List<PromotionProduct>();
            xRet.Add(new PromotionProduct());
            return xRet;
        }


        /// <summary>
        /// Clear in object PromotionProductResult para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<PromotionProductResult> ClearPromotionProductResult()
        {
            List<PromotionProductResult> xRet = new List<PromotionProductResult>();
            xRet.Add(new PromotionProductResult());
            return xRet;
        }


        /// <summary>
        /// Clear in object CatSkuCodigoBarra para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<CatSkuCodigoBarra> ClearCatSkuCodigoBarra()
        {
            List<CatSkuCodigoBarra> xRet = new List<CatSkuCodigoBarra>();
            xRet.Add(new CatSkuCodigoBarra());
            return xRet;
        }


        /// <summary>
        /// Clear in object AuthInformation para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<AuthInformation> ClearAuthInformation()
        {
            List<AuthInformation> xRet = new List<AuthInformation>();
            xRet.Add(new AuthInformation());
            return xRet;
        }


        /// <summary>
        /// Clear in object PromotionCupom para o processor Beltaro.Marketplace.Promotion
        /// (Client).
        /// </summary>
        [Ignore]
        public IEnumerable<PromotionCupom> ClearPromotionCupom()
        {
            List<PromotionCupom> xRet = new List<PromotionCupom>();
            xRet.Add(new PromotionCupom());
            // The last template method; any new entity exposed to the client gets a matching Clear
            // method built the same way, with one blank element.
            return xRet;
        }


        /// <summary>
        /// Always returns a new empty list and never null, so callers can enumerate the result
        /// without a null check.
        /// </summary>
        [Ignore]
        public IEnumerable<Item> GetItem()
        {
            IEnumerable<Item> xRet = new List<Item>();
            return xRet;
        }


        /// <summary>
        /// Returns the same empty result as GetItem; in the shown code, the NoAssociations variant
        /// differs only by name.
        /// </summary>
        [Ignore]
        public IEnumerable<Item> GetItemNoAssociations()
        {
            IEnumerable<Item> xRet = new List<Item>();
            return xRet;
        }


        /// <summary>
        /// A new empty list on every call; nothing is read from a data source here.
        /// </summary>
        [Ignore]
        public IEnumerable<Atendimento> GetAtendimento()
        {
            IEnumerable<Atendimento> xRet = new List<Atendimento>();
            return xRet;
        }


        /// <summary>
        /// Identical result to GetAtendimento: an empty, non-null list.
        /// </summary>
        [Ignore]
        public IEnumerable<Atendimento> GetAtendimentoNoAssociations()
        {
            IEnumerable<Atendimento> xRet = new List<Atendimento>();
            return xRet;
        }


        /// <summary>
        /// Empty, non-null list on every call, so enumeration yields no payments.
        /// </summary>
        [Ignore]
        public IEnumerable<Pagamento> GetPagamento()
        {
            IEnumerable<Pagamento> xRet = new List<Pagamento>();
            return xRet;
        }


        /// <summary>
        /// Same empty result as GetPagamento.
        /// </summary>
        [Ignore]
        public IEnumerable<Pagamento> GetPagamentoNoAssociations()
        {
            IEnumerable<Pagamento> xRet = new List<Pagamento>();
            return xRet;
        }
 
    }
}
#pragma warning restore 1591
