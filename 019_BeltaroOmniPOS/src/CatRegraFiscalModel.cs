/*
 * Maps CAT_SKU_CODIGO_BARRA-style link rows for fiscal rules: each CAT_REGRA_FISCAL row pairs a
 * SKU id with a rule Guid and a rule type, and all three properties carry [PrimaryKey].
 */
namespace Beltaro.OmniPOS
{
    using System;
    using SQLite;

    [Table("CAT_REGRA_FISCAL")]
    public class CatRegraFiscalModel : ModelBase<CatRegraFiscalModel>
    {
        #region Campos
        private Guid _IdRegraFiscalImposto;
        private int _IdSku;
        private short _LxTipoRegra;

        #endregion
        #region Construtores
        public CatRegraFiscalModel()
        {
        }
        #endregion
        #region Propriedades

        /// <summary>
        /// The property is named IdRegraFiscal while its field and column keep the IMPOSTO suffix;
        /// the column name is the one that matches CatRegraFiscalImpostoModel.IdRegraFiscalImposto.
        /// </summary>
        [PrimaryKey]
        [Column("ID_REGRA_FISCAL_IMPOSTO")]
        public Guid IdRegraFiscal
        {
            get => _IdRegraFiscalImposto;
            set => SetProperty(ref _IdRegraFiscalImposto, value);
        }

        [PrimaryKey]
        [Column("ID_SKU")]
        public int IdSku
        {
            get => _IdSku;
            set => SetProperty(ref _IdSku, value);
        }

        [PrimaryKey]
        [Column("LX_TIPO_REGRA")]
        public short LxTipoRegra
        {
            get => _LxTipoRegra;
            set => SetProperty(ref _LxTipoRegra, value);
        }
        #endregion
    }
}
