/*
 * Maps rows of the PRM_TIPO_OFERTA table to this four-column record through sqlite-net attributes,
 * and every setter passes its value to SetProperty from ModelBase.
 */
namespace Beltaro.OmniPOS
{
    using SQLite;

    [Table("PRM_TIPO_OFERTA")]
    public class PrmTipoOfertaModel : ModelBase<PrmTipoOfertaModel>
    {
        #region Propriedades

        private int _IdTipoOferta;
        /// <summary>
        /// With [AutoIncrement], sqlite-net leaves this column out of an insert, lets SQLite
        /// generate the key and writes it back here, so any value set before the insert is not
        /// sent.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_TIPO_OFERTA")]
        public int IdTipoOferta
        {
            get => _IdTipoOferta;
            set => SetProperty(ref _IdTipoOferta, value);
        }

        private string _CodTipoOferta;
        [Column("COD_TIPO_OFERTA")]
        public string CodTipoOferta
        {
            get => _CodTipoOferta;
            set => SetProperty(ref _CodTipoOferta, value);
        }

        private string _DescTipoOferta;
        [Column("DESC_TIPO_OFERTA")]
        public string DescTipoOferta
        {
            get => _DescTipoOferta;
            set => SetProperty(ref _DescTipoOferta, value);
        }

        private byte _LxTipoOferta;
        [Column("LX_TIPO_OFERTA")]
        public byte LxTipoOferta
        {
            get => _LxTipoOferta;
            set => SetProperty(ref _LxTipoOferta, value);
        }

        #endregion
    }
}
