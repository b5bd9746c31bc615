/*
 * Extends the generated offer-type model with the promotions that use it, held in an
 * ObservableCollection that GetOne2Many fills on first read and that later reads reuse.
 */
using Beltaro.OmniPOS.Base.Business;
using SQLite;
using System.Collections.ObjectModel;
using MotorSynthesis;

namespace Beltaro.OmniPOS.Promotion.Business
{
    public class PrmTipoOferta : PrmTipoOfertaModel
    {
        private ObservableCollection<PrmPromocao> _PrmPromocaoList;

        [global::SQLite.One2ManyAttribute(typeof(PrmPromocao))]
        public ObservableCollection<PrmPromocao> PrmPromocaoList
        {
            get
            {
                if (_PrmPromocaoList == null)
                    GetOne2Many(ref _PrmPromocaoList);
                return _PrmPromocaoList;
            }
            // Replacing the list goes through SetProperty, and setting it to null makes the next
            // read load it again.
            set
            {
                SetProperty(ref _PrmPromocaoList, value);
            }
        }
    }
}
