/*
 * Maps LJV_ECF_REDUCAO_TOTALIZADOR rows through sqlite-net, keyed by their own Guid. Each row
 * holds an IdEcfReducao with the same name and type as LjvEcfReducaoModel's key, with no declared
 * relation. Besides LegendaTotalizador and SeqTotalizador, each row has an optional short
 * IdImposto and an optional decimal AliquotaImposto. Setters forward to SetProperty with nameof
 * names.
 */
using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_ECF_REDUCAO_TOTALIZADOR")]
    public class LjvEcfReducaoTotalizadorModel : ModelBase<LjvEcfReducaoTotalizadorModel>
    {
        #region Properties
        private Guid _IdReducaoTotalizador;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_REDUCAO_TOTALIZADOR")]
        public Guid IdReducaoTotalizador
        {
            get { return _IdReducaoTotalizador; }
            set { base.SetProperty(ref _IdReducaoTotalizador, value, nameof(IdReducaoTotalizador)); }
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

        private string _LegendaTotalizador;
        [Column("LEGENDA_TOTALIZADOR")]
        public string LegendaTotalizador
        {
            get { return _LegendaTotalizador; }
            set { base.SetProperty(ref _LegendaTotalizador, value, nameof(LegendaTotalizador)); }
        }

        /// <summary>
        /// ValorTotalizador is nullable, so a row may carry LegendaTotalizador with no value beside
        /// it.
        /// </summary>
        private decimal? _ValorTotalizador;
        [Column("VALOR_TOTALIZADOR")]
        public decimal? ValorTotalizador
        {
            get { return _ValorTotalizador; }
            set { base.SetProperty(ref _ValorTotalizador, value, nameof(ValorTotalizador)); }
        }

        /// <summary>
        /// SeqTotalizador is a byte, 0 through 255, declared after the value rather than before it
        /// as in LjvEcfReducaoPgtoModel. Column names, not declaration order, tie these properties
        /// to their columns.
        /// </summary>
        private byte _SeqTotalizador;
        [Column("SEQ_TOTALIZADOR")]
        public byte SeqTotalizador
        {
            get { return _SeqTotalizador; }
            set { base.SetProperty(ref _SeqTotalizador, value, nameof(SeqTotalizador)); }
        }

        /// <summary>
        /// IdImposto and AliquotaImposto are separate nullables, so nothing here stops one being
        /// null while the other is set.
        /// </summary>
        private short? _IdImposto;
        [Column("ID_IMPOSTO")]
        public short? IdImposto
        {
            get { return _IdImposto; }
            set { base.SetProperty(ref _IdImposto, value, nameof(IdImposto)); }
        }

        private decimal? _AliquotaImposto;
        [Column("ALIQUOTA_IMPOSTO")]
        public decimal? AliquotaImposto
        {
            get { return _AliquotaImposto; }
            set { base.SetProperty(ref _AliquotaImposto, value, nameof(AliquotaImposto)); }
        }

        /// <summary>
        /// LxHash is present although the class has no CustomHash attribute, as in
        /// LjvEcfReducaoModel.
        /// </summary>
        private string _LxHash;
        [Column("LX_HASH")]
        public string LxHash
        {
            get { return _LxHash; }
            set { base.SetProperty(ref _LxHash, value, nameof(LxHash)); }
        }
        #endregion
    }
}
