/*
 * Maps the CAT_SKU and CAT_SKU_PRECO tables of DbContext into CatSkuBD and CatSkuPrecoBD objects
 * through LINQ projections. Each SKU carries its own price rows, built with the same field mapping
 * as the standalone price query. Both methods return deferred queries, so nothing reaches the
 * database until the caller enumerates them.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.UXPromocao.BM;

namespace Beltaro.OmniPOS.Promocao.Promotion {
    public partial class PromotionDomainService : DomainService, IDataServiceContext {
        /// <summary>
        /// The Ignore attribute keeps this method from being treated as a domain operation, so it
        /// serves only as a query source for server code.
        /// </summary>
        [Ignore()]
        public IQueryable<CatSkuBD> GetCatSkuBD() {
            // Filters a caller adds to this IQueryable compose into the same translated query.
            // Preco is fixed at zero instead of read from a column; per-table prices stay in
            // CatSkuPrecoBDList.
            return
                from entity0 in this.DbContext.CAT_SKU
                select new CatSkuBD() {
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
                    Preco = 0, 
                    StkSaldoQtde = entity0.STK_SALDO_QTDE, 
                    CatSkuPrecoBDList = 
                        from entity1 in entity0.CAT_SKU_PRECO_LISTA
                        select new CatSkuPrecoBD() {
                            // Price rows come from the SKU's CAT_SKU_PRECO_LISTA navigation and
                            // are mapped field for field as in GetCatSkuPrecoBD, so both mappings
                            // must change together.
                            DataFimVigencia = entity1.DATA_FIM_VIGENCIA, 
                            DataIniVigencia = entity1.DATA_INI_VIGENCIA, 
                            IdSku = entity1.ID_SKU, 
                            IdSkuMenor = entity1.ID_SKU_MENOR, 
                            IdSkuPreco = entity1.ID_SKU_PRECO, 
                            IdTabPreco = entity1.ID_TAB_PRECO, 
                            Inativo = entity1.INATIVO, 
                            LimiteDesconto = entity1.LIMITE_DESCONTO, 
                            Peso = entity1.PESO, 
                            Preco = entity1.PRECO, 
                            PrecoOriginal = entity1.PRECO_ORIGINAL
                        }
                };
        }
        /// <summary>
        /// Also excluded as a domain operation, this returns every price row with no filter
        /// applied.
        /// </summary>
        [Ignore()]
        public IQueryable<CatSkuPrecoBD> GetCatSkuPrecoBD() {
            return
                from entity0 in this.DbContext.CAT_SKU_PRECO
                select new CatSkuPrecoBD() {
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
    }
}
