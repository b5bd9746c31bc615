/*
 * Extends the promotion schedule model with a PrmPromocao reference loaded on first read by
 * ID_PROMOCAO. It also adds seven read-only flags, each testing one bit of DiaPromocao.
 */
using Beltaro.OmniPOS.Promotion.Business;
namespace Beltaro.OmniPOS
{
    public class PrmPromocaoHorario : PrmPromocaoHorarioModel
    {
        private PrmPromocao _PrmPromocaoRef;
        [SQLite.One2OneAttribute(typeof(PrmPromocao), "ID_PROMOCAO", "", false)]
        public PrmPromocao PrmPromocaoRef
        {
            get
            {
                if (_PrmPromocaoRef == null)
                    GetOne2One(ref _PrmPromocaoRef);
                return _PrmPromocaoRef;
            }
            set { SetProperty(ref _PrmPromocaoRef, value); }
        }

        /// <summary>
        /// Domingo tests bit 0x01, and each later property tests the next bit, up to Sabado at
        /// 0x40. For example, DiaPromocao 65 (0x41) makes only Domingo and Sabado true. Bit 0x80 is
        /// not tested by any flag.
        /// </summary>
        public bool Domingo
        {
            get { return ((DiaPromocao & 0x01) > 0); }
        }

        public bool Segunda
        {
            get { return ((DiaPromocao & 0x02) > 0); }
        }

        public bool Terca
        {
            get { return ((DiaPromocao & 0x04) > 0); }
        }

        public bool Quarta
        {
            get { return ((DiaPromocao & 0x08) > 0); }
        }

        public bool Quinta
        {
            get { return ((DiaPromocao & 0x10) > 0); }
        }

        public bool Sexta
        {
            get { return ((DiaPromocao & 0x20) > 0); }
        }

        public bool Sabado
        {
            get { return ((DiaPromocao & 0x40) > 0); }
        }

	}
}
