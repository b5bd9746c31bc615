/*
 * Fiscal-printer configuration record. LjvEcfRef fetches the parent printer, joined through
 * ID_ECF, the first time it is read and then caches it. The matching ShouldSerialize method keeps
 * that parent out of Newtonsoft JSON output.
 */
namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    public class LjvEcfConfig : LjvEcfConfigModel
    {
        private LjvEcf _LjvEcfRef;


        [SQLite.One2OneAttribute(typeof(LjvEcf), "ID_ECF", "", false)]
        public LjvEcf LjvEcfRef
        {
            get
            {
                if (this._LjvEcfRef == null)
                    this.GetOne2One<LjvEcf>(ref this._LjvEcfRef);
                return this._LjvEcfRef;
            }
            set { this.SetProperty(ref this._LjvEcfRef, value, nameof(LjvEcfRef)); }
        }
        public bool ShouldSerializeLjvEcfRef() => false;
    }
}
