/*
 * Extends the postal-code filter model with a PrmPromocaoTipoOferta reference that is loaded on
 * first read through the one-to-one mapping on ID_PRM_PROMOCAO_TIPO_OFERTA.
 */
namespace Beltaro.OmniPOS
{
    public class PrmPromocaoFiltroCep : PrmPromocaoFiltroCepModel
    {
        private PrmPromocaoTipoOferta _PrmPromocaoTipoOfertaRef;
        [SQLite.One2OneAttribute(typeof(Beltaro.OmniPOS.PrmPromocaoTipoOferta), "ID_PRM_PROMOCAO_TIPO_OFERTA", "", false)]
        public PrmPromocaoTipoOferta PrmPromocaoTipoOfertaRef
        {
            get
            {
                // GetOne2One runs again on every read for as long as the field is null. An object
                // assigned through the setter is returned without any load.
                if (_PrmPromocaoTipoOfertaRef == null)
                    GetOne2One(ref _PrmPromocaoTipoOfertaRef);
                return _PrmPromocaoTipoOfertaRef;
            }
            set { SetProperty(ref _PrmPromocaoTipoOfertaRef, value); }
        }

	}
}
