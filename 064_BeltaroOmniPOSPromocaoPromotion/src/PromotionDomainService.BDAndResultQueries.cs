/*
 * Exposes three catalogue tables from DbContext (SKUs, SKU prices and article attributes) as
 * deferred IQueryable projections onto BD types. It also holds methods for the promotion,
 * authorization and coupon result types, and each of these returns a new empty list. Every method
 * carries [Ignore], so the RIA Services domain service does not publish it as a client query
 * operation. Where a method exists both with and without the NoAssociations suffix, both versions
 * return the same data.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.UXPromocao.BM;
using Beltaro.Data;

// Implements application logic using the ConectorPRM context.
namespace Beltaro.OmniPOS.Promocao.Promotion
{
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        #region [GENERATED ARTIGOS DE OFERTA]
        /// <summary>
        /// Maps each CAT_SKU row one-to-one onto a CatSkuBD. Because the result is an IQueryable,
        /// no query runs until the caller enumerates it, so callers can add Where or Select first.
        /// </summary>
        [Ignore]
        public IQueryable<CatSkuBD> GetCatSkuBDNoAssociations() {
        	return from entity0 in DbContext.CAT_SKU select new CatSkuBD
        		{
        			// All columns are copied across except Preco. Preco is set to the constant 0
        			// through the nullable casts rather than read from CAT_SKU, so every SKU
        			// returned here has a price of 0 until something else assigns one.
        			CodItemFiscal = entity0.COD_ITEM_FISCAL,
        			CodSku = entity0.COD_SKU,
        			DescItemFiscal = entity0.DESC_ITEM_FISCAL,
        			DescSku = entity0.DESC_SKU,
        			IdArtigo = entity0.ID_ARTIGO,
        			IdSku = entity0.ID_SKU,
        			Inativo = entity0.INATIVO,
        			IndicaNumeroSerie = entity0.INDICA_NUMERO_SERIE,
        			LxEmbalagem = entity0.LX_EMBALAGEM,
        			LxHash = entity0.LX_HASH,
        			MultiploUnidade = entity0.MULTIPLO_UNIDADE,
        			OrdemVisualizacao = entity0.ORDEM_VISUALIZACAO,
        			Preco = ((decimal?)(int?)(0)),
        			StkSaldoQtde = entity0.STK_SALDO_QTDE
        		};
        }
        /// <summary>
        /// Projects CAT_SKU_PRECO rows, which carry the real Preco and PrecoOriginal together with
        /// the validity window DataIniVigencia to DataFimVigencia. The query applies no date or
        /// Inativo filter, so callers must restrict to current, active rows themselves.
        /// </summary>
        [Ignore]
        public IQueryable<CatSkuPrecoBD> GetCatSkuPrecoBDNoAssociations() {
        	return from entity0 in DbContext.CAT_SKU_PRECO select new CatSkuPrecoBD
        		{
        			DataFimVigencia = entity0.DATA_FIM_VIGENCIA,
        			DataIniVigencia = entity0.DATA_INI_VIGENCIA,
        			IdSku = entity0.ID_SKU,
        			IdSkuMenor = entity0.ID_SKU_MENOR,
        			IdSkuPreco = entity0.ID_SKU_PRECO,
        			IdTabPreco = entity0.ID_TAB_PRECO,
        			Inativo = entity0.INATIVO,
        			LimiteDesconto = entity0.LIMITE_DESCONTO,
        			Peso = entity0.PESO,
        			Preco = entity0.PRECO,
        			PrecoOriginal = entity0.PRECO_ORIGINAL
        		};
        }
        /// <summary>
        /// Projects each CAT_ARTIGO_ATRIBUTO row to its article id, attribute id and informed
        /// value, with no filtering.
        /// </summary>
        [Ignore]
        public IQueryable<CatArtigoAtributoBD> GetCatArtigoAtributoBD() {
        	return from entity0 in DbContext.CAT_ARTIGO_ATRIBUTO select new CatArtigoAtributoBD
        		{
        			IdArtigo = entity0.ID_ARTIGO,
        			IdAtributo = entity0.ID_ATRIBUTO,
        			ValorInformado = entity0.VALOR_INFORMADO
        		};
        }
        /// <summary>
        /// Uses the same projection as GetCatArtigoAtributoBD, so a change to one must be mirrored
        /// in the other to keep them consistent.
        /// </summary>
        [Ignore]
        public IQueryable<CatArtigoAtributoBD> GetCatArtigoAtributoBDNoAssociations() {
        	return from entity0 in DbContext.CAT_ARTIGO_ATRIBUTO select new CatArtigoAtributoBD
        		{
        			IdArtigo = entity0.ID_ARTIGO,
        			IdAtributo = entity0.ID_ATRIBUTO,
        			ValorInformado = entity0.VALOR_INFORMADO
        		};
        }
        /// <summary>
        /// Returns a fresh empty List on every call, so callers enumerating it see zero items and
        /// never get null.
        /// </summary>
        [Ignore]
        public IEnumerable<CheckPromotionsCustomerResult> GetCheckPromotionsCustomerResult() {
        	System.Collections.Generic.IEnumerable<CheckPromotionsCustomerResult> returnObj = new  List<CheckPromotionsCustomerResult>();
        	return returnObj;
        }
        [Ignore]
        public IEnumerable<CheckPromotionsCustomerResult> GetCheckPromotionsCustomerResultNoAssociations() {
        	System.Collections.Generic.IEnumerable<CheckPromotionsCustomerResult> returnObj = new  List<CheckPromotionsCustomerResult>();
        	return returnObj;
        }
        /// <summary>
        /// Like the other list-returning methods here, this one allocates a new empty list per call
        /// and never touches the database.
        /// </summary>
        [Ignore]
        public IEnumerable<ActivePromotionsResult> GetActivePromotionsResult() {
        	System.Collections.Generic.IEnumerable<ActivePromotionsResult> returnObj = new  List<ActivePromotionsResult>();
        	return returnObj;
        }
        [Ignore]
        public IEnumerable<ActivePromotionsResult> GetActivePromotionsResultNoAssociations() {
        	System.Collections.Generic.IEnumerable<ActivePromotionsResult> returnObj = new  List<ActivePromotionsResult>();
        	return returnObj;
        }
        /// <summary>
        /// Yields no PromotionProduct items, so any code that iterates the result does nothing.
        /// </summary>
        [Ignore]
        public IEnumerable<PromotionProduct> GetPromotionProduct() {
        	System.Collections.Generic.IEnumerable<PromotionProduct> returnObj = new  List<PromotionProduct>();
        	return returnObj;
        }
        [Ignore]
        public IEnumerable<PromotionProduct> GetPromotionProductNoAssociations() {
        	System.Collections.Generic.IEnumerable<PromotionProduct> returnObj = new  List<PromotionProduct>();
        	return returnObj;
        }
        [Ignore]
        public IEnumerable<PromotionProductResult> GetPromotionProductResult() {
        	System.Collections.Generic.IEnumerable<PromotionProductResult> returnObj = new  List<PromotionProductResult>();
        	return returnObj;
        }
        [Ignore]
        public IEnumerable<PromotionProductResult> GetPromotionProductResultNoAssociations() {
        	System.Collections.Generic.IEnumerable<PromotionProductResult> returnObj = new  List<PromotionProductResult>();
        	return returnObj;
        }
        /// <summary>
        /// Yields an empty AuthInformation sequence, so a caller that takes First() on it would
        /// throw.
        /// </summary>
        [Ignore]
        public IEnumerable<AuthInformation> GetAuthInformation() {
        	System.Collections.Generic.IEnumerable<AuthInformation> returnObj = new  List<AuthInformation>();
        	return returnObj;
        }
        [Ignore]
        public IEnumerable<AuthInformation> GetAuthInformationNoAssociations() {
        	System.Collections.Generic.IEnumerable<AuthInformation> returnObj = new  List<AuthInformation>();
        	return returnObj;
        }
        /// <summary>
        /// Gives an empty PromotionCupom sequence, as does its NoAssociations counterpart below.
        /// </summary>
        [Ignore]
        public IEnumerable<PromotionCupom> GetPromotionCupom() {
        	System.Collections.Generic.IEnumerable<PromotionCupom> returnObj = new  List<PromotionCupom>();
        	return returnObj;
        }
        [Ignore]
        public IEnumerable<PromotionCupom> GetPromotionCupomNoAssociations() {
        	System.Collections.Generic.IEnumerable<PromotionCupom> returnObj = new  List<PromotionCupom>();
        	return returnObj;
        }
        #endregion
    }
}
