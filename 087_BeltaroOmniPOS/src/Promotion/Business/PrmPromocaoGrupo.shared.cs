/*
 * Extends the generated promotion-group model with its list of promotions, which GetOne2Many loads
 * into an ObservableCollection on first read and which later reads reuse from the backing field.
 */
using System.Collections.ObjectModel;
using Beltaro.OmniPOS.Base.Business;
using SQLite;
using MotorSynthesis;

namespace Beltaro.OmniPOS.Promotion.Business
{
    public class PrmPromocaoGrupo : PrmPromocaoGrupoModel
    {
        private ObservableCollection<PrmPromocao> _PrmPromocaoList;

        [global::SQLite.One2ManyAttribute(typeof(PrmPromocao))]
        public ObservableCollection<PrmPromocao> PrmPromocaoList
        {
            get
            {
                // Only a null field triggers the load, so an empty but non-null collection is kept
                // and never reloaded.
                if (_PrmPromocaoList == null)
                    GetOne2Many(ref _PrmPromocaoList);
                return _PrmPromocaoList;
            }
            set
            {
                SetProperty(ref _PrmPromocaoList, value);
            }
        }

    }
}
