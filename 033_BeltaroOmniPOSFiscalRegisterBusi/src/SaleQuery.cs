using System.Collections.Generic;
using System.Linq;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    /// <summary>
    /// Sales totals of a day's documents for the closing summary of NFC-e / SAT.
    /// </summary>
    public class SaleQuery
    {
        /// <summary>Gross value of the goods sold: price before discounts times quantity.</summary>
        public decimal ValorMercadoria { get; set; }
        /// <summary>Net value of the sales.</summary>
        public decimal Subtotal { get; set; }

        /// <summary>
        /// Totals the sales (vendas) of the terminal's documents: ValorMercadoria from the items
        /// that belong to them, Subtotal from their totals.
        /// </summary>
        public void CalculateTotalSales(IEnumerable<LjvAtendimento> atendimentos, IEnumerable<LjvAtendimentoItem> itens, IEnumerable<LjvAtendimento> vendas, int idTerminal)
        {
            var idsVendas = vendas.Select(it => it.IdAtendimento).ToList();

            ValorMercadoria = itens.Where(it => idsVendas.Contains(it.IdAtendimento)).Sum(it => (it.PrecoBrutoItem ?? 0) * it.QtdeItem);
            Subtotal = vendas.Sum(it => it.ValorTotal ?? 0);
        }
    }
}
