/*
 * Maps LJV_PAF_ECF_ESTOQUE rows for sqlite-net: one row per SKU id, with SKU and fiscal item codes
 * and descriptions, a decimal balance and a reference date range. Setters use expression bodies
 * but still go through SetProperty from ModelBase. The attributes are written without the SQLite.
 * prefix and resolve through the using directive.
 */
using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [SQLite.Table("LJV_PAF_ECF_ESTOQUE")]
    public class LjvPafEcfEstoqueModel : ModelBase<LjvPafEcfEstoqueModel>
    {
        private int _IdSku;
        /// <summary>
        /// The SKU id is the key and has no AutoIncrement, so each SKU can have only one row,
        /// whatever its reference dates.
        /// </summary>
        [PrimaryKey]
        [Column("ID_SKU")]
        public int IdSku
        {
            get => _IdSku;
            set => SetProperty(ref _IdSku, value);
        }

        private string _CodSKu;
        [Column("COD_SKU")]
        public string CodSKu
        {
            get => _CodSKu;
            set => SetProperty(ref _CodSKu, value);
        }

        private string _DescSku;
        [Column("DESC_SKU")]
        public string DescSku
        {
            get => _DescSku;
            set => SetProperty(ref _DescSku, value);
        }

        private string _CodItemFiscal;
        [Column("COD_ITEM_FISCAL")]
        public string CodItemFiscal
        {
            get => _CodItemFiscal;
            set => SetProperty(ref _CodItemFiscal, value);
        }

        private string _DescItemFiscal;
        [Column("DESC_ITEM_FISCAL")]
        public string DescItemFiscal
        {
            get => _DescItemFiscal;
            set => SetProperty(ref _DescItemFiscal, value);
        }

        /// <summary>
        /// sqlite-net stores a decimal in a floating-point column, so the balance is read back as a
        /// double converted to decimal.
        /// </summary>
        private decimal _StkSaldoQtde;
        [Column("STK_SALDO_QTDE")]
        public decimal StkSaldoQtde
        {
            get => _StkSaldoQtde;
            set => SetProperty(ref _StkSaldoQtde, value);
        }

        private DateTime _DataInicialRef;
        [Column("DATA_INICIAL_REF")]
        public DateTime DataInicialRef
        {
            get => _DataInicialRef;
            set => SetProperty(ref _DataInicialRef, value);
        }

        private DateTime _DataFinalRef;
        [Column("DATA_FINAL_REF")]
        public DateTime DataFinalRef
        {
            get => _DataFinalRef;
            set => SetProperty(ref _DataFinalRef, value);
        }
    }
}
