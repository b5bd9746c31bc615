/*
 * Describes the rows of the BLOCOX_CERTIFICADO_DIGITAL table, read through a publication view, and
 * narrows their query when an export run asks for an incremental batch. OnSearching takes the
 * query and an optional list of search entries. When an "Exporting" entry is present and is not a
 * full load, it keeps only rows whose replication table and filter strings match pending
 * repository entries, up to a page size. Data properties send writes through ValidateProperty and
 * the base entity's changing/changed notifications, while state-rule properties only raise a
 * property-changed notification. CreateMetaDataMaps ties the stored properties to their columns,
 * and OnAfterAdd gives a new record a random non-negative Id.
 */
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.ETL9001.BO.LjEtlBlocoXCertificadoDigital
{
    /// <summary>
    /// BLOCOX_CERTIFICADO_DIGITAL
    /// </summary>
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "BLOCOX_CERTIFICADO_DIGITAL.CODIGO_FILIAL,BLOCOX_CERTIFICADO_DIGITAL.DATA_FIM_VALIDADE,BLOCOX_CERTIFICADO_DIGITAL.DATA_INI_VALIDADE,BLOCOX_CERTIFICADO_DIGITAL.ID", EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [DataContract(IsReference = false, Name = "BlocoxCertificadoDigital")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[BlocoxCertificadoDigital];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[BLOCOX_CERTIFICADO_DIGITAL];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable()]
    public class BlocoxCertificadoDigital : Data.Entity
    {
        #region OnSearching Method

        /// <summary>
        /// Rewrites the caller's query through the ref parameter. The query is left untouched in
        /// three cases: searchList is null, it has no entry named "Exporting", or that entry's
        /// CARGA value is true. In those cases every row the incoming query selects is still
        /// returned. Only the incremental case replaces searchDefinition with a joined query.
        /// </summary>
        public static void OnSearching(ref IQueryable<BlocoxCertificadoDigital> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Takes the data context from the query's "Context" property. Because of the "as"
            // cast, any other context type gives null here. The value is only read inside the
            // incremental branch below, so a full load or a plain search never touches it.
            var entities = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;

            // The null-conditional operator makes a null searchList yield null instead of
            // throwing. If several entries are named "Exporting", only the first one is used.
            var exportingSearch = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool isCarga = false;
            int take = 0;
            // Both casts need the entry to hold a bool under CARGA and an int under
            // PAGINACAO_TAKE. A value of another type, or a missing value, makes the cast throw
            // before any filtering happens.
            if (!exportingSearch.IsNullOrEmpty())
            {
                isCarga = (bool)exportingSearch.GetExpressionValue("CARGA");
                take = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE");
            }

            // The incremental branch runs only when an export entry exists and CARGA is false,
            // meaning the run wants pending changes rather than a full load.
            if (!exportingSearch.IsNullOrEmpty() && !isCarga)
            {
                // Repository entries created after this moment are left for a later run, so rows
                // queued while an export is reading are not picked up halfway. The VERSAO string
                // must match exactly for an entry to count.
                DateTime dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO");
                string versao = (string)exportingSearch.GetExpressionValue("VERSAO");

                // Repository entries for this table are filtered by the cutoff and version, then
                // grouped by (FILTRO, TABELA) so each distinct pair appears once. A row queued
                // three times therefore still comes back once. Take(take) caps the number of
                // pairs: with PAGINACAO_TAKE = 100, at most 100 rows join in, and a value of 0
                // returns no rows. A row is kept only when its computed FiltroRep and TabelaRep
                // equal a pair's FILTRO and TABELA. The where clause repeats the table check
                // already made by the join.
                searchDefinition = from entity in searchDefinition
                                   join entityA0 in entities.LJ_ETL_REPOSITORIO.Where(entityA0 => (entityA0.TABELA == "BLOCOX_CERTIFICADO_DIGITAL" &&
                                        entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                        entityA0.VERSAO == versao))
                                       .OrderBy(entityA0 => entityA0.ID)
                                       .GroupBy(entityA0 => new { entityA0.FILTRO, entityA0.TABELA }).Select(rg0 => new { FILTRO = rg0.Key.FILTRO, TABELA = rg0.Key.TABELA }).Take(take)
                                                   on new { FiltroRep = entity.FiltroRep, TabelaRep = entity.TabelaRep } equals new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA }
                                   where (entityA0.TABELA == entity.TabelaRep)
                                   select entity;
            }
        }

        #endregion

        #region Propriedades da entidade

        /// <summary>
        /// Certificado is not part of the key and has no required attribute. Unlike CodigoFilial, a
        /// null value here is returned as null.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BLOCOX_CERTIFICADO_DIGITAL.CERTIFICADO]")]
        [Display(Name = "Certificado", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "BLOCOX_CERTIFICADO_DIGITAL.CERTIFICADO", IsSuggestion = false, LookUpInfo = "")]

        [DataMember(EmitDefaultValue = true, Name = "Certificado")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        public string Certificado
        {
            get
            {
                return _Certificado;
            }
            set
            {
                // Assigning an equal value does nothing. Otherwise the order is validation first,
                // then the changing notification while the old value is still stored, then
                // assignment, then the changed notification. This order is the same in every data
                // property of the class.
                if (_Certificado != value)
                {
                    ValidateProperty("Certificado", value);
                    RaiseDataMemberChanging("Certificado");
                    _Certificado = value;
                    RaiseDataMemberChanged("Certificado");
                }
            }
        }
        private string _Certificado;

        /// <summary>
        /// CodigoFilial is one of the four key properties listed in the class-level PrimaryKeys. It
        /// is limited to 6 characters and marked required. It also appears in the FiltroRep string,
        /// so changing its format changes which repository entries match.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BLOCOX_CERTIFICADO_DIGITAL.CODIGO_FILIAL]")]
        [Display(Name = "Codigo Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "BLOCOX_CERTIFICADO_DIGITAL.CODIGO_FILIAL", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroStringLength(6)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "CodigoFilial")]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [RoundtripOriginal()]
        public string CodigoFilial
        {
            get
            {
                // A null or empty field is replaced with String.Empty and stored, so the getter
                // never returns null. This write goes straight to the field and raises no change
                // notification. The class-level injected GetIdentity code makes the same
                // null-to-empty substitution.
                if (_CodigoFilial.IsNullOrEmpty())
                {
                    _CodigoFilial = String.Empty;
                }

                return _CodigoFilial;
            }
            set
            {
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        private string _CodigoFilial;

        /// <summary>
        /// DataFimValidade is a key property and required. Its descriptor sets the short date
        /// format "d" for display.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BLOCOX_CERTIFICADO_DIGITAL.DATA_FIM_VALIDADE]")]
        [Display(Name = "Data Fim Validade", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "BLOCOX_CERTIFICADO_DIGITAL.DATA_FIM_VALIDADE", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DataFimValidade")]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [RoundtripOriginal()]
        public DateTime DataFimValidade
        {
            get
            {
                return _DataFimValidade;
            }
            set
            {
                if (_DataFimValidade != value)
                {
                    ValidateProperty("DataFimValidade", value);
                    RaiseDataMemberChanging("DataFimValidade");
                    _DataFimValidade = value;
                    RaiseDataMemberChanged("DataFimValidade");
                }
            }
        }
        private DateTime _DataFimValidade;

        /// <summary>
        /// DataIniValidade is the other date in the key. Nothing in this class checks that it falls
        /// before DataFimValidade.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BLOCOX_CERTIFICADO_DIGITAL.DATA_INI_VALIDADE]")]
        [Display(Name = "Data Ini Validade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "BLOCOX_CERTIFICADO_DIGITAL.DATA_INI_VALIDADE", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DataIniValidade")]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [RoundtripOriginal()]
        public DateTime DataIniValidade
        {
            get
            {
                return _DataIniValidade;
            }
            set
            {
                if (_DataIniValidade != value)
                {
                    ValidateProperty("DataIniValidade", value);
                    RaiseDataMemberChanging("DataIniValidade");
                    _DataIniValidade = value;
                    RaiseDataMemberChanged("DataIniValidade");
                }
            }
        }
        private DateTime _DataIniValidade;

        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BLOCOX_CERTIFICADO_DIGITAL.DATA_PARA_TRANSFERENCIA]")]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "BLOCOX_CERTIFICADO_DIGITAL.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]

        [DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // The nullable comparison treats two nulls as equal. Setting null over null raises
                // nothing, while null to a date or a date to null goes through the full
                // notification sequence.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        private DateTime? _DataParaTransferencia;

        /// <summary>
        /// Id is the fourth key property. A new record gets its value in OnAfterAdd, and the
        /// mapping below sends it to the ID column.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BLOCOX_CERTIFICADO_DIGITAL.ID]")]
        [Display(Name = "Id", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "BLOCOX_CERTIFICADO_DIGITAL.ID", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Id")]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [RoundtripOriginal()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ValidateProperty("Id", value);
                    RaiseDataMemberChanging("Id");
                    _Id = value;
                    RaiseDataMemberChanged("Id");
                }
            }
        }
        private int _Id;

        /// <summary>
        /// Inativo is a non-nullable bool, so an unset record holds false. That default is what
        /// gets mapped to INATIVO.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BLOCOX_CERTIFICADO_DIGITAL.INATIVO]")]
        [Display(Name = "Inativo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "BLOCOX_CERTIFICADO_DIGITAL.INATIVO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Inativo")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        private bool _Inativo;

        /// <summary>
        /// The publication key for TabelaRep is a quoted literal rather than a column. Every row
        /// therefore carries the table name BLOCOX_CERTIFICADO_DIGITAL, which OnSearching compares
        /// with the repository's TABELA.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['BLOCOX_CERTIFICADO_DIGITAL']")]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "\"BLOCOX_CERTIFICADO_DIGITAL\"", IsSuggestion = false, LookUpInfo = "")]

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "TabelaRep")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        private string _TabelaRep;

        /// <summary>
        /// FiltroRep is computed in the query from ID and CODIGO_FILIAL. StringConvert pads the
        /// number, and Trim strips that padding. For example, Id 42 with branch "000123" gives
        /// "ID=42{#}CODIGO_FILIAL=000123". Repository FILTRO values must use exactly this layout,
        /// or OnSearching will find no match.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)BLOCOX_CERTIFICADO_DIGITAL.ID)).Trim() + '{#}CODIGO_FILIAL=' + BLOCOX_CERTIFICADO_DIGITAL.CODIGO_FILIAL]")]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "\"ID=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)BLOCOX_CERTIFICADO_DIGITAL.ID)).Trim() + \"{#}CODIGO_FILIAL=\" + BLOCOX_CERTIFICADO_DIGITAL.CODIGO_FILIAL", IsSuggestion = false, LookUpInfo = "")]

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "FiltroRep")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            set
            {
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        private string _FiltroRep;

        #endregion

        #region Representação da entidade do Beltaro para o banco de dados

        /// <summary>
        /// Builds on the base class's list of maps. It reuses the entry for
        /// "POS9502.BLOCOX_CERTIFICADO_DIGITAL" when one exists, so the same entity set does not
        /// get a second map. It then appends one property entry for each of the seven stored
        /// properties. TabelaRep and FiltroRep get no entry, since they are computed and have no
        /// column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var maps = base.CreateMetaDataMaps();
            var map = maps.Where(e => e.QualifiedEntitySetName == "POS9502.BLOCOX_CERTIFICADO_DIGITAL")
                    .FirstOrDefault();
            // A map created here has CheckExistence set to false and is bound to the generated
            // BLOCOX_CERTIFICADO_DIGITAL type before it is added to the shared list.
            if (map == null)
            {
                map = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::Beltaro.POS9502.EDM.BLOCOX_CERTIFICADO_DIGITAL),
                    QualifiedEntitySetName = "POS9502.BLOCOX_CERTIFICADO_DIGITAL",
                };
                maps.Add(map);
            }
            // Entries with IsKey true are Id, CodigoFilial, DataFimValidade and DataIniValidade.
            // They match the four keys in the class attribute, and only these entries set an empty
            // TargetKeyName.
            map.PropertiesMap.Add(
            new EdmEntityPropertydMap()
            {
                Source = "Id",
                Target = "ID",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.BLOCOX_CERTIFICADO_DIGITAL",
                RelationPropertyName = "BLOCOX_CERTIFICADO_DIGITAL"
            });
            // The non-key entries (Inativo here, then Certificado and DataParaTransferencia) leave
            // TargetKeyName unset. They are marked neither as keys nor as foreign keys.
            map.PropertiesMap.Add(
            new EdmEntityPropertydMap()
            {
                Source = "Inativo",
                Target = "INATIVO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.BLOCOX_CERTIFICADO_DIGITAL",
                RelationPropertyName = "BLOCOX_CERTIFICADO_DIGITAL"
            });
            map.PropertiesMap.Add(
            new EdmEntityPropertydMap()
            {
                Source = "Certificado",
                Target = "CERTIFICADO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.BLOCOX_CERTIFICADO_DIGITAL",
                RelationPropertyName = "BLOCOX_CERTIFICADO_DIGITAL"
            });
            map.PropertiesMap.Add(
            new EdmEntityPropertydMap()
            {
                Source = "CodigoFilial",
                Target = "CODIGO_FILIAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.BLOCOX_CERTIFICADO_DIGITAL",
                RelationPropertyName = "BLOCOX_CERTIFICADO_DIGITAL"
            });
            map.PropertiesMap.Add(
            new EdmEntityPropertydMap()
            {
                Source = "DataFimValidade",
                Target = "DATA_FIM_VALIDADE",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.BLOCOX_CERTIFICADO_DIGITAL",
                RelationPropertyName = "BLOCOX_CERTIFICADO_DIGITAL"
            });
            map.PropertiesMap.Add(
            new EdmEntityPropertydMap()
            {
                Source = "DataIniValidade",
                Target = "DATA_INI_VALIDADE",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.BLOCOX_CERTIFICADO_DIGITAL",
                RelationPropertyName = "BLOCOX_CERTIFICADO_DIGITAL"
            });
            // DataParaTransferencia is the only nullable property in the map. Its
            // DATA_PARA_TRANSFERENCIA column is marked nullable in the field descriptor.
            map.PropertiesMap.Add(
            new EdmEntityPropertydMap()
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.BLOCOX_CERTIFICADO_DIGITAL",
                RelationPropertyName = "BLOCOX_CERTIFICADO_DIGITAL"
            });
            // The whole list is returned, including every map the base class produced, not just
            // the one for this entity set.
            return maps;
        }

        #endregion

        /// <summary>
        /// Método que chama o método da classe base
        /// </summary>
        /// <param name="e">Argumentos de evento da propriedade</param>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Adds no behaviour of its own. Every change notification raised by the setters
            // reaches the base class handling unchanged.
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// The four GUID bytes are read in the machine's byte order and then masked. For example,
        /// bytes that read as -1 become -1 &amp; int.MaxValue = 2147483647, and 0 stays 0. The
        /// result is always between 0 and int.MaxValue. The assignment goes through the Id setter,
        /// so validation and change notifications run as they do for any edit.
        /// </summary>
        public void OnAfterAdd()
        {
            // A new record gets its Id from the first four bytes of a fresh GUID, with the sign bit
            // masked off. It is random rather than sequential, so it cannot be relied on to grow in
            // insert order.
            Id = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Always returns null and is left out of both XML and data-contract serialization, so it
        /// never reaches a client.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl { get { return null; } }

        #region Visual state Rules.

        /// <summary>
        /// The state-rule properties are kept out of XML and data-contract serialization. Their
        /// setters skip ValidateProperty and the data-member notifications, raising only
        /// RaisePropertyChanged with the property's own name, and only when the new rule compares
        /// unequal to the stored one.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CertificadoStateRule
        {
            get
            {
                return _CertificadoStateRule;
            }
            set
            {
                if (_CertificadoStateRule != value)
                {
                    _CertificadoStateRule = value;
                    RaisePropertyChanged("CertificadoStateRule");
                }
            }
        }
        private VisualStateRule _CertificadoStateRule;

        /// <summary>
        /// CodigoFilialStateRule is independent of the CodigoFilial value. Setting or clearing it
        /// never touches the key field or its normalization.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        private VisualStateRule _CodigoFilialStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataFimValidadeStateRule
        {
            get
            {
                return _DataFimValidadeStateRule;
            }
            set
            {
                if (_DataFimValidadeStateRule != value)
                {
                    _DataFimValidadeStateRule = value;
                    RaisePropertyChanged("DataFimValidadeStateRule");
                }
            }
        }
        private VisualStateRule _DataFimValidadeStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataIniValidadeStateRule
        {
            get
            {
                return _DataIniValidadeStateRule;
            }
            set
            {
                if (_DataIniValidadeStateRule != value)
                {
                    _DataIniValidadeStateRule = value;
                    RaisePropertyChanged("DataIniValidadeStateRule");
                }
            }
        }
        private VisualStateRule _DataIniValidadeStateRule;

        /// <summary>
        /// The rules follow the same pattern for every data property. A rule for
        /// DataParaTransferencia has no link to whether that date is null.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        private VisualStateRule _DataParaTransferenciaStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdStateRule
        {
            get
            {
                return _IdStateRule;
            }
            set
            {
                if (_IdStateRule != value)
                {
                    _IdStateRule = value;
                    RaisePropertyChanged("IdStateRule");
                }
            }
        }
        private VisualStateRule _IdStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return _InativoStateRule;
            }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }
        private VisualStateRule _InativoStateRule;

        /// <summary>
        /// TabelaRep and FiltroRep have rules like the stored properties, even though their values
        /// come from query expressions and not from columns.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        private VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// Replacing a rule with one that compares equal raises nothing. Assigning a different rule
        /// or null raises "FiltroRepStateRule".
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        private VisualStateRule _FiltroRepStateRule;
        #endregion Visual state Rules


    }    
}
