/*
 * Lists intermediaries whose Inativo value is 0. It reads the whole table into a list first and
 * filters in memory, keeping table order.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.OmniPOS.Base.Business;
using SQLite;
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS
{
    public partial class LjvIntermediador : LjvIntermediadorModel
    {
        public static ObservableCollection<LjvIntermediador> GetIntermediator()
        {

            return new ObservableCollection<LjvIntermediador>(new List<LjvIntermediador>(DatabaseModel.Connection.Table<LjvIntermediador>()).Where(it=>it.Inativo == 0));

        }
    }
}
