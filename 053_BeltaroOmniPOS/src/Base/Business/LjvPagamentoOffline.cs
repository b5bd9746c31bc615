/*
 * Extends LjvPagamentoOfflineModel with a collection of LjvPagamentoOfflineParcela rows, marked
 * One2Many and loaded on first read.
 */
using System.Collections.ObjectModel;


namespace Beltaro.OmniPOS.Base.Business
{
    public class LjvPagamentoOffline : LjvPagamentoOfflineModel
    {
        #region Propriedades

        private ObservableCollection<LjvPagamentoOfflineParcela> _ljvPagamentoOfflineParcelaList;

        [SQLite.One2ManyAttribute(typeof(LjvPagamentoOfflineParcela))]
        public ObservableCollection<LjvPagamentoOfflineParcela> LjvPagamentoOfflineParcelaList
        {
            get
            {
                // GetOne2Many runs only while the field is null: the first read fills it, later
                // reads reuse it, and assigning null makes the next read load it again.
                if (_ljvPagamentoOfflineParcelaList == null)
                    GetOne2Many(ref _ljvPagamentoOfflineParcelaList);
                return _ljvPagamentoOfflineParcelaList;
            }
            // The name string passed to SetProperty must match the property name.
            set { SetProperty(ref _ljvPagamentoOfflineParcelaList, value, "LjvPagamentoOfflineParcelaList"); }
        }
        #endregion

        #region Metodos

        public LjvPagamentoOffline()
            : base()
        { }

        #endregion
    }
}
