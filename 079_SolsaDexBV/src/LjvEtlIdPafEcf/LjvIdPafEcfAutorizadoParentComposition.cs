/*
 * Holds one row of LJV_ID_PAF_ECF_AUTORIZADO together with columns read from its parent
 * LJV_ID_PAF_ECF row, as a serializable entity for the Beltaro data layer. Every property stores
 * into a private field through the same setter sequence: compare with the current value, call
 * ValidateProperty, raise the changing notification, store, then raise the changed notification.
 * Attribute strings on the class and on each property (EdmKey, FilterDataKey, Precision,
 * BeltaroStringLength) describe columns, filters and lengths to the Beltaro tooling.
 * CreateMetaDataMaps extends the base list with maps for the four Id properties only: three on the
 * child set, and IdPafEcf on the parent set.
 */
#region

using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using EntityKeyMemberDictionary =
    System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, object>>;
#endregion


namespace SolsaDex.BV.LjvEtlIdPafEcf
{
    /// <summary>
    /// The contract name LjvIdPafEcfAutorizado differs from the class name, so serialized data
    /// keeps that name if the class is renamed, and changing Name here changes the wire name.
    /// IsReference=false makes DataContractSerializer write referenced objects in full rather than
    /// with reference ids. In the FunctionalPoint string, Entities ties the table to the key
    /// property IdPafEcfAutorizado, SubQueryInfo is a SQL template with #ParentAlias# and #Alias#
    /// placeholders, and EntityRelations names LJV_ID_PAF_ECF, the same relation name the foreign
    /// key map in CreateMetaDataMaps uses.
    /// </summary>
    [DataContract(IsReference = false, Name = "LjvIdPafEcfAutorizado")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPafEcfAutorizado];ReadOnly[false];Entities[LJV_ID_PAF_ECF_AUTORIZADO:IdPafEcfAutorizado];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ID_PAF_ECF_AUTORIZADO_LISTA as #Alias#];EdmEntityName[LJV_ID_PAF_ECF_AUTORIZADO];EntityRelations[LJV_ID_PAF_ECF(LJV_ID_PAF_ECF)];EdmParentEntityName[LJV_ID_PAF_ECF];IsIQueryable[true]")]
    [Serializable]
    public class LjvIdPafEcfAutorizadoParentComposition : Entity
    {
        
        /// <summary>
        /// In the code shown, each backing field is read and written only by its own property, so
        /// setting a field directly would bypass ValidateProperty and both change notifications.
        /// Value-type fields start at their defaults (Guid.Empty, 0), and string fields start at
        /// null until a setter fills them.
        /// </summary>
        private System.Guid _IdEcf;

        private int _IdPafEcf;

        /// <summary>
        /// Backs the key property. A new instance carries Guid.Empty here until a value is
        /// assigned, and because of the setter's inequality check, assigning Guid.Empty to a fresh
        /// instance raises no notifications.
        /// </summary>
        private System.Guid _IdPafEcfAutorizado;

        private int _IdTerminal;

        private string _LaudoPafEcf;

        private string _ListaExeMd5;

        /// <summary>
        /// A byte, so the stored value is limited to 0 through 255, and a caller holding an int
        /// must cast it explicitly before assigning.
        /// </summary>
        private byte _LxStatusRegistro;

        private string _NomeComercial;

        private string _PrincipalExeMd5;

        private string _PrincipalExeNome;

        /// <summary>
        /// Like the other string fields, this one stays null until set. Null is a distinct value
        /// for the setters' comparisons, so going from null to an empty string counts as a change.
        /// </summary>
        private string _ShCnpj;

        private string _ShContato;

        private string _ShEndereco;

        private string _ShIe;

        private string _ShIm;

        private string _ShRazaoSocial;

        private string _ShTelefone;

        private string _VersaoErPafEcf;

        private string _VersaoPafEcf;

