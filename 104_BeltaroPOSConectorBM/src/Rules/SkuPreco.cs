/*
 * Finds the price currently in force for a SKU in a given price table and returns its price,
 * original price and discount limit.
 */
using System;
using System.Linq;

namespace Beltaro.POSConector.BM.Rules
{
    class SkuPreco
    {
        /// <summary>
        /// Only active rows qualify, and ID_SKU_MENOR must equal the SKU itself. A missing start or
        /// end date counts as open. Among the rows in force, the highest PESO wins. Ties go to the
        /// latest start, then to the earliest end, with rows that have no end date placed after
        /// dated ones.
        /// </summary>
        public static ResultPreco GetPrecoSku(ConectorPOS contexto, int idSku, int idTabPreco)
        {
            try
            {
                var obj = new ResultPreco();

                // When nothing matches, precoSku is null and an Exception naming the SKU
                // and price table reaches the caller.
                CAT_SKU_PRECO precoSku = contexto
                    .CAT_SKU_PRECO
                    .Where(it => !it.INATIVO && it.ID_SKU == idSku && it.ID_SKU_MENOR == idSku && it.ID_TAB_PRECO == idTabPreco)
                    .Where(it => (it.DATA_INI_VIGENCIA ?? DateTime.Now) <= DateTime.Now && (it.DATA_FIM_VIGENCIA ?? DateTime.Now) >= DateTime.Now)
                    .OrderByDescending(it => it.PESO)
                    .ThenByDescending(it => it.DATA_INI_VIGENCIA)
                    .ThenBy(it => it.DATA_FIM_VIGENCIA ?? DateTime.MaxValue)
                    .FirstOrDefault();

                if (precoSku == null)
                    throw new Exception("No current price found for SKU " + idSku + " in price table " + idTabPreco + ".");

                obj.Preco = precoSku.PRECO;
                obj.PrecoOriginal = precoSku.PRECO_ORIGINAL;
                obj.LimiteDesconto = precoSku.LIMITE_DESCONTO;

                return obj;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

    }

    /// <summary>
    /// Holds the three decimals copied from the chosen CAT_SKU_PRECO row.
    /// </summary>
    public class ResultPreco
    {
        public decimal Preco { get; set; }
        public decimal PrecoOriginal { get; set; }
        public decimal LimiteDesconto { get; set; }
    }

}
