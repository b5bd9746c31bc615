/*
 * Carries the details of one order's payment link for a view: the access URL, the order, two
 * status texts and a RefreshList flag, all as plain auto-properties without change notification.
 * ExecuteActionLinkPgto is an ExecuteActionLinkPgtoCommand bound to this instance.
 */
using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Request.Business;
using BeltaroPay;

namespace Beltaro.OmniPOS.Base.ViewModel {
    public class DetailLinkPgtoViewModel : ViewModelBase {
        public string AccessUrl { get; set; }
        public LjvPedido LjvPedido { get; set; }
        public string LastTransactionStatus { get; set; }
        public string StatusLinkPgto { get; set; }
        public Boolean RefreshList { get; set; }

        public ICommand ExecuteActionLinkPgto { get; set; }

        public DetailLinkPgtoViewModel()
        {
			ExecuteActionLinkPgto = new ExecuteActionLinkPgtoCommand(this);
        }
    }
}
