/*
 * Extends LjvCtrlModel with two independent lazily loaded one-to-many collections, LjvEtlCaixaCtrl
 * and LjvEtlCtrlLog records, each filled through GetOne2Many on first read and replaced through
 * SetProperty.
 */
using System.Linq.Expressions;
using SQLite;
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS.CashManagement.Business
{
    public class LjvEtlCtrl : LjvCtrlModel
    {
        //LjvEtlCaixaCtrlList
        ObservableCollection<LjvEtlCaixaCtrl> _LjvEtlCaixaCtrlList;

        [One2Many(typeof(LjvEtlCaixaCtrl))]
        public ObservableCollection<LjvEtlCaixaCtrl> LjvEtlCaixaCtrlList
        {
            get
            {
                // Each list has its own backing field, so reading one never calls GetOne2Many for
                // the other.
                if (_LjvEtlCaixaCtrlList == null)
                    GetOne2Many(ref _LjvEtlCaixaCtrlList);

                return _LjvEtlCaixaCtrlList;
            }
            set { SetProperty(ref _LjvEtlCaixaCtrlList, value); }
        }
        
		//LjvEtlCtrlLogList
        ObservableCollection<LjvEtlCtrlLog> _LjvEtlCtrlLogList;

        [One2Many(typeof(LjvEtlCtrlLog))]
        public ObservableCollection<LjvEtlCtrlLog> LjvEtlCtrlLogList
        {
            get
            {
                if (_LjvEtlCtrlLogList == null)
                    GetOne2Many(ref _LjvEtlCtrlLogList);

                return _LjvEtlCtrlLogList;
            }
            // Assigning null here makes the next read call GetOne2Many again.
            set { SetProperty(ref _LjvEtlCtrlLogList, value); }
        }
    } 
}
