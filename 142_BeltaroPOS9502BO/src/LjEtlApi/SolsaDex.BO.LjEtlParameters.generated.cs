/*
 * Defines two serializable parameter contracts for an ETL load request. ParametrosCarga carries
 * identifying values, option flags and branch lists, and holds a list of EntityFilter entries,
 * each pairing an entity and property name with an untyped value. Attributes expose both types to
 * data contract serialization, XML serialization and data-annotation driven UI. Members are plain
 * get/set pairs with no logic linking one member to another. Several string getters replace an
 * empty or missing backing value with string.Empty on read, while the other strings and both lists
 * stay null until assigned.
 */
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtlApi
{
    /// <summary>
    /// One filter entry: EntityName and PropertyName are both marked as keys, so the pair is the
    /// entry's identity for data-annotation consumers, and PropertyValue holds the value to match.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="EntityFilter")]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "EntityFilter.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    [System.Serializable()]
    public class EntityFilter
    {
        /// <summary>
        /// Null until the setter runs; the getter below normalises it on first read.
        /// </summary>
        private string _EntityName;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="EntityName", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string EntityName
        {
            get
            {
                // When IsNullOrEmpty reports true, the getter overwrites the field before
                // returning. For example, a fresh instance reads back "" rather than null, and
                // serializers that read through the getter emit an empty string rather than a
                // missing value.
                if ((this._EntityName.IsNullOrEmpty() == true))
                {
                    this._EntityName = string.Empty;
                }
                return this._EntityName;
            }
            set
            {
                this._EntityName = value;
            }
        }
        private string _PropertyName;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="PropertyName", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string PropertyName
        {
            get
            {
                // Same read-time normalisation as EntityName: a null field becomes string.Empty
                // the first time it is read.
                if ((this._PropertyName.IsNullOrEmpty() == true))
                {
                    this._PropertyName = string.Empty;
                }
                return this._PropertyName;
            }
            set
            {
                this._PropertyName = value;
            }
        }
        /// <summary>
        /// Typed as object, so no normalisation is done and null is returned as stored. With data
        /// contract serialization, a value whose type is not a primitive must be a known type to
        /// round-trip.
        /// </summary>
        private object _PropertyValue;
        [System.Xml.Serialization.XmlElement()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="PropertyValue", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public object PropertyValue
        {
            get
            {
                return this._PropertyValue;
            }
            set
            {
                this._PropertyValue = value;
            }
        }
    }
    /// <summary>
    /// Load parameters. IdEtlTipo, CodigoLoja and Filial carry the key annotation; the remaining
    /// members are options and lists.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="ParametrosCarga")]
    [System.Serializable()]
    public class ParametrosCarga
    {
        /// <summary>
        /// Chains to the flag-setting constructor with true. XmlSerializer calls this parameterless
        /// constructor, while DataContractSerializer creates instances without running any
        /// constructor.
        /// </summary>
        public ParametrosCarga() 
            : 
                this(true)
        {	
        }
        public ParametrosCarga(bool setDefaults)
        {		
            // With setDefaults false nothing is assigned here, and both flags keep the bool
            // default of false, so either path starts them at false.
            if ((setDefaults == true))
            {
                this.ValidarProdutos = false;
                this.SomenteConsulta = false;
            }
        }
        /// <summary>
        /// Value-type key: it reads as 0 until set, and it has no null case.
        /// </summary>
        private short _IdEtlTipo;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdEtlTipo", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public short IdEtlTipo
        {
            get
            {
                return this._IdEtlTipo;
            }
            set
            {
                this._IdEtlTipo = value;
            }
        }
        private string _CodigoLoja;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodigoLoja", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string CodigoLoja
        {
            get
            {
                // Normalises null to string.Empty on read, as EntityFilter does for its names.
                if ((this._CodigoLoja.IsNullOrEmpty() == true))
                {
                    this._CodigoLoja = string.Empty;
                }
                return this._CodigoLoja;
            }
            set
            {
                this._CodigoLoja = value;
            }
        }
        private string _Versao;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Versao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string Versao
        {
            // Unlike CodigoLoja and Filial, this getter does no normalisation, so an unset Versao
            // reads as null.
            get
            {
                return this._Versao;
            }
            set
            {
                this._Versao = value;
            }
        }
        private string _PrefixoErpOrigem;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="PrefixoErpOrigem", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string PrefixoErpOrigem
        {
            get
            {
                // Returns null when unset, because nothing in this class assigns a default.
                return this._PrefixoErpOrigem;
            }
            set
            {
                this._PrefixoErpOrigem = value;
            }
        }
        /// <summary>
        /// Display Order 8 places this field after the members that use Order 0 when the UI is
        /// generated from annotations.
        /// </summary>
        private bool _Prioridade;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Prioridade", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=8, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public bool Prioridade
        {
            get
            {
                return this._Prioridade;
            }
            set
            {
                this._Prioridade = value;
            }
        }
        /// <summary>
        /// Not created by either constructor, so callers must assign a list before adding filters,
        /// or check for null when reading.
        /// </summary>
        private System.Collections.Generic.List<EntityFilter> _EntityFilters;
        [System.Xml.Serialization.XmlArray()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="EntityFilters", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Collections.Generic.List<EntityFilter> EntityFilters
        {
            get
            {
                return this._EntityFilters;
            }
            set
            {
                this._EntityFilters = value;
            }
        }
        private string _Filial;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Filial", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string Filial
        {
            get
            {
                // Read-time normalisation: an unset Filial reads back as "". This string is
                // separate from the Filiais list below, and no code here relates the two.
                if ((this._Filial.IsNullOrEmpty() == true))
                {
                    this._Filial = string.Empty;
                }
                return this._Filial;
            }
            set
            {
                this._Filial = value;
            }
        }
        /// <summary>
        /// Starts false through either constructor path, and changes only when a caller or a
        /// deserialized payload sets it.
        /// </summary>
        private bool _ValidarProdutos;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValidarProdutos", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public bool ValidarProdutos
        {
            get
            {
                return this._ValidarProdutos;
            }
            set
            {
                this._ValidarProdutos = value;
            }
        }
        /// <summary>
        /// Same default behaviour as ValidarProdutos: false unless it is explicitly set.
        /// </summary>
        private bool _SomenteConsulta;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="SomenteConsulta", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public bool SomenteConsulta
        {
            get
            {
                return this._SomenteConsulta;
            }
            set
            {
                this._SomenteConsulta = value;
            }
        }
        /// <summary>
        /// Also left null by the constructors; the getter hands back the stored reference, so
        /// changes to the list made by callers show up on this instance.
        /// </summary>
        private System.Collections.Generic.List<string> _Filiais;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Filiais", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Collections.Generic.List<string> Filiais
        {
            get
            {
                return this._Filiais;
            }
            set
            {
                this._Filiais = value;
            }
        }
    }
}
