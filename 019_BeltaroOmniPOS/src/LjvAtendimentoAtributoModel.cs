/*
 * Maps one row of LJV_ATENDIMENTO_ATRIBUTO for sqlite-net. Each property is bound to a column by
 * its Column attribute, and every setter hands the new value to SetProperty from ModelBase instead
 * of writing the field itself.
 */
using SQLite;

namespace Beltaro.OmniPOS
{
    [SQLite.Table("LJV_ATENDIMENTO_ATRIBUTO")]
    public class LjvAtendimentoAtributoModel : ModelBase<LjvAtendimentoAtributoModel>
    {
        private System.Guid _IdAtendimentoAtributo;

        /// <summary>
        /// This is a Guid key marked AutoIncrement, so sqlite-net fills in a new Guid on insert
        /// instead of using an SQLite row counter.
        /// </summary>
        [SQLite.PrimaryKey]
        [SQLite.AutoIncrement]
        [SQLite.Column("ID_ATENDIMENTO_ATRIBUTO")]
        public System.Guid IdAtendimentoAtributo
        {
            get { return _IdAtendimentoAtributo; }
            set { SetProperty(ref _IdAtendimentoAtributo, value); }
        }
        
        /// <summary>
        /// It is nullable, so a row may carry no ID_ATENDIMENTO link at all.
        /// </summary>
        private System.Nullable<System.Guid> _IdAtendimento;
        [SQLite.Column("ID_ATENDIMENTO")]
        public System.Nullable<System.Guid> IdAtendimento
        {
            get { return _IdAtendimento; }
            set { SetProperty(ref _IdAtendimento, value); }
        }

        private int _IdBeltaro;
        [SQLite.Column("ID_BELTARO")]
        public int IdBeltaro
        {
            get { return _IdBeltaro; }
            set { SetProperty(ref _IdBeltaro, value); }
        }

        private byte _LxTipoValor;
        [SQLite.Column("LX_TIPO_VALOR")]
        public byte LxTipoValor
        {
            get { return _LxTipoValor; }
            set { SetProperty(ref _LxTipoValor, value); }
        }

        private string _ValorAtributo;
        [SQLite.Column("VALOR_ATRIBUTO")]
        public string ValorAtributo
        {
            get { return _ValorAtributo; }
            set { SetProperty(ref _ValorAtributo, value); }
        }
    }
}
