/*
 * Maps LJV_FIDELIDADE_PROGRAMA_MENSAGEM rows for sqlite-net: a message text with a one-byte type
 * code under an integer program id. Setters go through SetProperty from ModelBase.
 */
using SQLite;

namespace Beltaro.OmniPOS
{
    [SQLite.Table("LJV_FIDELIDADE_PROGRAMA_MENSAGEM")]
    public class LjvFidelidadeProgramaMensagemModel : ModelBase<LjvFidelidadeProgramaMensagemModel>
    {
        private int _IdFidelidadeProgramaMensagem;

        /// <summary>
        /// The key is supplied by the caller, since there is no AutoIncrement. The column name
        /// ID_FID_PROGRAMA_MENSAGEM is shorter than the property name, so hand-written SQL must use
        /// the column name.
        /// </summary>
        [SQLite.PrimaryKey]
        [SQLite.Column("ID_FID_PROGRAMA_MENSAGEM")]
        public int IdFidelidadeProgramaMensagem
        {
            get { return _IdFidelidadeProgramaMensagem; }
            set { SetProperty(ref _IdFidelidadeProgramaMensagem, value); }
        }

        private int _IdFidelidadePrograma;
        [SQLite.Column("ID_FID_PROGRAMA")]
        public int IdFidelidadePrograma
        {
            get { return _IdFidelidadePrograma; }
            set { SetProperty(ref _IdFidelidadePrograma, value); }
        }

        /// <summary>
        /// It is a byte, so the stored code must fit in 0 to 255.
        /// </summary>
        private byte _LxTipoMensagem;
        [SQLite.Column("LX_TIPO_MENSAGEM")]
        public byte LxTipoMensagem
        {
            get { return _LxTipoMensagem; }
            set { SetProperty(ref _LxTipoMensagem, value); }
        }

        private string _Mensagem;
        [SQLite.Column("MENSAGEM")]
        public string Mensagem
        {
            get { return _Mensagem; }
            set { SetProperty(ref _Mensagem, value); }
        }
    }
}
