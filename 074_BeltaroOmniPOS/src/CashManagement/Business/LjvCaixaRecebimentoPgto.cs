using Beltaro.OmniPOS.FiscalRegister.Business;
using Newtonsoft.Json;
using SQLite;

namespace Beltaro.OmniPOS.CashManagement.Business
{
    /// <summary>
    /// A payment of a cash receipt, recorded under the fiscal operation that printed it.
    /// </summary>
    public class LjvCaixaRecebimentoPgto : LjvCaixaRecebimentoPgtoModel
    {
        private LjvEcfOperacao _LjvEcfOperacaoRef;
        [One2One(typeof(LjvEcfOperacao), "ID_ECF_OPERACAO"), JsonIgnore]
        public LjvEcfOperacao LjvEcfOperacaoRef
        {
            get
            {
                if (_LjvEcfOperacaoRef == null) GetOne2One(ref _LjvEcfOperacaoRef);
                return _LjvEcfOperacaoRef;
            }
            set { SetProperty(ref _LjvEcfOperacaoRef, value); }
        }
    }
}