        /// <summary>
        /// IsRequired=true makes DataContractSerializer fail deserialization when the IdEcf member
        /// is absent, and EmitDefaultValue=true writes it even when it holds Guid.Empty.
        /// XmlAttribute makes XmlSerializer write the value as an attribute rather than a child
        /// element. Unlike the parent-table properties further down, EdmKey and FilterDataKey here
        /// name a column of LJV_ID_PAF_ECF_AUTORIZADO itself, and ExcludedAsFilter is false.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdEcf", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.ID_ECF];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ID_PAF_ECF_AUTORIZADO.ID_ECF")]
        [RoundtripOriginal()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [DisplayAttribute(Name = "Id Ecf", Description="", Order=1, ResourceType=null, AutoGenerateField=true, GroupName="")]
        public System.Guid IdEcf
        {
            get
            {
                return _IdEcf;
            }
            
            set
            {
                // Guid compares by value, so assigning an equal Guid changes nothing: no
                // validation, no notifications, no store.
                if ((_IdEcf != value))
                {
                    // Validation runs before any notification or store. If ValidateProperty
                    // throws, the field keeps its old value and neither change notification is
                    // raised.
                    ValidateProperty("IdEcf", value);
                    // The changing call happens while _IdEcf still holds the old value, and the
                    // changed call only after the store, so the two calls bracket the assignment.
                    // Moving the store outside them would let the notifications disagree with the
                    // field's actual state.
                    RaiseDataMemberChanging("IdEcf");
                    _IdEcf = value;
                    RaiseDataMemberChanged("IdEcf");
                }
            }
        }
        
        /// <summary>
        /// FilterDataKey and EdmKey for this property run through LJV_ID_PAF_ECF, the parent
        /// relation, and ObjectClass is LookUpTextBox rather than a plain box. In
        /// CreateMetaDataMaps this is the one property mapped to the parent set
        /// SolsaDex.LJV_ID_PAF_ECF with IsFK set, so it carries the link from the child row to its
        /// parent.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdPafEcf", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.ID_PAF_ECF];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.ID_PAF_ECF")]
        [RoundtripOriginal()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [DisplayAttribute(Name = "Id Paf Ecf", Description="", Order=1, ResourceType=null, AutoGenerateField=true, GroupName="")]
        public int IdPafEcf
        {
            get
            {
                return _IdPafEcf;
            }
            
            set
            {
                // Plain int comparison. Setting the same number again, including the default 0 on
                // a new instance, skips validation and both notifications.
                if ((_IdPafEcf != value))
                {
                    ValidateProperty("IdPafEcf", value);
                    RaiseDataMemberChanging("IdPafEcf");
                    _IdPafEcf = value;
                    RaiseDataMemberChanged("IdPafEcf");
                }
            }
        }
        
        /// <summary>
        /// The only property marked [Key] and the only one whose FunctionalPoint sets
        /// IsAutomaticSequency[true]. Its name also appears in TemporaryKeyName and Entities in the
        /// class attribute, and as Source of the IsKey=true map in CreateMetaDataMaps. Those
        /// strings refer to it by name, so a rename must update all of them together.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdPafEcfAutorizado", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.ID_PAF_ECF_AUTORIZADO];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ID_PAF_ECF_AUTORIZADO.ID_PAF_ECF_AUTORIZADO")]
        [Key()]
        [RoundtripOriginal()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [DisplayAttribute(Name = "Id Paf Ecf Autorizado", Description="", Order=2, ResourceType=null, AutoGenerateField=true, GroupName="")]
        public System.Guid IdPafEcfAutorizado
        {
            get
            {
                return _IdPafEcfAutorizado;
            }
            
            set
            {
                if ((_IdPafEcfAutorizado != value))
                {
                    // Even the key goes through ValidateProperty and both notifications, so
                    // changing the key of an instance is reported like any other column change.
                    ValidateProperty("IdPafEcfAutorizado", value);
                    RaiseDataMemberChanging("IdPafEcfAutorizado");
                    _IdPafEcfAutorizado = value;
                    RaiseDataMemberChanged("IdPafEcfAutorizado");
                }
            }
        }
        
        /// <summary>
        /// Stored in the child table's own ID_TERMINAL column and included in CreateMetaDataMaps,
        /// unlike the string properties that follow. Precision[12:0] together with NumericTextBox
        /// describes it as a whole number.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdTerminal", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.ID_TERMINAL];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ID_PAF_ECF_AUTORIZADO.ID_TERMINAL")]
        [RoundtripOriginal()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [DisplayAttribute(Name = "Id Terminal", Description="", Order=5, ResourceType=null, AutoGenerateField=true, GroupName="")]
        public int IdTerminal
        {
            get
            {
                return _IdTerminal;
            }
            
            set
            {
                // Same skip-if-equal rule as the other setters: only a differing value runs
                // validation and the notifications.
                if ((_IdTerminal != value))
                {
                    ValidateProperty("IdTerminal", value);
                    RaiseDataMemberChanging("IdTerminal");
                    _IdTerminal = value;
                    RaiseDataMemberChanged("IdTerminal");
                }
            }
        }
        
        /// <summary>
        /// From here down, every property's EdmKey starts with LJV_ID_PAF_ECF, naming a column of
        /// the parent table, and ExcludedAsFilter is true. None of them appears among the maps
        /// built in CreateMetaDataMaps. BeltaroStringLength(20) matches Precision[20:0] for this
        /// one.
        /// </summary>
        [DataMember(IsRequired=true, Name="LaudoPafEcf", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.LAUDO_PAF_ECF];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ID_PAF_ECF.LAUDO_PAF_ECF")]
        [RoundtripOriginal()]
        [BeltaroStringLength(20)]
        [EditableAttribute(true, AllowInitialValue=true)]
        [DisplayAttribute(Name = "Laudo Paf Ecf", Description="", Order=2, ResourceType=null, AutoGenerateField=true, GroupName="")]
        public string LaudoPafEcf
        {
            get
            {
                return _LaudoPafEcf;
            }
            
            set
            {
                // String != compares contents ordinally, so an equal string from another source
                // counts as unchanged. Null and an empty string count as different, so switching
                // between them runs the full setter sequence.
                if ((_LaudoPafEcf != value))
                {
                    ValidateProperty("LaudoPafEcf", value);
                    RaiseDataMemberChanging("LaudoPafEcf");
                    _LaudoPafEcf = value;
                    RaiseDataMemberChanged("LaudoPafEcf");
                }
            }
        }
        
        /// <summary>
        /// Holds a 32-character value, matching BeltaroStringLength(32). That is the length of a
        /// hex-encoded MD5 digest.
        /// </summary>
        [DataMember(IsRequired=true, Name="ListaExeMd5", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[32:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.LISTA_EXE_MD5];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ID_PAF_ECF.LISTA_EXE_MD5")]
        [RoundtripOriginal()]
        [BeltaroStringLength(32)]
        [EditableAttribute(true, AllowInitialValue=true)]
        [DisplayAttribute(Name = "Lista Exe Md5", Description="", Order=3, ResourceType=null, AutoGenerateField=true, GroupName="")]
        public string ListaExeMd5
        {
            // The getter returns the stored string as is, with no trimming or case normalization.
            // Two digests that differ only in letter case therefore compare as different in the
            // setter below.
            get
            {
                return _ListaExeMd5;
            }
            
            set
            {
                if ((_ListaExeMd5 != value))
                {
                    ValidateProperty("ListaExeMd5", value);
                    RaiseDataMemberChanging("ListaExeMd5");
                    _ListaExeMd5 = value;
                    RaiseDataMemberChanged("ListaExeMd5");
                }
            }
        }
        
        /// <summary>
        /// Precision[3:0] fits the byte type, whose largest value, 255, has three digits. Like the
        /// other parent columns it maps to LJV_ID_PAF_ECF.LX_STATUS_REGISTRO, and it is shown with
        /// a NumericTextBox.
        /// </summary>
        [DataMember(IsRequired=true, Name="LxStatusRegistro", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.LX_STATUS_REGISTRO];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ID_PAF_ECF.LX_STATUS_REGISTRO")]
        [RoundtripOriginal()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [DisplayAttribute(Name = "Lx Status Registro", Description="", Order=4, ResourceType=null, AutoGenerateField=true, GroupName="")]
        public byte LxStatusRegistro
        {
            get
            {
                return _LxStatusRegistro;
            }
            
            set
            {
                if ((_LxStatusRegistro != value))
                {
                    // The setter itself has no range check, since the byte type already bounds the
                    // value. Only a differing byte reaches ValidateProperty.
                    ValidateProperty("LxStatusRegistro", value);
                    RaiseDataMemberChanging("LxStatusRegistro");
                    _LxStatusRegistro = value;
                    RaiseDataMemberChanged("LxStatusRegistro");
                }
            }
        }
        
        /// <summary>
        /// Limited to 100 characters by BeltaroStringLength(100), matching Precision[100:0].
        /// PrincipalExeNome and ShEndereco share the same bound.
        /// </summary>
        [DataMember(IsRequired=true, Name="NomeComercial", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.NOME_COMERCIAL];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ID_PAF_ECF.NOME_COMERCIAL")]
        [RoundtripOriginal()]
        [BeltaroStringLength(100)]
        [EditableAttribute(true, AllowInitialValue=true)]
        [DisplayAttribute(Name = "Nome Comercial", Description="", Order=5, ResourceType=null, AutoGenerateField=true, GroupName="")]
        public string NomeComercial
        {
            get
            {
                return _NomeComercial;
            }
            
            set
            {
                if ((_NomeComercial != value))
                {
                    ValidateProperty("NomeComercial", value);
                    RaiseDataMemberChanging("NomeComercial");
                    _NomeComercial = value;
                    RaiseDataMemberChanged("NomeComercial");
                }
            }
        }
        
        /// <summary>
        /// Shares the 32-character bound and TextBox control with ListaExeMd5. The two differ only
        /// in their columns, LISTA_EXE_MD5 and PRINCIPAL_EXE_MD5.
        /// </summary>
        [DataMember(IsRequired=true, Name="PrincipalExeMd5", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[32:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.PRINCIPAL_EXE_MD5];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ID_PAF_ECF.PRINCIPAL_EXE_MD5")]
        [RoundtripOriginal()]
        [BeltaroStringLength(32)]
        [EditableAttribute(true, AllowInitialValue=true)]
        [DisplayAttribute(Name = "Principal Exe Md5", Description="", Order=6, ResourceType=null, AutoGenerateField=true, GroupName="")]
        public string PrincipalExeMd5
        {
            get
            {
                return _PrincipalExeMd5;
            }
            
            set
            {
                if ((_PrincipalExeMd5 != value))
                {
                    ValidateProperty("PrincipalExeMd5", value);
                    RaiseDataMemberChanging("PrincipalExeMd5");
                    _PrincipalExeMd5 = value;
                    RaiseDataMemberChanged("PrincipalExeMd5");
                }
            }
        }
        
        /// <summary>
        /// Holds up to 100 characters and is marked IsRequired, so a data contract payload that
        /// omits the PrincipalExeNome member fails to deserialize.
        /// </summary>
        [DataMember(IsRequired=true, Name="PrincipalExeNome", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.PRINCIPAL_EXE_NOME];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ID_PAF_ECF.PRINCIPAL_EXE_NOME")]
        [RoundtripOriginal()]
        [BeltaroStringLength(100)]
        [EditableAttribute(true, AllowInitialValue=true)]
        [DisplayAttribute(Name = "Principal Exe Nome", Description="", Order=7, ResourceType=null, AutoGenerateField=true, GroupName="")]
        public string PrincipalExeNome
        {
            get
            {
                return _PrincipalExeNome;
            }
            
            set
            {
                if ((_PrincipalExeNome != value))
                {
                    ValidateProperty("PrincipalExeNome", value);
                    RaiseDataMemberChanging("PrincipalExeNome");
                    _PrincipalExeNome = value;
                    RaiseDataMemberChanged("PrincipalExeNome");
                }
            }
        }
        
        /// <summary>
        /// The length limits on the Sh fields come from BeltaroStringLength: 19 for ShCnpj, ShIe
        /// and ShIm, and 90 for ShContato and ShRazaoSocial. ValidateProperty in the setter is the
        /// step that can reject a longer value.
        /// </summary>
        [DataMember(IsRequired=true, Name="ShCnpj", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.SH_CNPJ];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ID_PAF_ECF.SH_CNPJ")]
        [RoundtripOriginal()]
        [BeltaroStringLength(19)]
        [EditableAttribute(true, AllowInitialValue=true)]
        [DisplayAttribute(Name = "Sh Cnpj", Description="", Order=8, ResourceType=null, AutoGenerateField=true, GroupName="")]
        public string ShCnpj
        {
            get
            {
                return _ShCnpj;
            }
            
            set
            {
                // Comparison is on the full string with no trimming, so a value padded with spaces
                // differs from the unpadded one and is validated and stored exactly as given.
                if ((_ShCnpj != value))
                {
                    ValidateProperty("ShCnpj", value);
                    RaiseDataMemberChanging("ShCnpj");
                    _ShCnpj = value;
                    RaiseDataMemberChanged("ShCnpj");
                }
            }
        }
        
        /// <summary>
        /// Up to 90 characters. Precision and BeltaroStringLength agree on every string property in
        /// this class (here both are 90), and changing one without the other would make them
        /// disagree.
        /// </summary>
        [DataMember(IsRequired=true, Name="ShContato", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.SH_CONTATO];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ID_PAF_ECF.SH_CONTATO")]
        [RoundtripOriginal()]
        [BeltaroStringLength(90)]
        [EditableAttribute(true, AllowInitialValue=true)]
        [DisplayAttribute(Name = "Sh Contato", Description="", Order=9, ResourceType=null, AutoGenerateField=true, GroupName="")]
        public string ShContato
        {
            get
            {
                return _ShContato;
            }
            
            set
            {
                if ((_ShContato != value))
                {
                    ValidateProperty("ShContato", value);
                    RaiseDataMemberChanging("ShContato");
                    _ShContato = value;
                    RaiseDataMemberChanged("ShContato");
                }
            }
        }
        
        /// <summary>
        /// One of only two properties, with ShTelefone, whose DataMember omits IsRequired and whose
        /// FunctionalPoint has IsNull[true]. DataContractSerializer accepts payloads without this
        /// member and leaves the field null, while EmitDefaultValue=true still writes a null value
        /// on output.
        /// </summary>
        [DataMember(Name="ShEndereco", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.SH_ENDERECO];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ID_PAF_ECF.SH_ENDERECO")]
        [RoundtripOriginal()]
        [BeltaroStringLength(100)]
        [EditableAttribute(true, AllowInitialValue=true)]
        [DisplayAttribute(Name = "Sh Endereco", Description="", Order=10, ResourceType=null, AutoGenerateField=true, GroupName="")]
        public string ShEndereco
        {
            get
            {
                return _ShEndereco;
            }
            
            set
            {
                if ((_ShEndereco != value))
                {
                    // Clearing the value means assigning null. The setter treats null like any
                    // other value and runs ValidateProperty and both notifications whenever the
                    // old value was not null.
                    ValidateProperty("ShEndereco", value);
                    RaiseDataMemberChanging("ShEndereco");
                    _ShEndereco = value;
                    RaiseDataMemberChanged("ShEndereco");
                }
            }
        }
        
        /// <summary>
        /// Same 19-character bound as ShCnpj and ShIm; all three point at columns of the parent
        /// LJV_ID_PAF_ECF.
        /// </summary>
        [DataMember(IsRequired=true, Name="ShIe", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.SH_IE];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ID_PAF_ECF.SH_IE")]
        [RoundtripOriginal()]
        [BeltaroStringLength(19)]
        [EditableAttribute(true, AllowInitialValue=true)]
        [DisplayAttribute(Name = "Sh Ie", Description="", Order=11, ResourceType=null, AutoGenerateField=true, GroupName="")]
        public string ShIe
        {
            get
            {
                return _ShIe;
            }
            
            set
            {
                if ((_ShIe != value))
                {
                    ValidateProperty("ShIe", value);
                    RaiseDataMemberChanging("ShIe");
                    _ShIe = value;
                    RaiseDataMemberChanged("ShIe");
                }
            }
        }
        
        [DataMember(IsRequired=true, Name="ShIm", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.SH_IM];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ID_PAF_ECF.SH_IM")]
        [RoundtripOriginal()]
        [BeltaroStringLength(19)]
        [EditableAttribute(true, AllowInitialValue=true)]
        [DisplayAttribute(Name = "Sh Im", Description="", Order=12, ResourceType=null, AutoGenerateField=true, GroupName="")]
        public string ShIm
        {
            get
            {
                return _ShIm;
            }
            
            set
            {
                if ((_ShIm != value))
                {
                    ValidateProperty("ShIm", value);
                    RaiseDataMemberChanging("ShIm");
                    _ShIm = value;
                    RaiseDataMemberChanged("ShIm");
                }
            }
        }
        
        /// <summary>
        /// A required member with a 90-character bound, the same as ShContato.
        /// </summary>
        [DataMember(IsRequired=true, Name="ShRazaoSocial", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.SH_RAZAO_SOCIAL];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ID_PAF_ECF.SH_RAZAO_SOCIAL")]
        [RoundtripOriginal()]
        [BeltaroStringLength(90)]
        [EditableAttribute(true, AllowInitialValue=true)]
        [DisplayAttribute(Name = "Sh Razao Social", Description="", Order=13, ResourceType=null, AutoGenerateField=true, GroupName="")]
        public string ShRazaoSocial
        {
            get
            {
                return _ShRazaoSocial;
            }
            
            set
            {
                if ((_ShRazaoSocial != value))
                {
                    ValidateProperty("ShRazaoSocial", value);
                    RaiseDataMemberChanging("ShRazaoSocial");
                    _ShRazaoSocial = value;
                    RaiseDataMemberChanged("ShRazaoSocial");
                }
            }
        }
        
        /// <summary>
        /// Optional like ShEndereco: no IsRequired, IsNull[true], and a 20-character bound. With
        /// XmlAttribute, XmlSerializer omits the attribute when the value is null, so an XML round
        /// trip turns the missing attribute back into null.
        /// </summary>
        [DataMember(Name="ShTelefone", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.SH_TELEFONE];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ID_PAF_ECF.SH_TELEFONE")]
        [RoundtripOriginal()]
        [BeltaroStringLength(20)]
        [EditableAttribute(true, AllowInitialValue=true)]
        [DisplayAttribute(Name = "Sh Telefone", Description="", Order=14, ResourceType=null, AutoGenerateField=true, GroupName="")]
        public string ShTelefone
        {
            get
            {
                return _ShTelefone;
            }
            
            set
            {
                if ((_ShTelefone != value))
                {
                    ValidateProperty("ShTelefone", value);
                    RaiseDataMemberChanging("ShTelefone");
                    _ShTelefone = value;
                    RaiseDataMemberChanged("ShTelefone");
                }
            }
        }
        
        /// <summary>
        /// The shortest string bound in the class, 10 characters, half of the 20 allowed for
        /// VersaoPafEcf below.
        /// </summary>
        [DataMember(IsRequired=true, Name="VersaoErPafEcf", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.VERSAO_ER_PAF_ECF];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ID_PAF_ECF.VERSAO_ER_PAF_ECF")]
        [RoundtripOriginal()]
        [BeltaroStringLength(10)]
        [EditableAttribute(true, AllowInitialValue=true)]
        [DisplayAttribute(Name = "Versao Er Paf Ecf", Description="", Order=15, ResourceType=null, AutoGenerateField=true, GroupName="")]
        public string VersaoErPafEcf
        {
            get
            {
                return _VersaoErPafEcf;
            }
            
            set
            {
                if ((_VersaoErPafEcf != value))
                {
                    ValidateProperty("VersaoErPafEcf", value);
                    RaiseDataMemberChanging("VersaoErPafEcf");
                    _VersaoErPafEcf = value;
                    RaiseDataMemberChanged("VersaoErPafEcf");
                }
            }
        }
        
        /// <summary>
        /// The last of the parent-table columns. Display Order reaches 16 here, while the Id
        /// properties at the top reuse orders 1 and 2.
        /// </summary>
        [DataMember(IsRequired=true, Name="VersaoPafEcf", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.VERSAO_PAF_ECF];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ID_PAF_ECF.VERSAO_PAF_ECF")]
        [RoundtripOriginal()]
        [BeltaroStringLength(20)]
        [EditableAttribute(true, AllowInitialValue=true)]
        [DisplayAttribute(Name = "Versao Paf Ecf", Description="", Order=16, ResourceType=null, AutoGenerateField=true, GroupName="")]
        public string VersaoPafEcf
        {
            get
            {
                return _VersaoPafEcf;
            }
            
            set
            {
                if ((_VersaoPafEcf != value))
                {
                    ValidateProperty("VersaoPafEcf", value);
                    RaiseDataMemberChanging("VersaoPafEcf");
                    // This setter uses the same order as every other one. A property added to this
                    // class needs the full compare, validate, changing, store, changed sequence,
                    // not just the assignment.
                    _VersaoPafEcf = value;
                    RaiseDataMemberChanged("VersaoPafEcf");
                }
            }
        }

        /// <summary>
        /// Builds on the base list instead of replacing it, so entries the base produces stay in
        /// the result. The method adds at most one entry and appends four property maps. Each map
        /// pairs a Source property name on this class with a Target column name as plain strings,
        /// so renaming either side means editing the strings here as well.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base implementation runs first, so any entry it produced comes before one added
            // here, and the lookup below searches that list.
            var resultado = base.CreateMetaDataMaps();
            // Looks up an entry for the child entity set that the base call may already have
            // produced, so the property maps are attached to that entry rather than to a second
            // entry for the same set. The name must match QualifiedEntitySetName on every map
            // below exactly, including the "SolsaDex." prefix.
            var ljv_id_paf_ecf_autorizado = resultado.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ID_PAF_ECF_AUTORIZADO").FirstOrDefault();
            // FirstOrDefault yields null when no entry matches, and that is the only case in which
            // a new entry is created.
            if (ljv_id_paf_ecf_autorizado == null)
            {
                // Creates the entry only when the base produced none. CheckExistence is false
                // here, and EdmEntityType points at the SolsaDex.BM type of the same table
                // name.
                ljv_id_paf_ecf_autorizado = new EdmEntityMetaData
                                                {
                                                    CheckExistence = false,
                                                    EdmEntityType = typeof(SolsaDex.BM.LJV_ID_PAF_ECF_AUTORIZADO),
                                                    QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF_AUTORIZADO"
                                                };
                // The new entry is added to the list before its PropertiesMap is filled, so the
                // maps appended below land on the same object the list holds.
                resultado.Add(ljv_id_paf_ecf_autorizado);
            }
            // IdEcf goes to the ID_ECF column of the child set. NoUpdatable, IsKey and IsFK are
            // all false, which leaves it an ordinary updatable column.
            ljv_id_paf_ecf_autorizado.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ID_PAF_ECF_AUTORIZADO.ID_ECF",Source = "IdEcf",Target = "ID_ECF",NoUpdatable = false,IsKey = false,IsFK=false,QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF_AUTORIZADO",RelationPropertyName = "LJV_ID_PAF_ECF_AUTORIZADO" });
            // IdTerminal goes to ID_TERMINAL with the same flags as the previous map.
            ljv_id_paf_ecf_autorizado.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ID_PAF_ECF_AUTORIZADO.ID_TERMINAL",Source = "IdTerminal",Target = "ID_TERMINAL",NoUpdatable = false,IsKey = false,IsFK=false,QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF_AUTORIZADO",RelationPropertyName = "LJV_ID_PAF_ECF_AUTORIZADO" });
            // The key map: IsKey=true ties IdPafEcfAutorizado to ID_PAF_ECF_AUTORIZADO.
            // TargetKeyName is set to an empty string here and on the foreign key map below, while
            // the two plain column maps leave it unset.
            ljv_id_paf_ecf_autorizado.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ID_PAF_ECF_AUTORIZADO.ID_PAF_ECF_AUTORIZADO",Source = "IdPafEcfAutorizado",Target = "ID_PAF_ECF_AUTORIZADO",TargetKeyName="",NoUpdatable = false,IsKey = true,IsFK=false,QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF_AUTORIZADO",RelationPropertyName = "LJV_ID_PAF_ECF_AUTORIZADO" });
            // Appended to the child entry's PropertiesMap, but addressed to the parent set
            // SolsaDex.LJV_ID_PAF_ECF with RelationPropertyName LJV_ID_PAF_ECF, matching
            // EntityRelations in the class attribute. IsFK=true marks ID_PAF_ECF as the link from
            // child to parent. None of the appends checks for an existing map with the same
            // EdmKey, so if the base returns an entry already holding these maps, they are added a
            // second time.
            ljv_id_paf_ecf_autorizado.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.ID_PAF_ECF",Source = "IdPafEcf",Target = "ID_PAF_ECF",TargetKeyName="",NoUpdatable = false,IsKey = false,IsFK=true,QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF",RelationPropertyName = "LJV_ID_PAF_ECF" });
            // Returns the same list instance the base call produced, extended in place, with the
            // child entry now holding the four new maps.
            return resultado;
        }
    }
}
