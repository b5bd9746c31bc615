/*
 * Gives a parameter its per-salesperson entries as a child collection that loads on first read;
 * LjvParametroVendedor links back through ID_PARAMETRO.
 */
using System.Collections.ObjectModel;
using Beltaro.OmniPOS.Base.Business;
using SQLite;

namespace Beltaro.OmniPOS
{
    public partial class LjvParametro : LjvParametroModel
    {
        private ObservableCollection<LjvParametroVendedor> _LjvParametroVendedorList;
        [One2Many(typeof(LjvParametroVendedor))]
        public ObservableCollection<LjvParametroVendedor> LjvParametroVendedorList
        {
            // Fetched only while the field is null, then reused on later reads.
            get { if (_LjvParametroVendedorList == null) GetOne2Many(ref _LjvParametroVendedorList); return _LjvParametroVendedorList; }
            set { SetProperty(ref _LjvParametroVendedorList, value); }
        }
    }
}
