/*
 * Maps one row of the LJV_CTRL table through sqlite-net attributes. The Table attribute fixes the
 * table name, and each Column attribute fixes a column name apart from the C# property name. Each
 * property has a private backing field and a setter that passes the new value and its
 * nameof-derived name to the base class's SetProperty. The fields are the only state here, and no
 * member depends on call order.
 */
using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_CTRL")]
    public class LjvCtrlModel : ModelBase<LjvCtrlModel>
    {
        #region Properties
        private Guid _IdControle;
        /// <summary>
        /// IdControle is the only property marked PrimaryKey, so sqlite-net uses it as the row key
        /// when it finds, updates or deletes a row by primary key.
        /// </summary>
        [PrimaryKey][AutoIncrement][Column("ID_CONTROLE")]
        public Guid IdControle
        {
            get { return _IdControle; }
            set { base.SetProperty(ref _IdControle, value, nameof(IdControle)); }
        }

        private int _IdBeltaro;
        [Column("ID_BELTARO")]
        public int IdBeltaro
        {
            get { return _IdBeltaro; }
            set { base.SetProperty(ref _IdBeltaro, value, nameof(IdBeltaro)); }
        }

        private int _IdGpecon;
        [Column("ID_GPECON")]
        public int IdGpecon
        {
            get { return _IdGpecon; }
            set { base.SetProperty(ref _IdGpecon, value, nameof(IdGpecon)); }
        }

        private int _IdFilialPfj;
        [Column("ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            get { return _IdFilialPfj; }
            set { base.SetProperty(ref _IdFilialPfj, value, nameof(IdFilialPfj)); }
        }

        private int _IdLoja;
        [Column("ID_LOJA")]
        public int IdLoja
        {
            get { return _IdLoja; }
            set { base.SetProperty(ref _IdLoja, value, nameof(IdLoja)); }
        }

        private int _IdGerenteLoja;
        [Column("ID_GERENTE_LOJA")]
        public int IdGerenteLoja
        {
            get { return _IdGerenteLoja; }
            set { base.SetProperty(ref _IdGerenteLoja, value, nameof(IdGerenteLoja)); }
        }

        private DateTime _DataCtrl;
        [Column("DATA_CTRL")]
        public DateTime DataCtrl
        {
            get { return _DataCtrl; }
            set { base.SetProperty(ref _DataCtrl, value, nameof(DataCtrl)); }
        }

        /// <summary>
        /// Both Lx status columns are bytes and hold 0 to 255. An int must be cast to fit, and an
        /// unchecked cast keeps only the low 8 bits, so 257 becomes 1.
        /// </summary>
        private byte _LxStatusOperacao;
        [Column("LX_STATUS_OPERACAO")]
        public byte LxStatusOperacao
        {
            get { return _LxStatusOperacao; }
            set { base.SetProperty(ref _LxStatusOperacao, value, nameof(LxStatusOperacao)); }
        }

        private byte _LxStatusRegistro;
        [Column("LX_STATUS_REGISTRO")]
        public byte LxStatusRegistro
        {
            get { return _LxStatusRegistro; }
            set { base.SetProperty(ref _LxStatusRegistro, value, nameof(LxStatusRegistro)); }
        }



        #endregion
    }
  
}
