/*
 * Maps LJV_ECF_REDUCAO_NAO_FISCAL rows through sqlite-net. Each row is keyed by its own Guid and
 * carries an IdEcfReducao of the same type as LjvEcfReducaoModel's key, so many rows can share one
 * IdEcfReducao. No attribute declares that link, so deleting the referenced row leaves these rows
 * in place unless other code removes them. Setters forward to SetProperty with nameof names.
 */
using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_ECF_REDUCAO_NAO_FISCAL")]
    public class LjvEcfReducaoNaoFiscalModel : ModelBase<LjvEcfReducaoNaoFiscalModel>
    {
        #region Properties
        private Guid _IdReducaoNaoFiscal;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_REDUCAO_NAO_FISCAL")]
        public Guid IdReducaoNaoFiscal
        {
            get { return _IdReducaoNaoFiscal; }
            set { base.SetProperty(ref _IdReducaoNaoFiscal, value, nameof(IdReducaoNaoFiscal)); }
        }

        private Guid _IdEcfReducao;
        [Column("ID_ECF_REDUCAO")]
        public Guid IdEcfReducao
        {
            get { return _IdEcfReducao; }
            set { base.SetProperty(ref _IdEcfReducao, value, nameof(IdEcfReducao)); }
        }

        private int _IdBeltaro;
        [Column("ID_BELTARO")]
        public int IdBeltaro
        {
            get { return _IdBeltaro; }
            set { base.SetProperty(ref _IdBeltaro, value, nameof(IdBeltaro)); }
        }

        /// <summary>
        /// SeqNaoFiscal is a byte, so it can take at most 256 distinct values, 0 through 255. No
        /// attribute here makes it unique per IdEcfReducao.
        /// </summary>
        private byte _SeqNaoFiscal;
        [Column("SEQ_NAO_FISCAL")]
        public byte SeqNaoFiscal
        {
            get { return _SeqNaoFiscal; }
            set { base.SetProperty(ref _SeqNaoFiscal, value, nameof(SeqNaoFiscal)); }
        }

        /// <summary>
        /// IndicaSaida is a plain bool, so a new instance starts at false and the column has no
        /// null state.
        /// </summary>
        private bool _IndicaSaida;
        [Column("INDICA_SAIDA")]
        public bool IndicaSaida
        {
            get { return _IndicaSaida; }
            set { base.SetProperty(ref _IndicaSaida, value, nameof(IndicaSaida)); }
        }

        private string _DescNaoFiscal;
        [Column("DESC_NAO_FISCAL")]
        public string DescNaoFiscal
        {
            get { return _DescNaoFiscal; }
            set { base.SetProperty(ref _DescNaoFiscal, value, nameof(DescNaoFiscal)); }
        }

        /// <summary>
        /// ValorNaoFiscal is nullable, while ContadorNaoFiscal is a plain int that defaults to 0.
        /// </summary>
        private decimal? _ValorNaoFiscal;
        [Column("VALOR_NAO_FISCAL")]
        public decimal? ValorNaoFiscal
        {
            get { return _ValorNaoFiscal; }
            set { base.SetProperty(ref _ValorNaoFiscal, value, nameof(ValorNaoFiscal)); }
        }

        private int _ContadorNaoFiscal;
        [Column("CONTADOR_NAO_FISCAL")]
        public int ContadorNaoFiscal
        {
            get { return _ContadorNaoFiscal; }
            set { base.SetProperty(ref _ContadorNaoFiscal, value, nameof(ContadorNaoFiscal)); }
        }
        #endregion
    }
}
