/*
 * Defines one row of LJV_ATENDIMENTO_FIDELIDADE as a serializable entity whose composite key is
 * IdAtendimento plus IdFidelidadePrograma, with IdAtendimento also pointing at a parent
 * LjvAtendimento. Each data property setter follows the same steps: compare with the stored value,
 * validate, raise the changing notice, assign, then raise the changed notice. LoadParent fills the
 * parent reference by sending a serialized one-condition search to the domain service, so
 * IdAtendimento must be set before it is called. CreateMetaDataMaps extends the base metadata with
 * a map from each property name to its column, written as plain strings.
 */
namespace SolsaDex.BV.LjvEtlAtendimento {
    using System.Linq;
    
    /// <summary>
    /// The class attributes carry the mapping: PrimaryKeys names the two key columns,
    /// IsUpdatable=false is set on the publication view, SubQueryInfo gives the subquery template
    /// used with the parent alias, and DataContract fixes the serialized type name as
    /// Etl05_LjvAtendimentoFidelidade.
    /// </summary>
    [System.Serializable()]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LJV_ATENDIMENTO_FIDELIDADE.LJV_ATENDIMENTO.ID_ATENDIMENTO,LJV_ATENDIMENTO_FIDELIDADE.ID_FIDELIDADE_PROGRAMA", IsUpdatable=false, EdmName="SolsaDex.BM.SolsaDex")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ATENDIMENTO_FIDELIDADE_LISTA as #Alias#];EdmEntityName[LJV_ATENDIMENTO_FIDELIDADE];EntityRelations[LJV_ATENDIMENTO(LJV_ATENDIMENTO)];EdmParentEntityName[LJV_ATENDIMENTO];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="Etl05_LjvAtendimentoFidelidade")]
    public class Etl05_LjvAtendimentoFidelidade : Beltaro.Data.Entity {
        
        /// <summary>
        /// Nullable, so null is a valid stored state; the setter's lifted != treats two nulls as
        /// equal and null versus any date as a change.
        /// </summary>
        private System.Nullable<System.DateTime> _CreditoDataHora;
        
        /// <summary>
        /// Limited to 20 characters by BeltaroStringLength, and nullable.
        /// </summary>
        private string _CreditoNsu;
        
        /// <summary>
        /// Not nullable, so a new instance holds 0m until assigned; the property is marked
        /// IsRequired and IsNull[false], unlike the nullable date and string fields.
        /// </summary>
        private decimal _CreditoIxrano;
        
        /// <summary>
        /// Nullable debit timestamp, handled like _CreditoDataHora.
        /// </summary>
        private System.Nullable<System.DateTime> _DebitoDataHora;
        
        /// <summary>
        /// Nullable string capped at 20 characters by the BeltaroStringLength attribute on
        /// DebitoNsu, mirroring _CreditoNsu.
        /// </summary>
        private string _DebitoNsu;
        
        /// <summary>
        /// Non-nullable decimal that starts at 0m, the debit counterpart of _CreditoIxrano.
        /// </summary>
        private decimal _DebitoIxrano;
        
        /// <summary>
        /// One half of the composite key and also the foreign key to the parent; it holds
        /// Guid.Empty until assigned, and LoadParent searches with whatever value it holds.
        /// </summary>
        private System.Guid _IdAtendimento;
        
        /// <summary>
        /// The other half of the composite key; being a short, it cannot exceed 32767, and its
        /// attribute marks it IsAutomaticSequency[true].
        /// </summary>
        private short _IdFidelidadePrograma;
        
        /// <summary>
        /// Defaults to false on a new instance and is required, so it is never null.
        /// </summary>
        private bool _IndicaProcessado;
        
        /// <summary>
        /// Parent reference, null until LoadParent or the setter fills it; it has no entry in
        /// CreateMetaDataMaps, so no column map is built from it.
        /// </summary>
        private LjvAtendimento _LjvAtendimento;

