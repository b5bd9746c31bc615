/*
 * Represents one row of the LJ_FIDELIDADE_PROGRAMA table as a change-tracked, serializable entity
 * that owns a composed list of LjFidelidadePonto child records sharing its CodFidelidadePrograma.
 * When a search list carries an entry named "Exporting", OnSearching narrows the program query to
 * rows named in LJ_ETL_REPOSITORIO. FillDetailsExtended then loads each program's points, either
 * in full or filtered by those same change-log rows, depending on that entry's CARGA flag.
 * FiltroRep and TabelaRep link a program to the change log: both the search join and the detail
 * filter compare them with the log's FILTRO and TABELA values. On save, AdjustHierarchyForSaving
 * reattaches unlinked child entries to their parent through change-set association indexes, and
 * CreateMetaDataMaps tells the persistence layer which property writes which column.
 */
namespace Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;


    /// <summary>
    /// Cabeçalho do Programa de Fidelidade da Rede
    /// </summary>
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLjFidelidadeProgramaDomainService:LxStatusRegistro];CompositionHierarchy[LjFidelidadePrograma,LjFidelidadePrograma.LjFidelidadePonto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[CodFidelidadePrograma];ReadOnly[false];Entities[LJ_FIDELIDADE_PROGRAMA:CodFidelidadePrograma];SubQueryInfo[];EdmEntityName[LJ_FIDELIDADE_PROGRAMA];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = @"LJ_FIDELIDADE_PROGRAMA.COD_FIDELIDADE_PROGRAMA", EdmName = "Beltaro.POS9531.EDM.POS9531", IsUpdatable = false)]
    [DataContractAttribute(IsReference=false, Name="LjFidelidadePrograma")]
    public class LjFidelidadePrograma : Entity {
        
        /// <summary>
        /// Primary key backing field. It stays 0 until the record is loaded or the key is set, and
        /// OnAfterAdd fills it for new records. The child filters in FillDetails and
        /// FillDetailsExtended and the child matching in AdjustHierarchyForSaving all compare
        /// against this value.
        /// </summary>
        private int _CodFidelidadePrograma;
        
        /// <summary>
        /// Nullable end date. Null stands for a column with no value. The start dates below are
        /// plain DateTime instead and read as DateTime.MinValue until assigned.
        /// </summary>
        private System.Nullable<System.DateTime> _DataFimPontuacao;
        
        private System.Nullable<System.DateTime> _DataFimResgate;
        
        private System.DateTime _DataInicioPontuacao;
        
        private System.DateTime _DataInicioResgate;
        
        /// <summary>
        /// Besides being a stored column, this value is the cut-off instant FillDetailsExtended
        /// uses when the export search entry gives no DATA_HORA_CRIACAO.
        /// </summary>
        private System.DateTime _DataParaTransferencia;
        
        private string _DescPrograma;
        
        private string _FormulaPontuacao;
        
        private string _FormulaResgate;
        
        /// <summary>
        /// Nullable byte, so it holds 0 to 255 or null; the metadata string on its property
        /// declares a precision of three digits.
        /// </summary>
        private System.Nullable<byte> _LxTipoResgate;
        
        /// <summary>
        /// Stored as short, so the count is limited to -32768..32767.
        /// </summary>
        private short _QtdeDiasExpiraIxrano;
        
        private System.Nullable<int> _QtdeMultiploResgate;
        
        private string _ReciboConcessao;
        
        private string _ReciboResgate;
        
        private System.Nullable<int> _SaldoMinimoResgate;
        
        /// <summary>
        /// Filter text that identifies this program in LJ_ETL_REPOSITORIO. It is compared with
        /// FILTRO in OnSearching and with Filtro in FillDetailsExtended, so a value in a different
        /// format makes the program invisible to incremental export.
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// Table name paired with FiltroRep for change-log lookups; together the two form the join
        /// key in OnSearching.
        /// </summary>
        private string _TabelaRep;
        
        /// <summary>
        /// Second copy of the key, kept for local relations; the property getter seeds it from
        /// _CodFidelidadePrograma.
        /// </summary>
        private int _TemporaryCodFidelidadePrograma;

        /// <summary>
        /// Child point records. It is left null here and replaced with an empty list on the first
        /// read of the property.
        /// </summary>
        private System.Collections.Generic.IEnumerable<LjFidelidadePonto> _LjFidelidadePontoList;

        #region Extensibility Method Definitions

        /// <summary>
        /// Loads this program's LjFidelidadePonto children for an export run, using the first
        /// search entry named "Exporting". With CARGA true it takes every point the entity-search
        /// query returns for this program. Otherwise it keeps only points whose
        /// DataParaTransferencia is at or after some matching LJ_ETL_REPOSITORIO entry created no
        /// later than the cut-off. In both cases the result replaces LjFidelidadePontoList with a
        /// new array.
        /// </summary>
        public virtual void FillDetailsExtended(LjEtlLjFidelidadeProgramaDomainService context, string serializedEntitySearch = null) {
            // A null or empty string yields an empty list. No Exporting entry is then found,
            // boolCarga stays false, and the method takes the change-log path with this program's
            // own DataParaTransferencia as the cut-off.
            List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Only the first entry named "Exporting" counts; any later entry with the same name is
            // ignored.
            var exportingEntitySearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            Boolean boolCarga = false;
            // Default cut-off, used unchanged when there is no Exporting entry.
            DateTime dtHrLeituraRepositorio = DataParaTransferencia;

            if (!exportingEntitySearch.IsNullOrEmpty()) {
                // A missing CARGA value falls back to false through ??. A value that is present
                // but not a Boolean makes the cast throw InvalidCastException.
                boolCarga = (Boolean)(exportingEntitySearch.GetExpressionValue("CARGA") ?? false);
                // Same fallback for the cut-off: without DATA_HORA_CRIACAO the program's
                // DataParaTransferencia stays in force. When the value is present it must be a
                // DateTime.
                dtHrLeituraRepositorio = (DateTime)(exportingEntitySearch.GetExpressionValue("DATA_HORA_CRIACAO") ?? DataParaTransferencia);
            }

            // Full-load branch. The change log is not consulted at all, and the early return keeps
            // the filtered path below from overwriting the list.
            if (boolCarga) {
                // The serialized search string is passed on unchanged, so whatever criteria it
                // holds apply before the filter on this program's code.
                this.LjFidelidadePontoList = context.GetLjFidelidadePontoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.CodFidelidadePrograma == CodFidelidadePrograma).ToArray();
                return;
            }

            // Change-log rows that belong to this exact program: same table name, same filter text
            // and created no later than the cut-off. For program 42, the EdmKey expression on
            // FiltroRep gives "COD_FIDELIDADE_PROGRAMA=42", so only log rows with that filter text
            // match.
            var respositorio = context.GetLjEtlRepositorioNoAssociations()
                                      .Where(entity1 => entity1.Tabela == this.TabelaRep &&
                                             entity1.Filtro == this.FiltroRep &&
                                             entity1.DataHoraCriacao <= dtHrLeituraRepositorio)
                                      .AsQueryable();

            // All points of this program, before the change-log test; the query runs only when the
            // array is built below.
            var ixrano = context.GetLjFidelidadePontoNoAssociations().Where(entity2 => entity2.CodFidelidadePrograma == CodFidelidadePrograma).AsQueryable();

            // Each point is checked against the matching change-log entries. A point is kept when its
            // DataParaTransferencia is at or after some entry's DataHoraCriacao. If no entry
            // matches, the list ends up empty. A point that passes against several entries
            // appears once.
            var result = (from entity3 in ixrano
                          where respositorio.Any(entity4 => entity3.DataParaTransferencia >= entity4.DataHoraCriacao)
                          select entity3).AsQueryable();

            // ToArray executes the deferred queries. Example: log rows created at 10:00 and 12:00
            // with a cut-off of 13:00. A point transferred at 11:00 passes against the 10:00 row
            // and is kept, while a point transferred at 09:00 is earlier than both rows and is
            // dropped.
            this.LjFidelidadePontoList = result.ToArray();
        }

        /// <summary>
        /// Plain detail load: every point the entity-search query returns whose
        /// CodFidelidadePrograma equals this program's key. There is no change-log check and no
        /// reading of CARGA, so an Exporting entry in the search string has no special effect here.
        /// </summary>
        public virtual void FillDetails(LjEtlLjFidelidadeProgramaDomainService context, string serializedEntitySearch = null) {
            this.LjFidelidadePontoList = context.GetLjFidelidadePontoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.CodFidelidadePrograma == CodFidelidadePrograma).ToArray();
        }

        /// <summary>
        /// Rebuilds the parent-child link for a change set in which child LjFidelidadePonto entries
        /// arrived without any association data. It returns true only when it attached children.
        /// When the list already holds items, or no qualifying child is found, it changes nothing
        /// and returns false.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet) {
            bool changed = false;

            // A child qualifies only if it has no parent object, no current or original
            // associations, and carries this program's key. Children already linked in any of
            // these ways are left alone.
            List<ChangeSetEntry> lstChldEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjFidelidadePonto && ((LjFidelidadePonto)e.Entity).LjFidelidadePrograma == null && e.Associations == null && e.OriginalAssociations == null && ((LjFidelidadePonto)e.Entity).CodFidelidadePrograma == CodFidelidadePrograma).ToList();

            // Requiring an empty LjFidelidadePontoList keeps children that were already loaded or
            // linked from being replaced; Count() enumerates the sequence to decide this.
            if (lstChldEntries.Count > 0 && LjFidelidadePontoList.Count() == 0) {
                // The list becomes exactly the qualifying child entities, in change-set order.
                this.LjFidelidadePontoList = lstChldEntries.Select(e => (LjFidelidadePonto)e.Entity).ToList();
                List<int> lstIndexes = new List<int>();
                // Position of this parent's entry in the change set; every child's association
                // points to this index.
                int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry chldEntry in lstChldEntries) {
                    // Indexes are collected in the same order as lstChldEntries, so the parent's
                    // association array lines up with its new list.
                    lstIndexes.Add(changeSet.ChangeSetEntries.IndexOf(chldEntry));
                    ((LjFidelidadePonto)chldEntry.Entity).LjFidelidadePrograma = this;
                    // The filter above guaranteed that Associations was null, so a fresh
                    // dictionary is made here rather than one being added to.
                    chldEntry.Associations = new Dictionary<string, int[]>();
                    chldEntry.Associations.Add("LjFidelidadePrograma", new int[] {thisIndex});
                }
                changed = true;
                // The parent entry may already carry associations for other relations; those are
                // kept and only the child key is added.
                if (entity.Associations == null) {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Example: a parent entry at index 0 with qualifying children at indexes 2 and 5.
                // The parent gets {"LjFidelidadePontoList": [2, 5]} and each child gets
                // {"LjFidelidadePrograma": [0]}. Dictionary.Add throws if the parent already has a
                // "LjFidelidadePontoList" key.
                entity.Associations.Add("LjFidelidadePontoList", lstIndexes.ToArray());
            }

            return changed;
        }
        #endregion

        /// <summary>
        /// Primary key of the program: marked [Key] and required. Both sides of the
        /// LjFidelidadePonto association match on this value, and new records get it from
        /// OnAfterAdd.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true,
                    Description="",
                    Name="Cod Fidelidade Programa",
                    Order=1,
                    ResourceType=null,
                    GroupName="")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PROGRAMA.COD_FIDELIDADE_PROGRAMA")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PROGRAMA.COD_FIDELIDADE_PROGRAMA]")]
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="CodFidelidadePrograma")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Key()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        public int CodFidelidadePrograma {
            get {
                return this._CodFidelidadePrograma;
            }
            // Setter pattern shared by every data property below. Nothing happens when the value
            // is unchanged. Otherwise the new value is validated, the changing notice is raised,
            // the field is written and the changed notice follows, in that order. Listeners
            // therefore see the old value on changing and the new one on changed.
            set {
                if ((this._CodFidelidadePrograma != value)) {
                    this.ValidateProperty("CodFidelidadePrograma", value);
                    this.RaiseDataMemberChanging("CodFidelidadePrograma");
                    this._CodFidelidadePrograma = value;
                    this.RaiseDataMemberChanged("CodFidelidadePrograma");
                }
            }
        }
        
        /// <summary>
        /// Optional date; its metadata string marks the column as nullable and formats it as a
        /// short date.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true,
                    Description="",
                    Name="Data Fim Pontuacao",
                    Order=2,
                    ResourceType=null,
                    GroupName="")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PROGRAMA.DATA_FIM_PONTUACAO")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PROGRAMA.DATA_FIM_PONTUACAO]")]
        [DataMemberAttribute(EmitDefaultValue=true, Name="DataFimPontuacao")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> DataFimPontuacao {
            get {
                return this._DataFimPontuacao;
            }
            set {
                // Lifted Nullable comparison: null against a date counts as a change, while null
                // against null does not and raises nothing.
                if ((this._DataFimPontuacao != value)) {
                    this.ValidateProperty("DataFimPontuacao", value);
                    this.RaiseDataMemberChanging("DataFimPontuacao");
                    this._DataFimPontuacao = value;
                    this.RaiseDataMemberChanged("DataFimPontuacao");
                }
            }
        }
        
        [DisplayAttribute(AutoGenerateField=true,
                    Description="",
                    Name="Data Fim Resgate",
                    Order=3,
                    ResourceType=null,
                    GroupName="")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PROGRAMA.DATA_FIM_RESGATE")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PROGRAMA.DATA_FIM_RESGATE]")]
        [DataMemberAttribute(EmitDefaultValue=true, Name="DataFimResgate")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> DataFimResgate {
            get {
                return this._DataFimResgate;
            }
            set {
                // Same lifted comparison as DataFimPontuacao, so clearing the date to null is a
                // real change and raises both notices.
                if ((this._DataFimResgate != value)) {
                    this.ValidateProperty("DataFimResgate", value);
                    this.RaiseDataMemberChanging("DataFimResgate");
                    this._DataFimResgate = value;
                    this.RaiseDataMemberChanged("DataFimResgate");
                }
            }
        }
        
        /// <summary>
        /// Required start date. As a plain DateTime it can never be null, so an unset value reads
        /// as DateTime.MinValue.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true,
                    Description="",
                    Name="Data Inicio Pontuacao",
                    Order=4,
                    ResourceType=null,
                    GroupName="")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PROGRAMA.DATA_INICIO_PONTUACAO")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PROGRAMA.DATA_INICIO_PONTUACAO]")]
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="DataInicioPontuacao")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        public System.DateTime DataInicioPontuacao {
            get {
                return this._DataInicioPontuacao;
            }
            set {
                // DateTime equality compares ticks only. The same instant with a different
                // DateTimeKind is treated as unchanged and raises nothing.
                if ((this._DataInicioPontuacao != value)) {
                    this.ValidateProperty("DataInicioPontuacao", value);
                    this.RaiseDataMemberChanging("DataInicioPontuacao");
                    this._DataInicioPontuacao = value;
                    this.RaiseDataMemberChanged("DataInicioPontuacao");
                }
            }
        }
        
        [DisplayAttribute(AutoGenerateField=true,
                    Description="",
                    Name="Data Inicio Resgate",
                    Order=5,
                    ResourceType=null,
                    GroupName="")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PROGRAMA.DATA_INICIO_RESGATE")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PROGRAMA.DATA_INICIO_RESGATE]")]
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="DataInicioResgate")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        public System.DateTime DataInicioResgate {
            get {
                return this._DataInicioResgate;
            }
            set {
                if ((this._DataInicioResgate != value)) {
                    this.ValidateProperty("DataInicioResgate", value);
                    this.RaiseDataMemberChanging("DataInicioResgate");
                    this._DataInicioResgate = value;
                    this.RaiseDataMemberChanged("DataInicioResgate");
                }
            }
        }
        
        /// <summary>
        /// Required date that also serves as the default cut-off in FillDetailsExtended. Its
        /// OrderBySequence of 1 is the only non-negative one among this type's properties.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true,
                    Description="",
                    Name="Data Para Transferencia",
                    Order=6,
                    ResourceType=null,
                    GroupName="")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PROGRAMA.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PROGRAMA.DATA_PARA_TRANSFERENCIA]")]
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="DataParaTransferencia")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        public System.DateTime DataParaTransferencia {
            get {
                return this._DataParaTransferencia;
            }
            set {
                // The value read by FillDetailsExtended is whatever is current when that method
                // runs, so an edit made before filling moves the default cut-off.
                if ((this._DataParaTransferencia != value)) {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Required description capped at 60 characters by BeltaroStringLength, matching the
        /// Precision[60:0] in the metadata string.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true,
                    Description="",
                    Name="Desc Programa",
                    Order=7,
                    ResourceType=null,
                    GroupName="")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PROGRAMA.DESC_PROGRAMA")]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PROGRAMA.DESC_PROGRAMA]")]
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="DescPrograma")]
        [XmlAttribute()]
        [RoundtripOriginal()]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(60)]
        public string DescPrograma {
            get {
                return this._DescPrograma;
            }
            set {
                // String inequality compares by value, ordinally and case-sensitively. A change of
                // letter case alone is a real change, and null and the empty string count as
                // different values.
                if ((this._DescPrograma != value)) {
                    this.ValidateProperty("DescPrograma", value);
                    this.RaiseDataMemberChanging("DescPrograma");
                    this._DescPrograma = value;
                    this.RaiseDataMemberChanged("DescPrograma");
                }
            }
        }
        
        /// <summary>
        /// Required free-text formula capped at 3000 characters; this type only stores it and does
        /// not evaluate it.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true,
                    Description="",
                    Name="Formula Pontuacao",
                    Order=8,
                    ResourceType=null,
                    GroupName="")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PROGRAMA.FORMULA_PONTUACAO")]
        [BeltaroStringLength(3000)]
		[FunctionalPoint(@"Precision[3000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PROGRAMA.FORMULA_PONTUACAO]")]
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="FormulaPontuacao")]
        [XmlAttribute()]
        [RoundtripOriginal()]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        public string FormulaPontuacao {
            get {
                return this._FormulaPontuacao;
            }
            set {
                if ((this._FormulaPontuacao != value)) {
                    this.ValidateProperty("FormulaPontuacao", value);
                    this.RaiseDataMemberChanging("FormulaPontuacao");
                    this._FormulaPontuacao = value;
                    this.RaiseDataMemberChanged("FormulaPontuacao");
                }
            }
        }
        
        /// <summary>
        /// Counterpart of FormulaPontuacao with the same 3000-character cap and required flag.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true,
                    Description="",
                    Name="Formula Resgate",
                    Order=9,
                    ResourceType=null,
                    GroupName="")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PROGRAMA.FORMULA_RESGATE")]
        [BeltaroStringLength(3000)]
		[FunctionalPoint(@"Precision[3000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PROGRAMA.FORMULA_RESGATE]")]
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="FormulaResgate")]
        [XmlAttribute()]
        [RoundtripOriginal()]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        public string FormulaResgate {
            get {
                return this._FormulaResgate;
            }
            set {
                if ((this._FormulaResgate != value)) {
                    this.ValidateProperty("FormulaResgate", value);
                    this.RaiseDataMemberChanging("FormulaResgate");
                    this._FormulaResgate = value;
                    this.RaiseDataMemberChanged("FormulaResgate");
                }
            }
        }
        
        /// <summary>
        /// Nullable byte. The display Order jumps from 9 to 11 here, so no field uses Order 10.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true,
                    Description="",
                    Name="Lx Tipo Resgate",
                    Order=11,
                    ResourceType=null,
                    GroupName="")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PROGRAMA.LX_TIPO_RESGATE")]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PROGRAMA.LX_TIPO_RESGATE]")]
        [DataMemberAttribute(EmitDefaultValue=true, Name="LxTipoResgate")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<byte> LxTipoResgate {
            get {
                return this._LxTipoResgate;
            }
            set {
                // The comparison is lifted, so going from 0 to null counts as a change.
                if ((this._LxTipoResgate != value)) {
                    this.ValidateProperty("LxTipoResgate", value);
                    this.RaiseDataMemberChanging("LxTipoResgate");
                    this._LxTipoResgate = value;
                    this.RaiseDataMemberChanged("LxTipoResgate");
                }
            }
        }
        
        /// <summary>
        /// Required count stored as short; values beyond 32767 cannot be represented.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true,
                    Description="",
                    Name="Qtde Dias Expira Ixrano",
                    Order=12,
                    ResourceType=null,
                    GroupName="")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PROGRAMA.QTDE_DIAS_EXPIRA_IXRANO")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PROGRAMA.QTDE_DIAS_EXPIRA_IXRANO]")]
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdeDiasExpiraIxrano")]
        [XmlAttribute()]
        [RoundtripOriginal()]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        public short QtdeDiasExpiraIxrano {
            get {
                return this._QtdeDiasExpiraIxrano;
            }
            set {
                if ((this._QtdeDiasExpiraIxrano != value)) {
                    this.ValidateProperty("QtdeDiasExpiraIxrano", value);
                    this.RaiseDataMemberChanging("QtdeDiasExpiraIxrano");
                    this._QtdeDiasExpiraIxrano = value;
                    this.RaiseDataMemberChanged("QtdeDiasExpiraIxrano");
                }
            }
        }
        
        /// <summary>
        /// Optional integer. Null and 0 are distinct states, and the setter treats a switch between
        /// them as a change.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true,
                    Description="",
                    Name="Qtde Multiplo Resgate",
                    Order=13,
                    ResourceType=null,
                    GroupName="")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PROGRAMA.QTDE_MULTIPLO_RESGATE")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PROGRAMA.QTDE_MULTIPLO_RESGATE]")]
        [DataMemberAttribute(EmitDefaultValue=true, Name="QtdeMultiploResgate")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> QtdeMultiploResgate {
            get {
                return this._QtdeMultiploResgate;
            }
            set {
                if ((this._QtdeMultiploResgate != value)) {
                    this.ValidateProperty("QtdeMultiploResgate", value);
                    this.RaiseDataMemberChanging("QtdeMultiploResgate");
                    this._QtdeMultiploResgate = value;
                    this.RaiseDataMemberChanged("QtdeMultiploResgate");
                }
            }
        }
        
        /// <summary>
        /// Optional text up to 2000 characters; unlike the formulas it is not marked required.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true,
                    Description="",
                    Name="Recibo Concessao",
                    Order=14,
                    ResourceType=null,
                    GroupName="")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PROGRAMA.RECIBO_CONCESSAO")]
        [BeltaroStringLength(2000)]
        [FunctionalPoint(@"Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PROGRAMA.RECIBO_CONCESSAO]")]
        [DataMemberAttribute(EmitDefaultValue=true, Name="ReciboConcessao")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string ReciboConcessao {
            get {
                return this._ReciboConcessao;
            }
            set {
                if ((this._ReciboConcessao != value)) {
                    this.ValidateProperty("ReciboConcessao", value);
                    this.RaiseDataMemberChanging("ReciboConcessao");
                    this._ReciboConcessao = value;
                    this.RaiseDataMemberChanged("ReciboConcessao");
                }
            }
        }
        
        /// <summary>
        /// Optional text with the same 2000-character cap as ReciboConcessao.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true,
                    Description="",
                    Name="Recibo Resgate",
                    Order=15,
                    ResourceType=null,
                    GroupName="")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PROGRAMA.RECIBO_RESGATE")]
        [BeltaroStringLength(2000)]
		[FunctionalPoint(@"Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PROGRAMA.RECIBO_RESGATE]")]
        [DataMemberAttribute(EmitDefaultValue=true, Name="ReciboResgate")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string ReciboResgate {
            get {
                return this._ReciboResgate;
            }
            set {
                if ((this._ReciboResgate != value)) {
                    this.ValidateProperty("ReciboResgate", value);
                    this.RaiseDataMemberChanging("ReciboResgate");
                    this._ReciboResgate = value;
                    this.RaiseDataMemberChanged("ReciboResgate");
                }
            }
        }
        
        /// <summary>
        /// Optional integer, nullable like QtdeMultiploResgate, with a declared precision of twelve
        /// digits.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true,
                    Description="",
                    Name="Saldo Minimo Resgate",
                    Order=16,
                    ResourceType=null,
                    GroupName="")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PROGRAMA.SALDO_MINIMO_RESGATE")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PROGRAMA.SALDO_MINIMO_RESGATE]")]
        [DataMemberAttribute(EmitDefaultValue=true, Name="SaldoMinimoResgate")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> SaldoMinimoResgate {
            get {
                return this._SaldoMinimoResgate;
            }
            set {
                if ((this._SaldoMinimoResgate != value)) {
                    this.ValidateProperty("SaldoMinimoResgate", value);
                    this.RaiseDataMemberChanging("SaldoMinimoResgate");
                    this._SaldoMinimoResgate = value;
                    this.RaiseDataMemberChanged("SaldoMinimoResgate");
                }
            }
        }
        
        /// <summary>
        /// Change-log key for this program. Its EdmKey expression joins "COD_FIDELIDADE_PROGRAMA="
        /// with the key converted to text and trimmed, so program 42 reads
        /// "COD_FIDELIDADE_PROGRAMA=42". SqlFunctions.StringConvert pads numbers on the left, which
        /// is why Trim is applied. The metadata string marks it as not editable and excluded as a
        /// filter, and CreateMetaDataMaps does not map it.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true,
                    Description="",
                    Name="",
                    Order=0,
                    ResourceType=null,
                    GroupName="")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"COD_FIDELIDADE_PROGRAMA=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_FIDELIDADE_PROGRAMA.COD_FIDELIDADE_PROGRAMA)).Trim()")]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['COD_FIDELIDADE_PROGRAMA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_FIDELIDADE_PROGRAMA.COD_FIDELIDADE_PROGRAMA)).Trim()]")]
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="FiltroRep")]
        [XmlAttribute()]
        [RoundtripOriginal()]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        public string FiltroRep {
            get {
                return this._FiltroRep;
            }
            set {
                if ((this._FiltroRep != value)) {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// Constant table name "LJ_FIDELIDADE_PROGRAMA" from the EdmKey expression. It equals the
        /// literal OnSearching uses to filter LJ_ETL_REPOSITORIO, so both must change together.
        /// Like FiltroRep, it is not mapped in CreateMetaDataMaps.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true,
                    Description="",
                    Name="",
                    Order=0,
                    ResourceType=null,
                    GroupName="")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LJ_FIDELIDADE_PROGRAMA\"")]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_FIDELIDADE_PROGRAMA']")]
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="TabelaRep")]
        [XmlAttribute()]
        [RoundtripOriginal()]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        public string TabelaRep {
            get {
                return this._TabelaRep;
            }
            set {
                if ((this._TabelaRep != value)) {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }


        #region Temporary Key

        /// <summary>
        /// Separate key kept for local relations and serialized under the name
        /// EntityKeyLocalRelation. The getter seeds it from the real key when it is first read
        /// while reported empty.
        /// </summary>
        [Display(Order = 1, Description = "Temporary Key", Name = "Cod Fidelidade Programa (Tmp)", AutoGenerateField = false)]
        [EditableAttribute(true)]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [XmlAttribute]
        public int TemporaryCodFidelidadePrograma {
            get {
                // Once seeded, the value sticks. A later change to CodFidelidadePrograma, such as
                // the one OnAfterAdd makes, is not copied here unless the stored value is still
                // reported empty.
                if(_TemporaryCodFidelidadePrograma.IsNullOrEmpty()){
                    this._TemporaryCodFidelidadePrograma = _CodFidelidadePrograma;
                }
                return _TemporaryCodFidelidadePrograma;
            }
            set {
                // Unlike the data properties, this setter runs no validation and raises no change
                // notices.
                if (_TemporaryCodFidelidadePrograma != value) {
                    _TemporaryCodFidelidadePrograma = value;
                }
            }
        }

        #endregion

        /// <summary>
        /// The association matches CodFidelidadePrograma on both sides, and [Composition] makes the
        /// points part of this program's object graph. AdjustHierarchyForSaving depends on this
        /// when it rebuilds the links by index.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [Association("FK_LjFidelidadePrograma_LjFidelidadePonto", "CodFidelidadePrograma", "CodFidelidadePrograma", IsForeignKey = false)]
        [XmlIgnore]
        [SoapIgnore]
        [XmlAttribute]
        [DataMemberAttribute(Name = "LjFidelidadePontoList", EmitDefaultValue = true)]
        [Include]
        [Composition]
        public IEnumerable<LjFidelidadePonto> LjFidelidadePontoList {
            // Lazily creates an empty list, so the getter never returns null, even after null has
            // been assigned.
            get {
                if (this._LjFidelidadePontoList == null) {
                    this._LjFidelidadePontoList = new List<LjFidelidadePonto>();
                }
                return this._LjFidelidadePontoList;
            }
            set {
                // Reference comparison: assigning a new array with the same items still counts as
                // a change. It raises RaisePropertyChanged rather than the data-member
                // changing/changed pair used by scalar properties.
                if (this._LjFidelidadePontoList != value) {
                    this._LjFidelidadePontoList = value;
                    this.RaisePropertyChanged("LjFidelidadePontoList");
                }
            }
        }
        
        /// <summary>
        /// Creates new instance of entity
        /// </summary>
        public LjFidelidadePrograma() {
        }

        /// <summary>
        /// Builds the property-to-column map for LJ_FIDELIDADE_PROGRAMA on top of the base list. It
        /// reuses an existing entry for "POS9531.LJ_FIDELIDADE_PROGRAMA" or creates one, then
        /// appends fifteen mappings. Only CodFidelidadePrograma is flagged as key and none as
        /// foreign key. FiltroRep, TabelaRep and TemporaryCodFidelidadePrograma get no mapping.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> meta = base.CreateMetaDataMaps();
            // Matching is by the exact set-name string, and FirstOrDefault means only the first of
            // several matching entries is extended.
            var entryLocal = meta.Where(e => e.QualifiedEntitySetName == "POS9531.LJ_FIDELIDADE_PROGRAMA").FirstOrDefault();

            if (entryLocal == null)
            {
                // CheckExistence is set only on an entry created here; an entry returned by the
                // base keeps its own setting.
                entryLocal = new EdmEntityMetaData();
                entryLocal.EdmEntityType = typeof(Beltaro.POS9531.EDM.LJ_FIDELIDADE_PROGRAMA);
				entryLocal.CheckExistence = false;
                entryLocal.QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PROGRAMA";
                // The new entry joins the list before its mappings are added; the additions below
                // go to the same object, so they appear in the returned list either way.
                meta.Add(entryLocal);
            }

            // Source is the entity property name and Target the column. The names are plain
            // strings, so each Source must match a property declared above with no compile-time
            // check.
            entryLocal.PropertiesMap.Add(new EdmEntityPropertydMap() { IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJ_FIDELIDADE_PROGRAMA", Source = "DescPrograma", Target = "DESC_PROGRAMA" });
            entryLocal.PropertiesMap.Add(new EdmEntityPropertydMap() { IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJ_FIDELIDADE_PROGRAMA", Source = "ReciboResgate", Target = "RECIBO_RESGATE" });
            entryLocal.PropertiesMap.Add(new EdmEntityPropertydMap() { IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJ_FIDELIDADE_PROGRAMA", Source = "FormulaResgate", Target = "FORMULA_RESGATE" });
            entryLocal.PropertiesMap.Add(new EdmEntityPropertydMap() { IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJ_FIDELIDADE_PROGRAMA", Source = "LxTipoResgate", Target = "LX_TIPO_RESGATE" });
            entryLocal.PropertiesMap.Add(new EdmEntityPropertydMap() { IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJ_FIDELIDADE_PROGRAMA", Source = "DataFimResgate", Target = "DATA_FIM_RESGATE" });
            entryLocal.PropertiesMap.Add(new EdmEntityPropertydMap() { IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJ_FIDELIDADE_PROGRAMA", Source = "ReciboConcessao", Target = "RECIBO_CONCESSAO" });
            entryLocal.PropertiesMap.Add(new EdmEntityPropertydMap() { IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJ_FIDELIDADE_PROGRAMA", Source = "FormulaPontuacao", Target = "FORMULA_PONTUACAO" });
            entryLocal.PropertiesMap.Add(new EdmEntityPropertydMap() { IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJ_FIDELIDADE_PROGRAMA", Source = "DataFimPontuacao", Target = "DATA_FIM_PONTUACAO" });
            entryLocal.PropertiesMap.Add(new EdmEntityPropertydMap() { IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJ_FIDELIDADE_PROGRAMA", Source = "DataInicioResgate", Target = "DATA_INICIO_RESGATE" });
            entryLocal.PropertiesMap.Add(new EdmEntityPropertydMap() { IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJ_FIDELIDADE_PROGRAMA", Source = "SaldoMinimoResgate", Target = "SALDO_MINIMO_RESGATE" });
            entryLocal.PropertiesMap.Add(new EdmEntityPropertydMap() { IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJ_FIDELIDADE_PROGRAMA", Source = "DataInicioPontuacao", Target = "DATA_INICIO_PONTUACAO" });
            entryLocal.PropertiesMap.Add(new EdmEntityPropertydMap() { IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJ_FIDELIDADE_PROGRAMA", Source = "QtdeMultiploResgate", Target = "QTDE_MULTIPLO_RESGATE" });
            // The one key mapping, with an empty TargetKeyName.
            entryLocal.PropertiesMap.Add(new EdmEntityPropertydMap() { IsFK = false, IsKey = true, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJ_FIDELIDADE_PROGRAMA", Source = "CodFidelidadePrograma", Target = "COD_FIDELIDADE_PROGRAMA", TargetKeyName = "" });
            entryLocal.PropertiesMap.Add(new EdmEntityPropertydMap() { IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJ_FIDELIDADE_PROGRAMA", Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA" });
            entryLocal.PropertiesMap.Add(new EdmEntityPropertydMap() { IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJ_FIDELIDADE_PROGRAMA", Source = "QtdeDiasExpiraIxrano", Target = "QTDE_DIAS_EXPIRA_IXRANO" });

            // The returned list still holds every base entry, with this table's entry extended in
            // place.
            return meta;
        }

        /// <summary>
        /// Pure pass-through to the base class; it is the place to react to property changes on the
        /// server side.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e) {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Narrows the program query in place for incremental export. With an "Exporting" entry and
        /// CARGA false, it inner-joins programs to the distinct FILTRO/TABELA pairs from
        /// LJ_ETL_REPOSITORIO for this table. Those pairs come from log rows created no later than
        /// DATA_HORA_CRIACAO, of the given VERSAO, limited to PAGINACAO_TAKE pairs. In every other
        /// case the query is left as it came in.
        /// </summary>
        public static void OnSearching(ref IQueryable<LjFidelidadePrograma> searchDefinition, bool noAssociations, List<EntitySearch> searchList) {

            // A null or empty list ends the method at once, with searchDefinition unchanged.
            if (!searchList.IsNullOrEmpty()) {
                // The context is read from the query's property named "Context"; the as cast gives
                // null when that object is not an ExtendedPOS9531.
                var ctx = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;


                // Find Exporting Entity Search
                var exportingEntitySearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

                // These defaults mean that without an Exporting entry nothing below filters.
                Boolean boolCarga = false;
                int takeItems = 0;

                // An Exporting entry is required for any narrowing; without it, the second check
                // below skips the join as well.
                if (!exportingEntitySearch.IsNullOrEmpty()) {
                    // Direct casts: once an Exporting entry is present, CARGA and PAGINACAO_TAKE
                    // must both be set. Unboxing a null to bool or int throws, unlike the ??
                    // fallbacks in FillDetailsExtended.
                    boolCarga = (Boolean)exportingEntitySearch.GetExpressionValue("CARGA");
                    takeItems = (int)exportingEntitySearch.GetExpressionValue("PAGINACAO_TAKE");
                }

                // Filter EntitySearch values
                if (!exportingEntitySearch.IsNullOrEmpty() && !boolCarga )
                {
                    // Incremental path only. DATA_HORA_CRIACAO is required here and falls under
                    // the same unboxing rule.
                    DateTime dtHrLeituraRepositorio = (DateTime)exportingEntitySearch.GetExpressionValue("DATA_HORA_CRIACAO");
                    // VERSAO is compared by equality, so log rows of other versions are ignored.
                    // The join groups matching log rows by FILTRO and TABELA, so a program changed
                    // many times still meets a single pair. Take(takeItems) bounds the number of
                    // pairs, not log rows: PAGINACAO_TAKE 0 yields no pairs and so no programs.
                    // Log rows for programs 42, 42 and 7 give at most two pairs.
                    var versao = (String)exportingEntitySearch.GetExpressionValue("VERSAO");

                    // Filtra e agrupa os registros da LJ_ETL_REPOSITORIO de acordo com as parametrizações passadas pelo EntitySearch

                    searchDefinition = searchDefinition.Join(

                                  ctx.LJ_ETL_REPOSITORIO
                                      .Where(e => e.TABELA == "LJ_FIDELIDADE_PROGRAMA" &&
                                             e.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                             e.VERSAO == versao)
                                      .OrderBy(entityA0 => entityA0.ID)
                                      .GroupBy(entityA0 => new { entityA0.FILTRO, entityA0.TABELA })
                                      .Select(rg0 => new { FiltroRep = rg0.Key.FILTRO, TabelaRep = rg0.Key.TABELA })
                                      .Take(takeItems),

                                  entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
                                  entity1 => new { FiltroRep = entity1.FiltroRep, TabelaRep = entity1.TabelaRep },

                                  (entity0, entity1) => entity0
                              );
                }
            }
        }

        #region AftersAdd/BeforesDelete

        /// <summary>
        /// Gives a new record a key made from the first four bytes of a fresh GUID, with
        /// the sign bit masked off. The key is not read from a sequence.
        /// </summary>
        public void OnAfterAdd() {
            // The mask clears bit 31, so the key falls in 0..int.MaxValue. If the four bytes read
            // as 0x80000005 (-2147483643), the result is 5. Zero is a possible outcome. The value
            // replaces any key set earlier and goes through the validated setter, raising the
            // usual notices.
            this.CodFidelidadePrograma = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Empty hook: deleting a program runs no extra logic here, and this method does not touch
        /// the program's points.
        /// </summary>
        public void OnBeforeDelete() {

        }

        #endregion

        /// <summary>
        /// Always null, and excluded from both XML and data-contract serialization.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl { get { return null; } }


        #region VisualizationRules

        /// <summary>
        /// Each field from here holds a VisualStateRule for one data property. None is serialized,
        /// and each setter raises PropertyChanged only when a different rule instance is assigned.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodFidelidadeProgramaStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodFidelidadeProgramaStateRule {
            // Returns null until a rule is assigned. Unlike LjFidelidadePontoListStateRule, these
            // holders are not created on demand.
            get {
                return _CodFidelidadeProgramaStateRule;
            }
            set {
                if (this._CodFidelidadeProgramaStateRule != value) {
                    _CodFidelidadeProgramaStateRule = value;
                    RaisePropertyChanged("CodFidelidadeProgramaStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _DataFimPontuacaoStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataFimPontuacaoStateRule {
            get {
                return _DataFimPontuacaoStateRule;
            }
            set {
                if (this._DataFimPontuacaoStateRule != value) {
                    _DataFimPontuacaoStateRule = value;
                    RaisePropertyChanged("DataFimPontuacaoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _DataFimResgateStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataFimResgateStateRule {
            get {
                return _DataFimResgateStateRule;
            }
            set {
                if (this._DataFimResgateStateRule != value) {
                    _DataFimResgateStateRule = value;
                    RaisePropertyChanged("DataFimResgateStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _DataInicioPontuacaoStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataInicioPontuacaoStateRule {
            get {
                return _DataInicioPontuacaoStateRule;
            }
            set {
                if (this._DataInicioPontuacaoStateRule != value) {
                    _DataInicioPontuacaoStateRule = value;
                    RaisePropertyChanged("DataInicioPontuacaoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _DataInicioResgateStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataInicioResgateStateRule {
            get {
                return _DataInicioResgateStateRule;
            }
            set {
                if (this._DataInicioResgateStateRule != value) {
                    _DataInicioResgateStateRule = value;
                    RaisePropertyChanged("DataInicioResgateStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule {
            get {
                return _DataParaTransferenciaStateRule;
            }
            set {
                if (this._DataParaTransferenciaStateRule != value) {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _DescProgramaStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DescProgramaStateRule {
            get {
                return _DescProgramaStateRule;
            }
            set {
                if (this._DescProgramaStateRule != value) {
                    _DescProgramaStateRule = value;
                    RaisePropertyChanged("DescProgramaStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _FormulaPontuacaoStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FormulaPontuacaoStateRule {
            get {
                return _FormulaPontuacaoStateRule;
            }
            set {
                if (this._FormulaPontuacaoStateRule != value) {
                    _FormulaPontuacaoStateRule = value;
                    RaisePropertyChanged("FormulaPontuacaoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _FormulaResgateStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FormulaResgateStateRule {
            get {
                return _FormulaResgateStateRule;
            }
            set {
                if (this._FormulaResgateStateRule != value) {
                    _FormulaResgateStateRule = value;
                    RaisePropertyChanged("FormulaResgateStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _LxTipoResgateStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule LxTipoResgateStateRule {
            get {
                return _LxTipoResgateStateRule;
            }
            set {
                if (this._LxTipoResgateStateRule != value) {
                    _LxTipoResgateStateRule = value;
                    RaisePropertyChanged("LxTipoResgateStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _QtdeDiasExpiraIxranoStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule QtdeDiasExpiraIxranoStateRule {
            get {
                return _QtdeDiasExpiraIxranoStateRule;
            }
            set {
                if (this._QtdeDiasExpiraIxranoStateRule != value) {
                    _QtdeDiasExpiraIxranoStateRule = value;
                    RaisePropertyChanged("QtdeDiasExpiraIxranoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _QtdeMultiploResgateStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule QtdeMultiploResgateStateRule {
            get {
                return _QtdeMultiploResgateStateRule;
            }
            set {
                if (this._QtdeMultiploResgateStateRule != value) {
                    _QtdeMultiploResgateStateRule = value;
                    RaisePropertyChanged("QtdeMultiploResgateStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _ReciboConcessaoStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ReciboConcessaoStateRule {
            get {
                return _ReciboConcessaoStateRule;
            }
            set {
                if (this._ReciboConcessaoStateRule != value) {
                    _ReciboConcessaoStateRule = value;
                    RaisePropertyChanged("ReciboConcessaoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _ReciboResgateStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ReciboResgateStateRule {
            get {
                return _ReciboResgateStateRule;
            }
            set {
                if (this._ReciboResgateStateRule != value) {
                    _ReciboResgateStateRule = value;
                    RaisePropertyChanged("ReciboResgateStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _SaldoMinimoResgateStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule SaldoMinimoResgateStateRule {
            get {
                return _SaldoMinimoResgateStateRule;
            }
            set {
                if (this._SaldoMinimoResgateStateRule != value) {
                    _SaldoMinimoResgateStateRule = value;
                    RaisePropertyChanged("SaldoMinimoResgateStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule {
            get {
                return _FiltroRepStateRule;
            }
            set {
                if (this._FiltroRepStateRule != value) {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// TabelaRep and FiltroRep get rule holders too, even though their metadata strings mark
        /// them as not editable.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule {
            get {
                return _TabelaRepStateRule;
            }
            set {
                if (this._TabelaRepStateRule != value) {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// Groups the rules for the child point list: one All rule plus one rule per named column.
        /// The class keeps its own PropertyChanged event, so changes to these rules notify
        /// listeners of this object, not of the program.
        /// </summary>
        public class LjFidelidadePontoVisualStateRule : INotifyPropertyChanged {

            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) {
                // Raises only when at least one handler is attached, so no null delegate is
                // called.
                if (!PropertyChanged.IsNull()) {
                    PropertyChanged(this, e);
                }
            }

            protected void RaisePropertyChanged(string propertyName) {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Rule for the list as a whole, held alongside the per-column rules below.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;

            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule All {
                get {
                    return _All;
                }
                set {
                    if (this._All != value) {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// The per-column holders follow the same pattern as All: null until assigned,
            /// notifying only when a different instance is set.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _CodFidelidadePrograma;

            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule CodFidelidadePrograma {
                get {
                    return _CodFidelidadePrograma;
                }
                set {
                    if (this._CodFidelidadePrograma != value) {
                        _CodFidelidadePrograma = value;
                        RaisePropertyChanged("CodFidelidadePrograma");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _CodigoCliente;

            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule CodigoCliente {
                get {
                    return _CodigoCliente;
                }
                set {
                    if (this._CodigoCliente != value) {
                        _CodigoCliente = value;
                        RaisePropertyChanged("CodigoCliente");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _DataParaTransferencia;

            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule DataParaTransferencia {
                get {
                    return _DataParaTransferencia;
                }
                set {
                    if (this._DataParaTransferencia != value) {
                        _DataParaTransferencia = value;
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _DataUltMovtoPontuacao;

            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule DataUltMovtoPontuacao {
                get {
                    return _DataUltMovtoPontuacao;
                }
                set {
                    if (this._DataUltMovtoPontuacao != value) {
                        _DataUltMovtoPontuacao = value;
                        RaisePropertyChanged("DataUltMovtoPontuacao");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _DataUltMovtoResgate;

            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule DataUltMovtoResgate {
                get {
                    return _DataUltMovtoResgate;
                }
                set {
                    if (this._DataUltMovtoResgate != value) {
                        _DataUltMovtoResgate = value;
                        RaisePropertyChanged("DataUltMovtoResgate");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _FilialUltMovtoPontuacao;

            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule FilialUltMovtoPontuacao {
                get {
                    return _FilialUltMovtoPontuacao;
                }
                set {
                    if (this._FilialUltMovtoPontuacao != value) {
                        _FilialUltMovtoPontuacao = value;
                        RaisePropertyChanged("FilialUltMovtoPontuacao");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _FilialUltMovtoResgate;

            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule FilialUltMovtoResgate {
                get {
                    return _FilialUltMovtoResgate;
                }
                set {
                    if (this._FilialUltMovtoResgate != value) {
                        _FilialUltMovtoResgate = value;
                        RaisePropertyChanged("FilialUltMovtoResgate");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _SaldoIxrano;

            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule SaldoIxrano {
                get {
                    return _SaldoIxrano;
                }
                set {
                    if (this._SaldoIxrano != value) {
                        _SaldoIxrano = value;
                        RaisePropertyChanged("SaldoIxrano");
                    }
                }
            }
        }

        private LjFidelidadePontoVisualStateRule _LjFidelidadePontoListStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public LjFidelidadePontoVisualStateRule LjFidelidadePontoListStateRule {
            // Created on first read and never replaced, since the property has no setter. Callers
            // change the rules inside it rather than the holder itself, and its listeners
            // therefore stay attached.
            get {
                if (this._LjFidelidadePontoListStateRule == null) {
                    this._LjFidelidadePontoListStateRule = new LjFidelidadePontoVisualStateRule();
                }
                return this._LjFidelidadePontoListStateRule;
            }
        }

        #endregion

    }
}
