/*
 * Returns active cancellation reasons whose item flag equals the argument, sorted by description,
 * so passing true or false gives two separate lists.
 */
using System.Linq;
using Beltaro.OmniPOS.Base.Business;
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS
{
    public partial class LjvMotivoCancelamento : LjvMotivoCancelamentoModel
    {
        
        public static ObservableCollection<LjvMotivoCancelamento> GetCancelReasons(
            bool indicaCancelamentoItem)
        {
            return new ObservableCollection<LjvMotivoCancelamento>
                       (Query<LjvMotivoCancelamento>(it => it.Inativo == false
                                                    && it.IndicaCancelamentoItem == indicaCancelamentoItem )
                                            .OrderBy(it => it.DescMotivoCancelamento));

        }
    }
}
