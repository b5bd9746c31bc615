/*
 * Extends the SKU stock model with a settable Ordem property and two static queries over the
 * CatVwSkuEstoque table through DatabaseModel.Connection. One query loads matching rows into an
 * ObservableCollection and the other counts them, and both treat a missing predicate as match-all.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq.Expressions;

namespace Beltaro.OmniPOS.Catalog.Business
{
    public class CatVwSkuEstoque : CatVwSkuEstoqueModel
    {
        #region Properties

        private int _Ordem;
        public int Ordem
        {
            get { return _Ordem; }
            set { SetProperty(ref _Ordem, value, "Ordem"); }
        }
        #endregion

        #region Static
        public static ObservableCollection<CatVwSkuEstoque> EnumProducts(Expression<Func<CatVwSkuEstoque, bool>> predicate = null)
        {
            // A null predicate becomes it => true, so a call with no argument returns every row.
            if (predicate == null)
                predicate = it => true;

            // The ObservableCollection constructor copies the query results once, so later table
            // changes do not show up in the returned collection.
            return new ObservableCollection<CatVwSkuEstoque>(DatabaseModel.Connection.Table<CatVwSkuEstoque>().Where(predicate));
        }

        public static int EnumProductsCount(Expression<Func<CatVwSkuEstoque, bool>> predicate = null)
        {
            if (predicate == null)
                predicate = it => true;

            // Uses the same filtering as EnumProducts but returns only the number of matching rows
            // instead of building a collection.
            return DatabaseModel.Connection.Table<CatVwSkuEstoque>().Count(predicate);
        }
        #endregion
    }
}
