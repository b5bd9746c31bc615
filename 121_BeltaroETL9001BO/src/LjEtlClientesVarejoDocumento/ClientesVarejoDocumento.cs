/*
 * An entity for rows of CLIENTES_VAREJO_DOCUMENTO, keyed by client code, branch code and Id, that
 * a data framework publishes, queries and maps back to store columns. Every data property setter
 * runs the same sequence on a real change: validate, raise changing, assign, raise changed. The
 * static OnSearching hook rewrites the incoming query so that an incremental export returns only
 * documents listed in LJ_ETL_REPOSITORIO, matched through the computed FiltroRep and TabelaRep
 * values. CreateMetaDataMaps tells the framework which property feeds which column and which
 * columns form the key. OnAfterAdd gives a new row its Id, and the StateRule properties hold
 * per-field display rules outside serialization.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

#pragma warning disable 1591
namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoDocumento
{
    /// <summary>
    /// The view is published read-only with a three-part key. The GetIdentity snippet turns null
    /// client and branch codes into empty strings, which is also what the getters of CodigoCliente
    /// and CodigoFilial return, so an identity built from either source never holds null.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys="CLIENTES_VAREJO_DOCUMENTO.CODIGO_CLIENTE,CLIENTES_VAREJO_DOCUMENTO.CODIGO_FILIAL,CLIENTES_VAREJO_DOCUMENTO.ID", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [Serializable()]
    [DataContract(IsReference = false, Name="ClientesVarejoDocumento")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoCliente == null) _codigoCliente =  String.Empty;
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
        [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlClientesVarejoDocumentoDomainService:LxStatusRegistro];CompositionHierarchy[ClientesVarejoDocumento];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CLIENTES_VAREJO_DOCUMENTO];EdmParentEntityName[];IsIQueryable[true]")]
    public class ClientesVarejoDocumento : Entity
    {
        #region Zero-parameter Constructor
        /// <summary>
        /// Every field keeps its default: strings null, Id 0, IdDocTipo and DataParaTransferencia
        /// null, and Inativo false. Only the two key string getters turn null into empty on first
        /// read.
        /// </summary>
        public ClientesVarejoDocumento()
        {
        }
        #endregion
        #region OnSearching Method

        /// <summary>
        /// Takes the query by ref and may replace it with a narrowed one; when it returns without
        /// assigning, the caller's query is unchanged. Settings come from the search entry named
        /// "Exporting". With no such entry, or with CARGA true (a full load), every row passes.
        /// Otherwise the query is joined to the repository table, as described below.
        /// </summary>
        public static void OnSearching(ref IQueryable<ClientesVarejoDocumento> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The context is read from the query's "Context" property and cast with as, so it is
            // null when that object is not an ExtendedPOS9531. It is used only in the incremental
            // branch, where a null context would fail at ctx.LJ_ETL_REPOSITORIO.
            ExtendedPOS9531 ctx = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // Only the first entry with this exact name counts; later duplicates are ignored.
            // FirstOrDefault gives null when the list has no such entry, and the IsNullOrEmpty
            // checks below then skip all filtering.
            EntitySearch parametros = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool carga = false;
            int paginacaoTake = 0;

            // Both settings are read with index 1 and unboxed directly. A missing value or one of
            // another type throws, because a null object cannot be unboxed to bool or int and a
            // wrong boxed type cannot be cast. So any "Exporting" entry must carry CARGA and
            // PAGINACAO_TAKE.
            if (!parametros.IsNullOrEmpty())
            {
                carga = (bool)parametros.GetExpressionValue("CARGA", 1);
                paginacaoTake = (int)parametros.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            
            // parametros is tested again, so the join is built only for an incremental request.
            // With CARGA true the method ends here and the caller gets every row.
            if (!parametros.IsNullOrEmpty() && !carga)
            {
                // The cut-off and version are read only on this path, so a full load does not need
                // them. The same unboxing rule holds: DATA_HORA_CRIACAO must be a boxed DateTime
                // and VERSAO a string, or null for VERSAO.
                DateTime dtHrLeituraRepositorio = (DateTime)parametros.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                string versao = (string)parametros.GetExpressionValue("VERSAO", 1);

                // When not a full load, keeps only the documents that have an entry in
                // LJ_ETL_REPOSITORIO for this table with the requested VERSAO and a
                // DATA_HORA_CRIACAO at or before the cut-off. Repository rows are grouped by
                // filter and table so several entries for one document count once, then cut
                // to paginacaoTake groups. Each entity's FiltroRep and TabelaRep must match a
                // group's FILTRO and TABELA exactly.
                searchDefinition = from entity0 in searchDefinition
                               join entity1 in ctx.LJ_ETL_REPOSITORIO.Where(entityA0 => entityA0.TABELA == "CLIENTES_VAREJO_DOCUMENTO" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao).OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new {
                                                          FiltroRep = entityA0.FILTRO, 
                                                          TabelaRep = entityA0.TABELA}).Select(rg0 => new {
                                                          FILTRO = rg0.Key.FiltroRep, 
                                                          TABELA = rg0.Key.TabelaRep}).Take(paginacaoTake) 
                                     on new            { 
                                           // FiltroRep is computed in the store from its EdmKey
                                           // expression, and the repository's FILTRO text must
                                           // equal it character for character. For Id 42, client
                                           // "C1" and branch "F1", Left(code + 23 spaces, 25) pads
                                           // each code to 25 characters, so the value reads
                                           // "ID=42{#}CODIGO_CLIENTE=C1" plus 23 spaces, then
                                           // "{#}CODIGO_FILIAL=F1" plus 23 spaces. A 14-character
                                           // client code gets 11 trailing spaces.
                                           FiltroRep = entity0.FiltroRep, 
                                           TabelaRep = entity0.TabelaRep} equals new {
                                          // Anonymous-type equality matches on both members, so
                                          // the property names and order in this object and the
                                          // one above must stay the same for the join to compile.
                                          // A paginacaoTake of 0 keeps no repository groups, so no
                                          // document is returned.
                                          FiltroRep = entity1.FILTRO, 
                                          TabelaRep = entity1.TABELA}
                               where entity1.TABELA == entity0.TabelaRep
                               select entity0;
            }

        }

        #endregion
        #region Properties
        /// <summary>
        /// Null until something assigns it. The getter below replaces null with an empty string.
        /// </summary>
        private string _CodigoCliente;
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(14)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO_DOCUMENTO.CODIGO_CLIENTE")]
        [XmlAttribute]
        [DataMember(IsRequired=true, Name="CodigoCliente")]
        [Display(Description="", Name="Codigo Cliente", Order=1, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint(@"Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_DOCUMENTO.CODIGO_CLIENTE]")]
        [Editable(true), Key, RoundtripOriginal]
        public string CodigoCliente {
            get {
                // Reading has a side effect: a null field is overwritten with an empty string, and
                // no change events are raised. An empty value is replaced by an equal empty value,
                // so in effect only null changes.
                if (_CodigoCliente.IsNullOrEmpty()) {
                    _CodigoCliente = string.Empty;
                }
                return _CodigoCliente;
            }
            set {
                // The setter compares against the raw field, not the getter. On a fresh entity,
                // assigning "" therefore counts as a change and raises events, while assigning ""
                // again after a read does not. String comparison here is ordinal and
                // case-sensitive.
                if (_CodigoCliente != value) {
                    // Validation runs before the changing event and before assignment. If it
                    // rejects the value, the field keeps its old value and no events fire for this
                    // call.
                    ValidateProperty("CodigoCliente", value);
                    RaiseDataMemberChanging("CodigoCliente");
                    _CodigoCliente = value;
                    RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }
        /// <summary>
        /// Second key part, limited to 6 characters. It follows the same null-to-empty rule as
        /// CodigoCliente.
        /// </summary>
        private string _CodigoFilial;
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(6)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO_DOCUMENTO.CODIGO_FILIAL")]
        [XmlAttribute]
        [DataMember(IsRequired=true, Name="CodigoFilial")]
        [Display(Description="", Name="Codigo Filial", Order=2, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_DOCUMENTO.CODIGO_FILIAL]")]
        [Editable(true), Key, RoundtripOriginal]
        public string CodigoFilial {
            get {
                // The same read side effect as CodigoCliente: a null branch code becomes an empty
                // string in the field, with no notification.
                if (_CodigoFilial.IsNullOrEmpty()) {
                    _CodigoFilial = string.Empty;
                }
                return _CodigoFilial;
            }
            set {
                // The comparison is against the raw field, so the first assignment of "" to a
                // never-read entity raises change events.
                if (_CodigoFilial != value) {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        /// <summary>
        /// Has no length attribute and no required rule, and the store accepts null. The getter
        /// returns null as stored, unlike the key strings.
        /// </summary>
        private string _Conteudo;
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO_DOCUMENTO.CONTEUDO")]
        [XmlAttribute]
        [DataMember(Name="Conteudo")]
        [Display(Description="", Name="Conteudo", Order=3, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_DOCUMENTO.CONTEUDO]")]
        [Editable(true), RoundtripOriginal]
        public string Conteudo {
            get {
                return _Conteudo;
            }
            set {
                if (_Conteudo != value) {
                    ValidateProperty("Conteudo", value);
                    RaiseDataMemberChanging("Conteudo");
                    _Conteudo = value;
                    RaiseDataMemberChanged("Conteudo");
                }
            }
        }
        /// <summary>
        /// Nullable comparison with != is lifted: null against null counts as equal and raises
        /// nothing, null against a date is a change, and two dates compare by their DateTime value.
        /// </summary>
        private Nullable<DateTime> _DataParaTransferencia;
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO_DOCUMENTO.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute]
        [DataMember(Name="DataParaTransferencia")]
        [Display(Description="", Name="Data Para Transferencia", Order=4, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_DOCUMENTO.DATA_PARA_TRANSFERENCIA]")]
        [Editable(true), RoundtripOriginal]
        public Nullable<DateTime> DataParaTransferencia {
            get {
                return _DataParaTransferencia;
            }
            set {
                // Two DateTime values of the same instant but different Kind compare equal here,
                // so switching only the Kind raises no change.
                if (_DataParaTransferencia != value) {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        /// <summary>
        /// Third key part. It stays 0 until OnAfterAdd or the caller assigns it, and nothing here
        /// checks for uniqueness within the client and branch pair.
        /// </summary>
        private int _Id;
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO_DOCUMENTO.ID")]
        [XmlAttribute]
        [DataMember(IsRequired=true, Name="Id")]
        [Display(Description="", Name="Id", Order=5, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_DOCUMENTO.ID]")]
        [Editable(true), Key, RoundtripOriginal]
        public int Id {
            get {
                return _Id;
            }
            set {
                if (_Id != value) {
                    ValidateProperty("Id", value);
                    RaiseDataMemberChanging("Id");
                    _Id = value;
                    RaiseDataMemberChanged("Id");
                }
            }
        }
        /// <summary>
        /// Optional and nullable. Like DataParaTransferencia, null-to-null raises no change.
        /// </summary>
        private Nullable<int> _IdDocTipo;
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO_DOCUMENTO.ID_DOC_TIPO")]
        [XmlAttribute]
        [DataMember(Name="IdDocTipo")]
        [Display(Description="", Name="Id Doc Tipo", Order=6, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_DOCUMENTO.ID_DOC_TIPO]")]
        [Editable(true), RoundtripOriginal]
        public Nullable<int> IdDocTipo {
            get {
                return _IdDocTipo;
            }
            set {
                if (_IdDocTipo != value) {
                    ValidateProperty("IdDocTipo", value);
                    RaiseDataMemberChanging("IdDocTipo");
                    _IdDocTipo = value;
                    RaiseDataMemberChanged("IdDocTipo");
                }
            }
        }
        /// <summary>
        /// Required and not nullable, so it defaults to false on a new entity. Setting false on a
        /// fresh instance raises no events.
        /// </summary>
        private bool _Inativo;
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO_DOCUMENTO.INATIVO")]
        [XmlAttribute]
        [DataMember(IsRequired=true, Name="Inativo")]
        [Display(Description="", Name="Inativo", Order=7, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_DOCUMENTO.INATIVO]")]
        [Editable(true), RoundtripOriginal]
        public bool Inativo {
            get {
                return _Inativo;
            }
            set {
                if (_Inativo != value) {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        /// <summary>
        /// Limited to 50 characters and may be null. No null-to-empty conversion is done.
        /// </summary>
        private string _Legenda;
        [BeltaroStringLength(50)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO_DOCUMENTO.LEGENDA")]
        [XmlAttribute]
        [DataMember(Name="Legenda")]
        [Display(Description="", Name="Legenda", Order=8, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint(@"Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_DOCUMENTO.LEGENDA]")]
        [Editable(true), RoundtripOriginal]
        public string Legenda {
            get {
                return _Legenda;
            }
            set {
                if (_Legenda != value) {
                    ValidateProperty("Legenda", value);
                    RaiseDataMemberChanging("Legenda");
                    _Legenda = value;
                    RaiseDataMemberChanged("Legenda");
                }
            }
        }
        /// <summary>
        /// Limited to 250 characters and may be null. The value is stored as given; nothing here
        /// checks it against the file system.
        /// </summary>
        private string _PathArquivo;
        [BeltaroStringLength(250)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO_DOCUMENTO.PATH_ARQUIVO")]
        [XmlAttribute]
        [DataMember(Name="PathArquivo")]
        [Display(Description="", Name="Path Arquivo", Order=9, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_DOCUMENTO.PATH_ARQUIVO]")]
        [Editable(true), RoundtripOriginal]
        public string PathArquivo {
            get {
                return _PathArquivo;
            }
            set {
                if (_PathArquivo != value) {
                    ValidateProperty("PathArquivo", value);
                    RaiseDataMemberChanging("PathArquivo");
                    _PathArquivo = value;
                    RaiseDataMemberChanged("PathArquivo");
                }
            }
        }
        /// <summary>
        /// Limited to 25 characters and may be null.
        /// </summary>
        private string _Responsavel;
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO_DOCUMENTO.RESPONSAVEL")]
        [XmlAttribute]
        [DataMember(Name="Responsavel")]
        [Display(Description="", Name="Responsavel", Order=10, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_DOCUMENTO.RESPONSAVEL]")]
        [Editable(true), RoundtripOriginal]
        public string Responsavel {
            get {
                return _Responsavel;
            }
            set {
                if (_Responsavel != value) {
                    ValidateProperty("Responsavel", value);
                    RaiseDataMemberChanging("Responsavel");
                    _Responsavel = value;
                    RaiseDataMemberChanged("Responsavel");
                }
            }
        }
        /// <summary>
        /// This value is computed in the store, not entered by users. It is absent from
        /// CreateMetaDataMaps, so it is never written back to a column, and it is excluded as a
        /// filter. OnSearching joins on it, so the padding rule in its expression must match how
        /// the repository writes FILTRO.
        /// </summary>
        private string _FiltroRep;
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"ID=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CLIENTES_VAREJO_DOCUMENTO.ID)).Trim() + \"{#}CODIGO_CLIENTE=\" + System.Data.Objects.EntityFunctions.Left(CLIENTES_VAREJO_DOCUMENTO.CODIGO_CLIENTE + \"                       \",25) + \"{#}CODIGO_FILIAL=\"+ System.Data.Objects.EntityFunctions.Left(CLIENTES_VAREJO_DOCUMENTO.CODIGO_FILIAL + \"                       \",25)")]
        [XmlAttribute]
        [DataMember(IsRequired=true, Name="FiltroRep")]
        [Display(Description="", Name="", Order=0, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CLIENTES_VAREJO_DOCUMENTO.ID)).Trim() + '{#}CODIGO_CLIENTE=' + System.Data.Objects.EntityFunctions.Left(CLIENTES_VAREJO_DOCUMENTO.CODIGO_CLIENTE + '                       ',25) + '{#}CODIGO_FILIAL='+ System.Data.Objects.EntityFunctions.Left(CLIENTES_VAREJO_DOCUMENTO.CODIGO_FILIAL + '                       ',25)]")]
        [Editable(true), RoundtripOriginal]
        public string FiltroRep {
            get {
                return _FiltroRep;
            }
            set {
                if (_FiltroRep != value) {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        /// <summary>
        /// Computed in the store as the constant table name, and not mapped for writes. OnSearching
        /// compares it with the repository's TABELA, which is also fixed to
        /// "CLIENTES_VAREJO_DOCUMENTO" there.
        /// </summary>
        private string _TabelaRep;
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"CLIENTES_VAREJO_DOCUMENTO\"")]
        [XmlAttribute]
        [DataMember(IsRequired=true, Name="TabelaRep")]
        [Display(Description="", Name="", Order=0, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CLIENTES_VAREJO_DOCUMENTO']")]
        [Editable(true), RoundtripOriginal]
        public string TabelaRep {
            get {
                return _TabelaRep;
            }
            set {
                if (_TabelaRep != value) {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion
        #region Metadata Tracking Collection
        /// <summary>
        /// Extends the base list with this entity's column map. It looks up the entry whose set
        /// name is exactly "POS9531.CLIENTES_VAREJO_DOCUMENTO" and creates one with CheckExistence
        /// false if none exists. Ten property maps are then appended even when the entry already
        /// existed. Id, CodigoFilial and CodigoCliente are flagged as keys, and none as a foreign
        /// key. FiltroRep and TabelaRep are left out because they are computed.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            var meta = base.CreateMetaDataMaps();
            // The match is by exact string, so a different set name in the base list would lead to
            // a second entry for the same table instead of reuse.
            var metaCurrEntity = meta.Where(e => e.QualifiedEntitySetName == "POS9531.CLIENTES_VAREJO_DOCUMENTO").FirstOrDefault();
            if (metaCurrEntity == null) {
                // The new entry records the store entity type so the framework can build
                // CLIENTES_VAREJO_DOCUMENTO objects from this entity's values.
                metaCurrEntity = new EdmEntityMetaData {
                    EdmEntityType = typeof(CLIENTES_VAREJO_DOCUMENTO), QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO_DOCUMENTO", CheckExistence = false
                };
                meta.Add(metaCurrEntity);
            }
            // Key maps carry an empty TargetKeyName. Non-key maps omit it and keep the property's
            // default.
            metaCurrEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source="Id", Target="ID", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_DOCUMENTO", RelationPropertyName="CLIENTES_VAREJO_DOCUMENTO"
            });
            metaCurrEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source="Inativo", Target="INATIVO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_DOCUMENTO", RelationPropertyName="CLIENTES_VAREJO_DOCUMENTO"
            });
            metaCurrEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source="Legenda", Target="LEGENDA", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_DOCUMENTO", RelationPropertyName="CLIENTES_VAREJO_DOCUMENTO"
            });
            metaCurrEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source="Conteudo", Target="CONTEUDO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_DOCUMENTO", RelationPropertyName="CLIENTES_VAREJO_DOCUMENTO"
            });
            metaCurrEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source="IdDocTipo", Target="ID_DOC_TIPO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_DOCUMENTO", RelationPropertyName="CLIENTES_VAREJO_DOCUMENTO"
            });
            metaCurrEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source="Responsavel", Target="RESPONSAVEL", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_DOCUMENTO", RelationPropertyName="CLIENTES_VAREJO_DOCUMENTO"
            });
            metaCurrEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source="PathArquivo", Target="PATH_ARQUIVO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_DOCUMENTO", RelationPropertyName="CLIENTES_VAREJO_DOCUMENTO"
            });
            metaCurrEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source="CodigoFilial", Target="CODIGO_FILIAL", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_DOCUMENTO", RelationPropertyName="CLIENTES_VAREJO_DOCUMENTO"
            });
            metaCurrEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source="CodigoCliente", Target="CODIGO_CLIENTE", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_DOCUMENTO", RelationPropertyName="CLIENTES_VAREJO_DOCUMENTO"
            });
            metaCurrEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source="DataParaTransferencia", Target="DATA_PARA_TRANSFERENCIA", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_DOCUMENTO", RelationPropertyName="CLIENTES_VAREJO_DOCUMENTO"
            });
            return meta;
        }
        #endregion
        #region OnChanced Functions
        /// <summary>
        /// Only forwards to the base. Any per-property reaction to a change would go here, after
        /// the base call.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        #endregion
            
        #region OnAfterAdd
        /// <summary>
        /// Runs the value through the Id setter, so validation and change events fire. Masking with
        /// int.MaxValue clears the sign bit: bytes that read as -5 (0xFFFFFFFB) become 2147483643.
        /// The result lies from 0 to int.MaxValue inclusive, so 0 can occur.
        /// </summary>
        public void OnAfterAdd()
        {
            // The new Id comes from the first four bytes of a fresh Guid, made non-negative. It is
            // not checked against existing rows, so two documents under the same client and branch
            // can collide.
            this.Id = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        #endregion
       


        #region OnBeforeDelete
        /// <summary>
        /// Empty, so deletion goes ahead with no checks or cleanup from this entity.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion

        #region IContextSource Members

        /// <summary>
        /// Always returns null, so callers that use this entity as a context source get no business
        /// control and must handle null.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
                public Beltaro.Tools.IBusinessContextControl BusinessControl {
           get {
            return null;
           }
        }
        #endregion

            #region Visual States Rule

        /// <summary>
        /// Display rule storage. These properties are kept out of XML and data-contract
        /// serialization, so they do not travel with the entity. Their setters raise only the plain
        /// property-changed notification and run no validation, unlike the data properties.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodigoClienteStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodigoClienteStateRule
        {
            get
            {
                return _CodigoClienteStateRule;
            }
            set
            {
                // Reference comparison: assigning the same rule object again raises nothing, while
                // a new but equivalent object does raise a change.
                if (_CodigoClienteStateRule != value)
                {
                    _CodigoClienteStateRule = value;
                    RaisePropertyChanged("CodigoClienteStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the branch code field, with the same non-serialized, notify-only behavior as
        /// the client code rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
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

        /// <summary>
        /// Rule for the content field. It follows the same pattern: held in memory only, and a
        /// change notification only on a new reference.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ConteudoStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ConteudoStateRule
        {
            get
            {
                return _ConteudoStateRule;
            }
            set
            {
                if (_ConteudoStateRule != value)
                {
                    _ConteudoStateRule = value;
                    RaisePropertyChanged("ConteudoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the transfer date field. Null is a valid value and means no rule is set.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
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

        /// <summary>
        /// Rule for the Id field. It is independent of the Id value itself, so assigning an Id in
        /// OnAfterAdd leaves this rule untouched.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IdStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdStateRule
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

        /// <summary>
        /// Rule for the document type field, stored and notified the same way as the other rules.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IdDocTipoStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdDocTipoStateRule
        {
            get
            {
                return _IdDocTipoStateRule;
            }
            set
            {
                if (_IdDocTipoStateRule != value)
                {
                    _IdDocTipoStateRule = value;
                    RaisePropertyChanged("IdDocTipoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the inactive flag, with the same notify-only setter.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _InativoStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule InativoStateRule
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

        /// <summary>
        /// Rule for the caption field. It is excluded from serialization like the others.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _LegendaStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule LegendaStateRule
        {
            get
            {
                return _LegendaStateRule;
            }
            set
            {
                if (_LegendaStateRule != value)
                {
                    _LegendaStateRule = value;
                    RaisePropertyChanged("LegendaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the file path field.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _PathArquivoStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule PathArquivoStateRule
        {
            get
            {
                return _PathArquivoStateRule;
            }
            set
            {
                if (_PathArquivoStateRule != value)
                {
                    _PathArquivoStateRule = value;
                    RaisePropertyChanged("PathArquivoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the responsible-person field.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ResponsavelStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ResponsavelStateRule
        {
            get
            {
                return _ResponsavelStateRule;
            }
            set
            {
                if (_ResponsavelStateRule != value)
                {
                    _ResponsavelStateRule = value;
                    RaisePropertyChanged("ResponsavelStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for FiltroRep. The field itself is computed and not editable in the view, but a
        /// rule can still be attached and raises a notification when replaced.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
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

        /// <summary>
        /// Rule for TabelaRep. Like the FiltroRep rule, it only affects display, not the constant
        /// value computed in the store.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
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

        #endregion
    }
}
#pragma warning restore 1591
