/*
 * Defines three plain data classes for the loyalty service: a transaction response, a customer
 * record and a single program setting. Each carries DataContract and DataMember attributes, so a
 * data contract serializer reads and writes its properties by name. Each is also published to COM
 * through an AutoDual class interface and a ProgId, so COM clients can create it by that string
 * and reach its properties. There is no behaviour beyond storage: every property gets or sets its
 * private backing field directly, with no validation, conversion or change notification. Instances
 * share no state.
 */
namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
    using System;
    using System.Runtime.InteropServices;

    #region RespostaSAFE

    /// <summary>
    /// The resposta safe.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.ProgIdAttribute("PriviNia.ServiceClient.Loyalty.RespostaSAFE")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class RespostaSAFE
    {
        /// <summary>
        /// Backing fields have no initialisers, so until a value is assigned an instance holds 0 in
        /// the int and double fields and null in every string, whether it was built with new or by
        /// a serializer that found no value for a member.
        /// </summary>
        private int _Id;

        /// <summary>
        /// Kept as text, so any code held here is compared as a string; nothing in this class
        /// restricts its values.
        /// </summary>
        private string _CodigoResposta;

        private string _NSUSafe;

        private string _MensagemPDV;

        /// <summary>
        /// Integer balance; SaldoTotal is also int while SaldoBloqueado is a string, so combining
        /// them needs a parse step that this class does not do.
        /// </summary>
        private int _SaldoDisponivel;

        private string _TextoCupom;

        private string _MensagemISO;

        private string _MensagemWS;

        private string _Cartao;

        private string _Bit62;

        private string _CodigoProcessamento;

        /// <summary>
        /// The only floating-point member of the class; no unit is attached to it in this code.
        /// </summary>
        private double _TempoResposta;

        /// <summary>
        /// This member and Validade, DataUltimaRecarga and DataHoraTransacao are strings rather
        /// than DateTime, so whatever format the sender uses is stored unchecked and nothing is
        /// parsed on set or deserialize.
        /// </summary>
        private string _DataCarga;

        private string _Validade;

        private string _DataUltimaRecarga;

        /// <summary>
        /// A string; no set of permitted values is listed or enforced in this class.
        /// </summary>
        private string _TipoResgatePermitido;

        /// <summary>
        /// Held as a string rather than a bool, as is CartaoPermiteValorVariavel, so a caller must
        /// compare it to whatever text the service sends; no conversion is done here.
        /// </summary>
        private string _CartaoPermiteRecarga;

        private string _CartaoPermiteValorVariavel;

        /// <summary>
        /// Both recharge limits are strings, so comparing them as text gives character order: "100"
        /// sorts before "20", and callers must parse before any range check.
        /// </summary>
        private string _ValorMinimoRecarga;

        private string _ValorMaximoRecarga;

        private string _NomeResponsavel;

        private string _DataHoraTransacao;

	    /// <summary>
	    /// Unlike the int balances this is a string, so an empty or non-numeric value is stored as
	    /// given.
	    /// </summary>
	    private string _SaldoBloqueado;

        private string _Debug;

        private int _SaldoTotal;

        /// <summary>
        /// No Name is given to DataMember, so the serialized member name equals the property name;
        /// renaming a property changes the contract, and values sent under the old name are no
        /// longer read into it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        /// <summary>
        /// With no Order set, a data contract serializer writes these members alphabetically rather
        /// than in declaration order, so moving a property within the file does not change the
        /// payload.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoResposta
        {
            get
            {
                return this._CodigoResposta;
            }
            set
            {
                this._CodigoResposta = value;
            }
        }

        /// <summary>
        /// IsRequired defaults to false, so a payload that omits this member still deserializes and
        /// the property stays null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NSUSafe
        {
            get
            {
                return this._NSUSafe;
            }
            set
            {
                this._NSUSafe = value;
            }
        }

        /// <summary>
        /// EmitDefaultValue defaults to true, so a null string or a zero number is still written
        /// out when the object is serialized.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MensagemPDV
        {
            get
            {
                return this._MensagemPDV;
            }
            set
            {
                this._MensagemPDV = value;
            }
        }

        /// <summary>
        /// Whole numbers only; a fractional balance cannot be held by this property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SaldoDisponivel
        {
            get
            {
                return this._SaldoDisponivel;
            }
            set
            {
                this._SaldoDisponivel = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TextoCupom
        {
            get
            {
                return this._TextoCupom;
            }
            set
            {
                this._TextoCupom = value;
            }
        }

        /// <summary>
        /// AutoDual builds the COM interface from the class's public members, so adding, removing
        /// or reordering properties here changes that interface, and early-bound COM clients must
        /// be rebuilt against it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MensagemISO
        {
            get
            {
                return this._MensagemISO;
            }
            set
            {
                this._MensagemISO = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MensagemWS
        {
            get
            {
                return this._MensagemWS;
            }
            set
            {
                this._MensagemWS = value;
            }
        }

        /// <summary>
        /// Any text is accepted; no length or format check is made before it is stored or
        /// serialized.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cartao
        {
            get
            {
                return this._Cartao;
            }
            set
            {
                this._Cartao = value;
            }
        }

        /// <summary>
        /// Stored as a plain string with no length or content check; any parsing is left to
        /// callers.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bit62
        {
            get
            {
                return this._Bit62;
            }
            set
            {
                this._Bit62 = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoProcessamento
        {
            get
            {
                return this._CodigoProcessamento;
            }
            set
            {
                this._CodigoProcessamento = value;
            }
        }

        /// <summary>
        /// Exposed to COM as a double property with get and put accessors like the others; the
        /// setter accepts any double, including NaN and negative values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TempoResposta
        {
            get
            {
                return this._TempoResposta;
            }
            set
            {
                this._TempoResposta = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataCarga
        {
            get
            {
                return this._DataCarga;
            }
            set
            {
                this._DataCarga = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Validade
        {
            get
            {
                return this._Validade;
            }
            set
            {
                this._Validade = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataUltimaRecarga
        {
            get
            {
                return this._DataUltimaRecarga;
            }
            set
            {
                this._DataUltimaRecarga = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoResgatePermitido
        {
            get
            {
                return this._TipoResgatePermitido;
            }
            set
            {
                this._TipoResgatePermitido = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CartaoPermiteRecarga
        {
            get
            {
                return this._CartaoPermiteRecarga;
            }
            set
            {
                this._CartaoPermiteRecarga = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CartaoPermiteValorVariavel
        {
            get
            {
                return this._CartaoPermiteValorVariavel;
            }
            set
            {
                this._CartaoPermiteValorVariavel = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValorMinimoRecarga
        {
            get
            {
                return this._ValorMinimoRecarga;
            }
            set
            {
                this._ValorMinimoRecarga = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValorMaximoRecarga
        {
            get
            {
                return this._ValorMaximoRecarga;
            }
            set
            {
                this._ValorMaximoRecarga = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeResponsavel
        {
            get
            {
                return this._NomeResponsavel;
            }
            set
            {
                this._NomeResponsavel = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataHoraTransacao
        {
            get
            {
                return this._DataHoraTransacao;
            }
            set
            {
                this._DataHoraTransacao = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SaldoBloqueado
        {
            get
            {
                return this._SaldoBloqueado;
            }
            set
            {
                this._SaldoBloqueado = value;
            }
        }

        /// <summary>
        /// A member named Debug takes precedence over System.Diagnostics.Debug in simple-name
        /// lookup inside this class, so any logging code added here must qualify that type fully.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Debug
        {
            get
            {
                return this._Debug;
            }
            set
            {
                this._Debug = value;
            }
        }

        /// <summary>
        /// Integer like SaldoDisponivel; nothing here checks that it agrees with the other balance
        /// members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SaldoTotal
        {
            get
            {
                return this._SaldoTotal;
            }
            set
            {
                this._SaldoTotal = value;
            }
        }
    }
    #endregion

    #region CrmFidCliente

    /// <summary>
    /// Customer record, serialized and COM-exposed in the same way as RespostaSAFE. The ProgId
    /// string is what COM clients use to create it and does not follow the C# namespace, so
    /// renaming the namespace leaves it unchanged, while editing the string breaks clients that
    /// still ask for the old one.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.ProgIdAttribute("PriviNia.ServiceClient.Loyalty.CrmFidCliente")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CrmFidCliente
    {
        private string _Bairro;

        private string _Cep;

        private string _Cidade;

        private string _Complemento;

        /// <summary>
        /// Text rather than a number, so leading zeros are kept; no digit or format check is made.
        /// </summary>
        private string _Cpf;

        /// <summary>
        /// DateTime fields are not nullable, so an unset value reads as DateTime.MinValue rather
        /// than null, and callers must test for that value to detect absence.
        /// </summary>
        private System.DateTime _DataAceiteRegulamento;

        private System.DateTime _DataNascimento;

        /// <summary>
        /// Ddd1, Ddd2 and DddCelular are stored apart from Telefone1, Telefone2 and
        /// TelefoneCelular; nothing in the class links or checks them together.
        /// </summary>
        private string _Ddd1;

        private string _Ddd2;

        private string _DddCelular;

        private string _DescUf;

        private string _EmailPrincipal;

        /// <summary>
        /// Plain int keys read as 0 when absent, which cannot be told apart from a real 0;
        /// IdContaBandeiraFk is nullable and can.
        /// </summary>
        private int _IdBandeiraRedeFk;

        private int _IdClienteFidelidade;

        /// <summary>
        /// Nullable, so a missing value stays null instead of collapsing to 0.
        /// </summary>
        private System.Nullable<int> _IdContaBandeiraFk;

        private int _IdFidCategoriaIxranoFk;

        private int _IdFidProgramaFk;

        /// <summary>
        /// The five Indica flags default to false, so a flag absent from the payload reads as
        /// false.
        /// </summary>
        private bool _IndicaNaoAceitaCorrespondencia;

        private bool _IndicaNaoAceitaEmail;

        private bool _IndicaNaoAceitaEmailParceiros;

        private bool _IndicaNaoAceitaSms;

        private bool _IndicaNaoAceitaTelefonema;

        private string _Logradouro;

        /// <summary>
        /// A byte, so values run from 0 to 255; this class gives no meaning to any of them.
        /// </summary>
        private byte _LxSexo;

        private string _Nome;

        private string _Numero;

        private string _Rg;

        /// <summary>
        /// Integer balance with no lower bound enforced; negative values are stored as given.
        /// </summary>
        private int _SaldoIxrano;

        private string _Senha;

        private string _SobreNome;

        private string _Telefone1;

        private string _Telefone2;

        private string _TelefoneCelular;

        /// <summary>
        /// Bairro, Cep, Cidade, Complemento, Logradouro, Numero and DescUf are independent strings;
        /// none is required and none is checked against the others.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bairro
        {
            get
            {
                return this._Bairro;
            }
            set
            {
                this._Bairro = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cep
        {
            get
            {
                return this._Cep;
            }
            set
            {
                this._Cep = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cidade
        {
            get
            {
                return this._Cidade;
            }
            set
            {
                this._Cidade = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Complemento
        {
            get
            {
                return this._Complemento;
            }
            set
            {
                this._Complemento = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cpf
        {
            get
            {
                return this._Cpf;
            }
            set
            {
                this._Cpf = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataAceiteRegulamento
        {
            get
            {
                return this._DataAceiteRegulamento;
            }
            set
            {
                this._DataAceiteRegulamento = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataNascimento
        {
            get
            {
                return this._DataNascimento;
            }
            set
            {
                this._DataNascimento = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ddd1
        {
            get
            {
                return this._Ddd1;
            }
            set
            {
                this._Ddd1 = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ddd2
        {
            get
            {
                return this._Ddd2;
            }
            set
            {
                this._Ddd2 = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DddCelular
        {
            get
            {
                return this._DddCelular;
            }
            set
            {
                this._DddCelular = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescUf
        {
            get
            {
                return this._DescUf;
            }
            set
            {
                this._DescUf = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailPrincipal
        {
            get
            {
                return this._EmailPrincipal;
            }
            set
            {
                this._EmailPrincipal = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdBandeiraRedeFk
        {
            get
            {
                return this._IdBandeiraRedeFk;
            }
            set
            {
                this._IdBandeiraRedeFk = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdClienteFidelidade
        {
            get
            {
                return this._IdClienteFidelidade;
            }
            set
            {
                this._IdClienteFidelidade = value;
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt; is a generic type, which COM interop cannot expose, so
        /// ComVisible(false) keeps this property off the AutoDual interface; .NET callers and the
        /// serializer still see it.
        /// </summary>
        [ComVisible(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdContaBandeiraFk
        {
            get
            {
                return this._IdContaBandeiraFk;
            }
            set
            {
                this._IdContaBandeiraFk = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdFidCategoriaIxranoFk
        {
            get
            {
                return this._IdFidCategoriaIxranoFk;
            }
            set
            {
                this._IdFidCategoriaIxranoFk = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdFidProgramaFk
        {
            get
            {
                return this._IdFidProgramaFk;
            }
            set
            {
                this._IdFidProgramaFk = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicaNaoAceitaCorrespondencia
        {
            get
            {
                return this._IndicaNaoAceitaCorrespondencia;
            }
            set
            {
                this._IndicaNaoAceitaCorrespondencia = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicaNaoAceitaEmail
        {
            get
            {
                return this._IndicaNaoAceitaEmail;
            }
            set
            {
                this._IndicaNaoAceitaEmail = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicaNaoAceitaEmailParceiros
        {
            get
            {
                return this._IndicaNaoAceitaEmailParceiros;
            }
            set
            {
                this._IndicaNaoAceitaEmailParceiros = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicaNaoAceitaSms
        {
            get
            {
                return this._IndicaNaoAceitaSms;
            }
            set
            {
                this._IndicaNaoAceitaSms = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicaNaoAceitaTelefonema
        {
            get
            {
                return this._IndicaNaoAceitaTelefonema;
            }
            set
            {
                this._IndicaNaoAceitaTelefonema = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Logradouro
        {
            get
            {
                return this._Logradouro;
            }
            set
            {
                this._Logradouro = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte LxSexo
        {
            get
            {
                return this._LxSexo;
            }
            set
            {
                this._LxSexo = value;
            }
        }

        /// <summary>
        /// Nome and SobreNome are held apart; no full-name value is built here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nome
        {
            get
            {
                return this._Nome;
            }
            set
            {
                this._Nome = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Numero
        {
            get
            {
                return this._Numero;
            }
            set
            {
                this._Numero = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rg
        {
            get
            {
                return this._Rg;
            }
            set
            {
                this._Rg = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SaldoIxrano
        {
            get
            {
                return this._SaldoIxrano;
            }
            set
            {
                this._SaldoIxrano = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Senha
        {
            get
            {
                return this._Senha;
            }
            set
            {
                this._Senha = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SobreNome
        {
            get
            {
                return this._SobreNome;
            }
            set
            {
                this._SobreNome = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefone1
        {
            get
            {
                return this._Telefone1;
            }
            set
            {
                this._Telefone1 = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefone2
        {
            get
            {
                return this._Telefone2;
            }
            set
            {
                this._Telefone2 = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TelefoneCelular
        {
            get
            {
                return this._TelefoneCelular;
            }
            set
            {
                this._TelefoneCelular = value;
            }
        }
    }

    #endregion

    #region ConfiguracaoPrograma

    /// <summary>
    /// A single setting made of an int Id, a Descricao and its Valor, all plain storage with the
    /// same serialization and COM exposure as the other two classes.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.ProgIdAttribute("PriviNia.ServiceClient.Loyalty.ConfiguracaoPrograma")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ConfiguracaoPrograma
    {
        /// <summary>
        /// Reads 0 when the payload omits it, like the other int keys in this file.
        /// </summary>
        private int _Id;

        private string _Descricao;

        /// <summary>
        /// The value is a string whatever its meaning, so a numeric or boolean setting has to be
        /// parsed by the caller.
        /// </summary>
        private string _Valor;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descricao
        {
            get
            {
                return this._Descricao;
            }
            set
            {
                this._Descricao = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Valor
        {
            get
            {
                return this._Valor;
            }
            set
            {
                this._Valor = value;
            }
        }
    }
    #endregion
}
