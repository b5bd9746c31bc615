/*
 * Extends StkRomaneioAjusteModel with two lazily loaded one-to-many collections,
 * StkInventarioSetor and StkRomaneioAjusteItem children, each fetched through GetOne2Many on first
 * read and cached in its own field.
 */
using SQLite;
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS
{
    public class StkRomaneioAjuste : StkRomaneioAjusteModel
    {
        //StkInventarioSetorList
        ObservableCollection<StkInventarioSetor> _StkInventarioSetorList;

        [One2Many(typeof(StkInventarioSetor))]
        public ObservableCollection<StkInventarioSetor> StkInventarioSetorList
        {
            get
            {
                // Loads only while the field is null, so a list GetOne2Many leaves null is retried
                // on every read.
                if (_StkInventarioSetorList == null)
                    GetOne2Many(ref _StkInventarioSetorList);

                return _StkInventarioSetorList;
            }
            set { SetProperty(ref _StkInventarioSetorList, value); }
        }

        //StkRomaneioAjusteItemList
        ObservableCollection<StkRomaneioAjusteItem> _StkRomaneioAjusteItemList;

        [One2Many(typeof(StkRomaneioAjusteItem))]
        public ObservableCollection<StkRomaneioAjusteItem> StkRomaneioAjusteItemList
        {
            get
            {
                if (_StkRomaneioAjusteItemList == null)
                    GetOne2Many(ref _StkRomaneioAjusteItemList);

                return _StkRomaneioAjusteItemList;
            }
            // Setting null discards the cached items and forces a fresh load on the next read.
            set { SetProperty(ref _StkRomaneioAjusteItemList, value); }
        }
    }
}
