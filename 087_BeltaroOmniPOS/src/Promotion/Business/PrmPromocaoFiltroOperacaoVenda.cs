/*
 * Adds to PrmPromocaoFiltroOperacaoVendaModel a reference back to its promotion, fetched lazily
 * through the ID_PROMOCAO column and kept out of serialized output by
 * ShouldSerializePrmPromocaoRef.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Promotion.Business;

namespace Beltaro.OmniPOS.Promotion.Business
{
    public class PrmPromocaoFiltroOperacaoVenda : PrmPromocaoFiltroOperacaoVendaModel
    {
        // Refs
        [SQLite.One2One(typeof(PrmPromocao), "ID_PROMOCAO", "", false)]
        public PrmPromocao PrmPromocaoRef { get { if (_PrmPromocaoRef == null) GetOne2One(ref _PrmPromocaoRef); return _PrmPromocaoRef; } set { SetProperty(ref _PrmPromocaoRef, value); } }
        public bool ShouldSerializePrmPromocaoRef() { return false; }

        // Variaveis auxiliares
        private PrmPromocao _PrmPromocaoRef;
    }
}
