/*
 * Maps one LJV_CTRL_LOG row: a Guid key, the IdControle it refers to, IdBeltaro, IdOperadorCaixa,
 * a DataHoraLog timestamp and a one-byte LxStatusOperacao, each written through SetProperty from
 * ModelBase. Every property is a non-nullable value type, so each one holds a value even when it
 * is never set.
 */
using SQLite;
using System;

namespace Beltaro.OmniPOS
{
    [Table("LJV_CTRL_LOG")]
    public class LjvCtrlLogModel : ModelBase<LjvCtrlLogModel>
    {
        private Guid _IdControleLog;
        [PrimaryKey, AutoIncrement]
        [Column("ID_CONTROLE_LOG")]
        public Guid IdControleLog
        {
            get { return _IdControleLog; }
            set { SetProperty(ref _IdControleLog, value); }
        }


        private Guid _IdControle;
        [Column("ID_CONTROLE")]
        public Guid IdControle
        {
            get { return _IdControle; }
            set { SetProperty(ref _IdControle, value); }
        }


        private int _IdBeltaro;
        [Column("ID_BELTARO")]
        public int IdBeltaro
        {
            get { return _IdBeltaro; }
            set { SetProperty(ref _IdBeltaro, value); }
        }


        private int _IdOperadorCaixa;
        [Column("ID_OPERADOR_CAIXA")]
        public int IdOperadorCaixa
        {
            get { return _IdOperadorCaixa; }
            set { SetProperty(ref _IdOperadorCaixa, value); }
        }


        private DateTime _DataHoraLog;
        [Column("DATA_HORA_LOG")]
        public DateTime DataHoraLog
        {
            get { return _DataHoraLog; }
            set { SetProperty(ref _DataHoraLog, value); }
        }


        /// <summary>
        /// LxStatusOperacao is a byte, so any status code stored here must fit in 0 to 255.
        /// </summary>
        private byte _LxStatusOperacao;
        [Column("LX_STATUS_OPERACAO")]
        public byte LxStatusOperacao
        {
            get { return _LxStatusOperacao; }
            set { SetProperty(ref _LxStatusOperacao, value); }
        }

    }
}
