using System.Linq;
using Beltaro.OmniPOS.Base.Business;
using SQLite;
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS
{
    public partial class LjvTipoPgto : LjvTipoPgtoModel
    {
        /// <summary>
        /// Active payment types with descriptions in descending order, so Z sorts before A.
        /// </summary>
        public static ObservableCollection<LjvTipoPgto> GetActivePaymentTypes()
        {
            return new ObservableCollection<LjvTipoPgto>(DatabaseModel.Connection.Table<LjvTipoPgto>() //query all payment types
                                                                .Where(it => !it.Inativo) //query just active payment types
                                                            .OrderByDescending(it => it.DescTipoPgto)); //order by desc. payment types desc
        }

        /// <summary>
        /// Only active types with PossuiTef set, highest LxIdTipoPgto first. The result is empty
        /// when no such type exists.
        /// </summary>
        public static ObservableCollection<LjvTipoPgto> GetOnlinePaymentTypes()
        {
            //query all payment types
            //query just active payment types with integration with the online payment administrator
            //order by desc. LxIdTipoPgto
            return new ObservableCollection<LjvTipoPgto>(DatabaseModel.Connection.Table<LjvTipoPgto>()
                                                        .Where(it => !it.Inativo && it.PossuiTef)
                                                        .OrderByDescending(it => it.LxIdTipoPgto));
        }

    }
}
