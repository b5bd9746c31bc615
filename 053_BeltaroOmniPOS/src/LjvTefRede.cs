/*
 * Lists a TEF network's card administrators as a child collection loaded on first read;
 * LjvAdmCartao refers back through LX_COD_TEF_REDE.
 */
using Beltaro.OmniPOS.Base.Business;
using SQLite;
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS
{
    public partial class LjvTefRede : LjvTefRedeModel
    {
        private ObservableCollection<LjvAdmCartao> _LjvAdmCartaoList;
        [One2Many(typeof(LjvAdmCartao))]
        public ObservableCollection<LjvAdmCartao> LjvAdmCartaoList
        {
            get { if (_LjvAdmCartaoList == null) GetOne2Many(ref _LjvAdmCartaoList); return _LjvAdmCartaoList; }
            set { SetProperty(ref _LjvAdmCartaoList, value); }
        }
    }
}
