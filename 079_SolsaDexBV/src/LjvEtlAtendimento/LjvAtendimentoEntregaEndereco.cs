/*
 * Defines a delivery-address entity that moves between a client and a domain service through
 * data-contract serialization, with each field also described for display and for mapping to a
 * database column. Every scalar property raises changing and changed notifications around a
 * validated assignment. LoadParent fills the navigation property by building a one-condition
 * search on IdAtendimentoEntrega, serializing it to a string and passing it to a query on
 * LjvEtlAtendimentoDomainService. CreateMetaDataMaps adds to the base class maps, pairing each
 * property name with its column so the framework can translate between entity and table. The
 * foreign key entry points at the parent entity set, not at this one.
 */
namespace SolsaDex.BV.LjvEtlAtendimento
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;

    /// <summary>
    /// PrimaryKeys names the same column that the [Key] property IdAtendimentoEntregaEndereco maps
    /// to in CreateMetaDataMaps, and TemporaryKeyName names that property, so renaming the key
    /// means changing these attribute strings as well as the property and its map entry.
    /// </summary>
    [System.Serializable()]
    [BeltaroPublicationView(IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex",PrimaryKeys = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.ID_ATENDIMENTO_ENTREGA_ENDERECO")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimentoEntregaEndereco];ReadOnly[false];Entities[LJV_ATENDIMENTO_ENTREGA_ENDERECO:IdAtendimentoEntregaEndereco];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ATENDIMENTO_ENTREGA_ENDERECO_LISTA as #Alias#];EdmEntityName[LJV_ATENDIMENTO_ENTREGA_ENDERECO];EntityRelations[LJV_ATENDIMENTO_ENTREGA(LJV_ATENDIMENTO_ENTREGA)#LJV_ATENDIMENTO(LJV_ATENDIMENTO)];EdmParentEntityName[LJV_ATENDIMENTO_ENTREGA];IsIQueryable[true]")]
    [DataContract(Name = "LjvAtendimentoEntregaEndereco", IsReference = false)]
    public class LjvAtendimentoEntregaEndereco : Entity
    {
        /// <summary>
        /// Replaces LjvAtendimentoEntrega with whatever the service returns for the current
        /// IdAtendimentoEntrega, so set that property first; the context must be a live domain
        /// service because the query runs on it at once.
        /// </summary>
        public void LoadParent(LjvEtlAtendimentoDomainService context)
        {
            // Search terms are added in the order Field, Operator, Value, which together read as
            // IdAtendimentoEntrega == this.IdAtendimentoEntrega; the order matters because it
            // spells out the comparison.
            List<EntitySearch> es = new List<EntitySearch>();
            EntitySearch es0 = new EntitySearch("LjvAtendimentoEntrega");
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimentoEntrega"));
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The Guid is passed as it stands, so an entity whose IdAtendimentoEntrega is still
            // Guid.Empty searches for that value rather than skipping the query.
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdAtendimentoEntrega));
            es.Add(es0);
            // The service method takes the search as a string, so the list is turned into text
            // here; the entity name given to EntitySearch must match the entity the called method
            // queries.
            string serializedEntities = SerializationManager<List<EntitySearch>>.ObjectToString(es);
            // FirstOrDefault yields null when nothing matches, so a missing parent clears any
            // parent loaded before; the empty second argument and the identity Select change
            // neither the rows nor their order.
            this.LjvAtendimentoEntrega = context.GetLjvAtendimentoEntregaByEntitySearchNoAssociations(serializedEntities, string.Empty).Select(r => r).FirstOrDefault();
        }

        #region Public functions
        /// <summary>
        /// Returns a new list holding only this instance, because the class has no child
        /// collections to flatten; subclasses can override it to add more.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            List<Object> entities = new List<Object> {this };
            return entities;
        }

        /// <summary>
        /// Left empty because this entity has no detail collections to reset; overrides in
        /// subclasses can add clearing logic.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Required in the data contract and limited to 100 characters; IsNull[false] in
        /// FunctionalPoint marks the column as not nullable.
        /// </summary>
        [DataMember(Name = "Bairro",IsRequired = true,EmitDefaultValue = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroStringLength(100)]
        [Display(Name = "Bairro", Description = "", Order = 1, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.BAIRRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.BAIRRO")]
        public string Bairro
        {
            get { return _Bairro; }
            set
            {
                // String != compares values, so assigning an equal string does nothing and raises
                // no events.
                if (_Bairro != value)
                {
                    // Every scalar setter in this class runs the same four steps: validate, raise
                    // changing, assign, raise changed. Keep that order when adding a property so
                    // listeners see the old value during changing and the new one during changed.
                    ValidateProperty("Bairro", value);
                    RaiseDataMemberChanging("Bairro");
                    _Bairro = value;
                    RaiseDataMemberChanged("Bairro");
                }
            }
        }
        string _Bairro;

        /// <summary>
        /// Limited to 10 characters by BeltaroStringLength and by the Precision in FunctionalPoint.
        /// Keep both in step with the column width.
        /// </summary>
        [DataMember(Name = "Cep",IsRequired = true,EmitDefaultValue = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroStringLength(10)]
        [Display(Name = "Cep", Description = "", Order = 2, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.CEP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.CEP")]
        public string Cep
        {
            get { return _Cep; }
            set
            {
                // The change check comes before validation, so assigning the current value again
                // is never validated.
                if (_Cep != value)
                {
                    ValidateProperty("Cep", value);
                    RaiseDataMemberChanging("Cep");
                    _Cep = value;
                    RaiseDataMemberChanged("Cep");
                }
            }
        }
        string _Cep;

        [DataMember(Name = "Cidade",IsRequired = true,EmitDefaultValue = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroStringLength(100)]
        [Display(Name = "Cidade", Description = "", Order = 3, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.CIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.CIDADE")]
        public string Cidade
        {
            get { return _Cidade; }
            set
            {
                if (_Cidade != value)
                {
                    ValidateProperty("Cidade", value);
                    RaiseDataMemberChanging("Cidade");
                    _Cidade = value;
                    RaiseDataMemberChanged("Cidade");
                }
            }
        }
        string _Cidade;

        [DataMember(Name = "CodigoIbge",IsRequired = true,EmitDefaultValue = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroStringLength(30)]
        [Display(Name = "Codigo Ibge", Description = "", Order = 4, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.CODIGO_IBGE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.CODIGO_IBGE")]
        public string CodigoIbge
        {
            get { return _CodigoIbge; }
            set
            {
                if (_CodigoIbge != value)
                {
                    ValidateProperty("CodigoIbge", value);
                    RaiseDataMemberChanging("CodigoIbge");
                    _CodigoIbge = value;
                    RaiseDataMemberChanged("CodigoIbge");
                }
            }
        }
        string _CodigoIbge;

        /// <summary>
        /// The only string property without IsRequired in its DataMember and with IsNull[true], so
        /// a null value is expected here; it allows 250 characters.
        /// </summary>
        [DataMember(Name = "Complemento",EmitDefaultValue = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroStringLength(250)]
        [Display(Name = "Complemento", Description = "", Order = 5, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.COMPLEMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.COMPLEMENTO")]
        public string Complemento
        {
            get { return _Complemento; }
            set
            {
                if (_Complemento != value)
                {
                    ValidateProperty("Complemento", value);
                    RaiseDataMemberChanging("Complemento");
                    _Complemento = value;
                    RaiseDataMemberChanged("Complemento");
                }
            }
        }
        string _Complemento;

        /// <summary>
        /// Foreign key to the parent delivery record; LoadParent searches by it and the Association
        /// on LjvAtendimentoEntrega pairs it with the parent key of the same name.
        /// AutoGenerateField is false, so generated forms leave it out even though its Order
        /// matches Bairro's.
        /// </summary>
        [DataMember(Name = "IdAtendimentoEntrega",IsRequired = true,EmitDefaultValue = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atendimento Entrega", Description = "", Order = 1, AutoGenerateField = false, ResourceType = null, GroupName = "")]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA")]
        public System.Guid IdAtendimentoEntrega
        {
            get { return _IdAtendimentoEntrega; }
            set
            {
                // Guid is a value type, so this compares contents, and setting the same Guid
                // raises no events.
                if (_IdAtendimentoEntrega != value)
                {
                    ValidateProperty("IdAtendimentoEntrega", value);
                    RaiseDataMemberChanging("IdAtendimentoEntrega");
                    _IdAtendimentoEntrega = value;
                    RaiseDataMemberChanged("IdAtendimentoEntrega");
                }
            }
        }
        Guid _IdAtendimentoEntrega;

        /// <summary>
        /// The entity key; IsAutomaticSequency[true] sets it apart from the other fields, and its
        /// column is the one marked IsKey in CreateMetaDataMaps.
        /// </summary>
        [Key]
        [DataMember(Name = "IdAtendimentoEntregaEndereco",IsRequired = true,EmitDefaultValue = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atendimento Entrega Endereco", Description = "", Order = 6, AutoGenerateField = false, ResourceType = null, GroupName = "")]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.ID_ATENDIMENTO_ENTREGA_ENDERECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.ID_ATENDIMENTO_ENTREGA_ENDERECO")]
        public System.Guid IdAtendimentoEntregaEndereco
        {
            get { return _IdAtendimentoEntregaEndereco; }
            set
            {
                if (_IdAtendimentoEntregaEndereco != value)
                {
                    ValidateProperty("IdAtendimentoEntregaEndereco", value);
                    RaiseDataMemberChanging("IdAtendimentoEntregaEndereco");
                    _IdAtendimentoEntregaEndereco = value;
                    RaiseDataMemberChanged("IdAtendimentoEntregaEndereco");
                }
            }
        }
        Guid _IdAtendimentoEntregaEndereco;

        [DataMember(Name = "Logradouro",IsRequired = true,EmitDefaultValue = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroStringLength(250)]
        [Display(Name = "Logradouro", Description = "", Order = 7, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LOGRADOURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.LOGRADOURO")]
        public string Logradouro
        {
            get { return _Logradouro; }
            set
            {
                if (_Logradouro != value)
                {
                    ValidateProperty("Logradouro", value);
                    RaiseDataMemberChanging("Logradouro");
                    _Logradouro = value;
                    RaiseDataMemberChanged("Logradouro");
                }
            }
        }
        string _Logradouro;

        /// <summary>
        /// Kept as a string of up to 50 characters, so values that are not purely numeric fit.
        /// </summary>
        [DataMember(Name = "Numero",IsRequired = true,EmitDefaultValue = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroStringLength(50)]
        [Display(Name = "Numero", Description = "", Order = 8, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.NUMERO")]
        public string Numero
        {
            get { return _Numero; }
            set
            {
                if (_Numero != value)
                {
                    ValidateProperty("Numero", value);
                    RaiseDataMemberChanging("Numero");
                    _Numero = value;
                    RaiseDataMemberChanged("Numero");
                }
            }
        }
        string _Numero;

        [DataMember(Name = "Pais",IsRequired = true,EmitDefaultValue = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroStringLength(30)]
        [Display(Name = "Pais", Description = "", Order = 9, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.PAIS")]
        public string Pais
        {
            get { return _Pais; }
            set
            {
                if (_Pais != value)
                {
                    ValidateProperty("Pais", value);
                    RaiseDataMemberChanging("Pais");
                    _Pais = value;
                    RaiseDataMemberChanged("Pais");
                }
            }
        }
        string _Pais;

        /// <summary>
        /// Limited to 2 characters by both BeltaroStringLength and the FunctionalPoint precision; a
        /// longer value goes to ValidateProperty like every other field.
        /// </summary>
        [DataMember(Name = "Uf",IsRequired = true,EmitDefaultValue = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroStringLength(2)]
        [Display(Name = "Uf", Description = "", Order = 10, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.UF")]
        public string Uf
        {
            get { return _Uf; }
            set
            {
                if (_Uf != value)
                {
                    ValidateProperty("Uf", value);
                    RaiseDataMemberChanging("Uf");
                    _Uf = value;
                    RaiseDataMemberChanged("Uf");
                }
            }
        }
        string _Uf;

        /// <summary>
        /// Not listed in CreateMetaDataMaps and not marked RoundtripOriginal, so it travels in the
        /// data contract without being mapped to a column.
        /// </summary>
        [DataMember(Name = "TemporaryIdAtendimentoEntregaEndereco",EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atendimento Entrega Endereco (Tmp)", Description = "Temporary Key", Order = 6, AutoGenerateField = false, ResourceType = null, GroupName = "")]
        public System.Guid TemporaryIdAtendimentoEntregaEndereco
        {
            get
            {
                // Lazy copy of the real key: if the temporary key is unset and
                // IdAtendimentoEntregaEndereco holds X, the first read stores and returns X. Once
                // it holds a value IsNullOrEmpty does not flag, later changes to the real key no
                // longer reach it.
                if (_TemporaryIdAtendimentoEntregaEndereco.IsNullOrEmpty()) _TemporaryIdAtendimentoEntregaEndereco = _IdAtendimentoEntregaEndereco;
                return _TemporaryIdAtendimentoEntregaEndereco;
            }
            set
            {
                // Unlike the mapped properties, this setter skips validation and raises no change
                // notifications, so bound listeners are not told when it changes.
                if (_TemporaryIdAtendimentoEntregaEndereco != value) _TemporaryIdAtendimentoEntregaEndereco = value;
            }
        }
        Guid _TemporaryIdAtendimentoEntregaEndereco;

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the parent out of XML and SOAP output, while DataMember
        /// and Include keep it in the data contract, so it is sent with this entity. The
        /// Association links IdAtendimentoEntrega on both sides as the foreign key.
        /// </summary>
        [DataMember(Name = "LjvAtendimentoEntrega",EmitDefaultValue = true)]
        [Include]
        [XmlAttribute]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_LjvAtendimentoEntrega_LjvAtendimentoEntregaEndereco", "IdAtendimentoEntrega", "IdAtendimentoEntrega", IsForeignKey = true)]
        public LjvAtendimentoEntrega LjvAtendimentoEntrega
        {
            get { return _LjvAtendimentoEntrega; }
            set
            {
                // Compared by reference, so assigning a different object with equal contents still
                // counts as a change; this setter skips validation and raises plain
                // PropertyChanged rather than the data-member pair.
                if (!ReferenceEquals(_LjvAtendimentoEntrega, value))
                {
                    _LjvAtendimentoEntrega = value;
                    RaisePropertyChanged("LjvAtendimentoEntrega");
                }
            }
        }
        LjvAtendimentoEntrega _LjvAtendimentoEntrega;

        #endregion

        /// <summary>
        /// Starts from the base class maps, finds or creates the entry for this entity set, then
        /// appends one property map per mapped column and returns the same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var map = base.CreateMetaDataMaps();

            // FirstOrDefault yields null when the base maps have no entry for this entity set yet,
            // which leads to the creation step below.
            var etsSolsaDex = map.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO").FirstOrDefault();

            if (etsSolsaDex == null)
            {
                // A new entry is tied to the data-model type by EdmEntityType; the set name given
                // here must equal the one searched above, or a later call would fail to find it.
                etsSolsaDex = new EdmEntityMetaData
                                       {
                                           CheckExistence = false,
                                           EdmEntityType = typeof(SolsaDex.BM.LJV_ATENDIMENTO_ENTREGA_ENDERECO),
                                           QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO"
                                       };
                // Added to the returned list so the property maps below land in a list the caller
                // receives.
                map.Add(etsSolsaDex);
            }

            // Source is the property name on this class and Target is the column; each EdmKey
            // matches the EdmKey in that property's BeltaroPublicationField, so a rename must
            // change both.
            etsSolsaDex.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.UF", Source = "Uf", Target = "UF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_ENDERECO" });
            etsSolsaDex.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.CEP", Source = "Cep", Target = "CEP", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_ENDERECO" });
            etsSolsaDex.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.PAIS", Source = "Pais", Target = "PAIS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_ENDERECO" });
            etsSolsaDex.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.BAIRRO", Source = "Bairro", Target = "BAIRRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_ENDERECO" });
            etsSolsaDex.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.CIDADE", Source = "Cidade", Target = "CIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_ENDERECO" });
            etsSolsaDex.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.NUMERO", Source = "Numero", Target = "NUMERO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_ENDERECO" });
            etsSolsaDex.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.LOGRADOURO", Source = "Logradouro", Target = "LOGRADOURO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_ENDERECO" });
            etsSolsaDex.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.CODIGO_IBGE", Source = "CodigoIbge", Target = "CODIGO_IBGE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_ENDERECO" });
            // Each call to this method appends these eleven entries to PropertiesMap without
            // checking what the entry already holds.
            etsSolsaDex.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.COMPLEMENTO", Source = "Complemento", Target = "COMPLEMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_ENDERECO" });
            // The only entry with IsKey true, matching the [Key] attribute and the PrimaryKeys
            // column named on the class.
            etsSolsaDex.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.ID_ATENDIMENTO_ENTREGA_ENDERECO", Source = "IdAtendimentoEntregaEndereco", Target = "ID_ATENDIMENTO_ENTREGA_ENDERECO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_ENDERECO" });
            // Marked IsFK, this entry uses the parent's entity set and relation name, and its
            // EdmKey runs through LJV_ATENDIMENTO_ENTREGA, the same path as the property's
            // FilterDataKey and EdmKey.
            etsSolsaDex.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA", Source = "IdAtendimentoEntrega", Target = "ID_ATENDIMENTO_ENTREGA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA" });
    
            // Returns the base list with this entity's entries added or extended.
            return map;
        }
    }
}
