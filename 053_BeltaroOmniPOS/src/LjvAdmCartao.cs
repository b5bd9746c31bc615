/*
 * Gives a card administrator two references that load on first read: its TEF network through
 * LX_COD_TEF_REDE and its card acquirer through ID_CREDENCIADORA_CARTAO. Both are left out of
 * serialization.
 */
using Beltaro.OmniPOS.Base.Business;
using SQLite;

namespace Beltaro.OmniPOS
{
    public partial class LjvAdmCartao : LjvAdmCartaoModel
    {
        private LjvTefRede _LjvTefRedeRef;
        [One2One(typeof(LjvTefRede), myColumn: "LX_COD_TEF_REDE")]
        public LjvTefRede LjvTefRedeRef
        {
            // The lookup runs only while the cached field is null, so a reference that loads as
            // null is looked up again on every read.
            get { if (_LjvTefRedeRef == null) GetOne2One(ref _LjvTefRedeRef); return _LjvTefRedeRef; }
            set { SetProperty(ref _LjvTefRedeRef, value); }
        }

        public bool ShouldSerializeLjvTefRedeRef() { return false; }


        private LjvCredenciadoraCartao _LjvCredenciadoraCartaoRef;
        [One2One(typeof(LjvCredenciadoraCartao), myColumn: "ID_CREDENCIADORA_CARTAO")]
        public LjvCredenciadoraCartao LjvCredenciadoraCartaoRef
        {
            get { if (_LjvCredenciadoraCartaoRef == null) GetOne2One(ref _LjvCredenciadoraCartaoRef); return _LjvCredenciadoraCartaoRef; }
            set { SetProperty(ref _LjvCredenciadoraCartaoRef, value); }
        }

        public bool ShouldSerializeLjvCredenciadoraCartaoRef() { return false; }



    }
}
