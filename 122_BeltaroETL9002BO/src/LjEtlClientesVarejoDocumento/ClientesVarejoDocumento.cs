/*
 * Maps rows of the CLIENTES_VAREJO_DOCUMENTO table into a serializable entity for an ETL
 * replication flow, keyed by client code, branch code and Id together. Each data property runs
 * validation and raises changing and changed notifications around its assignment. The two computed
 * properties, FiltroRep and TabelaRep, give every row a filter text and the table name, and
 * OnSearching uses them to join entity rows against matching LJ_ETL_REPOSITORIO entries when an
 * export node is present. OnReplicationImporting rewrites an incoming entity's branch code from a
 * stored row, CreateMetaDataMaps ties each persisted property to its column, and OnAfterAdd draws
 * a random non-negative Id. A parallel set of VisualStateRule properties holds per-field UI state
 * that stays out of serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejoDocumento
{
    /// <summary>
    /// The entity is published as not updatable from the POS9531 model, with CODIGO_CLIENTE,
    /// CODIGO_FILIAL and ID as its primary keys. The injected client-side GetIdentity code replaces
    /// null client and branch codes with empty strings before the identity is built, which matches
    /// what the two key getters below do on this side. The FunctionalPoint text names
    /// LxStatusCliente on the domain service as the replication key and marks details as loaded on
    /// demand.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(EdmName = "Beltaro.POS9531.EDM.POS9531", PrimaryKeys = "CLIENTES_VAREJO_DOCUMENTO.CODIGO_CLIENTE,CLIENTES_VAREJO_DOCUMENTO.CODIGO_FILIAL,CLIENTES_VAREJO_DOCUMENTO.ID", IsUpdatable=false)]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoCliente == null) _codigoCliente =  String.Empty;\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlClientesVarejoDocumentoDomainService:LxStatusCliente];CompositionHierarchy[ClientesVarejoDocumento];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CLIENTES_VAREJO_DOCUMENTO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "ClientesVarejoDocumento")]
    public class ClientesVarejoDocumento : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing field for the client code. It may hold null until the getter first reads it, and
        /// from then on it holds an empty string instead.
        /// </summary>
        private System.String _CodigoCliente;
        /// <summary>
        /// First key column, required, and limited to 14 characters by BeltaroStringLength. Display
        /// Order 1 puts it first among the generated fields.
        /// </summary>
        [RoundtripOriginal()]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "CLIENTES_VAREJO_DOCUMENTO.CODIGO_CLIENTE", IsSuggestion = false)]
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_DOCUMENTO.CODIGO_CLIENTE]")]
        [Editable(true)]
        [Display(Name = "Codigo Cliente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired=true, Name="CodigoCliente", EmitDefaultValue=true)]
        [XmlAttribute]
        [Key()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(14)]
        public System.String CodigoCliente
        {
            get
            {
				// A null or empty value is replaced by string.Empty and stored back, so reads
				// never return null. A row whose code was never set reads as "". This write goes
				// straight to the field and raises no change notification.
				if (_CodigoCliente.IsNullOrEmpty())
				{
					_CodigoCliente = string.Empty;
				}
                return _CodigoCliente;
            }
            set
            {
                // The comparison uses the raw field, not the getter. Assigning "" while the field
                // still holds null therefore counts as a change, and it runs validation and both
                // events.
                if (_CodigoCliente != value)
                {
                    // The steps run in a fixed order: validation sees the new value before
                    // anything changes, the changing event fires while the old value is still in
                    // place, and the changed event fires after the assignment. Reordering them
                    // would let listeners observe the wrong value.
                    ValidateProperty("CodigoCliente", value);
                    RaiseDataMemberChanging("CodigoCliente");
                    _CodigoCliente = value;
                    RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }
        /// <summary>
        /// Backing field for the branch code, with the same lazy null-to-empty handling as the
        /// client code.
        /// </summary>
        private System.String _CodigoFilial;
        /// <summary>
        /// Second key column, required, and limited to 6 characters.
        /// </summary>
        [RoundtripOriginal()]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "CLIENTES_VAREJO_DOCUMENTO.CODIGO_FILIAL", IsSuggestion = false)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_DOCUMENTO.CODIGO_FILIAL]")]
        [Editable(true)]
        [Display(Name = "Codigo Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
        [XmlAttribute]
        [Key()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(6)]
        public System.String CodigoFilial
        {
            get
            {
				// This uses the same normalization as CodigoCliente. Together with the injected
				// GetIdentity code, it keeps both text parts of the key as empty strings, never
				// null, whenever they are read.
				if (_CodigoFilial.IsNullOrEmpty())
				{
					_CodigoFilial = string.Empty;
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
        /// <summary>
        /// Nullable free-text content with no BeltaroStringLength limit, shown as an edit box.
        /// </summary>
        private System.String _Conteudo;
        [RoundtripOriginal()]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "CLIENTES_VAREJO_DOCUMENTO.CONTEUDO", IsSuggestion = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_DOCUMENTO.CONTEUDO]")]
        [Editable(true)]
        [Display(Name = "Conteudo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name="Conteudo", EmitDefaultValue=true)]
        [XmlAttribute]
        public System.String Conteudo
        {
            // Unlike the key getters, this returns null unchanged when nothing was set.
            get
            {
                return _Conteudo;
            }
            set
            {
                if (_Conteudo != value)
                {
                    ValidateProperty("Conteudo", value);
                    RaiseDataMemberChanging("Conteudo");
                    _Conteudo = value;
                    RaiseDataMemberChanged("Conteudo");
                }
            }
        }
        /// <summary>
        /// Nullable date, shown with the short date format "d" in a date text box.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        [RoundtripOriginal()]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "CLIENTES_VAREJO_DOCUMENTO.DATA_PARA_TRANSFERENCIA", IsSuggestion = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_DOCUMENTO.DATA_PARA_TRANSFERENCIA]")]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [XmlAttribute]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // Nullable comparison is lifted. Null compared with null counts as equal, so
                // assigning null to an unset value raises no events. Null compared with any date
                // counts as different.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        /// <summary>
        /// Integer key part. It stays 0 until assigned, and OnAfterAdd fills it for newly added
        /// rows.
        /// </summary>
        private System.Int32 _Id;
        [RoundtripOriginal()]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "CLIENTES_VAREJO_DOCUMENTO.ID", IsSuggestion = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_DOCUMENTO.ID]")]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired=true, Name="Id", EmitDefaultValue=true)]
        [XmlAttribute]
        [Key()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        public System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Because 0 is the default, setting Id to 0 on a fresh entity is not a change, and
                // no validation or events run.
                if (_Id != value)
                {
                    ValidateProperty("Id", value);
                    RaiseDataMemberChanging("Id");
                    _Id = value;
                    RaiseDataMemberChanged("Id");
                }
            }
        }
        /// <summary>
        /// Nullable integer with no range check here. It is shown as a numeric box.
        /// </summary>
        private System.Nullable<System.Int32> _IdDocTipo;
        [RoundtripOriginal()]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "CLIENTES_VAREJO_DOCUMENTO.ID_DOC_TIPO", IsSuggestion = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_DOCUMENTO.ID_DOC_TIPO]")]
        [Editable(true)]
        [Display(Name = "Id Doc Tipo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name="IdDocTipo", EmitDefaultValue=true)]
        [XmlAttribute]
        public System.Nullable<System.Int32> IdDocTipo
        {
            get
            {
                return _IdDocTipo;
            }
            set
            {
                if (_IdDocTipo != value)
                {
                    ValidateProperty("IdDocTipo", value);
                    RaiseDataMemberChanging("IdDocTipo");
                    _IdDocTipo = value;
                    RaiseDataMemberChanged("IdDocTipo");
                }
            }
        }
        /// <summary>
        /// Required flag shown as a check box. As a bool it defaults to false, so an entity that is
        /// never touched reads as active.
        /// </summary>
        private System.Boolean _Inativo;
        [RoundtripOriginal()]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "CLIENTES_VAREJO_DOCUMENTO.INATIVO", IsSuggestion = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_DOCUMENTO.INATIVO]")]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        public System.Boolean Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // Setting the same bool again raises nothing. Only a real flip from false to true,
                // or back, runs validation and the two events.
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        /// <summary>
        /// Caption text, nullable, limited to 50 characters.
        /// </summary>
        private System.String _Legenda;
        [RoundtripOriginal()]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "CLIENTES_VAREJO_DOCUMENTO.LEGENDA", IsSuggestion = false)]
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_DOCUMENTO.LEGENDA]")]
        [Editable(true)]
        [Display(Name = "Legenda", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name="Legenda", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroStringLength(50)]
        public System.String Legenda
        {
            get
            {
                return _Legenda;
            }
            set
            {
                if (_Legenda != value)
                {
                    ValidateProperty("Legenda", value);
                    RaiseDataMemberChanging("Legenda");
                    _Legenda = value;
                    RaiseDataMemberChanged("Legenda");
                }
            }
        }
        /// <summary>
        /// File path text, nullable, limited to 250 characters.
        /// </summary>
        private System.String _PathArquivo;
        [RoundtripOriginal()]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "CLIENTES_VAREJO_DOCUMENTO.PATH_ARQUIVO", IsSuggestion = false)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_DOCUMENTO.PATH_ARQUIVO]")]
        [Editable(true)]
        [Display(Name = "Path Arquivo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name="PathArquivo", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroStringLength(250)]
        public System.String PathArquivo
        {
            get
            {
                return _PathArquivo;
            }
            set
            {
                if (_PathArquivo != value)
                {
                    ValidateProperty("PathArquivo", value);
                    RaiseDataMemberChanging("PathArquivo");
                    _PathArquivo = value;
                    RaiseDataMemberChanged("PathArquivo");
                }
            }
        }
        /// <summary>
        /// Responsible-person text, nullable, limited to 25 characters.
        /// </summary>
        private System.String _Responsavel;
        [RoundtripOriginal()]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "CLIENTES_VAREJO_DOCUMENTO.RESPONSAVEL", IsSuggestion = false)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_DOCUMENTO.RESPONSAVEL]")]
        [Editable(true)]
        [Display(Name = "Responsavel", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name="Responsavel", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroStringLength(25)]
        public System.String Responsavel
        {
            get
            {
                return _Responsavel;
            }
            set
            {
                if (_Responsavel != value)
                {
                    ValidateProperty("Responsavel", value);
                    RaiseDataMemberChanging("Responsavel");
                    _Responsavel = value;
                    RaiseDataMemberChanged("Responsavel");
                }
            }
        }
        /// <summary>
        /// The store expression builds "ID=" plus the trimmed Id text, then "{#}CODIGO_CLIENTE="
        /// plus the client code padded with 23 spaces and cut to 25 characters, then
        /// "{#}CODIGO_FILIAL=" plus the branch code treated the same way. StringConvert
        /// right-aligns a number in a ten-character field, which is why Trim is applied. For
        /// example, Id 7, client "ABC" and branch "01" give "ID=7{#}CODIGO_CLIENTE=ABC" followed by
        /// 22 spaces, then "{#}CODIGO_FILIAL=01" followed by 23 spaces. An empty code yields only
        /// 23 spaces.
        /// </summary>
        private System.String _FiltroRep;
        [RoundtripOriginal()]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "\"ID=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CLIENTES_VAREJO_DOCUMENTO.ID)).Trim() + \"{#}CODIGO_CLIENTE=\" + System.Data.Objects.EntityFunctions.Left(CLIENTES_VAREJO_DOCUMENTO.CODIGO_CLIENTE + \"                       \",25) + \"{#}CODIGO_FILIAL=\"+ System.Data.Objects.EntityFunctions.Left(CLIENTES_VAREJO_DOCUMENTO.CODIGO_FILIAL + \"                       \",25)", IsSuggestion = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CLIENTES_VAREJO_DOCUMENTO.ID)).Trim() + '{#}CODIGO_CLIENTE=' + System.Data.Objects.EntityFunctions.Left(CLIENTES_VAREJO_DOCUMENTO.CODIGO_CLIENTE + '                       ',25) + '{#}CODIGO_FILIAL='+ System.Data.Objects.EntityFunctions.Left(CLIENTES_VAREJO_DOCUMENTO.CODIGO_FILIAL + '                       ',25)]")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        public System.String FiltroRep
        {
            // The getter returns whatever the query projected. OnSearching keeps a row only if
            // this text equals a repository FILTRO exactly, so the format above, spaces included,
            // has to match the stored text character for character.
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
        /// <summary>
        /// The store expression is the constant "CLIENTES_VAREJO_DOCUMENTO", so every row carries
        /// that value. It is not editable and is excluded as a filter.
        /// </summary>
        private System.String _TabelaRep;
        [RoundtripOriginal()]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "\"CLIENTES_VAREJO_DOCUMENTO\"", IsSuggestion = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[\'CLIENTES_VAREJO_DOCUMENTO\']")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        public System.String TabelaRep
        {
            // OnSearching compares this value with the repository TABELA column. Since the
            // subquery already restricts TABELA to the same constant, this part of the key always
            // matches.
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
        /// <summary>
        /// The search query is narrowed only when searchList holds an entry named "Exporting" whose
        /// CARGA value is false. With no such entry, or with CARGA true, searchDefinition is left
        /// exactly as passed in. When narrowed, it keeps only rows whose FiltroRep and TabelaRep
        /// match a distinct FILTRO/TABELA pair from the repository for this table, created at or
        /// before DATA_HORA_CRIACAO and tagged with the same VERSAO, limited to PAGINACAO_TAKE
        /// pairs.
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<ClientesVarejoDocumento> searchDefinition, System.Boolean noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
            // The context is read by reflection from the query's Context property. The `as` cast
            // yields null for any other type, and the value is used only inside the filtering
            // branch.
            ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // If searchList is null, the null-conditional yields null, and that case is handled
            // the same as a missing export node.
            EntitySearch exportingNode = searchList?.FirstOrDefault(e => e.EntityName == "Exporting");
            Boolean paginar = false;
            int take = 0;
            // The unboxing casts require CARGA to hold a Boolean and PAGINACAO_TAKE an Int32. Both
            // are read whenever the node exists, even though take matters only in the non-paging
            // branch.
            if (!exportingNode.IsNullOrEmpty())
            {
                paginar = (Boolean)exportingNode.GetExpressionValue("CARGA");
                take = (int)exportingNode.GetExpressionValue("PAGINACAO_TAKE");
            }

            // Both conditions are needed: a missing node skips everything, and a node with CARGA
            // true also returns the query untouched.
            if (!exportingNode.IsNullOrEmpty() && !paginar)
            {
                // These two values define which repository entries count. Entries created after
                // this instant, or from another version, can never let a row through.
                DateTime dtHrLeituraRepositorio = (DateTime)exportingNode.GetExpressionValue("DATA_HORA_CRIACAO");
                string versao = (string)exportingNode.GetExpressionValue("VERSAO");

				// Grouping by FILTRO and TABELA collapses repeated repository entries for the same
				// row key into a single pair. Each entity row therefore matches at most one pair
				// and is never duplicated in the result. Take then counts distinct pairs rather
				// than raw entries, so a take of 0 produces an empty subquery and no rows.
				searchDefinition = (
					from entity0 in searchDefinition
					join entity1 in
					(
						from entityA0 in context.LJ_ETL_REPOSITORIO
						where
							entityA0.TABELA == "CLIENTES_VAREJO_DOCUMENTO" &&
							entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
							entityA0.VERSAO == versao
						orderby entityA0.ID
						group entityA0 by new
						{
							// Grouping key. Its property names differ from the repository column
							// names, and the projection below maps them back to FILTRO and TABELA.
							FiltroRep = entityA0.FILTRO,
							TabelaRep = entityA0.TABELA
						} into rg0
						select new
						{
							FILTRO = rg0.Key.FiltroRep,
							TABELA = rg0.Key.TabelaRep
						}
					).Take(take)
					on new
					{
						// The anonymous types on both sides of equals must have the same property
						// names and types for the join to compile. That is why the right side
						// renames FILTRO and TABELA to FiltroRep and TabelaRep.
						FiltroRep = entity0.FiltroRep,
						TabelaRep = entity0.TabelaRep
					} equals new
					{
						FiltroRep = entity1.FILTRO,
						TabelaRep = entity1.TABELA
					}
					where entity1.TABELA == entity0.TabelaRep
					select entity0);
            }
        }

        /// <summary>
        /// This hook adjusts an incoming replicated entity before import. If a stored row already
        /// exists for the same client code, the entity takes that row's branch code; otherwise the
        /// entity is returned unchanged. The same instance that was passed in is returned.
        /// </summary>
        public Beltaro.Data.Entity OnReplicationImporting(ExtendedPOS9531 context, Beltaro.Data.Entity entity, out Boolean valResult, out string review)
        {
			// Both outputs are set before any lookup and are never changed afterwards. The method
			// therefore always reports success with an empty review text.
			valResult = true;
			review = string.Empty;
			// The cast assumes the incoming entity exposes CodigoCliente as a string.
			string codigoCliente = (string)entity.GetPropertyValue("CodigoCliente");
			// The query reads the branch of a stored row with the same client code. It sets no
			// order, so when several rows match, which branch comes back is not fixed. With no
			// match, the result is null.
			String codigoFilial = (from it in context.CLIENTES_VAREJO_DOCUMENTO where it.CODIGO_CLIENTE == codigoCliente select it.CODIGO_FILIAL).FirstOrDefault();
				// For example, an incoming row with client "000123" and branch "000001", where the
				// stored row has "000123" and "000002", leaves with branch "000002". A null or
				// empty lookup result keeps the incoming branch.
				if (!codigoFilial.IsNullOrEmpty())
				{
					entity.SetPropertyValue("CodigoFilial", codigoFilial);
				}
			return entity;
		}

        /// <summary>
        /// This extends the base metadata list with the mapping for this entity. It reuses the base
        /// entry for POS9531.CLIENTES_VAREJO_DOCUMENTO if there is one, or creates that entry
        /// otherwise, and then appends one property map per persisted column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<Beltaro.Data.EdmEntityMetaData> edmMetaDataMap = base.CreateMetaDataMaps();
			// The lookup matches on the qualified set name. The literal here and in the maps below
			// must stay identical to the name used when the entry is created.
			EdmEntityMetaData edmEntityMetaData = edmMetaDataMap.Where(e => e.QualifiedEntitySetName == "POS9531.CLIENTES_VAREJO_DOCUMENTO").FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				// A newly created entry points at the CLIENTES_VAREJO_DOCUMENTO model type and has
				// CheckExistence switched off.
				edmEntityMetaData = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(CLIENTES_VAREJO_DOCUMENTO),
					QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO_DOCUMENTO"
				};
				edmMetaDataMap.Add(edmEntityMetaData);
			}
			// Ten maps are appended. Id, CodigoFilial and CodigoCliente are flagged IsKey,
			// matching the three [Key] properties. FiltroRep and TabelaRep get no map because
			// their values come from the store expressions above, not from columns. The maps go
			// into the entry whether it was found or created.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Id", Target = "ID", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO_DOCUMENTO", RelationPropertyName = "CLIENTES_VAREJO_DOCUMENTO"  });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO_DOCUMENTO", RelationPropertyName = "CLIENTES_VAREJO_DOCUMENTO"  });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Legenda", Target = "LEGENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO_DOCUMENTO", RelationPropertyName = "CLIENTES_VAREJO_DOCUMENTO"  });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Conteudo", Target = "CONTEUDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO_DOCUMENTO", RelationPropertyName = "CLIENTES_VAREJO_DOCUMENTO"  });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdDocTipo", Target = "ID_DOC_TIPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO_DOCUMENTO", RelationPropertyName = "CLIENTES_VAREJO_DOCUMENTO"  });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Responsavel", Target = "RESPONSAVEL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO_DOCUMENTO", RelationPropertyName = "CLIENTES_VAREJO_DOCUMENTO"  });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PathArquivo", Target = "PATH_ARQUIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO_DOCUMENTO", RelationPropertyName = "CLIENTES_VAREJO_DOCUMENTO"  });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO_DOCUMENTO", RelationPropertyName = "CLIENTES_VAREJO_DOCUMENTO"  });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO_DOCUMENTO", RelationPropertyName = "CLIENTES_VAREJO_DOCUMENTO"  });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO_DOCUMENTO", RelationPropertyName = "CLIENTES_VAREJO_DOCUMENTO"  });
            return edmMetaDataMap;
        }

        /// <summary>
        /// This override only forwards to the base class and adds no reaction of its own.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        //O código abaixo é usado para inicializar a chave com um valor que não seja igual a zero.
        public void OnAfterAdd()
        {
            // The key comes from the first four bytes of a fresh Guid, read as a little-endian
            // Int32 and made non-negative. For example, bytes 10 00 00 80 read as -2147483632,
            // which becomes 16.
            this.Id = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// An empty hook: deleting an entity runs no step specific to this type.
        /// </summary>
        public void OnBeforeDelete()
        { }

        /// <summary>
        /// Controle do contexto de negócio ao qual a entidade está vinculada.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null, so this entity exposes no business context control. It is
            // excluded from both XML and data contract serialization.
            get { return null; }
        }

        /// <summary>
        /// Holds the visual state for the client code field. Like every StateRule property below,
        /// it is excluded from XML and data contract serialization, so it never travels with the
        /// entity.
        /// </summary>
        private VisualStateRule _CodigoClienteStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoClienteStateRule
        {
            get
            {
                return this._CodigoClienteStateRule;
            }
            set
            {
                // Assigning an equal value raises nothing. A different value raises only
                // RaisePropertyChanged, with no validation and none of the changing or changed
                // events that the data properties raise.
                if (this._CodigoClienteStateRule != value)
                {
                    this._CodigoClienteStateRule = value;
                    base.RaisePropertyChanged("CodigoClienteStateRule");
                }
            }
        }
        private VisualStateRule _CodigoFilialStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return this._CodigoFilialStateRule;
            }
            set
            {
                if (this._CodigoFilialStateRule != value)
                {
                    this._CodigoFilialStateRule = value;
                    base.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        private VisualStateRule _ConteudoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ConteudoStateRule
        {
            get
            {
                return this._ConteudoStateRule;
            }
            set
            {
                if (this._ConteudoStateRule != value)
                {
                    this._ConteudoStateRule = value;
                    base.RaisePropertyChanged("ConteudoStateRule");
                }
            }
        }
        private VisualStateRule _DataParaTransferenciaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    base.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        private VisualStateRule _IdStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdStateRule
        {
            get
            {
                return this._IdStateRule;
            }
            set
            {
                if (this._IdStateRule != value)
                {
                    this._IdStateRule = value;
                    base.RaisePropertyChanged("IdStateRule");
                }
            }
        }
        private VisualStateRule _IdDocTipoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdDocTipoStateRule
        {
            get
            {
                return this._IdDocTipoStateRule;
            }
            set
            {
                if (this._IdDocTipoStateRule != value)
                {
                    this._IdDocTipoStateRule = value;
                    base.RaisePropertyChanged("IdDocTipoStateRule");
                }
            }
        }
        private VisualStateRule _InativoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return this._InativoStateRule;
            }
            set
            {
                if (this._InativoStateRule != value)
                {
                    this._InativoStateRule = value;
                    base.RaisePropertyChanged("InativoStateRule");
                }
            }
        }
        private VisualStateRule _LegendaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LegendaStateRule
        {
            get
            {
                return this._LegendaStateRule;
            }
            set
            {
                if (this._LegendaStateRule != value)
                {
                    this._LegendaStateRule = value;
                    base.RaisePropertyChanged("LegendaStateRule");
                }
            }
        }
        private VisualStateRule _PathArquivoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PathArquivoStateRule
        {
            get
            {
                return this._PathArquivoStateRule;
            }
            set
            {
                if (this._PathArquivoStateRule != value)
                {
                    this._PathArquivoStateRule = value;
                    base.RaisePropertyChanged("PathArquivoStateRule");
                }
            }
        }
        private VisualStateRule _ResponsavelStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ResponsavelStateRule
        {
            get
            {
                return this._ResponsavelStateRule;
            }
            set
            {
                if (this._ResponsavelStateRule != value)
                {
                    this._ResponsavelStateRule = value;
                    base.RaisePropertyChanged("ResponsavelStateRule");
                }
            }
        }
        private VisualStateRule _FiltroRepStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if (this._FiltroRepStateRule != value)
                {
                    this._FiltroRepStateRule = value;
                    base.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        /// <summary>
        /// The last of twelve state rules, one per data property from CodigoCliente through
        /// TabelaRep. All twelve follow the same pattern.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                if (this._TabelaRepStateRule != value)
                {
                    this._TabelaRepStateRule = value;
                    base.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
    }
}
