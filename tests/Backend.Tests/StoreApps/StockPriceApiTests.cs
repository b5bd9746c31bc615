using System.Net;
using Backend.Tests.BackOffice;
using Xunit;

namespace Backend.Tests.StoreApps
{
    /// <summary>
    /// The stock and price consultation API (028 over 100) served by the IIS stand-in on a UX store's SQLite POS
    /// database (104's model) with one product: a lookup by barcode.
    /// </summary>
    public class StockPriceApiTests
    {
        [Fact]
        public void LooksUpAProductsPriceAndStockByItsBarcode()
        {
            var database = PosDatabase.New();
            AddProduct(database);

            using (var site = StoreSite.Start("028_BeltaroAppConsultaStkPrecoBVWebA", database))
            {
                var answer = CustomerWebApiTests.Send(site.Url + "NorleBexConsultaStkPrecoArtigoStkPreco/GetPrecoByCodigoBarra?CodigodeBarra=7891234567895&TabelaDePreco=01&nomeFilial=LOJA%20TESTE", null);
                Assert.Contains("\"CodSku\":\"CAM001-P\"", answer);
                Assert.Contains("\"DescArtigo\":\"CAMISA POLO\"", answer);
                Assert.Contains("\"Preco\":89.9,", answer);
                Assert.Contains("\"PrecoOriginal\":99.9,", answer);
                Assert.Contains("\"StkSaldoQtde\":7.0,", answer);
                Assert.Contains("\"ComEstoque\":true", answer);
                Assert.Contains("\"CodClassifFiscal\":\"61051000\"", answer);
            }
        }

        /// <summary>A barcode the store does not know answers 404 Not Found (what the kiosk, 041, reads as "not found").</summary>
        [Fact]
        public void AnUnknownBarcodeIsNotFound()
        {
            var database = PosDatabase.New();
            AddProduct(database);

            using (var site = StoreSite.Start("028_BeltaroAppConsultaStkPrecoBVWebA", database))
            {
                var query = site.Url + "NorleBexConsultaStkPrecoArtigoStkPreco/GetPrecoByCodigoBarra?CodigodeBarra={0}&TabelaDePreco=01&nomeFilial=LOJA%20TESTE";
                CustomerWebApiTests.Send(string.Format(query, "7891234567895"), null);
                var error = Assert.Throws<WebException>(() => WebRequest.Create(string.Format(query, "7890000000000")).GetResponse().Dispose());
                Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)error.Response).StatusCode);
            }
        }

        /// <summary>The store's one product (barcode 7891234567895, fiscal code 61051000, 89.90 from 99.90, 7 in stock) and the store database's parts the UX price query reads.</summary>
        internal static void AddProduct(string database)
        {
            using (var connection = PosDatabase.Open(database))
            {
                // The store database's tables and columns that the UX query reads and 104's model does not map.
                PosDatabase.Execute(connection, @"
                    CREATE TABLE CAT_ARTIGO_VARIANTE_VALOR (ID_ARTIGO_VARIANTE_VALOR int PRIMARY KEY, ID_ATRIBUTO int, COD_ATRIBUTO nvarchar, DESC_ATRIBUTO nvarchar, DESC_ATRIBUTO_RESUMIDO nvarchar);
                    CREATE TABLE CAT_GRADE_POSICAO (ID_GRADE int, ID_ATRIBUTO int, POSICAO int);
                    CREATE TABLE LJV_UNIDADE_MEDIDA (ID_UNIDADE_MEDIDA smallint PRIMARY KEY);
                    CREATE TABLE CAT_ATRIBUTO (ID_ATRIBUTO int PRIMARY KEY, DESC_ATRIBUTO nvarchar);
                    CREATE TABLE CAT_ARTIGO_ATRIBUTO (ID_ARTIGO int, ID_ATRIBUTO int, VALOR_INFORMADO nvarchar);
                    CREATE TABLE CAT_VW_MULTIMIDIA_SKU (ID_SKU int, ID_ARTIGO int, ID_MULTIMIDIA int);
                    CREATE TABLE CAT_VW_ARTIGO (ID_ARTIGO int, DESC_ATRIBUTO_01 nvarchar, DESC_ATRIBUTO_02 nvarchar, DESC_ATRIBUTO_03 nvarchar,
                        DESC_ATRIBUTO_04 nvarchar, DESC_ATRIBUTO_05 nvarchar, DESC_ATRIBUTO_06 nvarchar);
                    ALTER TABLE CAT_ARTIGO ADD COLUMN ID_GRADE int;
                    ALTER TABLE CAT_SKU_PRECO ADD COLUMN LX_TIPO_REMARCACAO tinyint;");
                PosDatabase.Insert(connection, "CAT_ARTIGO", ("ID_ARTIGO", 10), ("COD_ARTIGO", "CAM001"), ("DESC_ARTIGO", "CAMISA POLO"), ("ID_UNIDADE_MEDIDA", 1));
                PosDatabase.Insert(connection, "CAT_SKU", ("ID_SKU", 100), ("ID_ARTIGO", 10), ("COD_SKU", "CAM001-P"), ("DESC_SKU", "CAMISA POLO P"), ("STK_SALDO_QTDE", 7),
                    ("COD_CLASSIF_FISCAL", "61051000"));
                PosDatabase.Insert(connection, "CAT_SKU_CODIGO_BARRA", ("ID_SKU_CODIGO_BARRA", 1000), ("ID_SKU", 100), ("CODIGO_BARRA", "7891234567895"));
                PosDatabase.Insert(connection, "CAT_SKU_PRECO", ("ID_SKU_PRECO", 1), ("ID_SKU", 100), ("ID_SKU_MENOR", 100), ("ID_TAB_PRECO", 0),
                    ("PRECO", 89.9), ("PRECO_ORIGINAL", 99.9), ("LIMITE_DESCONTO", 10));
            }
        }
    }
}
