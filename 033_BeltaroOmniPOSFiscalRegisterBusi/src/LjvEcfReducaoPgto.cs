using SQLite;

namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    public class LjvEcfReducaoPgto : LjvEcfReducaoPgtoModel
    {
        private LjvEcfReducao _LjvEcfReducaoRef;
        [One2One(typeof(LjvEcfReducao), "ID_ECF_REDUCAO")]
        public LjvEcfReducao LjvEcfReducaoRef
        {
            get
            {
                if (_LjvEcfReducaoRef == null) GetOne2One(ref _LjvEcfReducaoRef);
                return _LjvEcfReducaoRef;
            }
            set { SetProperty(ref _LjvEcfReducaoRef, value); }
        }

        public bool ShouldSerializeLjvEcfReducaoRef() => false;
    }
}
