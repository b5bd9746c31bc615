using System;

namespace Beltaro.MobHelper.Helpers
{
    /// <summary>
    /// Prices held as whole numbers, e.g. LOJA_VENDA_TROCA_TICKET.PRECO_LIQUIDO (an int column
    /// beside the money column of the sale): the value in cents.
    /// </summary>
    public static class ConvertPriceHelper
    {
        public static int ConvertPrice(decimal preco)
        {
            return (int)Math.Round(preco * 100, MidpointRounding.AwayFromZero);
        }
    }
}
