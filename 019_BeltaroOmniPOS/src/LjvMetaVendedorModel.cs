/*
 * Maps one row of LJV_META_VENDEDOR, which links an LjvMetaValorModel row to an IdVendedor value
 * and an optional decimal PorcValorTotal.
 */
using Beltaro.OmniPOS.ClientTools;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_META_VENDEDOR")]
    public class LjvMetaVendedorModel : ModelBase<LjvMetaVendedorModel>
    {
        private int _IdMetaValor;
        private int _IdVendedor;
        private decimal? _PorcValorTotal;

        /// <summary>
        /// IdMetaValor alone is the key, so the table holds at most one row, and so one IdVendedor,
        /// for each LjvMetaValorModel row.
        /// </summary>
        [PrimaryKey]
        [Column("ID_META_VALOR")]
        public int IdMetaValor { get => _IdMetaValor; set => SetProperty(ref _IdMetaValor, value, nameof(IdMetaValor)); }
		[Column("ID_VENDEDOR")]
        public int IdVendedor { get => _IdVendedor; set => SetProperty(ref _IdVendedor, value, nameof(IdVendedor)); }
		[Column("PORC_VALOR_TOTAL")]
        public decimal? PorcValorTotal { get => _PorcValorTotal; set => SetProperty(ref _PorcValorTotal, value, nameof(PorcValorTotal)); }
	}
}
