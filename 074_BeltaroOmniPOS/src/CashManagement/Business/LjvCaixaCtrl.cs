using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.OmniPOS.Base.Business;
using Newtonsoft.Json;
using SQLite;

namespace Beltaro.OmniPOS.CashManagement.Business
{
    /// <summary>
    /// A register period (LJV_CAIXA_CTRL): one operator's session on a terminal within the store's
    /// day control.
    /// </summary>
    public class LjvCaixaCtrl : LjvCaixaCtrlModel
    {
        private LjvCtrl _LjvCtrlRef;
        [One2One(typeof(LjvCtrl), "ID_CONTROLE"), JsonIgnore]
        public LjvCtrl LjvCtrlRef
        {
            get
            {
                if (_LjvCtrlRef == null) GetOne2One(ref _LjvCtrlRef);
                return _LjvCtrlRef;
            }
            set { SetProperty(ref _LjvCtrlRef, value); }
        }

        private LjvTerminal _LjvTerminalRef;
        [One2One(typeof(LjvTerminal), "ID_TERMINAL"), JsonIgnore]
        public LjvTerminal LjvTerminalRef
        {
            get
            {
                if (_LjvTerminalRef == null) GetOne2One(ref _LjvTerminalRef);
                return _LjvTerminalRef;
            }
            set { SetProperty(ref _LjvTerminalRef, value); }
        }

        private ObservableCollection<LjvCaixaFechamento> _LjvCaixaFechamentoList;
        [One2Many(typeof(LjvCaixaFechamento))]
        public ObservableCollection<LjvCaixaFechamento> LjvCaixaFechamentoList
        {
            get
            {
                if (_LjvCaixaFechamentoList == null) GetOne2Many(ref _LjvCaixaFechamentoList);
                return _LjvCaixaFechamentoList;
            }
            set { SetProperty(ref _LjvCaixaFechamentoList, value); }
        }

        private ObservableCollection<LjvCaixaLancamento> _LjvCaixaLancamentoList;
        [One2Many(typeof(LjvCaixaLancamento))]
        public ObservableCollection<LjvCaixaLancamento> LjvCaixaLancamentoList
        {
            get
            {
                if (_LjvCaixaLancamentoList == null) GetOne2Many(ref _LjvCaixaLancamentoList);
                return _LjvCaixaLancamentoList;
            }
            set { SetProperty(ref _LjvCaixaLancamentoList, value); }
        }

        public static ObservableCollection<LjvCaixaCtrl> Query(Expression<Func<LjvCaixaCtrl, bool>> predicate = null)
        {
            return Query<LjvCaixaCtrl>(predicate);
        }

        /// <summary>
        /// Periods of this terminal (ID_TERMINAL) under a store control that is still open, closed
        /// ones included; only the given operator's when idVendedor is not -1.
        /// </summary>
        public static ObservableCollection<LjvCaixaCtrl> GetOpenedPeriods(bool indicaPdv = true, int idVendedor = -1, bool indicaSelfCheckout = false)
        {
            var idTerminal = Parameter.GetParameter<int>("ID_TERMINAL");
            var openControls = LjvCtrl.Query<LjvCtrl>(it => it.LxStatusOperacao != (byte)LxStatusOperacaoEnum.LojaFechada
                                                          && it.LxStatusOperacao != (byte)LxStatusOperacaoEnum.MovimentoIntegrado)
                                      .Select(it => it.IdControle).ToList();

            return new ObservableCollection<LjvCaixaCtrl>(Query<LjvCaixaCtrl>(it => it.IdTerminal == idTerminal && (idVendedor == -1 || it.IdOperadorCaixa == idVendedor))
                                                             .Where(it => openControls.Contains(it.IdControle))
                                                             .OrderBy(it => it.DataHoraAbertura));
        }

        /// <summary>Cash in the period's drawer now (TerminalManager.GetCashBalance), as the self-checkout's balance transfer offers it.</summary>
        [JsonIgnore]
        public decimal CashBalance => TerminalManager.GetCashBalance(IdCaixaCtrl);
    }
}