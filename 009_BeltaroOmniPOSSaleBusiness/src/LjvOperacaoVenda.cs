using System;
using System.Collections.ObjectModel;
using System.Linq.Expressions;

namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>
    /// Sale operation of the store (LJV_OPERACAO_VENDA): the price table a sale or order started
    /// under it uses.
    /// </summary>
    public class LjvOperacaoVenda : LjvOperacaoVendaModel
    {
        public static ObservableCollection<LjvOperacaoVenda> Query(Expression<Func<LjvOperacaoVenda, bool>> predicate = null)
        {
            return Query<LjvOperacaoVenda>(predicate);
        }

        /// <summary>The store's sale operations a sale may start under (the terminal's table holds the active ones).</summary>
        public static ObservableCollection<LjvOperacaoVenda> GetActiveOperations()
        {
            return Query();
        }
    }
}
