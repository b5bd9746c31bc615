/*
 * Maps one STK_COLETA row for sqlite-net: a header keyed by IdColeta that points by value to an
 * IdStkRomaneio and, optionally, an IdInventarioSetor, along with a number, text fields, a date
 * and a byte status. All setters pass straight to SetProperty in ModelBase and none of them checks
 * its input.
 */
namespace Beltaro.OmniPOS
{
    using SQLite;
    using System;

    [Table("STK_COLETA")]
    public class StkColetaModel : ModelBase<StkColetaModel>
    {
        /// <summary>
        /// sqlite-net creates loaded rows through this parameterless constructor, and since it sets
        /// nothing, every field starts at 0 or null.
        /// </summary>
        public StkColetaModel()
        {
        }

        #region Propriedades

        private int _IdColeta;
        /// <summary>
        /// The caller assigns this key, and STK_COLETA_ITEM rows carry the same value in their
        /// ID_COLETA column.
        /// </summary>
        [PrimaryKey]
        [Column("ID_COLETA")]
        public int IdColeta
        {
            get => _IdColeta;
            set => SetProperty(ref _IdColeta, value);
        }

        private int _IdDocumentoTipo;
        [Column("ID_DOCUMENTO_TIPO")]
        public int IdDocumentoTipo
        {
            get => _IdDocumentoTipo;
            set => SetProperty(ref _IdDocumentoTipo, value);
        }

        private int _IdStkRomaneio;
        /// <summary>
        /// Unlike IdInventarioSetor, this is non-nullable, so every row stores a romaneio id, and a
        /// value that is never set is saved as 0.
        /// </summary>
        [Column("ID_STK_ROMANEIO")]
        public int IdStkRomaneio
        {
            get => _IdStkRomaneio;
            set => SetProperty(ref _IdStkRomaneio, value);
        }

        private int? _IdInventarioSetor;
        /// <summary>
        /// This is nullable and uses the same column name as the key of STK_INVENTARIO_SETOR, and
        /// null leaves the row tied to no setor.
        /// </summary>
        [Column("ID_INVENTARIO_SETOR")]
        public int? IdInventarioSetor
        {
            get => _IdInventarioSetor;
            set => SetProperty(ref _IdInventarioSetor, value);
        }

        private int? _NumeroColeta;
        [Column("NUMERO_COLETA")]
        public int? NumeroColeta
        {
            get => _NumeroColeta;
            set => SetProperty(ref _NumeroColeta, value);
        }

        private string _DescColeta;
        [Column("DESC_COLETA")]
        public string DescColeta
        {
            get => _DescColeta;
            set => SetProperty(ref _DescColeta, value);
        }

        private DateTime? _DataColeta;
        [Column("DATA_COLETA")]
        public DateTime? DataColeta
        {
            get => _DataColeta;
            set => SetProperty(ref _DataColeta, value);
        }

        private string _ObsColeta;
        [Column("OBS_COLETA")]
        public string ObsColeta
        {
            get => _ObsColeta;
            set => SetProperty(ref _ObsColeta, value);
        }

        private string _NomeResponsavel;
        [Column("NOME_RESPONSAVEL")]
        public string NomeResponsavel
        {
            get => _NomeResponsavel;
            set => SetProperty(ref _NomeResponsavel, value);
        }

        private byte _LxStatusColeta;
        /// <summary>
        /// This is kept as a raw byte rather than an enum, so any value from 0 to 255 is accepted
        /// and stored unchanged.
        /// </summary>
        [Column("LX_STATUS_COLETA")]
        public byte LxStatusColeta
        {
            get => _LxStatusColeta;
            set => SetProperty(ref _LxStatusColeta, value);
        }

        #endregion

    }
}
