/*
 * Defines an entity over the CLIENTE_VAR_PONT table, keyed by the Pontualidade string, with four
 * nullable data columns and two properties, FiltroRep and TabelaRep, that exist to be matched
 * against the LJ_ETL_REPOSITORIO log. OnSearching is the query hook: when the search list has an
 * Exporting entry with CARGA false, it narrows the caller's query to entities whose FiltroRep and
 * TabelaRep pair appears in that log up to a cut-off time for one version, capped at a page size.
 * CreateMetaDataMaps tells the framework which property maps to which column and that Pontualidade
 * is the key. Every data setter runs the same steps in order: validate, raise changing, write,
 * raise changed. The StateRule properties hold per-field visual rules, raise only a plain
 * property-changed event and are kept out of serialization.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.ETL9001.BO.LjEtlClienteVarPont
{
    /// <summary>
    /// Published as a view that is not updatable, whose primary key is
    /// CLIENTE_VAR_PONT.PONTUALIDADE. That is the same column the Pontualidade property marks with
    /// [Key] and that CreateMetaDataMaps flags with IsKey. The injected GetIdentity snippet
    /// replaces a null identity field with String.Empty, the same normalization the Pontualidade
    /// getter applies.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "ClienteVarPont")]
    [BeltaroPublicationView(PrimaryKeys = "CLIENTE_VAR_PONT.PONTUALIDADE", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_pontualidade == null) _pontualidade =  String.Empty;")]
    [FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlClienteVarPontDomainService:LxStatusRegistro];CompositionHierarchy[ClienteVarPont];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CLIENTE_VAR_PONT];EdmParentEntityName[];IsIQueryable[true]")]
    public class ClienteVarPont : Entity
    {
        #region Primitive Properties

        /// <summary>
        /// Static hook that can replace the caller's query through the ref parameter. When neither
        /// branch below reassigns it, the caller keeps the query it passed in. Of the search list,
        /// only the first entry named "Exporting" affects the result.
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<ClienteVarPont> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Reads the data context from the query object by the property name "Context". The as
            // cast gives null for a context of any other type. The context is needed only by the
            // log query in the incremental branch below.
            var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;

            // The null-conditional operator makes a null searchList yield null here instead of
            // throwing. The first entry whose EntityName is "Exporting" wins, and any later ones
            // are ignored.
            var exportingEntitySearch = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // Defaults for when there is no Exporting entry. They never drive filtering, because
            // the filtering branch also requires that entry.
            var carga = false;
            var take = 0;
            if (!exportingEntitySearch.IsNullOrEmpty())
            {
                // Both values are unboxed with direct casts, so CARGA must hold a bool and
                // PAGINACAO_TAKE an int. A missing (null) or differently typed value throws
                // instead of falling back to the defaults above.
                carga = (bool)exportingEntitySearch.GetExpressionValue("CARGA");
                take = (int)exportingEntitySearch.GetExpressionValue("PAGINACAO_TAKE");
            }

            // Filtering applies only to an export whose CARGA is false. With CARGA true the query
            // is left unchanged, so every CLIENTE_VAR_PONT row stays eligible and take is read but
            // not applied.
            if(!exportingEntitySearch.IsNullOrEmpty() && !carga)
            {
                // These two values choose which log entries count. An entry counts only if it was
                // created at or before DATA_HORA_CRIACAO and its VERSAO equals this string
                // exactly. The direct casts have the same type requirement as the reads above.
                var dtHrLeituraRepositorio = (DateTime)exportingEntitySearch.GetExpressionValue("DATA_HORA_CRIACAO");
                var versao = (String)exportingEntitySearch.GetExpressionValue("VERSAO");

                // Collapses the log to one row per distinct filter and table, so repeated
                // log entries for the same record count once toward the page size. For example,
                // three log rows with FILTRO "PONTUALIDADE=X" and the same table become a
                // single row.
                var repositorio = (from leitura in context.LJ_ETL_REPOSITORIO
                                   where leitura.TABELA == "CLIENTE_VAR_PONT"
                                         && leitura.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                         && leitura.VERSAO == versao
                                   orderby leitura.ID
                                   group leitura by new
                                   {
                                       // Grouping on both columns removes duplicate log rows. The
                                       // key names used here stay inside the query: the select
                                       // below projects them back out as FILTRO and TABELA.
                                       FiltroRep = leitura.FILTRO,
                                       TabelaRep = leitura.TABELA,
                                   } into rg
                                   select new
                                   {
                                       // The projection gives the distinct pairs the log's own
                                       // column names. The join below renames them to match the
                                       // entity's properties.
                                       FILTRO = rg.Key.FiltroRep,
                                       TABELA = rg.Key.TabelaRep,
                                   }).Take(take);

                // An inner join keeps only entities whose FiltroRep and TabelaRep equal a logged
                // FILTRO and TABELA. The right-hand anonymous type renames the log columns because
                // C# needs both join keys to be the same anonymous type, matched by property names
                // and order. Take caps distinct log pairs, not entities. For example, a take of 50
                // with 120 distinct logged FILTRO values lets only 50 pairs reach the join. A take
                // of 0 leaves none, so the query yields no entities. Each entity joins at most one
                // pair, because the pairs are distinct.
                searchDefinition = from e in searchDefinition
                                   join rg in repositorio on new { e.FiltroRep, e.TabelaRep } equals new { FiltroRep = rg.FILTRO, TabelaRep = rg.TABELA }
                                   select e;
            }
        }

        /// <summary>
        /// Sets and retrieves value of member: 'DataParaTransferencia'.<br />
        /// Attributes:
        /// <list type="normal">
        ///  <item>EDM Name: DATA_PARA_TRANSFERENCIA</item>
        ///  <item>XML Alias: DATA_PARA_TRANSFERENCIA</item>
        /// </list>
        /// Functional Point flags: [ObjectClass[DateTimeTextBox]];[OrderByOrientation[Ascending]];[AggregationFunction[None]];[Mask[]];[IsNull[true]];[IsEditable[true]];[IsAutomaticSequency[False]];[DataFormatString[d]];[ConnectedField[]];[CustomMediaTable[]];[DomainName[]];[MaskType[]];[OrderBySequence[1]];[KpiRelatedAttribute[]];[DefaultValue[]];[KpiName[]];[Precision[10:0]];[ExcludedAsFilter[False]];[FilterDataKey[CLIENTE_VAR_PONT.DATA_PARA_TRANSFERENCIA]]
        /// </summary>
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "CLIENTE_VAR_PONT.DATA_PARA_TRANSFERENCIA")]
        [Display(Name = @"Data Para Transferencia", Description = "", Order = 1, GroupName = "", AutoGenerateField = true)]
        [EditableAttribute(true)]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTE_VAR_PONT.DATA_PARA_TRANSFERENCIA]")]
        [RoundtripOriginal()]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        public System.Nullable<DateTime> DataParaTransferencia
        {
            get
            {
               return _DataParaTransferencia;
            }
            // The order of steps matters. Validation sees the proposed value before anything is
            // stored, listeners to the changing notification still read the old value, and the
            // changed notification fires only after the field holds the new one.
            set
            {
                // The comparison on Nullable<DateTime> is lifted. Null against null counts as
                // equal and skips the block, while null against any date counts as a change.
                // Reassigning the current value therefore runs no validation and raises no events.
                if(_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        /// <summary>
        /// Backing field for DataParaTransferencia. Null is a valid stored value, and the getter
        /// returns it as it is.
        /// </summary>
        private System.Nullable<DateTime> _DataParaTransferencia;

        /// <summary>
        /// Sets and retrieves value of member: 'Devolucoes'.<br />
        /// Attributes:
        /// <list type="normal">
        ///  <item>EDM Name: DEVOLUCOES</item>
        ///  <item>XML Alias: DEVOLUCOES</item>
        /// </list>
        /// Functional Point flags: [ObjectClass[NumericTextBox]];[OrderByOrientation[Ascending]];[AggregationFunction[None]];[Mask[]];[IsNull[true]];[IsEditable[true]];[IsAutomaticSequency[False]];[DataFormatString[]];[ConnectedField[]];[CustomMediaTable[]];[DomainName[]];[MaskType[]];[OrderBySequence[-1]];[KpiRelatedAttribute[]];[DefaultValue[]];[KpiName[]];[Precision[12:0]];[ExcludedAsFilter[False]];[FilterDataKey[CLIENTE_VAR_PONT.DEVOLUCOES]]
        /// </summary>
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "CLIENTE_VAR_PONT.DEVOLUCOES")]
        [Display(Name = @"Devolucoes", Description = "", Order = 2, GroupName = "", AutoGenerateField = true)]
        [EditableAttribute(true)]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTE_VAR_PONT.DEVOLUCOES]")]
        [RoundtripOriginal()]
        [DataMember(Name = "Devolucoes", EmitDefaultValue = true)]
        public System.Nullable<int> Devolucoes
        {
            get
            {
               return _Devolucoes;
            }
            set
            {
                // Same guard as the date property. Changing 3 to 3 does nothing, while changing 3
                // to null runs validation and both notifications.
                if(_Devolucoes != value)
                {
                    // ValidateProperty gets the property name and the proposed value. The field
                    // still holds the old value at this point, so validation cannot rely on
                    // reading the property back.
                    ValidateProperty("Devolucoes", value);
                    RaiseDataMemberChanging("Devolucoes");
                    _Devolucoes = value;
                    RaiseDataMemberChanged("Devolucoes");
                }
            }
        }
        private System.Nullable<int> _Devolucoes;

        /// <summary>
        /// Sets and retrieves value of member: 'Frequencia'.<br />
        /// Attributes:
        /// <list type="normal">
        ///  <item>EDM Name: FREQUENCIA</item>
        ///  <item>XML Alias: FREQUENCIA</item>
        /// </list>
        /// Functional Point flags: [ObjectClass[NumericTextBox]];[OrderByOrientation[Ascending]];[AggregationFunction[None]];[Mask[]];[IsNull[true]];[IsEditable[true]];[IsAutomaticSequency[False]];[DataFormatString[]];[ConnectedField[]];[CustomMediaTable[]];[DomainName[]];[MaskType[]];[OrderBySequence[-1]];[KpiRelatedAttribute[]];[DefaultValue[]];[KpiName[]];[Precision[12:0]];[ExcludedAsFilter[False]];[FilterDataKey[CLIENTE_VAR_PONT.FREQUENCIA]]
        /// </summary>
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "CLIENTE_VAR_PONT.FREQUENCIA")]
        [Display(Name = @"Frequencia", Description = "", Order = 3, GroupName = "", AutoGenerateField = true)]
        [EditableAttribute(true)]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTE_VAR_PONT.FREQUENCIA]")]
        [RoundtripOriginal()]
        [DataMember(Name = "Frequencia", EmitDefaultValue = true)]
        public System.Nullable<int> Frequencia
        {
            get
            {
               return _Frequencia;
            }
            set
            {
                // Frequencia follows the identical sequence. Any extra step, such as a derived
                // update, belongs after RaiseDataMemberChanged if listeners must see the new value
                // first.
                if(_Frequencia != value)
                {
                    ValidateProperty("Frequencia", value);
                    RaiseDataMemberChanging("Frequencia");
                    _Frequencia = value;
                    RaiseDataMemberChanged("Frequencia");
                }
            }
        }
        private System.Nullable<int> _Frequencia;

        /// <summary>
        /// Sets and retrieves value of member: 'MaiorAtraso'.<br />
        /// Attributes:
        /// <list type="normal">
        ///  <item>EDM Name: MAIOR_ATRASO</item>
        ///  <item>XML Alias: MAIOR_ATRASO</item>
        /// </list>
        /// Functional Point flags: [ObjectClass[NumericTextBox]];[OrderByOrientation[Ascending]];[AggregationFunction[None]];[Mask[]];[IsNull[true]];[IsEditable[true]];[IsAutomaticSequency[False]];[DataFormatString[]];[ConnectedField[]];[CustomMediaTable[]];[DomainName[]];[MaskType[]];[OrderBySequence[-1]];[KpiRelatedAttribute[]];[DefaultValue[]];[KpiName[]];[Precision[12:0]];[ExcludedAsFilter[False]];[FilterDataKey[CLIENTE_VAR_PONT.MAIOR_ATRASO]]
        /// </summary>
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "CLIENTE_VAR_PONT.MAIOR_ATRASO")]
        [Display(Name = @"Maior Atraso", Description = "", Order = 5, GroupName = "", AutoGenerateField = true)]
        [EditableAttribute(true)]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTE_VAR_PONT.MAIOR_ATRASO]")]
        [RoundtripOriginal()]
        [DataMember(Name = "MaiorAtraso", EmitDefaultValue = true)]
        public System.Nullable<int> MaiorAtraso
        {
            get
            {
               return _MaiorAtraso;
            }
            set
            {
                if(_MaiorAtraso != value)
                {
                    // MaiorAtraso runs the same steps in the same order as the other nullable int
                    // properties.
                    ValidateProperty("MaiorAtraso", value);
                    RaiseDataMemberChanging("MaiorAtraso");
                    _MaiorAtraso = value;
                    RaiseDataMemberChanged("MaiorAtraso");
                }
            }
        }
        private System.Nullable<int> _MaiorAtraso;

        /// <summary>
        /// Sets and retrieves value of member: 'Pontualidade'.<br />
        /// Attributes:
        /// <list type="normal">
        ///  <item>EDM Name: PONTUALIDADE</item>
        ///  <item>XML Alias: PONTUALIDADE</item>
        /// </list>
        /// Functional Point flags: [ObjectClass[TextBox]];[OrderByOrientation[Ascending]];[AggregationFunction[None]];[Mask[]];[IsNull[false]];[IsEditable[true]];[IsAutomaticSequency[True]];[DataFormatString[]];[ConnectedField[]];[CustomMediaTable[]];[DomainName[]];[MaskType[]];[OrderBySequence[-1]];[KpiRelatedAttribute[]];[DefaultValue[]];[KpiName[]];[Precision[25:0]];[ExcludedAsFilter[False]];[FilterDataKey[CLIENTE_VAR_PONT.PONTUALIDADE]]
        /// </summary>
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "CLIENTE_VAR_PONT.PONTUALIDADE")]
        [Display(Name = @"Pontualidade", Description = "", Order = 6, GroupName = "", AutoGenerateField = true)]
        [EditableAttribute(true)]
        [FunctionalPointAttribute("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTE_VAR_PONT.PONTUALIDADE]")]
        [Key]
        [BeltaroStringLength(25)]
        [RoundtripOriginal()]
        [DataMember(Name = "Pontualidade", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        public string Pontualidade
        {
            // Whenever IsNullOrEmpty reports the field as null or empty, the getter stores
            // String.Empty in it directly. This bypasses the setter, so the normalization runs no
            // validation and raises no change events.
            get
            {
                if(_Pontualidade.IsNullOrEmpty())
                {
                    _Pontualidade = System.String.Empty;
                }
                return _Pontualidade;
            }
            set
            {
                // String inequality compares by value, so assigning an equal string held in
                // another instance is a no-op. The setter stores the value without normalizing it;
                // normalization happens only when the getter reads it.
                if(_Pontualidade != value)
                {
                    // Pontualidade is the entity key and carries a BeltaroStringLength limit of
                    // 25. The proposed value reaches ValidateProperty before the key changes.
                    ValidateProperty("Pontualidade", value);
                    RaiseDataMemberChanging("Pontualidade");
                    _Pontualidade = value;
                    RaiseDataMemberChanged("Pontualidade");
                }
            }
        }
        /// <summary>
        /// Backing field for the key. It stays null until the first read or write, and the getter
        /// is the only place that normalizes it.
        /// </summary>
        private string _Pontualidade;

        /// <summary>
        /// Sets and retrieves value of member: 'FiltroRep'.<br />
        /// Attributes:
        /// <list type="normal">
        ///  <item>EDM Name: </item>
        ///  <item>XML Alias: FiltroRep</item>
        /// </list>
        /// Functional Point flags: [ObjectClass[TextBox]];[OrderByOrientation[Ascending]];[AggregationFunction[None]];[Mask[]];[IsNull[false]];[IsEditable[false]];[IsAutomaticSequency[False]];[DataFormatString[]];[ConnectedField[]];[CustomMediaTable[]];[DomainName[]];[MaskType[]];[OrderBySequence[-1]];[KpiRelatedAttribute[]];[DefaultValue[]];[KpiName[]];[Precision[0]];[ExcludedAsFilter[true]];[FilterDataKey['PONTUALIDADE=' + CLIENTE_VAR_PONT.PONTUALIDADE]]
        /// </summary>
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "\"PONTUALIDADE=\" + CLIENTE_VAR_PONT.PONTUALIDADE")]
        [Display(Name = @"", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [EditableAttribute(true)]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PONTUALIDADE=' + CLIENTE_VAR_PONT.PONTUALIDADE]")]
        [RoundtripOriginal()]
        [DataMember(Name = "FiltroRep", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        public string FiltroRep
        {
            // FiltroRep maps to no column of its own. Its EdmKey is the expression "PONTUALIDADE="
            // concatenated with the key column, and OnSearching compares it with
            // LJ_ETL_REPOSITORIO.FILTRO in the join. CreateMetaDataMaps adds no property map for
            // it. Unlike Pontualidade, the getter returns the field as it is, so it can be null.
            get
            {
               return _FiltroRep;
            }
            set
            {
                // A value comparison on the string means reassigning an equal filter text skips
                // validation and events.
                if(_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        private string _FiltroRep;

        /// <summary>
        /// Sets and retrieves value of member: 'TabelaRep'.<br />
        /// Attributes:
        /// <list type="normal">
        ///  <item>EDM Name: </item>
        ///  <item>XML Alias: TabelaRep</item>
        /// </list>
        /// Functional Point flags: [ObjectClass[TextBox]];[OrderByOrientation[Ascending]];[AggregationFunction[None]];[Mask[]];[IsNull[false]];[IsEditable[false]];[IsAutomaticSequency[False]];[DataFormatString[]];[ConnectedField[]];[CustomMediaTable[]];[DomainName[]];[MaskType[]];[OrderBySequence[-1]];[KpiRelatedAttribute[]];[DefaultValue[]];[KpiName[]];[Precision[0]];[ExcludedAsFilter[true]];[FilterDataKey['CLIENTE_VAR_PONT']]
        /// </summary>
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "\"CLIENTE_VAR_PONT\"")]
        [Display(Name = @"", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [EditableAttribute(true)]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CLIENTE_VAR_PONT']")]
        [RoundtripOriginal()]
        [DataMember(Name = "TabelaRep", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        public string TabelaRep
        {
            // TabelaRep's EdmKey is the constant "CLIENTE_VAR_PONT", the same literal OnSearching
            // uses to restrict the log's TABELA. Together with FiltroRep it forms the join key,
            // and CreateMetaDataMaps maps neither of them to a column.
            get
            {
               return _TabelaRep;
            }
            set
            {
                // Same value-equality guard and validate-then-notify order as the other string
                // properties.
                if(_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        private string _TabelaRep;

        #endregion
        #region Extended Properties
            
        /// <summary>
        /// Extends the base metadata with the mapping from this entity's properties to
        /// CLIENTE_VAR_PONT columns. It reuses the base list's map for the entity set if one
        /// exists, otherwise it creates and registers one. It then appends one property map for
        /// each data column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData _mapCLIENTE_VAR_PONT = null;
            var listOfMaps = base.CreateMetaDataMaps();
            // The lookup is by the qualified set name POS9531.CLIENTE_VAR_PONT. FirstOrDefault
            // yields null when the base list has no such map, which the next block handles.
            _mapCLIENTE_VAR_PONT = listOfMaps.Where(e => e.QualifiedEntitySetName == "POS9531.CLIENTE_VAR_PONT").FirstOrDefault();

            if (_mapCLIENTE_VAR_PONT == null)
            {
                // A new map turns CheckExistence off and binds to the generated
                // POS9531.EDM.CLIENTE_VAR_PONT type. It must be added to listOfMaps before the
                // property maps are attached, otherwise the entries appended below would not reach
                // the returned list.
                _mapCLIENTE_VAR_PONT = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(POS9531.EDM.CLIENTE_VAR_PONT),
                    QualifiedEntitySetName = "POS9531.CLIENTE_VAR_PONT"
                };
                listOfMaps.Add(_mapCLIENTE_VAR_PONT);
            }

            // Each entry pairs a property name (Source) with a column name (Target) as plain
            // strings. Nothing ties them to the members at compile time, so renaming a property or
            // column means editing the matching string here too.
            _mapCLIENTE_VAR_PONT.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Devolucoes",
                Target = "DEVOLUCOES",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.CLIENTE_VAR_PONT",
                RelationPropertyName = "CLIENTE_VAR_PONT"
            });
            _mapCLIENTE_VAR_PONT.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Frequencia",
                Target = "FREQUENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.CLIENTE_VAR_PONT",
                RelationPropertyName = "CLIENTE_VAR_PONT"
            });
            _mapCLIENTE_VAR_PONT.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "MaiorAtraso",
                Target = "MAIOR_ATRASO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.CLIENTE_VAR_PONT",
                RelationPropertyName = "CLIENTE_VAR_PONT"
            });
            // Only this entry sets IsKey, matching the [Key] attribute on Pontualidade and the
            // view's PrimaryKeys. It is also the only one that sets TargetKeyName, here to an
            // empty string.
            _mapCLIENTE_VAR_PONT.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Pontualidade",
                Target = "PONTUALIDADE",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.CLIENTE_VAR_PONT",
                RelationPropertyName = "CLIENTE_VAR_PONT"
            });
            _mapCLIENTE_VAR_PONT.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.CLIENTE_VAR_PONT",
                RelationPropertyName = "CLIENTE_VAR_PONT"
            });
            // Returns the base list, which now holds the updated or newly added CLIENTE_VAR_PONT
            // map.
            return listOfMaps;
        }
        
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        
        public void OnAfterAdd()
        {
        }
        
        public void OnBeforeDelete()
        {
        }

        #region IBusinessContext Members
        
        /// <summary>
        /// The getter always returns null. The property is excluded from both data-contract and XML
        /// serialization.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
               return null;
            }
        }
        #endregion
        #endregion
        #region Propriedades para VisualRules
        /// <summary>
        /// The visual-rule properties are excluded from both serializers. They skip
        /// ValidateProperty and the RaiseDataMemberChanging/RaiseDataMemberChanged pair, raising
        /// only RaisePropertyChanged with the property's own name.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
            {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                // When the new rule compares equal to the current one, the block is skipped and no
                // notification is raised.
                if(_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        private VisualStateRule _DataParaTransferenciaStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DevolucoesStateRule
            {
            get
            {
                return _DevolucoesStateRule;
            }
            set
            {
                // The string passed to RaisePropertyChanged must match the property name, since
                // listeners keyed on the name would otherwise never see the change.
                if(_DevolucoesStateRule != value)
                {
                    _DevolucoesStateRule = value;
                    RaisePropertyChanged("DevolucoesStateRule");
                }
            }
        }
        private VisualStateRule _DevolucoesStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule FrequenciaStateRule
            {
            get
            {
                return _FrequenciaStateRule;
            }
            set
            {
                // Same guarded assignment as the other rule properties; Frequencia's data value is
                // unaffected by setting its rule.
                if(_FrequenciaStateRule != value)
                {
                    _FrequenciaStateRule = value;
                    RaisePropertyChanged("FrequenciaStateRule");
                }
            }
        }
        private VisualStateRule _FrequenciaStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule MaiorAtrasoStateRule
            {
            get
            {
                return _MaiorAtrasoStateRule;
            }
            set
            {
                if(_MaiorAtrasoStateRule != value)
                {
                    _MaiorAtrasoStateRule = value;
                    RaisePropertyChanged("MaiorAtrasoStateRule");
                }
            }
        }
        private VisualStateRule _MaiorAtrasoStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule PontualidadeStateRule
            {
            get
            {
                return _PontualidadeStateRule;
            }
            set
            {
                // The rule for the key field follows the same pattern and does not touch the
                // Pontualidade value or its validation.
                if(_PontualidadeStateRule != value)
                {
                    _PontualidadeStateRule = value;
                    RaisePropertyChanged("PontualidadeStateRule");
                }
            }
        }
        private VisualStateRule _PontualidadeStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule FiltroRepStateRule
            {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                // FiltroRep's rule follows the same guarded assignment, even though FiltroRep
                // itself is matched against the log rather than stored in a column.
                if(_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        private VisualStateRule _FiltroRepStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TabelaRepStateRule
            {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                // TabelaRep's rule uses the same pattern. As with every rule property, the event
                // name string must track any rename of the property.
                if(_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        private VisualStateRule _TabelaRepStateRule;
        #endregion
    }
}
