/*
 * Maps one row of LJV_LOJA through sqlite-net. The row holds codes and names, tax registrations,
 * address parts, coordinates, opening and closing dates, telephone, IBGE codes, bandeira-rede
 * data, several ids and an LxHash string. The class is marked [CustomHash] and [InMemory]. Every
 * mapped property except LxHash carries a [CustomHashOrder] number, and these run from 1 to 40
 * without gaps in declaration order. Each setter forwards its field, the value and its name as a
 * string literal to ModelBase.SetProperty.
 */
#region using...
using SQLite;
using System;
#endregion using

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Armazena as lojas, para funcionar em modo offline
    /// Será preciso manter este cadastro sempre atualizado pelo serviço
    /// </summary>
    [Table("LJV_LOJA")]
    [CustomHash]
    [InMemory]
    public class LjvLojaModel : ModelBase<LjvLojaModel>
    {
        #region variaveis
        /// <summary>
        /// The backing fields are declared in the same sequence as the CustomHashOrder numbers 1 to
        /// 40 on the properties below, with _LxHash last. This makes it easy to match a field with
        /// its position.
        /// </summary>
        private int _IdLoja;
        private string _CodLoja;
        private string _DescLoja;
        private string _NomeFantasiaApelido;
        private string _RazaoSocialNomeCompleto;
        /// <summary>
        /// These byte? codes start as null, and null is a different value from 0. Their meaningful
        /// values are not defined in this class.
        /// </summary>
        private byte? _LxPfjFisicaJuridica;
        /// <summary>
        /// CnpjCpf is one string column. This class does not check its content, length or digits,
        /// and leading zeros are kept because it is text.
        /// </summary>
        private string _CnpjCpf;
        private string _InscrEstadual;
        private string _InscrMunicipal;
        private string _InscrSuframa;
        private byte? _LxTipoLogradouro;
        private string _Logradouro;
        private string _Numero;
        private string _Complemento;
        private string _Bairro;
        private string _Cidade;
        private string _DescUf;
        private string _Email;
        private string _DescPais;
        private string _Cep;
        /// <summary>
        /// These are nullable decimals that stay null until set. No range check is applied to
        /// either coordinate here.
        /// </summary>
        private decimal? _Latitude;
        private decimal? _Longitude;
        /// <summary>
        /// This is a plain bool, so a new instance reads false until set.
        /// </summary>
        private bool _Inativo;
        /// <summary>
        /// Both dates are nullable and start as null. Nothing here checks that DataFechamentoLoja
        /// falls after DataAberturaLoja.
        /// </summary>
        private DateTime? _DataAberturaLoja;
        private DateTime? _DataFechamentoLoja;
        private string _Ddd;
        private string _Telefone;
        private string _CodRegimeTributario;
        private string _CodRegimeTributarioNfe;
        /// <summary>
        /// The IBGE codes are strings, so leading zeros are preserved.
        /// </summary>
        private string _CodCidadeIbge;
        private string _CodUfIbge;
        private string _CodPaisIbge;
        private int _IdBandeiraRede;
        private string _CodBandeiraRede;
        private string _DescBandeiraRede;
        /// <summary>
        /// IdBeltaro has the same int type as the IdBeltaro columns in LjvIdPafEcfModel and
        /// LjvIdPafEcfAutorizadoModel. The value is stored as given, with no link declared.
        /// </summary>
        private int _IdBeltaro;
        private int _IdGpecon;
        private int _IdFilialPfj;
        private int? _IdStkDeposito;
        private int? _IdOperacaoFinalidadePrincipal;
        private string _LxHash;
        #endregion variaveis

        /// <summary>
        /// The public parameterless constructor satisfies sqlite-net's new() constraint, so one
        /// instance can be created for each row read.
        /// </summary>
        public LjvLojaModel()
        {

        }


        /// <summary>
        /// IdLoja is marked [PrimaryKey] without [AutoIncrement], so each row keeps the id it is
        /// given. An unset IdLoja is 0, so a second unset insert would collide. It holds hash
        /// position 1.
        /// </summary>
        [PrimaryKey]
        [Column("ID_LOJA")]
        [CustomHashOrder(1)]
        public int IdLoja
        {
            get { return _IdLoja; }
            set { SetProperty<int>(ref _IdLoja, value, "IdLoja"); }
        }

        [Column("COD_LOJA")]
        [CustomHashOrder(2)]
        public string CodLoja
        {
            get { return _CodLoja; }
            set { SetProperty<string>(ref _CodLoja, value, "CodLoja"); }
        }

        [Column("DESC_LOJA")]
        [CustomHashOrder(3)]
        public string DescLoja
        {
            get { return _DescLoja; }
            set { SetProperty<string>(ref _DescLoja, value, "DescLoja"); }
        }

        [Column("NOME_FANTASIA_APELIDO")]
        [CustomHashOrder(4)]
        public string NomeFantasiaApelido
        {
            get { return _NomeFantasiaApelido; }
            set { SetProperty<string>(ref _NomeFantasiaApelido, value, "NomeFantasiaApelido"); }
        }

        /// <summary>
        /// Positions 4 and 5 are two separate name columns. Neither is filled from the other, so
        /// each must be assigned on its own.
        /// </summary>
        [Column("RAZAO_SOCIAL_NOME_COMPLETO")]
        [CustomHashOrder(5)]
        public string RazaoSocialNomeCompleto
        {
            get { return _RazaoSocialNomeCompleto; }
            set { SetProperty<string>(ref _RazaoSocialNomeCompleto, value, "RazaoSocialNomeCompleto"); }
        }

        /// <summary>
        /// Position 6. A null here is a distinct value from 0.
        /// </summary>
        [Column("LX_PFJ_FISICA_JURIDICA")]
        [CustomHashOrder(6)]
        public byte? LxPfjFisicaJuridica
        {
            get { return _LxPfjFisicaJuridica; }
            set { SetProperty<byte?>(ref _LxPfjFisicaJuridica, value, "LxPfjFisicaJuridica"); }
        }

        [Column("CNPJ_CPF")]
        [CustomHashOrder(7)]
        public string CnpjCpf
        {
            get { return _CnpjCpf; }
            set { SetProperty<string>(ref _CnpjCpf, value, "CnpjCpf"); }
        }

        [Column("INSCR_ESTADUAL")]
        [CustomHashOrder(8)]
        public string InscrEstadual
        {
            get { return _InscrEstadual; }
            set { SetProperty<string>(ref _InscrEstadual, value, "InscrEstadual"); }
        }

        [Column("INSCR_MUNICIPAL")]
        [CustomHashOrder(9)]
        public string InscrMunicipal
        {
            get { return _InscrMunicipal; }
            set { SetProperty<string>(ref _InscrMunicipal, value, "InscrMunicipal"); }
        }

        [Column("INSCR_SUFRAMA")]
        [CustomHashOrder(10)]
        public string InscrSuframa
        {
            get { return _InscrSuframa; }
            set { SetProperty<string>(ref _InscrSuframa, value, "InscrSuframa"); }
        }

        /// <summary>
        /// Position 11 is the byte? code, and positions 12 to 16 are the street, number,
        /// complement, district and city strings. Numero is text, so values that are not purely
        /// numeric are kept.
        /// </summary>
        [Column("LX_TIPO_LOGRADOURO")]
        [CustomHashOrder(11)]
        public byte? LxTipoLogradouro
        {
            get { return _LxTipoLogradouro; }
            set { SetProperty<byte?>(ref _LxTipoLogradouro, value, "LxTipoLogradouro"); }
        }

        [Column("LOGRADOURO")]
        [CustomHashOrder(12)]
        public string Logradouro
        {
            get { return _Logradouro; }
            set { SetProperty<string>(ref _Logradouro, value, "Logradouro"); }
        }

        [Column("NUMERO")]
        [CustomHashOrder(13)]
        public string Numero
        {
            get { return _Numero; }
            set { SetProperty<string>(ref _Numero, value, "Numero"); }
        }

        [Column("COMPLEMENTO")]
        [CustomHashOrder(14)]
        public string Complemento
        {
            get { return _Complemento; }
            set { SetProperty<string>(ref _Complemento, value, "Complemento"); }
        }

        [Column("BAIRRO")]
        [CustomHashOrder(15)]
        public string Bairro
        {
            get { return _Bairro; }
            set { SetProperty<string>(ref _Bairro, value, "Bairro"); }
        }

        [Column("CIDADE")]
        [CustomHashOrder(16)]
        public string Cidade
        {
            get { return _Cidade; }
            set { SetProperty<string>(ref _Cidade, value, "Cidade"); }
        }

        [Column("DESC_UF")]
        [CustomHashOrder(17)]
        public string DescUf
        {
            get { return _DescUf; }
            set { SetProperty<string>(ref _DescUf, value, "DescUf"); }
        }

        [Column("EMAIL")]
        [CustomHashOrder(18)]
        public string Email
        {
            get { return _Email; }
            set { SetProperty<string>(ref _Email, value, "Email"); }
        }

        [Column("DESC_PAIS")]
        [CustomHashOrder(19)]
        public string DescPais
        {
            get { return _DescPais; }
            set { SetProperty<string>(ref _DescPais, value, "DescPais"); }
        }

        [Column("CEP")]
        [CustomHashOrder(20)]
        public string Cep
        {
            get { return _Cep; }
            set { SetProperty<string>(ref _Cep, value, "Cep"); }
        }

        /// <summary>
        /// Positions 21 and 22 are the coordinate pair. When adding a column, give it the next free
        /// number rather than reusing one, since the existing numbers are unique.
        /// </summary>
        [Column("LATITUDE")]
        [CustomHashOrder(21)]
        public decimal? Latitude
        {
            get { return _Latitude; }
            set { SetProperty<decimal?>(ref _Latitude, value, "Latitude"); }
        }

        [Column("LONGITUDE")]
        [CustomHashOrder(22)]
        public decimal? Longitude
        {
            get { return _Longitude; }
            set { SetProperty<decimal?>(ref _Longitude, value, "Longitude"); }
        }

        /// <summary>
        /// Position 23. Because this is a plain bool, false is hashed in order like any other value
        /// whenever it is unset.
        /// </summary>
        [Column("INATIVO")]
        [CustomHashOrder(23)]
        public bool Inativo
        {
            get { return _Inativo; }
            set { SetProperty<bool>(ref _Inativo, value, "Inativo"); }
        }

        /// <summary>
        /// Positions 24 and 25. When unset, they remain null.
        /// </summary>
        [Column("DATA_ABERTURA_LOJA")]
        [CustomHashOrder(24)]
        public DateTime? DataAberturaLoja
        {
            get { return _DataAberturaLoja; }
            set { SetProperty<DateTime?>(ref _DataAberturaLoja, value, "DataAberturaLoja"); }
        }

        [Column("DATA_FECHAMENTO_LOJA")]
        [CustomHashOrder(25)]
        public DateTime? DataFechamentoLoja
        {
            get { return _DataFechamentoLoja; }
            set { SetProperty<DateTime?>(ref _DataFechamentoLoja, value, "DataFechamentoLoja"); }
        }

        /// <summary>
        /// Ddd and Telefone are separate string columns at positions 26 and 27. Neither is checked
        /// for digits or length.
        /// </summary>
        [Column("DDD")]
        [CustomHashOrder(26)]
        public string Ddd
        {
            get { return _Ddd; }
            set { SetProperty<string>(ref _Ddd, value, "Ddd"); }
        }

        [Column("TELEFONE")]
        [CustomHashOrder(27)]
        public string Telefone
        {
            get { return _Telefone; }
            set { SetProperty<string>(ref _Telefone, value, "Telefone"); }
        }

        [Column("COD_REGIME_TRIBUTARIO")]
        [CustomHashOrder(28)]
        public string CodRegimeTributario
        {
            get { return _CodRegimeTributario; }
            set { SetProperty<string>(ref _CodRegimeTributario, value, "CodRegimeTributario"); }
        }

        /// <summary>
        /// The property is named CodRegimeTributarioNfe, but it maps to
        /// CODIGO_REGIME_TRIBUTARIO_NFE rather than a COD_ prefix. SQL written by column name must
        /// use that spelling.
        /// </summary>
        [Column("CODIGO_REGIME_TRIBUTARIO_NFE")]
        [CustomHashOrder(29)]
        public string CodRegimeTributarioNfe
        {
            get { return _CodRegimeTributarioNfe; }
            set { SetProperty<string>(ref _CodRegimeTributarioNfe, value, "CodRegimeTributarioNfe"); }
        }

        [Column("COD_CIDADE_IBGE")]
        [CustomHashOrder(30)]
        public string CodCidadeIbge
        {
            get { return _CodCidadeIbge; }
            set { SetProperty<string>(ref _CodCidadeIbge, value, "CodCidadeIbge"); }
        }

        [Column("COD_UF_IBGE")]
        [CustomHashOrder(31)]
        public string CodUfIbge
        {
            get { return _CodUfIbge; }
            set { SetProperty<string>(ref _CodUfIbge, value, "CodUfIbge"); }
        }

        [Column("COD_PAIS_IBGE")]
        [CustomHashOrder(32)]
        public string CodPaisIbge
        {
            get { return _CodPaisIbge; }
            set { SetProperty<string>(ref _CodPaisIbge, value, "CodPaisIbge"); }
        }

        /// <summary>
        /// IdBandeiraRede, IdBeltaro, IdGpecon and IdFilialPfj are plain ints and hold 0 when
        /// unset. Only IdStkDeposito and IdOperacaoFinalidadePrincipal below can be null.
        /// </summary>
        [Column("ID_BANDEIRA_REDE")]
        [CustomHashOrder(33)]
        public int IdBandeiraRede
        {
            get { return _IdBandeiraRede; }
            set { SetProperty<int>(ref _IdBandeiraRede, value, "IdBandeiraRede"); }
        }

        /// <summary>
        /// Positions 34 and 35 sit beside IdBandeiraRede at 33. The three are independent columns,
        /// and no setter keeps them consistent with each other.
        /// </summary>
        [Column("COD_BANDEIRA_REDE")]
        [CustomHashOrder(34)]
        public string CodBandeiraRede
        {
            get { return _CodBandeiraRede; }
            set { SetProperty<string>(ref _CodBandeiraRede, value, "CodBandeiraRede"); }
        }

        [Column("DESC_BANDEIRA_REDE")]
        [CustomHashOrder(35)]
        public string DescBandeiraRede
        {
            get { return _DescBandeiraRede; }
            set { SetProperty<string>(ref _DescBandeiraRede, value, "DescBandeiraRede"); }
        }

        [Column("ID_BELTARO")]
        [CustomHashOrder(36)]
        public int IdBeltaro
        {
            get { return _IdBeltaro; }
            set { SetProperty<int>(ref _IdBeltaro, value, "IdBeltaro"); }
        }

        [Column("ID_GPECON")]
        [CustomHashOrder(37)]
        public int IdGpecon
        {
            get { return _IdGpecon; }
            set { SetProperty<int>(ref _IdGpecon, value, "IdGpecon"); }
        }

        [Column("ID_FILIAL_PFJ")]
        [CustomHashOrder(38)]
        public int IdFilialPfj
        {
            get { return _IdFilialPfj; }
            set { SetProperty<int>(ref _IdFilialPfj, value, "IdFilialPfj"); }
        }

        /// <summary>
        /// Position 39. This is one of the two nullable ids.
        /// </summary>
        [Column("ID_STK_DEPOSITO")]
        [CustomHashOrder(39)]
        public int? IdStkDeposito
        {
            get { return _IdStkDeposito; }
            set { SetProperty<int?>(ref _IdStkDeposito, value, "IdStkDeposito"); }
        }

        /// <summary>
        /// Position 40, the highest CustomHashOrder number in the class.
        /// </summary>
        [Column("ID_OPERACAO_FINALIDADE_PRINCIPAL")]
        [CustomHashOrder(40)]
        public int? IdOperacaoFinalidadePrincipal
        {
            get { return _IdOperacaoFinalidadePrincipal; }
            set { SetProperty<int?>(ref _IdOperacaoFinalidadePrincipal, value, "IdOperacaoFinalidadePrincipal"); }
        }

        /// <summary>
        /// LxHash carries no CustomHashOrder. A new numbered property placed before it would
        /// continue the run at 41.
        /// </summary>
        [Column("LX_HASH")]
        public string LxHash
        {
            get { return _LxHash; }
            set { SetProperty<string>(ref _LxHash, value, "LxHash"); }
        }
    }
}
