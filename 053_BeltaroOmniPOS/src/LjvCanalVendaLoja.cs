/*
 * Returns the sales channels not marked inactive as an observable collection for binding, in the
 * order the table query yields them.
 */
using System.Linq;
using Beltaro.OmniPOS.Base.Business;
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS
{
    public partial class LjvCanalVendaLoja : LjvCanalVendaLojaModel
    {
        public static ObservableCollection<LjvCanalVendaLoja> GetCanalVenda()
        {
            return new ObservableCollection<LjvCanalVendaLoja>(DatabaseModel.Connection.Table<LjvCanalVendaLoja>().Where(it => !it.Inativo));    
        }
    }
}
