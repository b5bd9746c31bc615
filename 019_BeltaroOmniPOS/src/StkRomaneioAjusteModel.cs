/*
 * Maps one STK_ROMANEIO_AJUSTE row for sqlite-net: for each IdStkRomaneio, an adjustment type, an
 * adjusted flag, text fields, count settings, an inventory status, a deposit and a date. Three
 * properties are enums and one is a bool, and sqlite-net stores all of these as integers. Every
 * setter passes its value to SetProperty in ModelBase.
 */
namespace Beltaro.OmniPOS
{
    using SQLite;
    using System;

    [Table("STK_ROMANEIO_AJUSTE")]
    public class StkRomaneioAjusteModel : ModelBase<StkRomaneioAjusteModel>
    {
        #region Propriedades

        private int _IdStkRomaneio;
        /// <summary>
        /// IdStkRomaneio is itself the key, so the table holds at most one row per romaneio, and a
        /// second insert with the same value fails on the key.
        /// </summary>
        [PrimaryKey]
        [Column("ID_STK_ROMANEIO")]
        public int IdStkRomaneio
        {
            get => _IdStkRomaneio;
            set => SetProperty(ref _IdStkRomaneio, value);
        }

        private LxTipoAjusteEnum _LxTipoAjuste;
        [Column("LX_TIPO_AJUSTE")]
        public LxTipoAjusteEnum LxTipoAjuste
        {
            get => _LxTipoAjuste;
            set => SetProperty(ref _LxTipoAjuste, value);
        }

        private bool _IndicaAjustado;
        /// <summary>
        /// This is a plain bool with no link to LxStatusInventario in this class, so setting one
        /// never changes the other.
        /// </summary>
        [Column("INDICA_AJUSTADO")]
        public bool IndicaAjustado
        {
            get => _IndicaAjustado;
            set => SetProperty(ref _IndicaAjustado, value);
        }

        private string _DescInventario;
        [Column("DESC_INVENTARIO")]
        public string DescInventario
        {
            get => _DescInventario;
            set => SetProperty(ref _DescInventario, value);
        }

        private string _ObsInventario;
        [Column("OBS_INVENTARIO")]
        public string ObsInventario
        {
            get => _ObsInventario;
            set => SetProperty(ref _ObsInventario, value);
        }

        private string _NomeResponsavel;
        [Column("NOME_RESPONSAVEL")]
        public string NomeResponsavel
        {
            get => _NomeResponsavel;
            set => SetProperty(ref _NomeResponsavel, value);
        }

        private int _NumeroContagens;
        /// <summary>
        /// This is a non-nullable int, so an unset value is 0, whereas STK_INVENTARIO_SETOR allows
        /// null for the same column name.
        /// </summary>
        [Column("NUMERO_CONTAGENS")]
        public int NumeroContagens
        {
            get => _NumeroContagens;
            set => SetProperty(ref _NumeroContagens, value);
        }

        private LxMetodoRecontagemEnum _LxMetodoRecontagem;
        [Column("LX_METODO_RECONTAGEM")]
        public LxMetodoRecontagemEnum LxMetodoRecontagem
        {
            get => _LxMetodoRecontagem;
            set => SetProperty(ref _LxMetodoRecontagem, value);
        }

        private LxStatusInventarioEnum _LxStatusInventario;
        [Column("LX_STATUS_INVENTARIO")]
        public LxStatusInventarioEnum LxStatusInventario
        {
            get => _LxStatusInventario;
            set => SetProperty(ref _LxStatusInventario, value);
        }

        private int _IdStkDeposito;
        /// <summary>
        /// This uses the same column name as the key of STK_DEPOSITO and is matched by value only.
        /// </summary>
        [Column("ID_STK_DEPOSITO")]
        public int IdStkDeposito
        {
            get => _IdStkDeposito;
            set => SetProperty(ref _IdStkDeposito, value);
        }

        private DateTime _DataRomaneio;
        /// <summary>
        /// This is non-nullable, so a row that was never set keeps DateTime.MinValue rather than
        /// null.
        /// </summary>
        [Column("DATA_ROMANEIO")]
        public DateTime DataRomaneio
        {
            get => _DataRomaneio;
            set => SetProperty(ref _DataRomaneio, value);
        }

        #endregion

    }
}
