/*
 * Adds to PrmPromocaoEscalaValoresModel one reference to its offer type. It is fetched through
 * GetOne2One on the ID_PRM_PROMOCAO_TIPO_OFERTA column the first time the getter runs, then cached
 * in the field below.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Promotion.Business;

namespace Beltaro.OmniPOS.Promotion.Business
{
    public class PrmPromocaoEscalaValores : PrmPromocaoEscalaValoresModel
    {
        // Refs
        [SQLite.One2One(typeof(PrmPromocaoTipoOferta), "ID_PRM_PROMOCAO_TIPO_OFERTA", "", false)]
        public PrmPromocaoTipoOferta PrmPromocaoTipoOfertaRef { get { if (_PrmPromocaoTipoOfertaRef == null) GetOne2One(ref _PrmPromocaoTipoOfertaRef); return _PrmPromocaoTipoOfertaRef; } set { SetProperty(ref _PrmPromocaoTipoOfertaRef, value); } }
        public bool ShouldSerializePrmPromocaoRef() { return false; }

        #region Variaveis Auxiliares do Schema
        /// <summary>
        /// Null until first read or assignment; a non-null value stops further fetches.
        /// </summary>
        private PrmPromocaoTipoOferta _PrmPromocaoTipoOfertaRef;
        #endregion Variaveis Auxiliares do Schema
    }
}
