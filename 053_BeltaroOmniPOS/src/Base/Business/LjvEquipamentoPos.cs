/*
 * Adds a parameterless constructor to LjvEquipamentoPosModel and a method that returns whatever
 * Query<LjvEquipamentoPos>() yields, wrapped in no further filtering.
 */
using System.Collections.ObjectModel;


namespace Beltaro.OmniPOS.Base.Business
{
    public class LjvEquipamentoPos : LjvEquipamentoPosModel
    {

        #region Metodos

        public LjvEquipamentoPos()
            : base()
        { }

        /// <summary>
        /// Busca.
        /// </summary>
        public ObservableCollection<LjvEquipamentoPos> GetLjvEquipamentoPos()
        {
            return Query<LjvEquipamentoPos>();
        }
        #endregion     
    }
}
