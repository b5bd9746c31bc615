using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.ServiceClient;
using SQLite;

namespace Beltaro.OmniPOS.FiscalFiles
{
    /// <summary>
    /// The day's stock file of the PAF (products of records P2 and E2): the products' stock and
    /// price at the day's first document, kept on the master terminal for every terminal's files.
    /// </summary>
    public class FiscalFileStockPAFECF
    {
        /// <summary>
        /// Unless the master terminal already holds the file of the operation's day, sends it the
        /// products (CAT_VW_SKU, indicator 'P') with their stock and price in the price table.
        /// Progress goes to LjvEcfOperacao.MessageAux; a failure throws StockErrorException.
        /// </summary>
        public static void StockProductsPafEcf(int idTabPreco, LjvEcfOperacao ecfOperacao)
        {
            var date = ecfOperacao.DataHoraEmissao.Date;
            var client = new StockFilePAFECFClient();

            LjvEcfOperacao.MessageAux = "Verificando o arquivo de estoque do dia no terminal mestre.";
            var verify = client.StockFilePAFECF(date, true);
            if (!verify.Resultado)
                throw new StockErrorException(string.Join("\r\n", verify.MensagemErro));
            if (verify.StockFilePAFECFExists)
                return;

            LjvEcfOperacao.MessageAux = "Recuperando o estoque e o preço dos produtos.";
            var products = DatabaseModel.Connection.Query<StockProduct>(
                "Select V.ID_SKU, V.COD_SKU, V.DESC_SKU, V.COD_ITEM_FISCAL, V.DESC_ITEM_FISCAL, V.STK_SALDO_QTDE, P.PRECO\r\n" +
                "From CAT_VW_SKU V\r\n" +
                "Left Join CAT_SKU_PRECO P On P.ID_SKU = V.ID_SKU And P.ID_TAB_PRECO = ? And Not P.INATIVO\r\n" +
                "Where V.LX_INDICADOR_MERCADORIA = 'P'\r\n" +
                "Order By V.COD_SKU", idTabPreco);

            LjvEcfOperacao.MessageAux = $"Enviando o estoque de {products.Count} produtos ao terminal mestre.";
            var result = client.StockFilePAFECF(date, products.AsJson());
            if (!result.Resultado)
                throw new StockErrorException(string.Join("\r\n", result.MensagemErro));
        }

        /// <summary>A product of the stock file.</summary>
        public class StockProduct
        {
            [Column("ID_SKU")]
            public int IdSku { get; set; }
            [Column("COD_SKU")]
            public string CodSku { get; set; }
            [Column("DESC_SKU")]
            public string DescSku { get; set; }
            [Column("COD_ITEM_FISCAL")]
            public string CodItemFiscal { get; set; }
            [Column("DESC_ITEM_FISCAL")]
            public string DescItemFiscal { get; set; }
            [Column("STK_SALDO_QTDE")]
            public decimal StkSaldoQtde { get; set; }
            [Column("PRECO")]
            public decimal? Preco { get; set; }
        }
    }
}
