/*
 * Maps one row of LJV_ID_PAF_ECF through sqlite-net. The row holds version and commercial-name
 * strings, a main executable name with MD5 text, and a list of MD5 values. It also holds a laudo
 * string with its issue date, a block of Sh* identification and contact strings, a byte status
 * code and a hash string. IdPafEcf is the key, and LjvIdPafEcfAutorizadoModel points at a row by
 * storing the same int. Every setter forwards its field, the value and a hand-written name string
 * to ModelBase.SetProperty.
 */
#region using...
using SQLite;
using System;
#endregion using

namespace Beltaro.OmniPOS
{
    [Table("LJV_ID_PAF_ECF")]
    public class LjvIdPafEcfModel : ModelBase<LjvIdPafEcfModel>
    {
        #region variaveis
        private int _IdPafEcf;
        private int _IdBeltaro;
        private string _VersaoPafEcf;
        private string _NomeComercial;
        private string _PrincipalExeNome;
        /// <summary>
        /// MD5 values are kept as text. This class neither computes nor compares them, so whatever
        /// format the writer uses is stored unchanged.
        /// </summary>
        private string _PrincipalExeMd5;
        /// <summary>
        /// The list of MD5 values lives in one string column. No separator or element format is
        /// defined in this class.
        /// </summary>
        private string _ListaExeMd5;
        private string _VersaoErPafEcf;
        private string _LaudoPafEcf;
        /// <summary>
        /// This is a non-nullable DateTime, so an unset issue date reads as DateTime.MinValue
        /// rather than null. This differs from the nullable dates in the loyalty-program and store
        /// models.
        /// </summary>
        private DateTime _EmissaoLaudoPafEcf;
        /// <summary>
        /// All Sh* fields are strings with no length or format check here. Because numeric
        /// identifiers such as ShCnpj, ShIe, ShIm and ShCep are stored as text, leading zeros are
        /// kept.
        /// </summary>
        private string _ShRazaoSocial;
        private string _ShCnpj;
        private string _ShIe;
        private string _ShIm;
        private string _ShEndereco;
        private string _ShCidade;
        private string _ShUf;
        private string _ShCep;
        private string _ShTelefone;
        private string _ShContato;
        /// <summary>
        /// This is a byte status code that defaults to 0. Its meaningful values are not defined in
        /// this class.
        /// </summary>
        private byte _LxStatusRegistro;
        /// <summary>
        /// LxHash is an ordinary mapped column here. Unlike LjvLojaModel, this class has no
        /// [CustomHash] or [CustomHashOrder] attributes, so nothing in it marks which columns a
        /// hash covers.
        /// </summary>
        private string _LxHash;
        #endregion variaveis

        /// <summary>
        /// The public parameterless constructor lets sqlite-net's generic query methods, which
        /// require new(), build one instance per row.
        /// </summary>
        public LjvIdPafEcfModel()
        {

        }

        /// <summary>
        /// This key is marked [PrimaryKey] without [AutoIncrement], so the caller must supply
        /// IdPafEcf. An unset value is 0, so a second insert left unset would collide on the key.
        /// </summary>
        [PrimaryKey]
        [Column("ID_PAF_ECF")]
        public int IdPafEcf
        {
            get { return _IdPafEcf; }
            set { SetProperty<int>(ref _IdPafEcf, value, "IdPafEcf"); }
        }

        [Column("ID_BELTARO")]
        public int IdBeltaro
        {
            get { return _IdBeltaro; }
            set { SetProperty<int>(ref _IdBeltaro, value, "IdBeltaro"); }
        }

        [Column("VERSAO_PAF_ECF")]
        public string VersaoPafEcf
        {
            get { return _VersaoPafEcf; }
            set { SetProperty<string>(ref _VersaoPafEcf, value, "VersaoPafEcf"); }
        }

        [Column("NOME_COMERCIAL")]
        public string NomeComercial
        {
            get { return _NomeComercial; }
            set { SetProperty<string>(ref _NomeComercial, value, "NomeComercial"); }
        }

        [Column("PRINCIPAL_EXE_NOME")]
        public string PrincipalExeNome
        {
            get { return _PrincipalExeNome; }
            set { SetProperty<string>(ref _PrincipalExeNome, value, "PrincipalExeNome"); }
        }

