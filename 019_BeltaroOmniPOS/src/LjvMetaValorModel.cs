/*
 * Maps one row of LJV_META_VALOR: a set of amounts, counts and decimal figures for one DataMeta
 * date under an LjvMetaChaveModel key. The row key, the parent id and the date are non-nullable,
 * while every measure is nullable, so a row can carry only some of them. All setters pass their
 * backing field and property name to the inherited SetProperty.
 */
using System;
using Beltaro.OmniPOS.ClientTools;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_META_VALOR")]
    public class LjvMetaValorModel : ModelBase<LjvMetaValorModel>
    {
        private int _IdMetaValor;
        private int _IdMetaChave;
        private DateTime _DataMeta;
        private decimal? _ValorTotal;
        private int? _QtdeTicket;
        private int? _QtdeItemTicket;
        private decimal? _Margem;
        private decimal? _CoberturaDireta;
        private int? _ClienteNovo;
        private decimal? _Associacao;
        private decimal? _Conversao;

        /// <summary>
        /// The caller assigns this key, and LjvMetaVendedorModel uses the same value as its own
        /// key.
        /// </summary>
        [PrimaryKey]
        [Column("ID_META_VALOR")]
        public int IdMetaValor { get => _IdMetaValor; set => SetProperty(ref _IdMetaValor, value, nameof(IdMetaValor)); }
		/// <summary>
		/// IdMetaChave is not unique, so one LjvMetaChaveModel key can own many rows, for example
		/// one per DataMeta.
		/// </summary>
		[Column("ID_META_CHAVE")]
        public int IdMetaChave { get => _IdMetaChave; set => SetProperty(ref _IdMetaChave, value, nameof(IdMetaChave)); }
		[Column("DATA_META")]
        public DateTime DataMeta { get => _DataMeta; set => SetProperty(ref _DataMeta, value, nameof(DataMeta)); }
		/// <summary>
		/// Each nullable measure is written as NULL when unset and reads back as null, which keeps
		/// a missing value apart from 0.
		/// </summary>
		[Column("VALOR_TOTAL")]
        public decimal? ValorTotal { get => _ValorTotal; set => SetProperty(ref _ValorTotal, value, nameof(ValorTotal)); }
		[Column("QTDE_TICKET")]
        public int? QtdeTicket { get => _QtdeTicket; set => SetProperty(ref _QtdeTicket, value, nameof(QtdeTicket)); }
		[Column("QTDE_ITEM_TICKET")]
        public int? QtdeItemTicket { get => _QtdeItemTicket; set => SetProperty(ref _QtdeItemTicket, value, nameof(QtdeItemTicket)); }
		[Column("MARGEM")]
        public decimal? Margem { get => _Margem; set => SetProperty(ref _Margem, value, nameof(Margem)); }
		[Column("COBERTURA_DIRETA")]
        public decimal? CoberturaDireta { get => _CoberturaDireta; set => SetProperty(ref _CoberturaDireta, value, nameof(CoberturaDireta)); }
		[Column("CLIENTE_NOVO")]
        public int? ClienteNovo { get => _ClienteNovo; set => SetProperty(ref _ClienteNovo, value, nameof(ClienteNovo)); }
		[Column("ASSOCIACAO")]
        public decimal? Associacao { get => _Associacao; set => SetProperty(ref _Associacao, value, nameof(Associacao)); }
		[Column("CONVERSAO")]
        public decimal? Conversao { get => _Conversao; set => SetProperty(ref _Conversao, value, nameof(Conversao)); }
	}
}
