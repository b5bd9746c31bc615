/*
 * Holds one record of the LJV_ATENDIMENTO_DOC_FISCAL entity. Each persisted field is set through a
 * guarded setter that checks for a real change, validates the value, raises a changing
 * notification, stores the value and then raises a changed notification. A temporary key copies
 * the real key the first time it is read. LoadParent fills the LjvAtendimento navigation property
 * on demand by sending the domain service a serialized equality search on IdAtendimento.
 * CreateMetaDataMaps extends the base metadata list with a property-to-column map for this entity
 * set, flagging the primary key and the foreign key to the parent.
 */
namespace SolsaDex.BV.LjvEtlAtendimento
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Data.Entity.Infrastructure;
    using System.Collections.Generic;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "LJV_ATENDIMENTO_DOC_FISCAL.ID_ATENDIMENTO_DOC_FISCAL", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimentoDocFiscal];ReadOnly[false];Entities[LJV_ATENDIMENTO_DOC_FISCAL:IdAtendimentoDocFiscal];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ATENDIMENTO_DOC_FISCAL_LISTA as #Alias#];EdmEntityName[LJV_ATENDIMENTO_DOC_FISCAL];EntityRelations[LJV_ATENDIMENTO(LJV_ATENDIMENTO)];EdmParentEntityName[LJV_ATENDIMENTO];IsIQueryable[true]")]
    [Serializable()]
    [DataContract(IsReference = false, Name = "Etl07_LjvAtendimentoDocFiscal")]
    public class Etl07_LjvAtendimentoDocFiscal : Entity
    {

        #region "Helpers"

        /// <summary>
        /// Neste método o dominio de carregar entidades pai fica responsabilidade de cada entidade, para resolver melhor o N+1 problem
        /// </summary>    
        public void LoadParent(LjvEtlAtendimentoDomainService context)
        {
            // The domain service call below takes its filter as a string, so the parent lookup is
            // first built as a list of EntitySearch objects and then serialized, not written as a
            // typed query.
            List<EntitySearch> searchs = new List<EntitySearch>();
            // The search names the LjvAtendimento entity. Its three expressions are added in
            // field, operator, value order and together read as the condition IdAtendimento ==
            // this record's IdAtendimento.
            var search = new EntitySearch("LjvAtendimento");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimento"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value is read from this record at call time, so LoadParent only gives a
            // meaningful result after IdAtendimento has been set. A later change to IdAtendimento
            // does not refresh LjvAtendimento; LoadParent has to run again.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdAtendimento));
            // Only this one search goes into the list, so the parent is matched on the foreign key
            // alone, with no other condition.
            searchs.Add(search);

            // The whole list, not the single search, is serialized, and the same
            // List<EntitySearch> type is given as the generic argument.
            string filterReplication = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);
            // FirstOrDefault leaves LjvAtendimento null when no parent matches and keeps only the
            // first row when several do. Assigning through the property raises its change
            // notification only when the reference differs. Each call makes one request to the
            // domain service, so loading parents for many records this way costs one request per
            // record.
            this.LjvAtendimento = context.GetLjvAtendimentoByEntitySearchNoAssociations(filterReplication, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Builds a new list each time, holding only this instance, because the type has no child
        /// entities to flatten. Changing the returned list does not affect the entity. The method
        /// is virtual, so a derived type can append its own children.
        /// </summary>
        public virtual List<object> GetFlatEntities()        
        {
            var list = new List<object>();

            list.Add(this);
            
            return list;
        }

        /// <summary>
        /// The body is empty because this type holds no detail collections to clear. It stays
        /// virtual so a derived type can supply its own reset.
        /// </summary>
        public virtual void ResetDetails()
        {
                        

        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.CHAVE_ACESSO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.CHAVE_ACESSO")]
        [XmlAttribute]
        [DataMember(Name = "ChaveAcesso", EmitDefaultValue = true)]
        [BeltaroStringLength(100)]
        [DisplayAttribute(Name = "Chave Acesso", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public string ChaveAcesso
        {
            // Returns the stored value with no default applied, so a key that was never set reads
            // as null, the default for a string field.
            get
            {
                return this._ChaveAcesso;
            }
            set
            {
                // String inequality compares contents, not references. Assigning an equal string
                // held in a different object is ignored and raises no events.
                if (this._ChaveAcesso != value)
                {
                    // Validation runs before anything is changed. If ValidateProperty throws for
                    // the incoming value, the field keeps its old value and neither change event
                    // fires.
                    this.ValidateProperty("ChaveAcesso", value);
                    // The changing notification fires while the field still holds the old value,
                    // so listeners can read the value as it was before the change.
                    this.RaiseDataMemberChanging("ChaveAcesso");
                    this._ChaveAcesso = value;
                    // The changed notification fires only after the assignment, so a handler that
                    // reads ChaveAcesso sees the new value.
                    this.RaiseDataMemberChanged("ChaveAcesso");
                }
            }
        }
        /// <summary>
        /// Backing store for ChaveAcesso, declared with a length of 100 and as nullable, and mapped
        /// to the CHAVE_ACESSO column in CreateMetaDataMaps.
        /// </summary>
        private string _ChaveAcesso;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_AUTORIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_AUTORIZACAO")]
        [XmlAttribute]
        [DataMember(Name = "DataHoraAutorizacao", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Data Hora Autorizacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public Nullable<System.DateTime> DataHoraAutorizacao
        {
            // Returns the nullable timestamp as stored. A record with no value here reads as null,
            // not as DateTime.MinValue.
            get
            {
                return this._DataHoraAutorizacao;
            }
            set
            {
                // Comparison of two nullable DateTime values is lifted: two nulls count as equal,
                // and null against a value counts as different. Clearing an already null date
                // therefore raises nothing, while setting any date on a null field runs the full
                // validate-and-notify sequence.
                if (this._DataHoraAutorizacao != value)
                {
                    // The boxed nullable is passed to validation, so a null assignment is
                    // validated as well, not skipped.
                    this.ValidateProperty("DataHoraAutorizacao", value);
                    this.RaiseDataMemberChanging("DataHoraAutorizacao");
                    this._DataHoraAutorizacao = value;
                    this.RaiseDataMemberChanged("DataHoraAutorizacao");
                }
            }
        }
        /// <summary>
        /// Nullable backing store mapped to DATA_HORA_AUTORIZACAO. Its attributes give it the
        /// short-date format pattern d and a date editor.
        /// </summary>
        private Nullable<System.DateTime> _DataHoraAutorizacao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_CANCELAMENTO")]
        [XmlAttribute]
        [DataMember(Name = "DataHoraCancelamento", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Data Hora Cancelamento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public Nullable<System.DateTime> DataHoraCancelamento
        {
            // Reads the field directly. No conversion or time zone adjustment is applied on the
            // way out.
            get
            {
                return this._DataHoraCancelamento;
            }
            // Follows the same validate, notify-changing, assign, notify-changed order as every
            // other persisted property. Keep the assignment between the two notifications so that
            // listeners see a consistent before state and after state.
            set
            {
                // Lifted nullable comparison, so null to null is no change, while a date to null
                // is a change and raises both events.
                if (this._DataHoraCancelamento != value)
                {
                    this.ValidateProperty("DataHoraCancelamento", value);
                    this.RaiseDataMemberChanging("DataHoraCancelamento");
                    this._DataHoraCancelamento = value;
                    this.RaiseDataMemberChanged("DataHoraCancelamento");
                }
            }
        }
        /// <summary>
        /// Nullable backing store for DATA_HORA_CANCELAMENTO, declared with the same short-date
        /// format as the other timestamp fields.
        /// </summary>
        private Nullable<System.DateTime> _DataHoraCancelamento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_DENEGACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_DENEGACAO")]
        [XmlAttribute]
        [DataMember(Name = "DataHoraDenegacao", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Data Hora Denegacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public Nullable<System.DateTime> DataHoraDenegacao
        {
            // Plain read of the stored value. Only writes go through validation.
            get
            {
                return this._DataHoraDenegacao;
            }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in its Kind
                // (local versus UTC) counts as unchanged and is not stored.
                if (this._DataHoraDenegacao != value)
                {
                    // Runs before the field changes. A rejected value leaves DataHoraDenegacao as
                    // it was.
                    this.ValidateProperty("DataHoraDenegacao", value);
                    this.RaiseDataMemberChanging("DataHoraDenegacao");
                    this._DataHoraDenegacao = value;
                    this.RaiseDataMemberChanged("DataHoraDenegacao");
                }
            }
        }
        /// <summary>
        /// Nullable backing store mapped to DATA_HORA_DENEGACAO in CreateMetaDataMaps.
        /// </summary>
        private Nullable<System.DateTime> _DataHoraDenegacao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_INUTILIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_INUTILIZACAO")]
        [XmlAttribute]
        [DataMember(Name = "DataHoraInutilizacao", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Data Hora Inutilizacao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public Nullable<System.DateTime> DataHoraInutilizacao
        {
            // Returns the stored nullable date. Null means the column held no value.
            get
            {
                return this._DataHoraInutilizacao;
            }
            set
            {
                // Same lifted nullable comparison as the other timestamps. Only a real change
                // between null, one instant and another instant triggers validation and events.
                if (this._DataHoraInutilizacao != value)
                {
                    this.ValidateProperty("DataHoraInutilizacao", value);
                    this.RaiseDataMemberChanging("DataHoraInutilizacao");
                    this._DataHoraInutilizacao = value;
                    this.RaiseDataMemberChanged("DataHoraInutilizacao");
                }
            }
        }
        /// <summary>
        /// Like the other three timestamp fields, it is nullable and mapped to a column whose name
        /// is the property name in upper snake case.
        /// </summary>
        private Nullable<System.DateTime> _DataHoraInutilizacao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.LJV_ATENDIMENTO.ID_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.LJV_ATENDIMENTO.ID_ATENDIMENTO")]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "IdAtendimento", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Id Atendimento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public System.Guid IdAtendimento
        {
            // Returns the foreign key value. On a new instance it is the default Guid until it is
            // assigned.
            get
            {
                return this._IdAtendimento;
            }
            // Changing this key does not reload or clear LjvAtendimento. The navigation property
            // keeps whatever parent was loaded until LoadParent runs again or the property is set
            // directly.
            set
            {
                // Guid is a value type compared by value, so assigning the same identifier again
                // does nothing.
                if (this._IdAtendimento != value)
                {
                    // Validation receives the Guid boxed as an object, the same way the other
                    // setters pass their values.
                    this.ValidateProperty("IdAtendimento", value);
                    this.RaiseDataMemberChanging("IdAtendimento");
                    this._IdAtendimento = value;
                    this.RaiseDataMemberChanged("IdAtendimento");
                }
            }
        }
        /// <summary>
        /// Non-nullable foreign key to the parent record, marked required for serialization.
        /// LoadParent reads it, the Association attribute on LjvAtendimento binds to it, and
        /// CreateMetaDataMaps maps it with IsFK set.
        /// </summary>
        private System.Guid _IdAtendimento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.ID_ATENDIMENTO_DOC_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.ID_ATENDIMENTO_DOC_FISCAL")]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "IdAtendimentoDocFiscal", EmitDefaultValue = true)]
        [KeyAttribute]
        [DisplayAttribute(Name = "Id Atendimento Doc Fiscal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public System.Guid IdAtendimentoDocFiscal
        {
            // Returns the primary key. TemporaryIdAtendimentoDocFiscal copies this value the first
            // time it is read while still empty.
            get
            {
                return this._IdAtendimentoDocFiscal;
            }
            // Once TemporaryIdAtendimentoDocFiscal holds a value, setting the primary key does not
            // update it, so the two keys can differ after that first read.
            set
            {
                // Value comparison of Guids, so reassigning the same key fires no events and skips
                // validation.
                if (this._IdAtendimentoDocFiscal != value)
                {
                    this.ValidateProperty("IdAtendimentoDocFiscal", value);
                    this.RaiseDataMemberChanging("IdAtendimentoDocFiscal");
                    this._IdAtendimentoDocFiscal = value;
                    this.RaiseDataMemberChanged("IdAtendimentoDocFiscal");
                }
            }
        }
        /// <summary>
        /// Primary key backing field. It is the only property with KeyAttribute and the only map
        /// entry with IsKey set, and the class-level PrimaryKeys and TemporaryKeyName settings also
        /// name it.
        /// </summary>
        private System.Guid _IdAtendimentoDocFiscal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.ID_NOTA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.ID_NOTA")]
        [XmlAttribute]
        [DataMember(Name = "IdNota", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Id Nota", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public Nullable<long> IdNota
        {
            // Returns the optional numeric identifier, null when the column had no value.
            get
            {
                return this._IdNota;
            }
            set
            {
                // Nullable<long> comparison treats null and 0 as distinct, so changing from null
                // to 0 counts as a change and runs the full sequence.
                if (this._IdNota != value)
                {
                    // Validation of this value goes through the same base-class call as every
                    // other persisted property.
                    this.ValidateProperty("IdNota", value);
                    this.RaiseDataMemberChanging("IdNota");
                    this._IdNota = value;
                    this.RaiseDataMemberChanged("IdNota");
                }
            }
        }
        /// <summary>
        /// Optional numeric field declared with precision 24, mapped to ID_NOTA.
        /// </summary>
        private Nullable<long> _IdNota;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.ID_OPERACAO_FINALIDADE_NOTA_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.ID_OPERACAO_FINALIDADE_NOTA_FISCAL")]
        [XmlAttribute]
        [DataMember(Name = "IdOperacaoFinalidadeNotaFiscal", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Id Operacao Finalidade Nota Fiscal", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public Nullable<int> IdOperacaoFinalidadeNotaFiscal
        {
            // Returns the stored nullable int without any lookup.
            get
            {
                return this._IdOperacaoFinalidadeNotaFiscal;
            }
            set
            {
                // Unlike IdAtendimento, this identifier is mapped with IsFK false, and no
                // navigation property is resolved from it in this class.
                if (this._IdOperacaoFinalidadeNotaFiscal != value)
                {
                    // Runs only when the value really changed, as the surrounding check ensures.
                    this.ValidateProperty("IdOperacaoFinalidadeNotaFiscal", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidadeNotaFiscal");
                    this._IdOperacaoFinalidadeNotaFiscal = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidadeNotaFiscal");
                }
            }
        }
        /// <summary>
        /// Optional integer backing field, declared with precision 12 and mapped to
        /// ID_OPERACAO_FINALIDADE_NOTA_FISCAL.
        /// </summary>
        private Nullable<int> _IdOperacaoFinalidadeNotaFiscal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.INDICA_CANCELADO_PDV];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.INDICA_CANCELADO_PDV")]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "IndicaCanceladoPdv", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Indica Cancelado Pdv", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public bool IndicaCanceladoPdv
        {
            // Returns the flag. A new instance reads false, the default for bool.
            get
            {
                return this._IndicaCanceladoPdv;
            }
            set
            {
                // A non-nullable bool can only switch between false and true, so each assignment
                // that gets past this check flips the flag and raises exactly one pair of events.
                if (this._IndicaCanceladoPdv != value)
                {
                    // Validation still runs on a plain boolean, so any rule registered for this
                    // member applies to both directions of the flip.
                    this.ValidateProperty("IndicaCanceladoPdv", value);
                    this.RaiseDataMemberChanging("IndicaCanceladoPdv");
                    this._IndicaCanceladoPdv = value;
                    this.RaiseDataMemberChanged("IndicaCanceladoPdv");
                }
            }
        }
        /// <summary>
        /// Required, non-nullable flag mapped to INDICA_CANCELADO_PDV and declared with a check box
        /// editor.
        /// </summary>
        private bool _IndicaCanceladoPdv;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.INDICA_VENDA_ORDEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.INDICA_VENDA_ORDEM")]
        [XmlAttribute]
        [DataMember(Name = "IndicaVendaOrdem", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Indica Venda Ordem", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public Nullable<bool> IndicaVendaOrdem
        {
            // Returns a three-state value: null, false or true.
            get
            {
                return this._IndicaVendaOrdem;
            }
            set
            {
                // With Nullable<bool>, a move between any two of null, false and true is a change.
                // Going from null to false fires both events even though GetValueOrDefault would
                // give false for both.
                if (this._IndicaVendaOrdem != value)
                {
                    this.ValidateProperty("IndicaVendaOrdem", value);
                    this.RaiseDataMemberChanging("IndicaVendaOrdem");
                    this._IndicaVendaOrdem = value;
                    this.RaiseDataMemberChanged("IndicaVendaOrdem");
                }
            }
        }
        /// <summary>
        /// Optional flag mapped to INDICA_VENDA_ORDEM. Null is kept apart from false all the way to
        /// the column.
        /// </summary>
        private Nullable<bool> _IndicaVendaOrdem;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.LX_MODALIDADE_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.LX_MODALIDADE_FRETE")]
        [XmlAttribute]
        [DataMember(Name = "LxModalidadeFrete", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Lx Modalidade Frete", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public Nullable<short> LxModalidadeFrete
        {
            // Returns the stored nullable short as is.
            get
            {
                return this._LxModalidadeFrete;
            }
            set
            {
                // Lifted comparison on Nullable<short>: a value and null always differ, and two
                // equal numbers never do.
                if (this._LxModalidadeFrete != value)
                {
                    // The value is validated before the changing event, so a listener never sees a
                    // changing notification for a value that is then rejected by a throwing
                    // validation.
                    this.ValidateProperty("LxModalidadeFrete", value);
                    this.RaiseDataMemberChanging("LxModalidadeFrete");
                    this._LxModalidadeFrete = value;
                    this.RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }
        /// <summary>
        /// Optional small integer declared with precision 6 and a numeric editor, mapped to
        /// LX_MODALIDADE_FRETE.
        /// </summary>
        private Nullable<short> _LxModalidadeFrete;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.LX_STATUS_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.LX_STATUS_NF")]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "LxStatusNf", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Lx Status Nf", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public short LxStatusNf
        {
            // Returns the stored status code.
            get
            {
                return this._LxStatusNf;
            }
            set
            {
                // A non-nullable short starts at 0 on a new instance, so a first assignment of 0
                // is ignored and raises no events, while assigning 1 runs validation and both
                // notifications.
                if (this._LxStatusNf != value)
                {
                    // Reached only for a real change, and always before the field is written.
                    this.ValidateProperty("LxStatusNf", value);
                    this.RaiseDataMemberChanging("LxStatusNf");
                    this._LxStatusNf = value;
                    this.RaiseDataMemberChanged("LxStatusNf");
                }
            }
        }
        /// <summary>
        /// Required, non-nullable code mapped to LX_STATUS_NF. This class does not keep it in sync
        /// with the Status string.
        /// </summary>
        private short _LxStatusNf;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.MODELO_DOCUMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.MODELO_DOCUMENTO")]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "ModeloDocumento", EmitDefaultValue = true)]
        [BeltaroStringLength(10)]
        [DisplayAttribute(Name = "Modelo Documento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public string ModeloDocumento
        {
            // Returns the stored model string, null until it is set on a new instance even though
            // the column is declared non-null.
            get
            {
                return this._ModeloDocumento;
            }
            set
            {
                // The setter itself does no trimming and no length check. A value longer than the
                // declared 10 characters reaches ValidateProperty unchanged.
                if (this._ModeloDocumento != value)
                {
                    // Any rejection here happens before notification, so bound views keep the
                    // previous text.
                    this.ValidateProperty("ModeloDocumento", value);
                    this.RaiseDataMemberChanging("ModeloDocumento");
                    this._ModeloDocumento = value;
                    this.RaiseDataMemberChanged("ModeloDocumento");
                }
            }
        }
        /// <summary>
        /// Required string declared with length 10, mapped to MODELO_DOCUMENTO.
        /// </summary>
        private string _ModeloDocumento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.MOTIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.MOTIVO")]
        [XmlAttribute]
        [DataMember(Name = "Motivo", EmitDefaultValue = true)]
        [BeltaroStringLength(250)]
        [DisplayAttribute(Name = "Motivo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public string Motivo
        {
            // Plain read of the stored text.
            get
            {
                return this._Motivo;
            }
            set
            {
                // Null and the empty string are different here, so moving from null to an empty
                // string counts as a change and raises both events.
                if (this._Motivo != value)
                {
                    // Validation gets the raw incoming text, including leading or trailing spaces,
                    // because the setter does not normalize it.
                    this.ValidateProperty("Motivo", value);
                    this.RaiseDataMemberChanging("Motivo");
                    this._Motivo = value;
                    this.RaiseDataMemberChanged("Motivo");
                }
            }
        }
        /// <summary>
        /// Optional text declared with length 250, mapped to MOTIVO.
        /// </summary>
        private string _Motivo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.NUMERO_DOCUMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.NUMERO_DOCUMENTO")]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "NumeroDocumento", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Numero Documento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public long NumeroDocumento
        {
            // Returns the stored document number.
            get
            {
                return this._NumeroDocumento;
            }
            set
            {
                // A long starts at 0 on a new instance, so assigning 0 first is ignored, while any
                // other number, for example 1234, runs validation and both notifications.
                if (this._NumeroDocumento != value)
                {
                    // Validation runs only for a real change, so repeated assignment of the same
                    // number costs nothing.
                    this.ValidateProperty("NumeroDocumento", value);
                    this.RaiseDataMemberChanging("NumeroDocumento");
                    this._NumeroDocumento = value;
                    this.RaiseDataMemberChanged("NumeroDocumento");
                }
            }
        }
        /// <summary>
        /// Required numeric field declared with precision 24, mapped to NUMERO_DOCUMENTO.
        /// </summary>
        private long _NumeroDocumento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.OBSERVACOES];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.OBSERVACOES")]
        [XmlAttribute]
        [DataMember(Name = "Observacoes", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Observacoes", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public string Observacoes
        {
            // Returns the stored text, which may be null.
            get
            {
                return this._Observacoes;
            }
            set
            {
                // Content comparison of strings, so reassigning identical text from another source
                // does not mark the record as changed.
                if (this._Observacoes != value)
                {
                    // The same ordering as elsewhere: if this validation throws, the old text and
                    // the state of every listener stay untouched.
                    this.ValidateProperty("Observacoes", value);
                    this.RaiseDataMemberChanging("Observacoes");
                    this._Observacoes = value;
                    this.RaiseDataMemberChanged("Observacoes");
                }
            }
        }
        /// <summary>
        /// Declared with precision 0 and a multi-line EditBox editor. Unlike ObsFiscalAtendimento
        /// it carries no BeltaroStringLength attribute.
        /// </summary>
        private string _Observacoes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.OBS_FISCAL_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.OBS_FISCAL_ATENDIMENTO")]
        [XmlAttribute]
        [DataMember(Name = "ObsFiscalAtendimento", EmitDefaultValue = true)]
        [BeltaroStringLength(2000)]
        [DisplayAttribute(Name = "Obs Fiscal Atendimento", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public string ObsFiscalAtendimento
        {
            // Returns the stored text without any change.
            get
            {
                return this._ObsFiscalAtendimento;
            }
            set
            {
                // Skips the whole sequence when the new text equals the current one, whatever its
                // length.
                if (this._ObsFiscalAtendimento != value)
                {
                    // Long text is validated in full here. The declared length is recorded only in
                    // the attributes above.
                    this.ValidateProperty("ObsFiscalAtendimento", value);
                    this.RaiseDataMemberChanging("ObsFiscalAtendimento");
                    this._ObsFiscalAtendimento = value;
                    this.RaiseDataMemberChanged("ObsFiscalAtendimento");
                }
            }
        }
        /// <summary>
        /// Optional text declared with length 2000, the largest declared length among the string
        /// fields of this class.
        /// </summary>
        private string _ObsFiscalAtendimento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_AUTORIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_AUTORIZACAO")]
        [XmlAttribute]
        [DataMember(Name = "ProtocoloAutorizacao", EmitDefaultValue = true)]
        [BeltaroStringLength(30)]
        [DisplayAttribute(Name = "Protocolo Autorização", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public string ProtocoloAutorizacao
        {
            // Returns the stored protocol string.
            get
            {
                return this._ProtocoloAutorizacao;
            }
            set
            {
                // A change from one protocol string to an equal one is ignored, but from null to
                // any string, even an empty one, it is not.
                if (this._ProtocoloAutorizacao != value)
                {
                    // Validation and both notifications use the literal member name
                    // ProtocoloAutorizacao. Renaming the property means updating these strings as
                    // well.
                    this.ValidateProperty("ProtocoloAutorizacao", value);
                    this.RaiseDataMemberChanging("ProtocoloAutorizacao");
                    this._ProtocoloAutorizacao = value;
                    this.RaiseDataMemberChanged("ProtocoloAutorizacao");
                }
            }
        }
        /// <summary>
        /// One of four protocol strings, each declared nullable with length 30. This one maps to
        /// PROTOCOLO_AUTORIZACAO.
        /// </summary>
        private string _ProtocoloAutorizacao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_CANCELAMENTO")]
        [XmlAttribute]
        [DataMember(Name = "ProtocoloCancelamento", EmitDefaultValue = true)]
        [BeltaroStringLength(30)]
        [DisplayAttribute(Name = "Protocolo Cancelamento", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public string ProtocoloCancelamento
        {
            // The getter has no side effects and never validates. Only writes go through
            // ValidateProperty.
            get
            {
                return this._ProtocoloCancelamento;
            }
            set
            {
                // The same content comparison as the other string setters guards this field.
                if (this._ProtocoloCancelamento != value)
                {
                    // Validation receives the member name as a string literal, which has to match
                    // the property name.
                    this.ValidateProperty("ProtocoloCancelamento", value);
                    this.RaiseDataMemberChanging("ProtocoloCancelamento");
                    this._ProtocoloCancelamento = value;
                    this.RaiseDataMemberChanged("ProtocoloCancelamento");
                }
            }
        }
        /// <summary>
        /// Nullable string declared with length 30, mapped to PROTOCOLO_CANCELAMENTO.
        /// </summary>
        private string _ProtocoloCancelamento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_DENEGACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_DENEGACAO")]
        [XmlAttribute]
        [DataMember(Name = "ProtocoloDenegacao", EmitDefaultValue = true)]
        [BeltaroStringLength(30)]
        [DisplayAttribute(Name = "Protocolo Denegacao", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public string ProtocoloDenegacao
        {
            // Returns the stored protocol text.
            get
            {
                return this._ProtocoloDenegacao;
            }
            set
            {
                // Assigning the current value again does nothing. The events fire only on a real
                // change.
                if (this._ProtocoloDenegacao != value)
                {
                    this.ValidateProperty("ProtocoloDenegacao", value);
                    this.RaiseDataMemberChanging("ProtocoloDenegacao");
                    // The field is written only after validation and the changing notification
                    // have both completed.
                    this._ProtocoloDenegacao = value;
                    this.RaiseDataMemberChanged("ProtocoloDenegacao");
                }
            }
        }
        /// <summary>
        /// Nullable string declared with length 30, mapped to PROTOCOLO_DENEGACAO.
        /// </summary>
        private string _ProtocoloDenegacao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_INUTILIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_INUTILIZACAO")]
        [XmlAttribute]
        [DataMember(Name = "ProtocoloInutilizacao", EmitDefaultValue = true)]
        [BeltaroStringLength(30)]
        [DisplayAttribute(Name = "Protocolo Inutilizacao", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public string ProtocoloInutilizacao
        {
            // Returns the stored value. Null means no value was loaded or set.
            get
            {
                return this._ProtocoloInutilizacao;
            }
            set
            {
                // Guard against redundant writes, consistent with the other setters.
                if (this._ProtocoloInutilizacao != value)
                {
                    this.ValidateProperty("ProtocoloInutilizacao", value);
                    this.RaiseDataMemberChanging("ProtocoloInutilizacao");
                    // The assignment sits between the changing and the changed notifications, the
                    // order every persisted setter here keeps.
                    this._ProtocoloInutilizacao = value;
                    this.RaiseDataMemberChanged("ProtocoloInutilizacao");
                }
            }
        }
        /// <summary>
        /// Nullable string declared with length 30, mapped to PROTOCOLO_INUTILIZACAO.
        /// </summary>
        private string _ProtocoloInutilizacao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.SERIE_DOCUMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.SERIE_DOCUMENTO")]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "SerieDocumento", EmitDefaultValue = true)]
        [BeltaroStringLength(10)]
        [DisplayAttribute(Name = "Serie Documento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public string SerieDocumento
        {
            // Returns the stored series, null on a new instance until it is assigned.
            get
            {
                return this._SerieDocumento;
            }
            set
            {
                // Content comparison, so the same series text from any source is treated as
                // unchanged.
                if (this._SerieDocumento != value)
                {
                    // No length check happens in the setter. A value longer than 10 characters is
                    // handed to validation as is.
                    this.ValidateProperty("SerieDocumento", value);
                    this.RaiseDataMemberChanging("SerieDocumento");
                    this._SerieDocumento = value;
                    this.RaiseDataMemberChanged("SerieDocumento");
                }
            }
        }
        /// <summary>
        /// Required string declared with length 10, mapped to SERIE_DOCUMENTO, like ModeloDocumento
        /// and NumeroDocumento a non-null column.
        /// </summary>
        private string _SerieDocumento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.STATUS")]
        [XmlAttribute]
        [DataMember(Name = "Status", EmitDefaultValue = true)]
        [BeltaroStringLength(20)]
        [DisplayAttribute(Name = "Status", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public string Status
        {
            // Returns the stored status text.
            get
            {
                return this._Status;
            }
            set
            {
                // Only a real change to the text triggers validation and notifications.
                if (this._Status != value)
                {
                    // Validating this text has no effect on LxStatusNf. The two status members are
                    // independent in this class.
                    this.ValidateProperty("Status", value);
                    this.RaiseDataMemberChanging("Status");
                    this._Status = value;
                    this.RaiseDataMemberChanged("Status");
                }
            }
        }
        /// <summary>
        /// Free-text status declared with length 20, mapped to STATUS.
        /// </summary>
        private string _Status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.URL_DANFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.URL_DANFE")]
        [XmlAttribute]
        [DataMember(Name = "UrlDanfe", EmitDefaultValue = true)]
        [BeltaroStringLength(500)]
        [DisplayAttribute(Name = "Url Danfe", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        public string UrlDanfe
        {
            // Returns the stored string as given. The class does not parse or check it as an
            // address.
            get
            {
                return this._UrlDanfe;
            }
            set
            {
                // Compared as plain strings, so two spellings that differ only in letter case
                // count as different values.
                if (this._UrlDanfe != value)
                {
                    // Validation receives the raw string exactly as assigned.
                    this.ValidateProperty("UrlDanfe", value);
                    this.RaiseDataMemberChanging("UrlDanfe");
                    this._UrlDanfe = value;
                    this.RaiseDataMemberChanged("UrlDanfe");
                }
            }
        }
        /// <summary>
        /// Optional string declared with length 500, mapped to URL_DANFE.
        /// </summary>
        private string _UrlDanfe;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "TemporaryIdAtendimentoDocFiscal", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Id Atendimento Doc Fiscal (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public System.Guid TemporaryIdAtendimentoDocFiscal
        {
            // The getter can write to the field. Reading the temporary key while it is still null
            // or empty fills it from the primary key, so the first read effectively fixes its
            // value.
            get
            {
                // IsNullOrEmpty is a Beltaro extension on the Guid. When it reports the field as
                // unset, the current primary key is copied in.
                if (this._TemporaryIdAtendimentoDocFiscal.IsNullOrEmpty())
                {
                    // Copies from the backing field of the primary key, not through its property,
                    // so this read raises no events and triggers no validation.
                    this._TemporaryIdAtendimentoDocFiscal = this._IdAtendimentoDocFiscal;
                }
                // Once filled, this value is returned on later reads even if
                // IdAtendimentoDocFiscal changes afterwards.
                return this._TemporaryIdAtendimentoDocFiscal;
            }
            // Unlike the persisted setters, this one skips ValidateProperty and raises no change
            // events, so bindings are not told when the temporary key changes.
            set
            {
                // The comparison only avoids a redundant write, since no event depends on it.
                if (this._TemporaryIdAtendimentoDocFiscal != value)
                {
                    this._TemporaryIdAtendimentoDocFiscal = value;
                }
            }
        }
        /// <summary>
        /// Backing store for the temporary key. It has no map entry in CreateMetaDataMaps, so it is
        /// never written to a column.
        /// </summary>
        private System.Guid _TemporaryIdAtendimentoDocFiscal;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Include]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LjvAtendimento_Etl07_LjvAtendimentoDocFiscal", "IdAtendimento", "IdAtendimento", IsForeignKey = true)]
        [XmlAttribute]
        [DataMember(Name = "LjvAtendimento", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = false)]
        [Editable(false)]
        public LjvAtendimento LjvAtendimento
        {
            // Returns the parent loaded by LoadParent or assigned directly, or null if neither has
            // happened.
            get
            {
                return this._LjvAtendimento;
            }
            set
            {
                // Compares with the != operator on LjvAtendimento, so assigning the same parent
                // again raises nothing.
                if ((this._LjvAtendimento != value))
                {
                    // Setting the parent here does not copy its key into IdAtendimento. The two
                    // are kept consistent only by how LoadParent chooses the parent.
                    this._LjvAtendimento = value;
                    // Uses RaisePropertyChanged, not the DataMember changing and changed pair, and
                    // does no validation, so replacing the parent is not treated like an edit to a
                    // persisted column.
                    this.RaisePropertyChanged("LjvAtendimento");
                }
            }
        }
        /// <summary>
        /// Holds the parent record. The Association attribute links it to this record through
        /// IdAtendimento on both sides.
        /// </summary>
        private LjvAtendimento _LjvAtendimento;

        #endregion

        #region Public Methods

        // Implements the CreateMetaDataMaps 
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the list built by the base class, so every entry contributed there is
            // kept. This override only adds to it.
            List<EdmEntityMetaData> metaList = base.CreateMetaDataMaps();
            // Looks for an existing entry for the same qualified entity set, so the property maps
            // are appended to it instead of creating a second entry for the same table.
            EdmEntityMetaData itemPersitence = metaList.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL").FirstOrDefault();
            // When no such entry exists, a new one is built and added so that the maps below have
            // somewhere to go.
            if (itemPersitence == null)
            {
                // The new entry disables CheckExistence and names the LJV_ATENDIMENTO_DOC_FISCAL
                // type in the SolsaDex.BM namespace as its EDM type, under the same qualified set
                // name used in the lookup above.
                itemPersitence = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::SolsaDex.BM.LJV_ATENDIMENTO_DOC_FISCAL),
                    QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL"
                };
                // The entry is added before its PropertiesMap is filled. Because the list holds
                // the same object, the maps added below are visible through metaList.
                metaList.Add(itemPersitence);
            }

			// Each map pairs an entity property (Source) with its column (Target) under the same
			// EdmKey as that property's publication attribute. All entries are marked updatable,
			// and none is a key or a foreign key unless flagged otherwise.
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.MOTIVO", Source = "Motivo", Target = "MOTIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.STATUS", Source = "Status", Target = "STATUS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.ID_NOTA", Source = "IdNota", Target = "ID_NOTA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.URL_DANFE", Source = "UrlDanfe", Target = "URL_DANFE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.OBSERVACOES", Source = "Observacoes", Target = "OBSERVACOES", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.CHAVE_ACESSO", Source = "ChaveAcesso", Target = "CHAVE_ACESSO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			// The numeric status code is mapped like any other column. Its non-null rule lives in
			// the property attributes, not in this map.
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.LX_STATUS_NF", Source = "LxStatusNf", Target = "LX_STATUS_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.SERIE_DOCUMENTO", Source = "SerieDocumento", Target = "SERIE_DOCUMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.MODELO_DOCUMENTO", Source = "ModeloDocumento", Target = "MODELO_DOCUMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.NUMERO_DOCUMENTO", Source = "NumeroDocumento", Target = "NUMERO_DOCUMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.INDICA_VENDA_ORDEM", Source = "IndicaVendaOrdem", Target = "INDICA_VENDA_ORDEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_DENEGACAO", Source = "DataHoraDenegacao", Target = "DATA_HORA_DENEGACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.LX_MODALIDADE_FRETE", Source = "LxModalidadeFrete", Target = "LX_MODALIDADE_FRETE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_DENEGACAO", Source = "ProtocoloDenegacao", Target = "PROTOCOLO_DENEGACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			// The boolean flag is mapped directly to its column with no conversion step in this
			// map.
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.INDICA_CANCELADO_PDV", Source = "IndicaCanceladoPdv", Target = "INDICA_CANCELADO_PDV", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_AUTORIZACAO", Source = "DataHoraAutorizacao", Target = "DATA_HORA_AUTORIZACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_AUTORIZACAO", Source = "ProtocoloAutorizacao", Target = "PROTOCOLO_AUTORIZACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_CANCELAMENTO", Source = "DataHoraCancelamento", Target = "DATA_HORA_CANCELAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_INUTILIZACAO", Source = "DataHoraInutilizacao", Target = "DATA_HORA_INUTILIZACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.OBS_FISCAL_ATENDIMENTO", Source = "ObsFiscalAtendimento", Target = "OBS_FISCAL_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_CANCELAMENTO", Source = "ProtocoloCancelamento", Target = "PROTOCOLO_CANCELAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_INUTILIZACAO", Source = "ProtocoloInutilizacao", Target = "PROTOCOLO_INUTILIZACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			// The only entry with IsKey set, matching the KeyAttribute on IdAtendimentoDocFiscal.
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.ID_ATENDIMENTO_DOC_FISCAL", Source = "IdAtendimentoDocFiscal", Target = "ID_ATENDIMENTO_DOC_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
			// The foreign-key entry differs from the rest: its QualifiedEntitySetName and
			// RelationPropertyName point to the parent LJV_ATENDIMENTO set, and its EdmKey has the
			// three-part form that passes through the parent relation.
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.LJV_ATENDIMENTO.ID_ATENDIMENTO", Source = "IdAtendimento", Target = "ID_ATENDIMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
			// With this last entry, each of the 25 persisted properties is mapped once. Only
			// TemporaryIdAtendimentoDocFiscal and the LjvAtendimento navigation property are left
			// out.
			itemPersitence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.ID_OPERACAO_FINALIDADE_NOTA_FISCAL", Source = "IdOperacaoFinalidadeNotaFiscal", Target = "ID_OPERACAO_FINALIDADE_NOTA_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });

            // Returns the list received from the base, now holding this entity's entry. If the
            // base already had an entry for this set, its PropertiesMap gains these 25 maps on top
            // of what it held.
            return metaList;
        }
        #endregion
    }
}