        /// <summary>
        /// Replaces LjvAtendimento with the first parent whose IdAtendimento equals this row's;
        /// when nothing matches, FirstOrDefault yields null and any parent already held is cleared.
        /// </summary>
        public void LoadParent(LjvEtlAtendimentoDomainService context) {
            // Holds a single filter; a list is built because the serializer and the service take a
            // list of EntitySearch.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            Beltaro.Tools.EntitySearch entitySearchFilter = new Beltaro.Tools.EntitySearch("LjvAtendimento");
            // Field, operator and value are added in that order to form the one comparison
            // IdAtendimento == this.IdAtendimento.
            entitySearchFilter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdAtendimento"));
            entitySearchFilter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            entitySearchFilter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, this.IdAtendimento));
            entitySearch.Add(entitySearchFilter);
            // The search crosses into the domain service as a string, so it is serialized here
            // rather than passed as objects.
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            // Select(r => r) returns each item unchanged; only the first result is kept, and
            // assigning through the property raises the change notice only when the reference
            // differs.
            this.LjvAtendimento = context.GetLjvAtendimentoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Returns a one-item list holding this entity, because it has no child collections to
        /// flatten; an override can return more.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities() {
            System.Collections.Generic.List<object> flatEntityList = new System.Collections.Generic.List<object>() {
                    this};
            return flatEntityList;
        }
        
        /// <summary>
        /// Does nothing here; this entity holds no detail collections to clear.
        /// </summary>
        public virtual void ResetDetails() {
        }

        /// <summary>
        /// Display Order=1 and DataFormatString[d] show the credit timestamp as a short date in a
        /// DateTimeTextBox; IsNull[true] matches the nullable field.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_FIDELIDADE.CREDITO_DATA_HORA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_FIDELIDADE.CREDITO_DATA_HORA")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="CreditoDataHora", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Credito Data Hora", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> CreditoDataHora {
            get {
                return this._CreditoDataHora;
            }
            set {
                // Setter order: skip when unchanged, call ValidateProperty with the new value,
                // raise Changing, assign, raise Changed; if ValidateProperty throws, the field
                // keeps its old value and neither notice fires. For example, setting null over a
                // value counts as a change, but setting null over null does nothing.
                if ((this._CreditoDataHora != value)) {
                    base.ValidateProperty("CreditoDataHora", value);
                    base.RaiseDataMemberChanging("CreditoDataHora");
                    this._CreditoDataHora = value;
                    base.RaiseDataMemberChanged("CreditoDataHora");
                }
            }
        }
        
        /// <summary>
        /// Precision[20:0] matches the 20-character BeltaroStringLength limit, and
        /// ObjectClass[TextBox] gives a plain text box at display Order=2.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_FIDELIDADE.CREDITO_NSU];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_FIDELIDADE.CREDITO_NSU")]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="CreditoNsu", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Credito Nsu", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CreditoNsu {
            get {
                return this._CreditoNsu;
            }
            set {
                // String != compares content ordinally and is case-sensitive: assigning an equal
                // string does nothing, while "abc" to "ABC", or null to "", counts as a change and
                // goes through validation and both notices.
                if ((this._CreditoNsu != value)) {
                    base.ValidateProperty("CreditoNsu", value);
                    base.RaiseDataMemberChanging("CreditoNsu");
                    this._CreditoNsu = value;
                    base.RaiseDataMemberChanged("CreditoNsu");
                }
            }
        }
        
        /// <summary>
        /// Precision[10:3] with DataFormatString[N3] shows three decimals, so 12.5 displays as
        /// 12.500 (separators depend on culture); IsRequired=true makes the member mandatory in the
        /// data contract.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_FIDELIDADE.CREDITO_IXRANO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_FIDELIDADE.CREDITO_IXRANO")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CreditoIxrano", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Credito Ixrano", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal CreditoIxrano {
            get {
                return this._CreditoIxrano;
            }
            set {
                // Decimal != compares numeric value and ignores scale, so replacing 1.0m with
                // 1.00m counts as no change and fires no validation or notices.
                if ((this._CreditoIxrano != value)) {
                    base.ValidateProperty("CreditoIxrano", value);
                    base.RaiseDataMemberChanging("CreditoIxrano");
                    this._CreditoIxrano = value;
                    base.RaiseDataMemberChanged("CreditoIxrano");
                }
            }
        }
        
        /// <summary>
        /// Debit timestamp at display Order=4, with the same short-date format and nullability as
        /// CreditoDataHora.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_FIDELIDADE.DEBITO_DATA_HORA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_FIDELIDADE.DEBITO_DATA_HORA")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DebitoDataHora", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Debito Data Hora", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> DebitoDataHora {
            get {
                return this._DebitoDataHora;
            }
            set {
                // The lifted comparison treats two nulls as equal, so only a real change to or
                // from null, or between dates, goes on to validation.
                if ((this._DebitoDataHora != value)) {
                    base.ValidateProperty("DebitoDataHora", value);
                    base.RaiseDataMemberChanging("DebitoDataHora");
                    this._DebitoDataHora = value;
                    base.RaiseDataMemberChanged("DebitoDataHora");
                }
            }
        }
        
        /// <summary>
        /// Same 20-character limit and text-box settings as CreditoNsu, at display Order=5.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_FIDELIDADE.DEBITO_NSU];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_FIDELIDADE.DEBITO_NSU")]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DebitoNsu", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Debito Nsu", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string DebitoNsu {
            get {
                return this._DebitoNsu;
            }
            set {
                // Ordinal, case-sensitive string comparison, as in CreditoNsu: equal content is
                // ignored and a case-only edit counts as a change.
                if ((this._DebitoNsu != value)) {
                    base.ValidateProperty("DebitoNsu", value);
                    base.RaiseDataMemberChanging("DebitoNsu");
                    this._DebitoNsu = value;
                    base.RaiseDataMemberChanged("DebitoNsu");
                }
            }
        }
        
        /// <summary>
        /// Same Precision[10:3] and N3 format as CreditoIxrano, required in the data contract, at
        /// display Order=6.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_FIDELIDADE.DEBITO_IXRANO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_FIDELIDADE.DEBITO_IXRANO")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DebitoIxrano", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Debito Ixrano", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal DebitoIxrano {
            get {
                return this._DebitoIxrano;
            }
            set {
                // Decimal comparison by value, so a change of scale alone such as 5m to 5.000m is
                // not treated as a change.
                if ((this._DebitoIxrano != value)) {
                    base.ValidateProperty("DebitoIxrano", value);
                    base.RaiseDataMemberChanging("DebitoIxrano");
                    this._DebitoIxrano = value;
                    base.RaiseDataMemberChanged("DebitoIxrano");
                }
            }
        }
        
        /// <summary>
        /// Carries KeyAttribute and a LookUpTextBox; Precision[36:0] matches the 36-character
        /// hyphenated text form of a Guid, and the EdmKey path runs through LJV_ATENDIMENTO because
        /// this column is the foreign key.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_FIDELIDADE.LJV_ATENDIMENTO.ID_ATENDIMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_FIDELIDADE.LJV_ATENDIMENTO.ID_ATENDIMENTO")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdAtendimento", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Atendimento", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Guid IdAtendimento {
            get {
                return this._IdAtendimento;
            }
            set {
                // Changing the key does not reload or clear LjvAtendimento, so the parent held can
                // belong to the old id until LoadParent is called again.
                if ((this._IdAtendimento != value)) {
                    base.ValidateProperty("IdAtendimento", value);
                    base.RaiseDataMemberChanging("IdAtendimento");
                    this._IdAtendimento = value;
                    base.RaiseDataMemberChanged("IdAtendimento");
                }
            }
        }
        
        /// <summary>
        /// Second KeyAttribute member of the composite key; Precision[6:0] and
        /// IsAutomaticSequency[true] are in its attribute, and the field's short type limits the
        /// values it can hold.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_FIDELIDADE.ID_FIDELIDADE_PROGRAMA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_FIDELIDADE.ID_FIDELIDADE_PROGRAMA")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdFidelidadePrograma", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Fidelidade Programa", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public short IdFidelidadePrograma {
            get {
                return this._IdFidelidadePrograma;
            }
            set {
                // Short comparison is by value; setting the same number again raises nothing.
                if ((this._IdFidelidadePrograma != value)) {
                    base.ValidateProperty("IdFidelidadePrograma", value);
                    base.RaiseDataMemberChanging("IdFidelidadePrograma");
                    this._IdFidelidadePrograma = value;
                    base.RaiseDataMemberChanged("IdFidelidadePrograma");
                }
            }
        }
        
        /// <summary>
        /// Shown as a CheckBox, and required in the data contract because the bool always has a
        /// value.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_FIDELIDADE.INDICA_PROCESSADO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_FIDELIDADE.INDICA_PROCESSADO")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaProcessado", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Processado", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IndicaProcessado {
            get {
                return this._IndicaProcessado;
            }
            set {
                // Only a flip between true and false runs validation and both notices.
                if ((this._IndicaProcessado != value)) {
                    base.ValidateProperty("IndicaProcessado", value);
                    base.RaiseDataMemberChanging("IndicaProcessado");
                    this._IndicaProcessado = value;
                    base.RaiseDataMemberChanged("IndicaProcessado");
                }
            }
        }

        /// <summary>
        /// Navigation to the parent: IncludeAttribute lets domain-service results carry the
        /// associated entity, and the association pairs this IdAtendimento with the parent's
        /// IdAtendimento, with IsForeignKey=true marking this side as holding the key.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="LjvAtendimento", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LjvAtendimento_Etl05_LjvAtendimentoFidelidade", "IdAtendimento", "IdAtendimento", IsForeignKey=true)]
        public LjvAtendimento LjvAtendimento {
            get {
                return this._LjvAtendimento;
            }
            set {
                // Unlike the data properties, this setter skips ValidateProperty and the
                // Changing/Changed pair and raises only RaisePropertyChanged after assigning.
                if ((this._LjvAtendimento != value)) {
                    this._LjvAtendimento = value;
                    base.RaisePropertyChanged("LjvAtendimento");
                }
            }
        }
        
        /// <summary>
        /// Builds on the base list: finds or adds the entry for set
        /// SolsaDex.LJV_ATENDIMENTO_FIDELIDADE, appends one property map per column, and returns
        /// the same list. Source values are property names held as strings, so renaming a property
        /// needs the matching Source edited by hand, as no compiler check links them.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            Beltaro.Data.EdmEntityMetaData edmEntityMetaData_1;
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> l_metadata_map;
            l_metadata_map = base.CreateMetaDataMaps();
            // Takes the first entry whose QualifiedEntitySetName matches; when the base list
            // already holds one, the maps below are appended to it rather than to a new entry.
            edmEntityMetaData_1 = l_metadata_map.Where(e => (e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_FIDELIDADE")).FirstOrDefault();
            if ((edmEntityMetaData_1 == null)) {
                // Only reached when no entry matched; it ties the set name to the
                // SolsaDex.BM.LJV_ATENDIMENTO_FIDELIDADE type, sets CheckExistence=false, and is
                // added to the list before any maps are attached.
                edmEntityMetaData_1 = new Beltaro.Data.EdmEntityMetaData {
                    CheckExistence = false, EdmEntityType = typeof(SolsaDex.BM.LJV_ATENDIMENTO_FIDELIDADE), QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_FIDELIDADE"};
                l_metadata_map.Add(edmEntityMetaData_1);
            }
            // The first seven maps are the non-key columns: IsKey and IsFK are false, and each
            // EdmKey repeats the EdmKey on that property's BeltaroPublicationFieldAttribute.
            edmEntityMetaData_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                    EdmKey = "LJV_ATENDIMENTO_FIDELIDADE.DEBITO_NSU", Source = "DebitoNsu", Target = "DEBITO_NSU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_FIDELIDADE", RelationPropertyName = "LJV_ATENDIMENTO_FIDELIDADE"}
            );
            edmEntityMetaData_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                    EdmKey = "LJV_ATENDIMENTO_FIDELIDADE.CREDITO_NSU", Source = "CreditoNsu", Target = "CREDITO_NSU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_FIDELIDADE", RelationPropertyName = "LJV_ATENDIMENTO_FIDELIDADE"}
            );
            edmEntityMetaData_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                    EdmKey = "LJV_ATENDIMENTO_FIDELIDADE.DEBITO_IXRANO", Source = "DebitoIxrano", Target = "DEBITO_IXRANO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_FIDELIDADE", RelationPropertyName = "LJV_ATENDIMENTO_FIDELIDADE"}
            );
            edmEntityMetaData_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                    EdmKey = "LJV_ATENDIMENTO_FIDELIDADE.CREDITO_IXRANO", Source = "CreditoIxrano", Target = "CREDITO_IXRANO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_FIDELIDADE", RelationPropertyName = "LJV_ATENDIMENTO_FIDELIDADE"}
            );
            edmEntityMetaData_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                    EdmKey = "LJV_ATENDIMENTO_FIDELIDADE.DEBITO_DATA_HORA", Source = "DebitoDataHora", Target = "DEBITO_DATA_HORA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_FIDELIDADE", RelationPropertyName = "LJV_ATENDIMENTO_FIDELIDADE"}
            );
            edmEntityMetaData_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                    EdmKey = "LJV_ATENDIMENTO_FIDELIDADE.CREDITO_DATA_HORA", Source = "CreditoDataHora", Target = "CREDITO_DATA_HORA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_FIDELIDADE", RelationPropertyName = "LJV_ATENDIMENTO_FIDELIDADE"}
            );
            edmEntityMetaData_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                    EdmKey = "LJV_ATENDIMENTO_FIDELIDADE.INDICA_PROCESSADO", Source = "IndicaProcessado", Target = "INDICA_PROCESSADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_FIDELIDADE", RelationPropertyName = "LJV_ATENDIMENTO_FIDELIDADE"}
            );
            // Key column of this set itself: IsKey is true, IsFK is false, and TargetKeyName is
            // left empty.
            edmEntityMetaData_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                    EdmKey = "LJV_ATENDIMENTO_FIDELIDADE.ID_FIDELIDADE_PROGRAMA", Source = "IdFidelidadePrograma", Target = "ID_FIDELIDADE_PROGRAMA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_FIDELIDADE", RelationPropertyName = "LJV_ATENDIMENTO_FIDELIDADE"}
            );
            // The only map marked both IsKey and IsFK; its QualifiedEntitySetName and
            // RelationPropertyName point at the parent set LJV_ATENDIMENTO, and TargetKeyName
            // names the parent column ID_ATENDIMENTO, unlike the other eight maps.
            edmEntityMetaData_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                    EdmKey = "LJV_ATENDIMENTO_FIDELIDADE.LJV_ATENDIMENTO.ID_ATENDIMENTO", Source = "IdAtendimento", Target = "ID_ATENDIMENTO", TargetKeyName = "ID_ATENDIMENTO", NoUpdatable = false, IsKey = true, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO"}
            );
            // Returns the base entries together with the entry built or extended above.
            return l_metadata_map;
        }
    }
}
