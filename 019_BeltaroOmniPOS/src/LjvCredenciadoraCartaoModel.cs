/*
 * Maps LJV_CREDENCIADORA_CARTAO rows for sqlite-net: an integer key plus a code, a legal name and
 * a CNPJ, all held as text. Setters go through SetProperty from ModelBase.
 */
using SQLite;

namespace Beltaro.OmniPOS
{
    [SQLite.Table("LJV_CREDENCIADORA_CARTAO")]
    public class LjvCredenciadoraCartaoModel : ModelBase<LjvCredenciadoraCartaoModel>
    {
        private int _IdCredenciadoraCartao;

        /// <summary>
        /// This is a PrimaryKey without AutoIncrement, so the caller supplies the id. Inserting a
        /// second row with the same id fails the SQLite key constraint unless an insert-or-replace
        /// is used.
        /// </summary>
        [SQLite.PrimaryKey]
        [SQLite.Column("ID_CREDENCIADORA_CARTAO")]
        public int IdCredenciadoraCartao
        {
            get { return _IdCredenciadoraCartao; }
            set { SetProperty(ref _IdCredenciadoraCartao, value); }
        }

        private string _CodCredenciadoraCartao;
        [SQLite.Column("COD_CREDENCIADORA_CARTAO")]
        public string CodCredenciadoraCartao
        {
            get { return _CodCredenciadoraCartao; }
            set { SetProperty(ref _CodCredenciadoraCartao, value); }
        }

        private string _RazaoSocialCredenciadoraCartao;
        [SQLite.Column("RAZAO_SOCIAL_CREDENCIADORA_CARTAO")]
        public string RazaoSocialCredenciadoraCartao
        {
            get { return _RazaoSocialCredenciadoraCartao; }
            set { SetProperty(ref _RazaoSocialCredenciadoraCartao, value); }
        }

        /// <summary>
        /// It is kept as a string, so any formatting characters or leading zeros stay exactly as
        /// given.
        /// </summary>
        private string _Cnpj;
        [SQLite.Column("CNPJ")]
        public string Cnpj
        {
            get { return _Cnpj; }
            set { SetProperty(ref _Cnpj, value); }
        }
    }
}
