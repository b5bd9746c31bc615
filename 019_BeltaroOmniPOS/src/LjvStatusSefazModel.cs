/*
 * Maps LJV_STATUS_SEFAZ rows for sqlite-net: a status code with its description and three more
 * text columns, AUTORIZACAO, CANC_INUT and CONSULTA. Setters go through SetProperty from
 * ModelBase.
 */
using SQLite;

namespace Beltaro.OmniPOS
{
    [SQLite.Table("LJV_STATUS_SEFAZ")]
    public class LjvStatusSefazModel : ModelBase<LjvStatusSefazModel>
    {
        private string _CodStatusSefaz;
        /// <summary>
        /// This is a string primary key with no AutoIncrement, so the caller must supply the code.
        /// Codes are compared as text, so for example "01" and "1" are different keys.
        /// </summary>
        [SQLite.PrimaryKey]
        [SQLite.Column("COD_STATUS_SEFAZ")]
        public string CodStatusSefaz
        {
            get { return _CodStatusSefaz; }
            set { SetProperty(ref _CodStatusSefaz, value); }
        }

        private string _DescrStatusSefaz;
        [SQLite.Column("DESCR_STATUS_SEFAZ")]
        public string DescrStatusSefaz
        {
            get { return _DescrStatusSefaz; }
            set { SetProperty(ref _DescrStatusSefaz, value); }
        }

        private string _Autorizacao;
        [SQLite.Column("AUTORIZACAO")]
        public string Autorizacao
        {
            get { return _Autorizacao; }
            set { SetProperty(ref _Autorizacao, value); }
        }

        private string _CancInut;
        [SQLite.Column("CANC_INUT")]
        public string CancInut
        {
            get { return _CancInut; }
            set { SetProperty(ref _CancInut, value); }
        }

        private string _Consulta;
        [SQLite.Column("CONSULTA")]
        public string Consulta
        {
            get { return _Consulta; }
            set { SetProperty(ref _Consulta, value); }
        }
    }
}
