/*
 * Maps one row of LJV_ATENDIMENTO_DOC_FISCAL_LOG for sqlite-net. Each entry ties to
 * ID_ATENDIMENTO_DOC_FISCAL and holds a status, a reason text and an optional timestamp. Each
 * setter goes through SetProperty from ModelBase.
 */
using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [SQLite.Table("LJV_ATENDIMENTO_DOC_FISCAL_LOG")]
    public class LjvAtendimentoDocFiscalLogModel : ModelBase<LjvAtendimentoDocFiscalLogModel>
    {
        private Guid _IdAtendimentoDocFiscalLog;

        /// <summary>
        /// AutoIncrement on a Guid key makes sqlite-net generate the Guid on insert rather than
        /// take an SQLite row counter.
        /// </summary>
        [SQLite.PrimaryKey]
        [SQLite.AutoIncrement]
        [SQLite.Column("ID_ATENDIMENTO_DOC_FISCAL_LOG")]
        public Guid IdAtendimentoDocFiscalLog
        {
            get { return _IdAtendimentoDocFiscalLog; }
            set { SetProperty(ref _IdAtendimentoDocFiscalLog, value); }
        }

        /// <summary>
        /// It is not nullable, unlike DataHoraLog, so this property can never report a missing
        /// link.
        /// </summary>
        private Guid _IdAtendimentoDocFiscal;
        [SQLite.Column("ID_ATENDIMENTO_DOC_FISCAL")]
        public Guid IdAtendimentoDocFiscal
        {
            get { return _IdAtendimentoDocFiscal; }
            set { SetProperty(ref _IdAtendimentoDocFiscal, value); }
        }

        private int _IdBeltaro;
        [SQLite.Column("ID_BELTARO")]
        public int IdBeltaro
        {
            get { return _IdBeltaro; }
            set { SetProperty(ref _IdBeltaro, value); }
        }

        private string _Status;
        [SQLite.Column("STATUS")]
        public string Status
        {
            get { return _Status; }
            set { SetProperty(ref _Status, value); }
        }

        private string _Motivo;
        [SQLite.Column("MOTIVO")]
        public string Motivo
        {
            get { return _Motivo; }
            set { SetProperty(ref _Motivo, value); }
        }

        /// <summary>
        /// It is nullable, so an entry can be kept without a time. The value is stored in whatever
        /// DateTime form the sqlite-net connection is set to use.
        /// </summary>
        private DateTime? _DataHoraLog;
        [SQLite.Column("DATA_HORA_LOG")]
        public DateTime? DataHoraLog
        {
            get { return _DataHoraLog; }
            set { SetProperty(ref _DataHoraLog, value); }
        }
    }
}
