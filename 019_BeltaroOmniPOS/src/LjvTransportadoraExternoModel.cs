/*
 * Maps LJV_TRANSPORTADORA_EXTERNO for sqlite-net. Each row holds a string key, Cnpj,
 * InscrEstadual, RazaoSocial, NomeFantasia, address parts, Telefone and Email. Every column is a
 * string, so nothing is parsed or validated here, and all setters pass their values to SetProperty
 * from ModelBase.
 */
using SQLite;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Table<br/>
    ///     LJV_TRANSPORTADORA_EXTERNO
    ///  </summary>
    [Table("LJV_TRANSPORTADORA_EXTERNO")]
    public class LjvTransportadoraExternoModel : ModelBase<LjvTransportadoraExternoModel>
    {
        #region Backing Fields

        /// <summary>
        /// This string primary key has no AutoIncrement, so the caller must supply
        /// IdTransportadoraExterno before insert.
        /// </summary>
        string _IdTransportadoraExterno;
        /// <summary>
        /// Cnpj and InscrEstadual are strings, so leading zeros and any separators are kept exactly
        /// as assigned.
        /// </summary>
        string _Cnpj;
        string _InscrEstadual;
        string _RazaoSocial;
        string _NomeFantasia;
        /// <summary>
        /// The address parts from Logradouro through Pais are separate columns, so a caller that
        /// needs one address line must join them itself.
        /// </summary>
        string _Logradouro;
        /// <summary>
        /// Numero is a string, so values such as 12A fit.
        /// </summary>
        string _Numero;
        string _Complemento;
        string _Bairro;
        string _Municipio;
        string _Uf;
        string _Pais;
        /// <summary>
        /// Because CEP is a string, it keeps a leading zero that a numeric type would drop; for
        /// example, 01000000 stays eight characters.
        /// </summary>
        string _CEP;
        /// <summary>
        /// Telefone and Email accept any text; this class has no format attribute or check for
        /// them.
        /// </summary>
        string _Telefone;
        string _Email;

        #endregion

        #region Properties

        /// <summary>
        /// Real Name<br/>
        ///     ID_TRANSPORTADORA_EXTERNO
        /// </summary>
        [PrimaryKey]
        [Column("ID_TRANSPORTADORA_EXTERNO")]
        public string IdTransportadoraExterno
        {
            get { return _IdTransportadoraExterno; }
            set { SetProperty(ref _IdTransportadoraExterno, value); }
        }


        [Column("CNPJ")]
        public string Cnpj
        {
            get { return _Cnpj; }
            set { SetProperty(ref _Cnpj, value); }
        }


        [Column("INSCR_ESTADUAL")]
        public string InscrEstadual
        {
            get { return _InscrEstadual; }
            set { SetProperty(ref _InscrEstadual, value); }
        }


        [Column("RAZAO_SOCIAL")]
        public string RazaoSocial
        {
            get { return _RazaoSocial; }
            set { SetProperty(ref _RazaoSocial, value); }
        }


        [Column("NOME_FANTASIA")]
        public string NomeFantasia
        {
            get { return _NomeFantasia; }
            set { SetProperty(ref _NomeFantasia, value); }
        }


        [Column("LOGRADOURO")]
        public string Logradouro
        {
            get { return _Logradouro; }
            set { SetProperty(ref _Logradouro, value); }
        }


        [Column("NUMERO")]
        public string Numero
        {
            get { return _Numero; }
            set { SetProperty(ref _Numero, value); }
        }


        [Column("COMPLEMENTO")]
        public string Complemento
        {
            get { return _Complemento; }
            set { SetProperty(ref _Complemento, value); }
        }


        [Column("BAIRRO")]
        public string Bairro
        {
            get { return _Bairro; }
            set { SetProperty(ref _Bairro, value); }
        }


        [Column("MUNICIPO")]
        public string Municipio
        {
            get { return _Municipio; }
            set { SetProperty(ref _Municipio, value); }
        }


        /// <summary>
        /// The property is named UF while its backing field is _Uf; both map to the column UF.
        /// </summary>
        [Column("UF")]
        public string UF
        {
            get { return _Uf; }
            set { SetProperty(ref _Uf, value); }
        }


        [Column("PAIS")]
        public string Pais
        {
            get { return _Pais; }
            set { SetProperty(ref _Pais, value); }
        }


        [Column("CEP")]
        public string CEP
        {
            get { return _CEP; }
            set { SetProperty(ref _CEP, value); }
        }


        [Column("TELEFONE")]
        public string Telefone
        {
            get { return _Telefone; }
            set { SetProperty(ref _Telefone, value); }
        }


        [Column("EMAIL")]
        public string Email
        {
            get { return _Email; }
            set { SetProperty(ref _Email, value); }
        }

        #endregion

    }

}
