/*
 * Extends the generated payment-type filter model of a promotion with three lazily resolved links:
 * the promotion, a payment type through LX_ID_TIPO_PGTO and a card administrator through
 * ID_ADM_CARTAO. Each getter calls GetOne2One only while its backing field is null and afterwards
 * returns the cached object. Setters go through SetProperty, and each link's ShouldSerialize
 * method returns false, so none of them appears in convention-based serialized output.
 */
using Beltaro.OmniPOS.Base.Business;
using SQLite;
using MotorSynthesis;

namespace Beltaro.OmniPOS.Promotion.Business
{
    public class PrmPromocaoFiltroTipoPgto : PrmPromocaoFiltroTipoPgtoModel
    {
        private PrmPromocao _PrmPromocaoRef;
        private LjvTipoPgto _LjvTipoPgtoRef;
        private LjvAdmCartao _LjvAdmCartaoRef;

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

        public bool ShouldSerializePrmPromocaoRef()
        {
            return false;
        }


        /// <summary>
        /// A cached payment type is not refreshed when LX_ID_TIPO_PGTO changes, but assigning null
        /// through the setter makes the next read look it up again.
        /// </summary>
        [global::SQLite.One2OneAttribute(typeof(LjvTipoPgto), "LX_ID_TIPO_PGTO", "", false)]
        public LjvTipoPgto LjvTipoPgtoRef
        {
            get
            {
                if (_LjvTipoPgtoRef == null)
                    GetOne2One(ref _LjvTipoPgtoRef);
                return _LjvTipoPgtoRef;
            }
            set
            {
                SetProperty(ref _LjvTipoPgtoRef, value);
            }
        }

        public bool ShouldSerializeLjvTipoPgtoRef()
        {
            return false;
        }

        [global::SQLite.One2OneAttribute(typeof(LjvAdmCartao), "ID_ADM_CARTAO", "", false)]
        public LjvAdmCartao LjvAdmCartaoRef
        {
            get
            {
                // If no card administrator is found, the field stays null and each later read
                // repeats the lookup.
                if (_LjvAdmCartaoRef == null)
                    GetOne2One(ref _LjvAdmCartaoRef);
                return _LjvAdmCartaoRef;
            }
            set
            {
                SetProperty(ref _LjvAdmCartaoRef, value);
            }
        }

        public bool ShouldSerializeLjvAdmCartaoRef()
        {
            return false;
        }

    }
}
