/*
 * Extends the generated promotion-tag model with a link back to its promotion through ID_PROMOCAO,
 * loaded by GetOne2One on first read and cached once found.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using MotorSynthesis;
using SQLite;

namespace Beltaro.OmniPOS.Promotion.Business
{
    public class PrmPromocaoTag : PrmPromocaoTagModel
    {
        private PrmPromocao _PrmPromocaoRef;

        [global::SQLite.One2OneAttribute(typeof(PrmPromocao), "ID_PROMOCAO", "", false)]
        public PrmPromocao PrmPromocaoRef
        {
            get
            {
                if (_PrmPromocaoRef == null)
                    GetOne2One(ref _PrmPromocaoRef);
                return _PrmPromocaoRef;
            }
            set
            {
                SetProperty(ref _PrmPromocaoRef, value);
            }
        }

        /// <summary>
        /// Returning false keeps this back-reference out of convention-based serialization, so
        /// serializing a tag does not pull in its whole promotion.
        /// </summary>
        public bool ShouldSerializePrmPromocaoRef()
        {
            return false;
        }
    }
}
