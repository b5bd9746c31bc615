using Newtonsoft.Json;
using SQLite;

namespace Beltaro.OmniPOS.CashManagement.Business
{
    /// <summary>
    /// Closing of one payment type in a register period: the counted and the computed value.
    /// </summary>
    public class LjvCaixaFechamento : LjvCaixaFechamentoModel
    {
        private LjvCaixaCtrl _LjvCaixaCtrlRef;
        [One2One(typeof(LjvCaixaCtrl), "ID_CAIXA_CTRL"), JsonIgnore]
        public LjvCaixaCtrl LjvCaixaCtrlRef
        {
            get
            {
                if (_LjvCaixaCtrlRef == null) GetOne2One(ref _LjvCaixaCtrlRef);
                return _LjvCaixaCtrlRef;
            }
            set { SetProperty(ref _LjvCaixaCtrlRef, value); }
        }
    }
}