        [Column("PRINCIPAL_EXE_MD5")]
        public string PrincipalExeMd5
        {
            get { return _PrincipalExeMd5; }
            set { SetProperty<string>(ref _PrincipalExeMd5, value, "PrincipalExeMd5"); }
        }

        [Column("LISTA_EXE_MD5")]
        public string ListaExeMd5
        {
            get { return _ListaExeMd5; }
            set { SetProperty<string>(ref _ListaExeMd5, value, "ListaExeMd5"); }
        }

        [Column("VERSAO_ER_PAF_ECF")]
        public string VersaoErPafEcf
        {
            get { return _VersaoErPafEcf; }
            set { SetProperty<string>(ref _VersaoErPafEcf, value, "VersaoErPafEcf"); }
        }

        [Column("LAUDO_PAF_ECF")]
        public string LaudoPafEcf
        {
            get { return _LaudoPafEcf; }
            set { SetProperty<string>(ref _LaudoPafEcf, value, "LaudoPafEcf"); }
        }

        /// <summary>
        /// When reading or writing this value, check it against DateTime.MinValue rather than null,
        /// since the property cannot hold null.
        /// </summary>
        [Column("EMISSAO_LAUDO_PAF_ECF")]
        public DateTime EmissaoLaudoPafEcf
        {
            get { return _EmissaoLaudoPafEcf; }
            set { SetProperty<DateTime>(ref _EmissaoLaudoPafEcf, value, "EmissaoLaudoPafEcf"); }
        }

        [Column("SH_RAZAO_SOCIAL")]
        public string ShRazaoSocial
        {
            get { return _ShRazaoSocial; }
            set { SetProperty<string>(ref _ShRazaoSocial, value, "ShRazaoSocial"); }
        }

        [Column("SH_CNPJ")]
        public string ShCnpj
        {
            get { return _ShCnpj; }
            set { SetProperty<string>(ref _ShCnpj, value, "ShCnpj"); }
        }

        [Column("SH_IE")]
        public string ShIe
        {
            get { return _ShIe; }
            set { SetProperty<string>(ref _ShIe, value, "ShIe"); }
        }

        [Column("SH_IM")]
        public string ShIm
        {
            get { return _ShIm; }
            set { SetProperty<string>(ref _ShIm, value, "ShIm"); }
        }

        [Column("SH_ENDERECO")]
        public string ShEndereco
        {
            get { return _ShEndereco; }
            set { SetProperty<string>(ref _ShEndereco, value, "ShEndereco"); }
        }

        [Column("SH_CIDADE")]
        public string ShCidade
        {
            get { return _ShCidade; }
            set { SetProperty<string>(ref _ShCidade, value, "ShCidade"); }
        }

        [Column("SH_UF")]
        public string ShUf
        {
            get { return _ShUf; }
            set { SetProperty<string>(ref _ShUf, value, "ShUf"); }
        }

        [Column("SH_CEP")]
        public string ShCep
        {
            get { return _ShCep; }
            set { SetProperty<string>(ref _ShCep, value, "ShCep"); }
        }

        [Column("SH_TELEFONE")]
        public string ShTelefone
        {
            get { return _ShTelefone; }
            set { SetProperty<string>(ref _ShTelefone, value, "ShTelefone"); }
        }

        [Column("SH_CONTATO")]
        public string ShContato
        {
            get { return _ShContato; }
            set { SetProperty<string>(ref _ShContato, value, "ShContato"); }
        }

        /// <summary>
        /// Both LxStatusRegistro and LxHash are stored as given, and no property here derives one
        /// from the others.
        /// </summary>
        [Column("LX_STATUS_REGISTRO")]
        public byte LxStatusRegistro
        {
            get { return _LxStatusRegistro; }
            set { SetProperty<byte>(ref _LxStatusRegistro, value, "LxStatusRegistro"); }
        }

        [Column("LX_HASH")]
        public string LxHash
        {
            get { return _LxHash; }
            set { SetProperty<string>(ref _LxHash, value, "LxHash"); }
        }
    }
}
