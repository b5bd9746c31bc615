using Newtonsoft.Json;
using SQLite;

namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    /// <summary>
    /// A printer (and terminal) the fiscal application is authorized to use.
    /// </summary>
    public class LjvIdPafEcfAutorizado : LjvIdPafEcfAutorizadoModel
    {
        private LjvIdPafEcf _LjvIdPafEcfRef;
        [One2One(typeof(LjvIdPafEcf), "ID_PAF_ECF"), JsonIgnore]
        public LjvIdPafEcf LjvIdPafEcfRef
        {
            get
            {
                if (_LjvIdPafEcfRef == null) GetOne2One(ref _LjvIdPafEcfRef);
                return _LjvIdPafEcfRef;
            }
            set { SetProperty(ref _LjvIdPafEcfRef, value); }
        }

        private LjvEcf _LjvEcfRef;
        [One2One(typeof(LjvEcf), "ID_ECF"), JsonIgnore]
        public LjvEcf LjvEcfRef
        {
            get
            {
                if (_LjvEcfRef == null) GetOne2One(ref _LjvEcfRef);
                return _LjvEcfRef;
            }
            set { SetProperty(ref _LjvEcfRef, value); }
        }
    }
}
