/*
 * Holds one row of LJ_PERFIL_TRANSACAO. Two Int32 ids, IdPerfil and IdTransacao, together form the
 * key, and seven Boolean flags sit beside them. Each data property setter runs only when the value
 * changes: it calls ValidateProperty, then RaiseDataMemberChanging, stores the field, then calls
 * RaiseDataMemberChanged. The LjPerfilUsuario property links the row to its parent through
 * IdPerfil. CreateMetaDataMaps tells the base Entity which column of the
 * POS9531.LJ_PERFIL_TRANSACAO entity set each property maps to. OnAfterAdd fills IdTransacao with
 * a random non-negative value, and nine VisualStateRule properties sit beside the data without
 * being serialized.
 */
namespace Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// No description available.
    /// </summary>
    [BeltaroPublicationViewAttribute(PrimaryKeys="LJ_PERFIL_TRANSACAO.ID_PERFIL,LJ_PERFIL_TRANSACAO.ID_TRANSACAO", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];" +
        "SubQueryInfo[Select 1 From LJ_PERFIL_TRANSACAO as #Alias#  where #Alias#.ID_PERF" +
        "IL == #ParentAlias#.ID_PERFIL];EdmEntityName[LJ_PERFIL_TRANSACAO];EdmParentEnti" +
        "tyName[LJ_PERFIL_USUARIO];IsIQueryable[true]")]
    [Serializable()]
    [DataContract(IsReference=false, Name="LjPerfilTransacao")]
    public class LjPerfilTransacao : Beltaro.Data.Entity
    {
        
        #region Private Fields
        
        /// <summary>
        /// Backing fields for the seven Boolean flags and the two ids. Within this class each one
        /// is written only by its property setter, so every change goes through the guarded
        /// validate-and-notify sequence.
        /// </summary>
        private Boolean _AcessoBloqueado;
        
        private Boolean _AcessoEspecial;
        
        private Boolean _Alterar;
        
        private Boolean _Excluir;
        
        /// <summary>
        /// Half of the composite key, paired with _IdTransacao, as the PrimaryKeys list in the
        /// class attribute states. It is also the column that joins this row to its parent
        /// LjPerfilUsuario.
        /// </summary>
        private Int32 _IdPerfil;
        
        /// <summary>
        /// The other half of the key. OnAfterAdd sets it to a random value in 0..Int32.MaxValue
        /// when a row is added.
        /// </summary>
        private Int32 _IdTransacao;
        
        private Boolean _Imprimir;
        
        private Boolean _Incluir;
        
        private Boolean _Pesquisar;
        
        /// <summary>
        /// Parent profile object, reached through the IdPerfil association. It is skipped by XML
        /// and SOAP serialization, and its setter raises only a plain property-changed event.
        /// </summary>
        private LjPerfilUsuario _LjPerfilUsuario;
        
        /// <summary>
        /// One visual state rule per data property, nine in all. The class only stores them and
        /// raises notifications when they change. None of them is serialized.
        /// </summary>
        private VisualStateRule _AcessoBloqueadoStateRule;

        private VisualStateRule _AcessoEspecialStateRule;

        private VisualStateRule _AlterarStateRule;

        private VisualStateRule _ExcluirStateRule;

        private VisualStateRule _IdPerfilStateRule;

        private VisualStateRule _IdTransacaoStateRule;

        private VisualStateRule _ImprimirStateRule;

        private VisualStateRule _IncluirStateRule;

        private VisualStateRule _PesquisarStateRule;
        #endregion
        #region Public Properties
        
        /// <summary>
        /// No description available.
        /// </summary>
        [DataMember(IsRequired=true, Name="AcessoBloqueado", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Order" +
            "ByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCl" +
            "ass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Filter" +
            "DataKey[LJ_PERFIL_TRANSACAO.ACESSO_BLOQUEADO]")]
        [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey="LJ_PERFIL_TRANSACAO.ACESSO_BLOQUEADO")]
        [Editable(true)]
        [Display(Name="Acesso Bloqueado", AutoGenerateField=true, Order=1, Description="", ResourceType=null, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Boolean AcessoBloqueado
        {
            get { return _AcessoBloqueado; }
            set
            {
                // The equality guard means that assigning the current value again skips validation
                // and raises no events. A repeated write of the same flag is therefore silent.
                if (_AcessoBloqueado != value)
                {
                    // Validation runs first, with the proposed value, so RaiseDataMemberChanging
                    // is reached only after ValidateProperty returns.
                    ValidateProperty("AcessoBloqueado", value);
                    RaiseDataMemberChanging("AcessoBloqueado");
                    // The field is assigned between the two notifications. Listeners to the
                    // changing event still see the old value, and listeners to the changed event
                    // see the new one.
                    _AcessoBloqueado = value;
                    RaiseDataMemberChanged("AcessoBloqueado");
                }
            }
        }
        
        /// <summary>
        /// No description available.
        /// </summary>
        [DataMember(IsRequired=true, Name="AcessoEspecial", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Order" +
            "ByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCl" +
            "ass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Filter" +
            "DataKey[LJ_PERFIL_TRANSACAO.ACESSO_ESPECIAL]")]
        [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey="LJ_PERFIL_TRANSACAO.ACESSO_ESPECIAL")]
        [Editable(true)]
        [Display(Name="Acesso Especial", AutoGenerateField=true, Order=2, Description="", ResourceType=null, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Boolean AcessoEspecial
        {
            get { return _AcessoEspecial; }
            set
            {
                // Same guard as AcessoBloqueado. If AcessoEspecial is already true, setting it to
                // true again does nothing.
                if (_AcessoEspecial != value)
                {
                    // The member name passed to each of the three calls must match the property
                    // name exactly. Otherwise validation and change events would report a
                    // different member.
                    ValidateProperty("AcessoEspecial", value);
                    RaiseDataMemberChanging("AcessoEspecial");
                    _AcessoEspecial = value;
                    RaiseDataMemberChanged("AcessoEspecial");
                }
            }
        }
        
        /// <summary>
        /// No description available.
        /// </summary>
        [DataMember(IsRequired=true, Name="Alterar", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Order" +
            "ByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCl" +
            "ass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Filter" +
            "DataKey[LJ_PERFIL_TRANSACAO.ALTERAR]")]
        [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey="LJ_PERFIL_TRANSACAO.ALTERAR")]
        [Editable(true)]
        [Display(Name="Alterar", AutoGenerateField=true, Order=3, Description="", ResourceType=null, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Boolean Alterar
        {
            get { return _Alterar; }
            set
            {
                // For Alterar, a false-to-true switch runs one validation and raises one changing
                // and one changed event. A true-to-true write raises none.
                if (_Alterar != value)
                {
                    ValidateProperty("Alterar", value);
                    RaiseDataMemberChanging("Alterar");
                    _Alterar = value;
                    RaiseDataMemberChanged("Alterar");
                }
            }
        }
        
        /// <summary>
        /// No description available.
        /// </summary>
        [DataMember(IsRequired=true, Name="Excluir", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Order" +
            "ByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCl" +
            "ass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Filter" +
            "DataKey[LJ_PERFIL_TRANSACAO.EXCLUIR]")]
        [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey="LJ_PERFIL_TRANSACAO.EXCLUIR")]
        [Editable(true)]
        [Display(Name="Excluir", AutoGenerateField=true, Order=4, Description="", ResourceType=null, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Boolean Excluir
        {
            get { return _Excluir; }
            set
            {
                // Excluir uses the same order as the other flags. Keep validate, changing, assign,
                // changed in that order if this setter is edited.
                if (_Excluir != value)
                {
                    ValidateProperty("Excluir", value);
                    RaiseDataMemberChanging("Excluir");
                    _Excluir = value;
                    RaiseDataMemberChanged("Excluir");
                }
            }
        }
        
        /// <summary>
        /// No description available.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdPerfil", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Order" +
            "ByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCl" +
            "ass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[LJ_PERFIL_TRANSACAO.ID_PERFIL]")]
        [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey="LJ_PERFIL_TRANSACAO.ID_PERFIL")]
        [Editable(true)]
        [Key()]
        [Display(Name="Id Perfil", AutoGenerateField=true, Order=5, Description="", ResourceType=null, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Int32 IdPerfil
        {
            get { return _IdPerfil; }
            set
            {
                // IdPerfil is both a key part and the join column for the parent. Changing it
                // alters this row's key and its link, but the setter leaves the _LjPerfilUsuario
                // reference untouched.
                if (_IdPerfil != value)
                {
                    ValidateProperty("IdPerfil", value);
                    RaiseDataMemberChanging("IdPerfil");
                    _IdPerfil = value;
                    RaiseDataMemberChanged("IdPerfil");
                }
            }
        }
        
        /// <summary>
        /// No description available.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdTransacao", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];Dom" +
            "ainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Ord" +
            "erByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Object" +
            "Class[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
            "];FilterDataKey[LJ_PERFIL_TRANSACAO.ID_TRANSACAO]")]
        [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey="LJ_PERFIL_TRANSACAO.ID_TRANSACAO")]
        [Editable(true)]
        [Key()]
        [Display(Name="Id Transacao", AutoGenerateField=true, Order=6, Description="", ResourceType=null, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Int32 IdTransacao
        {
            get { return _IdTransacao; }
            set
            {
                // OnAfterAdd writes through this setter, so a generated id passes the same
                // validation and notifications as a user edit. For example, replacing 0 with 5
                // raises the IdTransacao changing and changed events once each.
                if (_IdTransacao != value)
                {
                    ValidateProperty("IdTransacao", value);
                    RaiseDataMemberChanging("IdTransacao");
                    _IdTransacao = value;
                    RaiseDataMemberChanged("IdTransacao");
                }
            }
        }
        
        /// <summary>
        /// No description available.
        /// </summary>
        [DataMember(IsRequired=true, Name="Imprimir", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Order" +
            "ByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCl" +
            "ass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Filter" +
            "DataKey[LJ_PERFIL_TRANSACAO.IMPRIMIR]")]
        [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey="LJ_PERFIL_TRANSACAO.IMPRIMIR")]
        [Editable(true)]
        [Display(Name="Imprimir", AutoGenerateField=true, Order=7, Description="", ResourceType=null, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Boolean Imprimir
        {
            get { return _Imprimir; }
            set
            {
                // Unchanged values return early here, as in every flag setter. Only a real change
                // reaches ValidateProperty.
                if (_Imprimir != value)
                {
                    ValidateProperty("Imprimir", value);
                    RaiseDataMemberChanging("Imprimir");
                    _Imprimir = value;
                    RaiseDataMemberChanged("Imprimir");
                }
            }
        }
        
        /// <summary>
        /// No description available.
        /// </summary>
        [DataMember(IsRequired=true, Name="Incluir", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Order" +
            "ByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCl" +
            "ass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Filter" +
            "DataKey[LJ_PERFIL_TRANSACAO.INCLUIR]")]
        [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey="LJ_PERFIL_TRANSACAO.INCLUIR")]
        [Editable(true)]
        [Display(Name="Incluir", AutoGenerateField=true, Order=8, Description="", ResourceType=null, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Boolean Incluir
        {
            get { return _Incluir; }
            set
            {
                // Incluir follows the same validate, notify, store, notify order as the other
                // flags. Listeners can rely on that order for every Boolean field.
                if (_Incluir != value)
                {
                    ValidateProperty("Incluir", value);
                    RaiseDataMemberChanging("Incluir");
                    _Incluir = value;
                    RaiseDataMemberChanged("Incluir");
                }
            }
        }
        
        /// <summary>
        /// No description available.
        /// </summary>
        [DataMember(IsRequired=true, Name="Pesquisar", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Order" +
            "ByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCl" +
            "ass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Filter" +
            "DataKey[LJ_PERFIL_TRANSACAO.PESQUISAR]")]
        [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey="LJ_PERFIL_TRANSACAO.PESQUISAR")]
        [Editable(true)]
        [Display(Name="Pesquisar", AutoGenerateField=true, Order=9, Description="", ResourceType=null, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Boolean Pesquisar
        {
            get { return _Pesquisar; }
            set
            {
                // PESQUISAR is tied to this property by name in CreateMetaDataMaps. Renaming the
                // property means updating that map's Source string too.
                if (_Pesquisar != value)
                {
                    ValidateProperty("Pesquisar", value);
                    RaiseDataMemberChanging("Pesquisar");
                    _Pesquisar = value;
                    RaiseDataMemberChanged("Pesquisar");
                }
            }
        }
        
        /// <summary>
        /// No description available.
        /// </summary>
        [DataMember(Name="LjPerfilUsuario", EmitDefaultValue=true)]
        [Association("FK_LjPerfilUsuario_LjPerfilTransacao", "IdPerfil", "IdPerfil", IsForeignKey=true)]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [XmlAttribute()]
        [SoapIgnore()]
        public LjPerfilUsuario LjPerfilUsuario
        {
            get { return _LjPerfilUsuario; }
            set
            {
                // Unlike the data properties, this setter calls neither ValidateProperty nor the
                // data-member events. Replacing the parent runs no validation and raises only
                // RaisePropertyChanged.
                if ((_LjPerfilUsuario != value))
                {
                    _LjPerfilUsuario = value;
                    this.RaisePropertyChanged("LjPerfilUsuario");
                }
            }
        }
        #endregion
        #region Protected Methods
        /// <summary>
        /// Builds on the list from the base class. It reuses the entry whose QualifiedEntitySetName
        /// is POS9531.LJ_PERFIL_TRANSACAO, or creates one, then appends one property map for each
        /// of the nine data properties and returns the same list.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData entityMetaData;
            System.Collections.Generic.List<EdmEntityMetaData> toReturn = base.CreateMetaDataMaps();
            // The match uses string == on the full qualified name, so it is exact and
            // case-sensitive. An entry spelled with other casing would not be found, and a new
            // entry would be added instead.
            entityMetaData = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Where(toReturn, e => (e.QualifiedEntitySetName == "POS9531.LJ_PERFIL_TRANSACAO")));
            if ((entityMetaData == null))
            {
                // A new entry is bound to the EDM type LJ_PERFIL_TRANSACAO with CheckExistence set
                // to false. It is added to the list before its property maps are filled in below.
                entityMetaData = new EdmEntityMetaData();
                entityMetaData.CheckExistence = false;
                entityMetaData.EdmEntityType = typeof(Beltaro.POS9531.EDM.LJ_PERFIL_TRANSACAO);
                entityMetaData.QualifiedEntitySetName = "POS9531.LJ_PERFIL_TRANSACAO";
                toReturn.Add(entityMetaData);
            }
            // Each map pairs a property name (Source) with its column (Target); for example,
            // Source AcessoEspecial maps to Target ACESSO_ESPECIAL. All nine share the entity set
            // name and RelationPropertyName LJ_PERFIL_TRANSACAO.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Alterar", Target = "ALTERAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_PERFIL_TRANSACAO", RelationPropertyName = "LJ_PERFIL_TRANSACAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Excluir", Target = "EXCLUIR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_PERFIL_TRANSACAO", RelationPropertyName = "LJ_PERFIL_TRANSACAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Incluir", Target = "INCLUIR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_PERFIL_TRANSACAO", RelationPropertyName = "LJ_PERFIL_TRANSACAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Imprimir", Target = "IMPRIMIR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_PERFIL_TRANSACAO", RelationPropertyName = "LJ_PERFIL_TRANSACAO" });
            // IdPerfil and IdTransacao are the two entries with IsKey true, matching the two
            // properties marked [Key]. They are also the only entries that set TargetKeyName. IsFK
            // is false on all nine.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdPerfil", Target = "ID_PERFIL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_PERFIL_TRANSACAO", RelationPropertyName = "LJ_PERFIL_TRANSACAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Pesquisar", Target = "PESQUISAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_PERFIL_TRANSACAO", RelationPropertyName = "LJ_PERFIL_TRANSACAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdTransacao", Target = "ID_TRANSACAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_PERFIL_TRANSACAO", RelationPropertyName = "LJ_PERFIL_TRANSACAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AcessoEspecial", Target = "ACESSO_ESPECIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_PERFIL_TRANSACAO", RelationPropertyName = "LJ_PERFIL_TRANSACAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AcessoBloqueado", Target = "ACESSO_BLOQUEADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_PERFIL_TRANSACAO", RelationPropertyName = "LJ_PERFIL_TRANSACAO" });
            // Entries from the base call stay in their places. A newly created entry for this
            // entity set goes at the end of the list.
            return toReturn;
        }
        #endregion
        #region Event Methods
        /// <summary>
        /// Fills in the key part that the caller does not supply when a row is added. Because it
        /// assigns through the IdTransacao setter, validation and both change events run, unless
        /// the drawn value equals the current one.
        /// </summary>
        public void OnAfterAdd()
        {
            // The id is the first four bytes of a new Guid read as an Int32 in machine byte order,
            // then made non-negative. On a little-endian machine, bytes FF FF FF FF read as -1 and
            // become 2147483647, and bytes 05 00 00 00 read as 5. The result lies in
            // 0..Int32.MaxValue. Nothing here checks the value against ids already stored under
            // the same IdPerfil.
            this.IdTransacao = BitConverter.ToInt32(System.Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        /// <summary>
        /// Runs no code, so a delete gets no extra step from this entity.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion
        #region BusinessRules
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null, and the property is excluded from XML and data-contract
                // serialization. Any caller that reads it must handle the null.
                return null;
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule AcessoBloqueadoStateRule
        {
            get { return _AcessoBloqueadoStateRule; }
            set
            {
                // The state rule setters share one rule: the field changes and
                // RaisePropertyChanged fires only when the new rule differs from the stored one.
                // No ValidateProperty call is made.
                if ((_AcessoBloqueadoStateRule != value))
                {
                    _AcessoBloqueadoStateRule = value;
                    this.RaisePropertyChanged("AcessoBloqueadoStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule AcessoEspecialStateRule
        {
            get { return _AcessoEspecialStateRule; }
            set
            {
                // Setting null over a stored rule counts as a change and raises the event. Setting
                // null again when the field is already null raises nothing.
                if ((_AcessoEspecialStateRule != value))
                {
                    _AcessoEspecialStateRule = value;
                    this.RaisePropertyChanged("AcessoEspecialStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule AlterarStateRule
        {
            get { return _AlterarStateRule; }
            set
            {
                // The event name passed here is the property name, AlterarStateRule, not the name
                // of the data property it goes with.
                if ((_AlterarStateRule != value))
                {
                    _AlterarStateRule = value;
                    this.RaisePropertyChanged("AlterarStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ExcluirStateRule
        {
            get { return _ExcluirStateRule; }
            set
            {
                if ((_ExcluirStateRule != value))
                {
                    _ExcluirStateRule = value;
                    this.RaisePropertyChanged("ExcluirStateRule");
                }
            }
        }
        /// <summary>
        /// Rules for the two key properties follow the same pattern as the flag rules, with no
        /// extra handling for key fields.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdPerfilStateRule
        {
            get { return _IdPerfilStateRule; }
            set
            {
                if ((_IdPerfilStateRule != value))
                {
                    _IdPerfilStateRule = value;
                    this.RaisePropertyChanged("IdPerfilStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdTransacaoStateRule
        {
            get { return _IdTransacaoStateRule; }
            set
            {
                if ((_IdTransacaoStateRule != value))
                {
                    // Assigning this rule does not touch IdTransacao. Rules and data values change
                    // independently.
                    _IdTransacaoStateRule = value;
                    this.RaisePropertyChanged("IdTransacaoStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ImprimirStateRule
        {
            get { return _ImprimirStateRule; }
            set
            {
                if ((_ImprimirStateRule != value))
                {
                    // Like every rule here, ImprimirStateRule is marked XmlIgnore and
                    // IgnoreDataMember. It travels with the object in memory, but not through
                    // either serializer.
                    _ImprimirStateRule = value;
                    this.RaisePropertyChanged("ImprimirStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IncluirStateRule
        {
            get { return _IncluirStateRule; }
            set
            {
                if ((_IncluirStateRule != value))
                {
                    // The notification goes out after the field is stored, so a listener that
                    // reads IncluirStateRule gets the new rule.
                    _IncluirStateRule = value;
                    this.RaisePropertyChanged("IncluirStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PesquisarStateRule
        {
            get { return _PesquisarStateRule; }
            set
            {
                if ((_PesquisarStateRule != value))
                {
                    // Last of the nine rules. Its event name matches the property name, as every
                    // setter in this class requires for listeners bound by name.
                    _PesquisarStateRule = value;
                    this.RaisePropertyChanged("PesquisarStateRule");
                }
            }
        }
        #endregion
    }
}
