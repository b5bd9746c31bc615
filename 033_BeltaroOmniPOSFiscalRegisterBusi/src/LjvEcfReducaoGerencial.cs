/*
 * Child record of LjvEcfReducao, joined through ID_ECF_REDUCAO. The parent is fetched only when
 * LjvEcfReducaoRef is read while its cached field is still null. Newtonsoft skips the parent
 * during serialization because ShouldSerializeLjvEcfReducaoRef returns false.
 */
using Beltaro.OmniPOS.Base.Business;
using Newtonsoft.Json;

namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    public class LjvEcfReducaoGerencial : LjvEcfReducaoGerencialModel
    {
        private LjvEcfReducao _LjvEcfReducaoRef;


        [SQLite.One2OneAttribute(typeof(LjvEcfReducao), "ID_ECF_REDUCAO", "", false)]
        public LjvEcfReducao LjvEcfReducaoRef
        {
            get
            {
                // Setting the property to null clears the cache, so the next read loads the parent
                // again.
                if (this._LjvEcfReducaoRef == null)
                    this.GetOne2One<LjvEcfReducao>(ref this._LjvEcfReducaoRef);
                return this._LjvEcfReducaoRef;
            }
            set { this.SetProperty(ref this._LjvEcfReducaoRef, value, nameof(LjvEcfReducaoRef)); }
        }
        public bool ShouldSerializeLjvEcfReducaoRef() => false;

    }
}
