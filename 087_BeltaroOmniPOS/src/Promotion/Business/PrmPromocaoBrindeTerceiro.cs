/*
 * Links a PrmPromocaoBrindeTerceiroModel record to a promotion and to an offer type. Each link is
 * resolved on first read through GetOne2One, using the ID_PROMOCAO or ID_PRM_PROMOCAO_TIPO_OFERTA
 * column, and cached in a private field.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Promotion.Business;

namespace Beltaro.OmniPOS.Promotion.Business
{
    public class PrmPromocaoBrindeTerceiro : PrmPromocaoBrindeTerceiroModel
    {
        // Refs
        [SQLite.One2One(typeof(PrmPromocao), "ID_PROMOCAO", "", false)]
        public PrmPromocao PrmPromocaoRef { get { if (_PrmPromocaoRef == null) GetOne2One(ref _PrmPromocaoRef); return _PrmPromocaoRef; } set { SetProperty(ref _PrmPromocaoRef, value); } }
        /// <summary>
        /// Returning false keeps the promotion reference out of serialized output; the offer-type
        /// reference has no such method.
        /// </summary>
        public bool ShouldSerializePrmPromocaoRef() { return false; }

        [SQLite.One2One(typeof(PrmPromocaoTipoOferta), "ID_PRM_PROMOCAO_TIPO_OFERTA", "", false)]
        public PrmPromocaoTipoOferta PrmPromocaoTipoOfertaRef { get { if (_PrmPromocaoTipoOfertaRef == null) GetOne2One(ref _PrmPromocaoTipoOfertaRef); return _PrmPromocaoTipoOfertaRef; } set { SetProperty(ref _PrmPromocaoTipoOfertaRef, value); } }

        // Variaveis auxiliares
        private PrmPromocao _PrmPromocaoRef;
        private PrmPromocaoTipoOferta _PrmPromocaoTipoOfertaRef;
    }
}
