/*
 * Looks up the retail price of a SKU by barcode in the PriviNia Entity Framework model and applies
 * the promotional discount stored with the price row. QueryPrice resolves the barcode, product and
 * size pointer, tries a per-color price first, then falls back to the product price. It returns 0,
 * -1 or -2 as sentinels for the other outcomes.
 */
namespace Beltaro.OmniPOS.Services.LocalBus
{
    using System;
    using System.Data.Entity;
    using System.Linq;
    using System.Web.Http;
    using Catalog.Business;
    using Beltaro.OmniPOS.Services.Base;
    using Beltaro.OmniPOS.Services.Base.Model;
    using Model;

    /// <summary>
    /// Api used to handle invetory operations.
    /// </summary>
    public class InventoryWebApi : WebApiBase
    {
        /// <summary>
        /// Queries the price of a sku in a price table.
        /// </summary>
        /// <param name="codigoTabPreco">The codigo tab preco.</param>
        /// <param name="codigoFilial">Código da filial</param>
        /// <param name="codBarra">O código de barras do SKU</param>
        /// <returns>The price, -1 when not found, -2 on error.</returns>
        private decimal QueryPrice(string codigoTabPreco, string codigoFilial, string codBarra)
        {
            // The result stays 0 when PriviNia is not installed or when no price row exists for
            // the table.
            decimal result = 0;

            try
            {

                if (OmniConfiguration.PriviNiaInstalled)
                {
                    using (var priviNia = new PriviNiaEntities())
                    {

                        // The store is only checked for existence and does not narrow the price
                        // queries.
                        var loja = priviNia.LOJAS_VAREJO.Where(it => it.CODIGO_FILIAL == codigoFilial).FirstOrDefault();
                        if (loja == null)
                        {
                            return (decimal)-1;
                        }

                        var barcode = priviNia.PRODUTOS_BARRA.Where(it => it.CODIGO_BARRA == codBarra).FirstOrDefault();
                        if (barcode == null)
                        {
                            return (decimal)-1;
                        }


                        var produto = priviNia.PRODUTOS.Where(it => it.PRODUTO == barcode.PRODUTO).FirstOrDefault();
                        if (produto == null)
                        {
                            return (decimal)-1;
                        }

                        // The size pointer is the one digit of PONTEIRO_PRECO_TAM at the 1-based
                        // TAMANHO position, with 1 used when TAMANHO is null. For "1123" and size
                        // 3 the digit is 2, so PRECO2 is used. A non-digit or a position past the
                        // end throws and yields -2.
                        int plote = int.Parse(produto.PONTEIRO_PRECO_TAM.Substring(barcode.TAMANHO.GetValueOrDefault(1) - 1, 1));

                        // When prices vary by color, a row matching table, product and color takes
                        // precedence. Without such a row, the code falls through to the plain
                        // product price.
                        if (produto.VARIA_PRECO_COR)
                        {
                            var precoCor = priviNia.PRODUTOS_PRECO_COR.Where(it => it.CODIGO_TAB_PRECO == codigoTabPreco && it.PRODUTO == barcode.PRODUTO && it.COR_PRODUTO == barcode.COR_PRODUTO).FirstOrDefault();
                            if (precoCor != null)
                            {
                                switch (plote)
                                {
                                    case 2:
                                        // The discount is a percentage: 100.00 with
                                        // PROMOCAO_DESCONTO 15 gives 100 × 0.85 = 85.00.
                                        // Math.Round to two places uses banker's rounding, so
                                        // 10.125 becomes 10.12.
                                        return Math.Round(precoCor.PRECO2.GetValueOrDefault() * (1 - (precoCor.PROMOCAO_DESCONTO.GetValueOrDefault() / 100)),2);
                                    case 3:
                                        return Math.Round(precoCor.PRECO3.GetValueOrDefault() * (1 - (precoCor.PROMOCAO_DESCONTO.GetValueOrDefault() / 100)),2);
                                    case 4:
                                        return Math.Round(precoCor.PRECO4.GetValueOrDefault() * (1 - (precoCor.PROMOCAO_DESCONTO.GetValueOrDefault() / 100)),2);
                                    // Any pointer value other than 2, 3 or 4 uses PRECO1.
                                    default:
                                        return Math.Round(precoCor.PRECO1.GetValueOrDefault() * (1 - (precoCor.PROMOCAO_DESCONTO.GetValueOrDefault() / 100)),2);
                                }
                            }
                        }

                        // The per-product price row is matched by table and product only, with the
                        // same pointer and discount rules.
                        var preco = priviNia.PRODUTOS_PRECOS.Where(it => it.CODIGO_TAB_PRECO == codigoTabPreco && it.PRODUTO == barcode.PRODUTO).FirstOrDefault();
                        if (preco != null)
                        {
                            switch (plote)
                            {
                                case 2:
                                    return Math.Round(preco.PRECO2.GetValueOrDefault() * (1 - (preco.PROMOCAO_DESCONTO.GetValueOrDefault() / 100)),2);
                                case 3:
                                    return Math.Round(preco.PRECO3.GetValueOrDefault() * (1 - (preco.PROMOCAO_DESCONTO.GetValueOrDefault() / 100)),2);
                                case 4:
                                    return Math.Round(preco.PRECO4.GetValueOrDefault() * (1 - (preco.PROMOCAO_DESCONTO.GetValueOrDefault() / 100)),2);
                                default:
                                    return Math.Round(preco.PRECO1.GetValueOrDefault() * (1 - (preco.PROMOCAO_DESCONTO.GetValueOrDefault() / 100)),2);
                            }
                        }
                        
                    }
                }
            }

            catch (Exception ex)
            {
                Console.WriteLine("Erro: ", ex);
                // -2 marks any exception, distinct from -1 for a missing store, barcode or
                // product.
                return (decimal)-2;
            }

            return result;
        }

    } 
}
