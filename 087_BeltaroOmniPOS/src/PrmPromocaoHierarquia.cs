/*
 * Extends the promotion hierarchy model with two PrmPromocao references, one mapped by
 * ID_PROMOCAO_EXCLUSIVA and one by ID_PROMOCAO_EXCLUIDA. Each getter fills its own field through
 * GetOne2One only while that field is null, and each setter stores its value through SetProperty.
 */
using Beltaro.OmniPOS.Promotion.Business;
namespace Beltaro.OmniPOS
{
    public class PrmPromocaoHierarquia : PrmPromocaoHierarquiaModel
    {
        private PrmPromocao _PrmPromocaoExclusivaRef;
        [SQLite.One2OneAttribute(typeof(PrmPromocao), "ID_PROMOCAO_EXCLUSIVA", "", false)]
        public PrmPromocao PrmPromocaoExclusivaRef
        {
            get
            {
                if (_PrmPromocaoExclusivaRef == null)
                    GetOne2One(ref _PrmPromocaoExclusivaRef);
                return _PrmPromocaoExclusivaRef;
            }
            set { SetProperty(ref _PrmPromocaoExclusivaRef, value); }
        }

        /// <summary>
        /// This reference is cached separately from the exclusive one. Once it is loaded it is not
        /// read again, even if the key column changes afterwards; assigning null makes the next
        /// read load it again.
        /// </summary>
        private PrmPromocao _PrmPromocaoExcluidaRef;
        [SQLite.One2OneAttribute(typeof(PrmPromocao), "ID_PROMOCAO_EXCLUIDA", "", false)]
        public PrmPromocao PrmPromocaoExcluidaRef
        {
            get
            {
                if (_PrmPromocaoExcluidaRef == null)
                    GetOne2One(ref _PrmPromocaoExcluidaRef);
                return _PrmPromocaoExcluidaRef;
            }
            set { SetProperty(ref _PrmPromocaoExcluidaRef, value); }
        }

	}
}
