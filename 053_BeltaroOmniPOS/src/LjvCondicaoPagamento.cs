using System.Collections.Generic;
using System.Linq;
using Beltaro.OmniPOS.Base.Business;
using SQLite;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// A payment condition (LJV_CONDICAO_PAGAMENTO) with its instalments, as the sale screen's
    /// payment conditions read them.
    /// </summary>
    public partial class LjvCondicaoPagamento : LjvCondicaoPagamentoModel
    {
        /// <summary>
        /// The condition's instalments (rows of the same IdCondicaoPagamento), in instalment order.
        /// </summary>
        [Ignore]
        public List<LjvCondicaoPagamentoParcela> LjvCondicaoPagamentoParcelaList
        {
            get
            {
                return DatabaseModel.Connection.Table<LjvCondicaoPagamentoParcela>()
                                    .Where(it => it.IdCondicaoPagamento == IdCondicaoPagamento)
                                    .ToList()
                                    .OrderBy(it => it.Parcela)
                                    .ToList();
            }
        }
    }

    /// <summary>One instalment of a payment condition (LJV_CONDICAO_PAGAMENTO_PARCELA).</summary>
    public partial class LjvCondicaoPagamentoParcela : LjvCondicaoPagamentoParcelaModel
    {
        /// <summary>The due date and the dependant's credit contract the sale screen sets on the
        /// instalment it hands the payment (own credit), not columns of the table.</summary>
        [Ignore]
        public System.DateTime? Vencimento { get; set; }
        [Ignore]
        public int? IdContratoCreditoDependente { get; set; }
    }
}
