/*
 * Declares the lookup record shapes and two authorization attributes used with WCF RIA Services
 * types. LookUpCadastro mirrors a MID_PFJ row, with two values keyed one level deeper through
 * GEO_MUNICIPIO. LookUpServidorEmail and LookUpServidorRepositorio are two differently named views
 * of the same MID_SERVIDOR columns, and LookUpCadastroMatriz mirrors MID_CADASTRO. Each class is a
 * plain carrier: private backing fields sit behind properties whose setters only assign, with no
 * events, no validation in code and no state shared between instances. Everything other code
 * learns about a property comes from its attributes, which set identity, label, order, visibility
 * in generated UI, text limits and exposure to three serializers.
 */
namespace Beltaro.MID6601.BO.MidCadastroDS
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
    using Beltaro.Tools;
    using Beltaro.TCS0101.BO;
    using Beltaro.Data;
    
    
    /// <summary>
    /// Carries one MID_PFJ row. IdMidPfj is the only Key, so code that identifies entities by Key
    /// attributes treats two instances with the same IdMidPfj as one entity, whatever their other
    /// fields hold. [Serializable] lets formatters copy the private fields, while [DataContract]
    /// makes the data-contract serializer use only the [DataMember] properties. IsReference=false
    /// writes a shared instance out in full at each place it appears, with no reference ids.
    /// </summary>
    [Serializable()]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_PFJ];DisplayName[Terceiro];Height[0];Width[0];Entities[MID_PFJ:I" +
        "dMidPfj];EdmEntityName[MID_PFJ]")]
    [DataContract(IsReference=false)]
    public class LookUpCadastro
    {
        /// <summary>
        /// Every field starts at its type default until a setter or a serializer fills it: null for
        /// strings and nullable values, and 0 for IdMidPfj and LxCrt.
        /// </summary>
        private string _Bairro;
        
        private string _Cep;
        
        private string _Cnae;
        
        private string _CnpjCpf;
        
        private string _CodigoPfj;
        
        private string _CodMunicipioIbge;
        
        private string _Complemento;
        
        private System.Nullable<System.DateTime> _DataAlteracao;
        
        private string _Ddd;
        
        private string _DescMunicipio;
        
        private int _IdMidPfj;
        
        private System.Nullable<byte> _IdSolucao;
        
        private string _InscrEstadual;
        
        private string _InscrMunicipal;
        
        private string _Logradouro;
        
        private byte _LxCrt;
        
        private string _NomeFantasiaApelido;
        
        private string _Numero;
        
        private string _RazaoSocialNomeCompleto;
        
        private string _Telefone;
        
        /// <summary>
        /// Display Order runs from 0 to 19 across this class and fixes the layout of generated
        /// forms and grids. AutoGenerateField=false keeps Bairro out of generated fields. Only
        /// CnpjCpf, CodigoPfj, DataAlteracao, IdSolucao and NomeFantasiaApelido are generated, at
        /// orders 3, 4, 7, 11 and 16.
        /// </summary>
        [Display(Name="Bairro", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(40)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.BAIRRO]")]
        public string Bairro
        {
            // Returns the stored field as is, with no default substituted, so a string property
            // that was never set reads null.
            get
            {
                return this._Bairro;
            }
            set
            {
                // The inequality test only skips assigning an equal value. Strings compare by
                // content, so setting the same text again leaves the field untouched. No change
                // notification is raised either way, so bound UI sees a new value only when it
                // reads the property again.
                if ((this._Bairro != value))
                {
                    this._Bairro = value;
                }
            }
        }
        
        /// <summary>
        /// StringLength(10) lets DataAnnotations validation reject a Cep of 11 or more characters.
        /// Only the maximum is checked, and null passes.
        /// </summary>
        [Display(Name="Cep", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(10)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.CEP]")]
        public string Cep
        {
            get
            {
                return this._Cep;
            }
            set
            {
                if ((this._Cep != value))
                {
                    this._Cep = value;
                }
            }
        }
        
        /// <summary>
        /// Cnae is capped at 7 characters. As with every StringLength in this file, shorter values
        /// and null are valid.
        /// </summary>
        [Display(Name="Cnae", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(7)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.CNAE]")]
        public string Cnae
        {
            get
            {
                return this._Cnae;
            }
            set
            {
                if ((this._Cnae != value))
                {
                    this._Cnae = value;
                }
            }
        }
        
        /// <summary>
        /// CnpjCpf allows up to 20 characters and is one of the five generated fields. Its
        /// FilterDataKey text, MID_PFJ.CNPJ_CPF, follows the table-dot-column form that the keys in
        /// this class use.
        /// </summary>
        [Display(Name="CNPJ/CPF", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(20)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.CNPJ_CPF]")]
        public string CnpjCpf
        {
            get
            {
                return this._CnpjCpf;
            }
            set
            {
                if ((this._CnpjCpf != value))
                {
                    this._CnpjCpf = value;
                }
            }
        }
        
        /// <summary>
        /// CodigoPfj takes the label Terceiro, the same DisplayName the class carries. It is
        /// limited to 18 characters, two fewer than CnpjCpf.
        /// </summary>
        [Display(Name="Terceiro", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(18)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.CODIGO_PFJ]")]
        public string CodigoPfj
        {
            get
            {
                return this._CodigoPfj;
            }
            set
            {
                if ((this._CodigoPfj != value))
                {
                    this._CodigoPfj = value;
                }
            }
        }
        
        /// <summary>
        /// CodMunicipioIbge and DescMunicipio are the only properties here whose FilterDataKey has
        /// a middle GEO_MUNICIPIO step, so their keys go one level below MID_PFJ instead of ending
        /// at it.
        /// </summary>
        [Display(Name="Cod Municipio Ibge", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(10)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.GEO_MUNICIPIO.COD_MUNICIPIO_I" +
            "BGE]")]
        public string CodMunicipioIbge
        {
            get
            {
                return this._CodMunicipioIbge;
            }
            set
            {
                if ((this._CodMunicipioIbge != value))
                {
                    this._CodMunicipioIbge = value;
                }
            }
        }
        
        [Display(Name="Complemento", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(20)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.COMPLEMENTO]")]
        public string Complemento
        {
            get
            {
                return this._Complemento;
            }
            set
            {
                if ((this._Complemento != value))
                {
                    this._Complemento = value;
                }
            }
        }
        
        /// <summary>
        /// DataAlteracao is a nullable DateTime with no length rule. In the setter, the lifted !=
        /// treats null against null as equal and null against any date as different.
        /// </summary>
        [Display(Name="Data Alteracao", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.DATA_ALTERACAO]")]
        public System.Nullable<System.DateTime> DataAlteracao
        {
            get
            {
                return this._DataAlteracao;
            }
            set
            {
                if ((this._DataAlteracao != value))
                {
                    this._DataAlteracao = value;
                }
            }
        }
        
        /// <summary>
        /// Ddd has the tightest text limit in this class, 5 characters.
        /// </summary>
        [Display(Name="Ddd", Description="", Order=8, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(5)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.DDD]")]
        public string Ddd
        {
            get
            {
                return this._Ddd;
            }
            set
            {
                if ((this._Ddd != value))
                {
                    this._Ddd = value;
                }
            }
        }
        
        /// <summary>
        /// DescMunicipio allows 60 characters and shares the GEO_MUNICIPIO key path with
        /// CodMunicipioIbge.
        /// </summary>
        [Display(Name="Desc Municipio", Description="", Order=9, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(60)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.GEO_MUNICIPIO.DESC_MUNICIPIO" +
            "]")]
        public string DescMunicipio
        {
            get
            {
                return this._DescMunicipio;
            }
            set
            {
                if ((this._DescMunicipio != value))
                {
                    this._DescMunicipio = value;
                }
            }
        }
        
        /// <summary>
        /// IdMidPfj is the entity key and is left out of generated fields. A freshly built instance
        /// holds key 0 until the setter or a serializer assigns one.
        /// </summary>
        [Key()]
        [Display(Name="Id Mid Pfj", Description="", Order=10, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.ID_MID_PFJ]")]
        public int IdMidPfj
        {
            // Returns the plain int, so it can never be null, unlike the nullable ids in this
            // file.
            get
            {
                return this._IdMidPfj;
            }
            set
            {
                if ((this._IdMidPfj != value))
                {
                    this._IdMidPfj = value;
                }
            }
        }
        
        /// <summary>
        /// IdSolucao is a nullable byte, so it holds null or a value from 0 to 255. It is generated
        /// in UI at order 11.
        /// </summary>
        [Display(Name="Id Solucao", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.ID_SOLUCAO]")]
        public System.Nullable<byte> IdSolucao
        {
            get
            {
                return this._IdSolucao;
            }
            set
            {
                if ((this._IdSolucao != value))
                {
                    this._IdSolucao = value;
                }
            }
        }
        
        /// <summary>
        /// InscrEstadual and InscrMunicipal share the 20-character limit of CnpjCpf.
        /// </summary>
        [Display(Name="Inscrição Estadual", Description="", Order=12, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(20)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.INSCR_ESTADUAL]")]
        public string InscrEstadual
        {
            get
            {
                return this._InscrEstadual;
            }
            set
            {
                if ((this._InscrEstadual != value))
                {
                    this._InscrEstadual = value;
                }
            }
        }
        
        [Display(Name="Inscrição Municipal", Description="", Order=13, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(20)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.INSCR_MUNICIPAL]")]
        public string InscrMunicipal
        {
            get
            {
                return this._InscrMunicipal;
            }
            set
            {
                if ((this._InscrMunicipal != value))
                {
                    this._InscrMunicipal = value;
                }
            }
        }
        
        /// <summary>
        /// Logradouro allows 60 characters, the same as DescMunicipio.
        /// </summary>
        [Display(Name="Logradouro", Description="", Order=14, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(60)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.LOGRADOURO]")]
        public string Logradouro
        {
            get
            {
                return this._Logradouro;
            }
            set
            {
                if ((this._Logradouro != value))
                {
                    this._Logradouro = value;
                }
            }
        }
        
        /// <summary>
        /// LxCrt is a non-nullable byte, so it is never null and starts at 0. Any value from 0 to
        /// 255 is accepted, because no range attribute limits it.
        /// </summary>
        [Display(Name="Lx Crt", Description="", Order=15, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.LX_CRT]")]
        public byte LxCrt
        {
            get
            {
                return this._LxCrt;
            }
            set
            {
                if ((this._LxCrt != value))
                {
                    this._LxCrt = value;
                }
            }
        }
        
        /// <summary>
        /// NomeFantasiaApelido shows the shorter label Nome Fantasia and is capped at 40
        /// characters. LookUpCadastroMatriz uses the same limit for its matching property.
        /// </summary>
        [Display(Name="Nome Fantasia", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(40)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelido
        {
            get
            {
                return this._NomeFantasiaApelido;
            }
            set
            {
                if ((this._NomeFantasiaApelido != value))
                {
                    this._NomeFantasiaApelido = value;
                }
            }
        }
        
        [Display(Name="Numero", Description="", Order=17, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(10)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.NUMERO]")]
        public string Numero
        {
            get
            {
                return this._Numero;
            }
            set
            {
                if ((this._Numero != value))
                {
                    this._Numero = value;
                }
            }
        }
        
        /// <summary>
        /// RazaoSocialNomeCompleto has the widest limit in the file, 120 characters.
        /// </summary>
        [Display(Name="Razao Social Nome Completo", Description="", Order=18, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(120)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.RAZAO_SOCIAL_NOME_COMPLET" +
            "O]")]
        public string RazaoSocialNomeCompleto
        {
            get
            {
                return this._RazaoSocialNomeCompleto;
            }
            set
            {
                if ((this._RazaoSocialNomeCompleto != value))
                {
                    this._RazaoSocialNomeCompleto = value;
                }
            }
        }
        
        /// <summary>
        /// Telefone and Ddd are separate properties, with limits of 10 and 5 characters.
        /// </summary>
        [Display(Name="Telefone", Description="", Order=19, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(10)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.TELEFONE]")]
        public string Telefone
        {
            get
            {
                return this._Telefone;
            }
            set
            {
                if ((this._Telefone != value))
                {
                    this._Telefone = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Maps MID_SERVIDOR under email-server names. Both IdServidorEmail and ServidorEmail carry
    /// Key, so entity identity is the pair of id and name. Two records with the same id but
    /// different names therefore count as distinct entities.
    /// </summary>
    [Serializable()]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_SERVIDOR];DisplayName[Servidor Email];Height[0];Width[0];EdmEnt" +
        "ityName[MID_SERVIDOR]")]
    [DataContract(IsReference=false)]
    public class LookUpServidorEmail
    {
        private int _IdServidorEmail;
        
        /// <summary>
        /// The bool field starts as false until set, and a data contract missing this member leaves
        /// it false.
        /// </summary>
        private bool _Inativo;
        
        private System.Nullable<byte> _LxTipoServidorEmail;
        
        private string _ServidorEmail;
        
        /// <summary>
        /// Only IdServidorEmail and ServidorEmail are generated fields here, at orders 0 and 3.
        /// Inativo and LxTipoServidorEmail have AutoGenerateField=false.
        /// </summary>
        [Display(Name="Servidor de E-mail", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        [Key()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.ID_SERVIDOR]")]
        public int IdServidorEmail
        {
            get
            {
                return this._IdServidorEmail;
            }
            set
            {
                if ((this._IdServidorEmail != value))
                {
                    this._IdServidorEmail = value;
                }
            }
        }
        
        /// <summary>
        /// Inativo's FunctionalPoint text names a CheckBox ObjectClass, matching its bool type,
        /// while the other properties name TextBox.
        /// </summary>
        [Display(Name="Inativo", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[MID_SERVIDOR.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                if ((this._Inativo != value))
                {
                    this._Inativo = value;
                }
            }
        }
        
        /// <summary>
        /// LxTipoServidorEmail is a nullable byte. Its FilterDataKey,
        /// MID_SERVIDOR.LX_TIPO_SERVIDOR, is the same one LookUpServidorRepositorio uses.
        /// </summary>
        [Display(Name="Lx Tipo Servidor", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.LX_TIPO_SERVIDOR]")]
        public System.Nullable<byte> LxTipoServidorEmail
        {
            get
            {
                return this._LxTipoServidorEmail;
            }
            set
            {
                if ((this._LxTipoServidorEmail != value))
                {
                    this._LxTipoServidorEmail = value;
                }
            }
        }
        
        /// <summary>
        /// ServidorEmail is the second half of the composite key and is capped at 100 characters.
        /// Null passes the length check.
        /// </summary>
        [Display(Name="Nome do Servidor de E-mail", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(100)]
        [System.Xml.Serialization.XmlAttribute()]
        [Key()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.SERVIDOR]")]
        public string ServidorEmail
        {
            get
            {
                return this._ServidorEmail;
            }
            set
            {
                if ((this._ServidorEmail != value))
                {
                    this._ServidorEmail = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Uses the same four MID_SERVIDOR keys as LookUpServidorEmail with every property renamed to
    /// Repositorio. The two classes hold the same data shape but are unrelated types, so moving
    /// data between them means copying each property by hand.
    /// </summary>
    [Serializable()]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_SERVIDOR];DisplayName[Servidor Repositório];Height[0];Width[0];E" +
        "dmEntityName[MID_SERVIDOR]")]
    [DataContract(IsReference=false)]
    public class LookUpServidorRepositorio
    {
        private int _IdServidorRepositorio;
        
        /// <summary>
        /// Starts as false until a setter or a serializer assigns it.
        /// </summary>
        private bool _Inativo;
        
        private System.Nullable<byte> _LxTipoServidorRepositorio;
        
        private string _ServidorRepositorio;
        
        /// <summary>
        /// As in LookUpServidorEmail, the id and the name together form the key, and only those two
        /// are generated fields.
        /// </summary>
        [Display(Name="Servidor de Repositório", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        [Key()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.ID_SERVIDOR]")]
        public int IdServidorRepositorio
        {
            get
            {
                return this._IdServidorRepositorio;
            }
            set
            {
                if ((this._IdServidorRepositorio != value))
                {
                    this._IdServidorRepositorio = value;
                }
            }
        }
        
        /// <summary>
        /// The same CheckBox-bound flag as LookUpServidorEmail.Inativo, keyed to
        /// MID_SERVIDOR.INATIVO.
        /// </summary>
        [Display(Name="Inativo", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[MID_SERVIDOR.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                if ((this._Inativo != value))
                {
                    this._Inativo = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable byte, so it holds null or a value from 0 to 255, and it is left out of
        /// generated fields.
        /// </summary>
        [Display(Name="Lx Tipo Servidor", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.LX_TIPO_SERVIDOR]")]
        public System.Nullable<byte> LxTipoServidorRepositorio
        {
            get
            {
                return this._LxTipoServidorRepositorio;
            }
            set
            {
                if ((this._LxTipoServidorRepositorio != value))
                {
                    this._LxTipoServidorRepositorio = value;
                }
            }
        }
        
        /// <summary>
        /// The name half of the composite key, limited to 100 characters.
        /// </summary>
        [Display(Name="Nome do Servidor de Repositório", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(100)]
        [System.Xml.Serialization.XmlAttribute()]
        [Key()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.SERVIDOR]")]
        public string ServidorRepositorio
        {
            get
            {
                return this._ServidorRepositorio;
            }
            set
            {
                if ((this._ServidorRepositorio != value))
                {
                    this._ServidorRepositorio = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Maps MID_CADASTRO for the lookup labeled Matriz. Three of its FilterDataKey paths pass
    /// through a CADASTRO step (MID_CADASTRO.CADASTRO.*). IdCadastroMatriz and
    /// IndicaPrincipalMatriz have keys directly on MID_CADASTRO.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Matriz];Height[0];Width[0];EdmEntityName[M" +
        "ID_CADASTRO]")]
    public class LookUpCadastroMatriz
    {
        private string _CnpjCpfMatriz;
        
        private string _CodigoPfjMatriz;
        
        /// <summary>
        /// The key field is a nullable int and starts as null, not 0 like IdMidPfj.
        /// </summary>
        private System.Nullable<int> _IdCadastroMatriz;
        
        private System.Nullable<bool> _IndicaPrincipalMatriz;
        
        private string _NomeFantasiaApelidoMatriz;
        
        /// <summary>
        /// CnpjCpfMatriz keeps the 20-character limit of LookUpCadastro.CnpjCpf, and
        /// CodigoPfjMatriz keeps the 18 of CodigoPfj. Values copied from LookUpCadastro into these
        /// properties therefore meet the same length checks.
        /// </summary>
        [Display(Name="Cnpj Cpf", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(20)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        public string CnpjCpfMatriz
        {
            get
            {
                return this._CnpjCpfMatriz;
            }
            set
            {
                if ((this._CnpjCpfMatriz != value))
                {
                    this._CnpjCpfMatriz = value;
                }
            }
        }
        
        [Display(Name="Matriz", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(18)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CODIGO_PFJ]")]
        public string CodigoPfjMatriz
        {
            get
            {
                return this._CodigoPfjMatriz;
            }
            set
            {
                if ((this._CodigoPfjMatriz != value))
                {
                    this._CodigoPfjMatriz = value;
                }
            }
        }
        
        /// <summary>
        /// IdCadastroMatriz is the Key and is left out of generated fields. In its setter, the
        /// lifted != sees null against null as equal, so assigning null to an unset key changes
        /// nothing.
        /// </summary>
        [Display(Name="Emissor Matriz", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [Key()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        public System.Nullable<int> IdCadastroMatriz
        {
            get
            {
                return this._IdCadastroMatriz;
            }
            set
            {
                if ((this._IdCadastroMatriz != value))
                {
                    this._IdCadastroMatriz = value;
                }
            }
        }
        
        /// <summary>
        /// IndicaPrincipalMatriz is a nullable bool with three states: true, false and null. Null
        /// is its starting value.
        /// </summary>
        [Display(Name="Indica Principal", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[MID_CADASTRO.INDICA_PRINCIPAL]")]
        public System.Nullable<bool> IndicaPrincipalMatriz
        {
            get
            {
                return this._IndicaPrincipalMatriz;
            }
            set
            {
                if ((this._IndicaPrincipalMatriz != value))
                {
                    this._IndicaPrincipalMatriz = value;
                }
            }
        }
        
        /// <summary>
        /// The label Nome Fantasia and the 40-character cap are shared with
        /// LookUpCadastro.NomeFantasiaApelido.
        /// </summary>
        [Display(Name="Nome Fantasia", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        [StringLength(40)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA" +
            "_APELIDO]")]
        public string NomeFantasiaApelidoMatriz
        {
            get
            {
                return this._NomeFantasiaApelidoMatriz;
            }
            set
            {
                if ((this._NomeFantasiaApelidoMatriz != value))
                {
                    this._NomeFantasiaApelidoMatriz = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Authorization attribute for the update path. RIA Services asks IsAuthorized before running
    /// an operation that carries the attribute.
    /// </summary>
    public class MidCadastroUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Returns Allowed for whatever principal and context are passed and reads neither of them,
        /// so this check never denies. Any other restriction on the operation comes from other
        /// attributes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Same shape as the update attribute. The two classes differ only in name, so code can tell
    /// insert from update by which attribute is attached.
    /// </summary>
    public class MidCadastroInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Returns Allowed unconditionally, ignoring the principal and the context, the same result
        /// as the update attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
