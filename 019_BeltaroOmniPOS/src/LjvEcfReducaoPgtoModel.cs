/*
 * Maps LJV_ECF_REDUCAO_PGTO rows through sqlite-net, keyed by their own Guid. Each row holds an
 * IdEcfReducao that matches LjvEcfReducaoModel's key by name and type only, with no declared
 * relation. The class has no LxHash column and no CustomHash attribute. Setters forward to
 * SetProperty with nameof names.
 */
using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_ECF_REDUCAO_PGTO")]
    public class LjvEcfReducaoPgtoModel : ModelBase<LjvEcfReducaoPgtoModel>
    {
        #region Properties
        private Guid _IdReducaoPgto;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_REDUCAO_PGTO")]
        public Guid IdReducaoPgto
        {
            get { return _IdReducaoPgto; }
            set { base.SetProperty(ref _IdReducaoPgto, value, nameof(IdReducaoPgto)); }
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
        /// SeqPgto is a byte, limited to 0 through 255, and no attribute here makes it unique per
        /// IdEcfReducao.
        /// </summary>
        private byte _SeqPgto;
        [Column("SEQ_PGTO")]
        public byte SeqPgto
        {
            get { return _SeqPgto; }
            set { base.SetProperty(ref _SeqPgto, value, nameof(SeqPgto)); }
        }

        private string _DescPgto;
        [Column("DESC_PGTO")]
        public string DescPgto
        {
            get { return _DescPgto; }
            set { base.SetProperty(ref _DescPgto, value, nameof(DescPgto)); }
        }

        /// <summary>
        /// ValorPgto is nullable, so a row can exist with no value set.
        /// </summary>
        private decimal? _ValorPgto;
        [Column("VALOR_PGTO")]
        public decimal? ValorPgto
        {
            get { return _ValorPgto; }
            set { base.SetProperty(ref _ValorPgto, value, nameof(ValorPgto)); }
        }
        #endregion
    }
}
