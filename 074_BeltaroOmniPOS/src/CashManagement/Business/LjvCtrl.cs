using System;
using System.Collections.ObjectModel;
using SQLite;

namespace Beltaro.OmniPOS.CashManagement.Business
{
    /// <summary>
    /// The store's day control (LJV_CTRL): one per store date, holding the register periods opened
    /// that day and the log of its status changes.
    /// </summary>
    public class LjvCtrl : LjvCtrlModel
    {
        private ObservableCollection<LjvCaixaCtrl> _LjvCaixaCtrlList;
        [One2Many(typeof(LjvCaixaCtrl))]
        public ObservableCollection<LjvCaixaCtrl> LjvCaixaCtrlList
        {
            get
            {
                if (_LjvCaixaCtrlList == null) GetOne2Many(ref _LjvCaixaCtrlList);
                return _LjvCaixaCtrlList;
            }
            set { SetProperty(ref _LjvCaixaCtrlList, value); }
        }

        private ObservableCollection<LjvCtrlLog> _LjvCtrlLogList;
        [One2Many(typeof(LjvCtrlLog))]
        public ObservableCollection<LjvCtrlLog> LjvCtrlLogList
        {
            get
            {
                if (_LjvCtrlLogList == null) GetOne2Many(ref _LjvCtrlLogList);
                return _LjvCtrlLogList;
            }
            set { SetProperty(ref _LjvCtrlLogList, value); }
        }

        public override bool Save()
        {
            return Save(null);
        }

        /// <summary>
        /// Saves the control with its periods and queues it (ETL type 1004) for the back office.
        /// </summary>
        public bool Save(DateTime? dataEnvio = null)
        {
            if (!base.Save())
                return false;

            LjEtlRepositorio.InsertNew(1004, this, false, dataEnvio);
            return true;
        }
    }
}
