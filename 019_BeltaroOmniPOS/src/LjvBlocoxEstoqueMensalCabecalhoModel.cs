/*
 * Maps the header rows of LJV_BLOCOX_ESTOQUE_MENSAL_CABECALHO for sqlite-net.
 * IdBlocoxEstoqueMensalParent, IdLoja and Lote all carry PrimaryKey. Each row also holds a
 * reference date, a Count, the same quantity and value columns that LjvBlocoxEstoqueMensalModel
 * stores for each item, and a Processado flag. No code here fills in or checks these values; the
 * setters only pass them through SetProperty from ModelBase.
 */
using SQLite;
using System;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Table<br/>
    ///     LJV_BLOCOX_ESTOQUE_MENSAL_CABECALHO
    ///  </summary>
    [Table("LJV_BLOCOX_ESTOQUE_MENSAL_CABECALHO")]
    public class LjvBlocoxEstoqueMensalCabecalhoModel : ModelBase<LjvBlocoxEstoqueMensalCabecalhoModel>
    {

        #region Backing Fields

        /// <summary>
        /// Uses the same column, ID_BLOCOX_ESTOQUE_MENSAL_PARENT, that each
        /// LjvBlocoxEstoqueMensalModel row also stores.
        /// </summary>
        private Int32 _IdBlocoxEstoqueMensalParent;
        private Int32 _IdLoja;
        /// <summary>
        /// Lote is part of this header's key, but the detail model has no matching column, so a
        /// detail row cannot give back its Lote.
        /// </summary>
        private Int32 _Lote;
        private DateTime _DataReferencia;
        /// <summary>
        /// Count is a plain Int32 with no attribute other than Column, and nothing in this class
        /// ties it to the number of detail rows.
        /// </summary>
        private Int32 _Count;
        /// <summary>
        /// None of the decimal fields is nullable, so a header built without setting them persists
        /// 0, not null.
        /// </summary>
        private Decimal _QtdeEstoqueItem;
        private Decimal _QtdeEstoqueAdquiridoItem;
        private Decimal _ValorUnitario;
        private Decimal _ValorAquisicoesItem;
        private Decimal _ValorIcmsItem;
        private Decimal _ValorBaseIcmsstItem;
        private Decimal _ValorIcmsstItem;
        /// <summary>
        /// Processado is a non-nullable bool; a new instance starts as false until a caller sets
        /// it.
        /// </summary>
        private Boolean _Processado;

        #endregion

        #region Properties

        /// <summary>
        /// Real Name<br/>
        ///     ID_BLOCOX_ESTOQUE_MENSAL_PARENT
        /// </summary>
        [PrimaryKey]
        [Column("ID_BLOCOX_ESTOQUE_MENSAL_PARENT")]
        public Int32 IdBlocoxEstoqueMensalParent
        {
            get { return _IdBlocoxEstoqueMensalParent; }
            set { SetProperty(ref _IdBlocoxEstoqueMensalParent, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     ID_LOJA
        /// </summary>
        [PrimaryKey]
        [Column("ID_LOJA")]
        public Int32 IdLoja
        {
            get { return _IdLoja; }
            set { SetProperty(ref _IdLoja, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     LOTE
        /// </summary>
        [PrimaryKey]
        [Column("LOTE")]
        public Int32 Lote
        {
            get { return _Lote; }
            set { SetProperty(ref _Lote, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     DATA_REFERENCIA
        /// </summary>
        [Column("DATA_REFERENCIA")]
        public DateTime DataReferencia
        {
            // No time-zone handling is done in this class; whatever DateTime Kind the caller
            // supplies is what reaches SetProperty.
            get { return _DataReferencia; }
            set { SetProperty(ref _DataReferencia, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     COUNT
        /// </summary>
        [Column("COUNT")]
        public Int32 Count
        {
            get { return _Count; }
            set { SetProperty(ref _Count, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     QTDE_ESTOQUE_ITEM
        /// </summary>
        [Column("QTDE_ESTOQUE_ITEM")]
        public Decimal QtdeEstoqueItem
        {
            get { return _QtdeEstoqueItem; }
            set { SetProperty(ref _QtdeEstoqueItem, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     QTDE_ESTOQUE_ADQUIRIDO_ITEM
        /// </summary>
        [Column("QTDE_ESTOQUE_ADQUIRIDO_ITEM")]
        public Decimal QtdeEstoqueAdquiridoItem
        {
            get { return _QtdeEstoqueAdquiridoItem; }
            set { SetProperty(ref _QtdeEstoqueAdquiridoItem, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     VALOR_UNITARIO
        /// </summary>
        [Column("VALOR_UNITARIO")]
        public Decimal ValorUnitario
        {
            get { return _ValorUnitario; }
            set { SetProperty(ref _ValorUnitario, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     VALOR_AQUISICOES_ITEM
        /// </summary>
        [Column("VALOR_AQUISICOES_ITEM")]
        public Decimal ValorAquisicoesItem
        {
            get { return _ValorAquisicoesItem; }
            set { SetProperty(ref _ValorAquisicoesItem, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     VALOR_ICMS_ITEM
        /// </summary>
        [Column("VALOR_ICMS_ITEM")]
        public Decimal ValorIcmsItem
        {
            // The ICMS value, ICMS-ST base and ICMS-ST value columns use the same names as on the
            // detail model, so a query can compare header and detail rows column by column.
            get { return _ValorIcmsItem; }
            set { SetProperty(ref _ValorIcmsItem, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     VALOR_BASE_ICMSST_ITEM
        /// </summary>
        [Column("VALOR_BASE_ICMSST_ITEM")]
        public Decimal ValorBaseIcmsstItem
        {
            get { return _ValorBaseIcmsstItem; }
            set { SetProperty(ref _ValorBaseIcmsstItem, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     VALOR_ICMSST_ITEM
        /// </summary>
        [Column("VALOR_ICMSST_ITEM")]
        public Decimal ValorIcmsstItem
        {
            get { return _ValorIcmsstItem; }
            set { SetProperty(ref _ValorIcmsstItem, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     PROCESSADO
        /// </summary>
        [Column("PROCESSADO")]
        public Boolean Processado
        {
            get { return _Processado; }
            set { SetProperty(ref _Processado, value); }
        }

        #endregion

    }
}
