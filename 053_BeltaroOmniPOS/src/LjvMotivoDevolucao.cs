/*
 * Returns active return reasons whose item flag equals the argument, sorted by description, so
 * true and false give two separate lists.
 */
using System.Linq;
using Beltaro.OmniPOS.Base.Business;
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS
{
    public partial class LjvMotivoDevolucao : LjvMotivoDevolucaoModel
    {
        public static ObservableCollection<LjvMotivoDevolucao> GetDevolReasons(
            bool indicaDevolucaoItem)
        {
            return new ObservableCollection<LjvMotivoDevolucao>
                       (Query<LjvMotivoDevolucao>(it => it.Inativo == false 
                                             && it.IndicaDevolucaoItem == indicaDevolucaoItem)
                                        .OrderBy(it => it.DescMotivoDevolucao));
            
        }
    }
}
