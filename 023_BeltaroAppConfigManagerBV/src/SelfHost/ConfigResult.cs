/*
 * Defines a serializable result record carrying a store's identifiers, database connection
 * settings, bus endpoint and credentials, an application GUID, a success flag and a list of error
 * messages. Each public property reads and writes one private field with no logic, so values stay
 * exactly as assigned. A new instance holds only type defaults: zero, false, Guid.Empty and null.
 * The attributes decide how it travels: DataContract serialization uses the DataMember names,
 * XmlSerializer uses XML attributes plus one element list, and MEF exports the class under the
 * Object contract with the full type name as ImplementationName metadata.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Beltaro.AppConfigManager.BV.SelfHost
{
    #region ConfigResult
    /// <summary>
    /// Classe de informações da propria aplicação
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "ConfigResult.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
    [DataContract(IsReference = false, Name = "ConfigResult")]
    [Export(typeof(Object))]
    [ExportMetadata("ImplementationName", "Beltaro.AppConfigManager.BV.SelfHost.ConfigResult")]
    public class ConfigResult
    {
        #region Properties

        /// <summary>
        /// Backing store for IdLojaConfig, the only property marked [Key]; it starts at zero, so an
        /// instance nobody filled in has key 0.
        /// </summary>
        private Int32 _IdLojaConfig;
        private string _CodigoLoja;
        private string _NomeLoja;
        private string _Database;
        private string _SenhaDB;
        private string _ServidorDB;
        private string _UsuarioDB;
        private bool _AutenticacaoWindows;
        private int _IdLoja;
        private string _URLBus;
        private string _UsuarioBUS;
        private string _SenhaBUS;
        private Guid _ApplicationId;
        /// <summary>
        /// Stays null until a caller assigns a list; neither the constructor nor ResetDetails
        /// creates one, so readers must allow for null as well as for an empty list.
        /// </summary>
        private List<string> _MensagemErro;
        /// <summary>
        /// Defaults to false, so an instance that was never filled in reads as a failed result.
        /// </summary>
        private bool _Resultado;
        private string _Produto;
        private string _UrlLocal;
        private string _Terminal;

        #endregion

        #region Base Functions
        /// <summary>
        /// Returns a new one-element list holding this same instance rather than a copy, so changes
        /// made through the list's item show up on this object; being virtual, a subclass can
        /// override it to add more entries.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var dataFlat = new List<object> { this };

            return dataFlat;
        }

        /// <summary>
        /// Personizalizar ResetDetails para que os detalhes sejam descartados sempre que o objeto for carregado novamente.
        /// </summary>
        public virtual void ResetDetails()
        {

        }
        #endregion Base Functions

        #region Public Fields
        /// <summary>
        /// With EmitDefaultValue true, a zero value is still written by the DataContract serializer
        /// rather than dropped, and data-annotation consumers treat this property as the identity
        /// through [Key].
        /// </summary>
        [DataMember(Name = "IdLojaConfig", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public Int32 IdLojaConfig { get { return _IdLojaConfig; } set { _IdLojaConfig = value; } }

        /// <summary>
        /// Text properties such as this one become XML attributes under XmlSerializer; a null
        /// string produces no attribute, and an absent attribute leaves the field null when
        /// reading.
        /// </summary>
        [DataMember(Name = "CodigoLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string CodigoLoja { get { return _CodigoLoja; } set { _CodigoLoja = value; } }

        [DataMember(Name = "NomeLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string NomeLoja { get { return _NomeLoja; } set { _NomeLoja = value; } }

        /// <summary>
        /// Serialized under the name Database, while the Utils config classes spell the matching
        /// property DataBase, so name-based copying between them does not pair the two.
        /// </summary>
        [DataMember(Name = "Database", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Database { get { return _Database; } set { _Database = value; } }

        [DataMember(Name = "SenhaDB", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string SenhaDB { get { return _SenhaDB; } set { _SenhaDB = value; } }

        [DataMember(Name = "ServidorDB", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string ServidorDB { get { return _ServidorDB; } set { _ServidorDB = value; } }

        [DataMember(Name = "UsuarioDB", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string UsuarioDB { get { return _UsuarioDB; } set { _UsuarioDB = value; } }

        /// <summary>
        /// Declared as Boolean, the same type as bool; the config classes in Utils treat true as
        /// meaning the database user and server need not be present.
        /// </summary>
        [DataMember(Name = "AutenticacaoWindows", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public Boolean AutenticacaoWindows { get { return _AutenticacaoWindows; } set { _AutenticacaoWindows = value; } }

        /// <summary>
        /// Separate from IdLojaConfig; the same-named property in ConfigPOS8 is parsed from an
        /// ID_LOJA setting, while ConfigPOS7 and ConfigMCX never assign theirs.
        /// </summary>
        [DataMember(Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public Int32 IdLoja { get { return _IdLoja; } set { _IdLoja = value; } }

        [DataMember(Name = "URLBus", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string URLBus { get { return _URLBus; } set { _URLBus = value; } }

        [DataMember(Name = "UsuarioBUS", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string UsuarioBUS { get { return _UsuarioBUS; } set { _UsuarioBUS = value; } }

        [DataMember(Name = "SenhaBUS", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string SenhaBUS { get { return _SenhaBUS; } set { _SenhaBUS = value; } }

        /// <summary>
        /// An unset value is Guid.Empty, which is also what ConfigMCX and ConfigPOS7 produce when
        /// their applicationId entry is missing, so the two cases look alike here.
        /// </summary>
        [DataMember(Name = "ApplicationId", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public Guid ApplicationId { get { return _ApplicationId; } set { _ApplicationId = value; } }

        /// <summary>
        /// MensagemErro is a list, so XmlSerializer writes it as elements rather than as an
        /// attribute; the DataContract serializer ignores the Xml markings.
        /// </summary>
        [DataMember(Name = "MensagemErro", EmitDefaultValue = true)]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public List<string> MensagemErro { get { return _MensagemErro; } set { _MensagemErro = value; } }

        /// <summary>
        /// Unlike the Utils config classes, whose GetData starts this at true, a fresh ConfigResult
        /// starts false.
        /// </summary>
        [DataMember(Name = "Resultado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool Resultado { get { return _Resultado; } set { _Resultado = value; } }

        [DataMember(Name = "Produto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Produto { get { return _Produto; } set { _Produto = value; } }

        /// <summary>
        /// None of the Utils config classes has a matching property.
        /// </summary>
        [DataMember(Name = "UrlLocal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string UrlLocal { get { return _UrlLocal; } set { _UrlLocal = value; } }

        /// <summary>
        /// ConfigPOS7 fills its Terminal from the registry; ConfigMCX declares one but never sets
        /// it, and ConfigPOS8 has none.
        /// </summary>
        [DataMember(Name = "Terminal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Terminal { get { return _Terminal; } set { _Terminal = value; } }
        #endregion //Public Fields
        #region Methods
        /// <summary>
        /// Leaves every field at its type default; XmlSerializer requires a public parameterless
        /// constructor to build instances when reading.
        /// </summary>
        public ConfigResult()
        {
        }
        #endregion Methods

    }
    #endregion ConfigResult

}
