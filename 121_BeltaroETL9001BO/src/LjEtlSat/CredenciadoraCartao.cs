/*
 * Defines the CREDENCIADORA_CARTAO entity for a domain service: its scalar columns, a child list
 * of CredenciadoraCartaoExcessao rows, and VisualStateRule holders for each property. OnSearching
 * narrows an incoming query for incremental export by joining it to LJ_ETL_REPOSITORIO through the
 * computed FiltroRep and TabelaRep values. FillDetails fills the child list on read, and
 * AdjustHierarchyForSaving links children to this parent inside a save change set.
 * CreateMetaDataMaps tells the persistence layer which properties map to which columns, leaving
 * FiltroRep, TabelaRep and the child list out. Each scalar setter runs in one order: compare,
 * validate, raise changing, assign, raise changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Xml;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlSat
{
    /// <summary>
    /// The publication view keys rows on COD_CREDENCIADORA and is marked not updatable. The
    /// FunctionalPoint composition hierarchy names CredenciadoraCartaoExcessao as the detail of
    /// this entity, which matches the Composition attribute on CredenciadoraCartaoExcessaoList.
    /// </summary>
    [Serializable]
    [DataContract(Name = "CredenciadoraCartao", IsReference = false)]
    [BeltaroPublicationView(
        PrimaryKeys = "CREDENCIADORA_CARTAO.COD_CREDENCIADORA",
        IsUpdatable = false,
        EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CredenciadoraCartao,CredenciadoraCartao.CredenciadoraCartaoExcessao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CREDENCIADORA_CARTAO];EdmParentEntityName[];IsIQueryable[true]")]
    public class CredenciadoraCartao : Entity
    {
        #region "Search Records"

        /// <summary>
        /// Takes the query by ref and may replace it with a narrower one. The query is left
        /// untouched when searchList is null, when it holds no "Exporting" entry, or when that
        /// entry asks for a full load through CARGA. Only an incremental export, meaning CARGA is
        /// false, adds the join to the repository table.
        /// </summary>
        public static void OnSearching(ref IQueryable<CredenciadoraCartao> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The context is read from the query's own Context property. The as-cast gives null
            // when that property holds some other type. Only the export branch below uses the
            // context.
            ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // The null-conditional gives null when searchList itself is null, and FirstOrDefault
            // gives null when no entry is named "Exporting". Both of those cases skip the branches
            // below.
            var exportingSearch = searchList?.FirstOrDefault(e => e.EntityName == "Exporting");
            var isRefreshing = false;
            var top = 0;
            if (!exportingSearch.IsNullOrEmpty())
            {
                // CARGA chooses a full load (true) or an incremental one (false). PAGINACAO_TAKE
                // sets how many repository groups the join may use, and it is read even on a full
                // load, where it goes unused.
                isRefreshing = (bool)exportingSearch.GetExpressionValue("CARGA");
                top = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE");
            }

            // The incremental path keeps only rows that the repository lists for this table, for
            // the same version, created no later than the read timestamp.
            if (!exportingSearch.IsNullOrEmpty() && !isRefreshing)
            {
                // Both values come from the export search entry. A repository row created after
                // this timestamp, or tagged with another VERSAO, does not make an entity row
                // eligible.
                var dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO");
                var versao = (string)exportingSearch.GetExpressionValue("VERSAO");

                // The inner query groups repository rows by (FILTRO, TABELA), so several entries
                // for one filter count as a single group and cannot duplicate entity rows.
                // Take(top) then caps the group count, so a PAGINACAO_TAKE of 0 yields no rows.
                // The join compares those pairs with each entity's FiltroRep and TabelaRep. For
                // example, a row with CodCredenciadora 7 has FiltroRep "COD_CREDENCIADORA=7", so
                // it is kept only if a group has that FILTRO and TABELA "CREDENCIADORA_CARTAO".
                searchDefinition = (
                    from entity0 in searchDefinition
                    join entity1 in
                    (from entityA0 in context.LJ_ETL_REPOSITORIO
                     where entityA0.TABELA == "CREDENCIADORA_CARTAO" &&
entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
entityA0.VERSAO == versao
                     orderby entityA0.ID ascending
                     group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
                     select new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(top)
                                     on
                                     new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }
                                     equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                    select entity0);
            }

        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Replaces the whole child list on each call with rows from the domain service that share
        /// this row's CodCredenciadora. The serialized search is passed through as given, including
        /// null. The key filter runs on the service's result, so the list holds only this parent's
        /// children.
        /// </summary>
        public virtual void FillDetails(LjEtlSatDomainService context, string serializedEntitySearch = null)
        {
            // ToArray materializes the result, so the list does not re-run the service call each
            // time it is enumerated.
            CredenciadoraCartaoExcessaoList = context.GetCredenciadoraCartaoExcessaoByEntitySearchNoAssociations(serializedEntitySearch)
                .Where(r => r.CodCredenciadora == this.CodCredenciadora)
                .ToArray();
        }

        /// <summary> 
        ///  Raise Associations in parent/detail scenario.
        /// </summary>
        /// <param name="entity">Current ChangeSetEntry.</param>
        /// <param name="changeSet">Complete ChangeSet for the SaveChanges operation.</param>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false unless children were actually linked. The caller can use the return
            // value to tell whether the change set was rewritten.
            var hierarchyManipulated = false;
            // Collects change-set entries for children with this parent's key that carry no parent
            // reference and no current or original associations, meaning children that were
            // submitted without hierarchy data.
            List<ChangeSetEntry> linkList = changeSet.ChangeSetEntries.Where(e => e.Entity is CredenciadoraCartaoExcessao && ((CredenciadoraCartaoExcessao)e.Entity).CredenciadoraCartao == null && e.Associations == null && e.OriginalAssociations == null && ((CredenciadoraCartaoExcessao)e.Entity).CodCredenciadora == this.CodCredenciadora).ToList();
            // Acts only while this parent's list is still empty. If the list already has children,
            // nothing is rewritten and the method returns false. Count() works here because the
            // getter never returns null.
            if (linkList.Count > 0 && CredenciadoraCartaoExcessaoList.Count() == 0)
            {
                // The found children become the parent's list, in change-set order.
                CredenciadoraCartaoExcessaoList = linkList.Select(e => (CredenciadoraCartaoExcessao)e.Entity).ToList();
                var indexes = new List<int>();
                // Associations point to other entries by their position in ChangeSetEntries. The
                // parent's index and each child's index are therefore taken from that one list.
                var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry link in linkList)
                {
                    // For example, with the parent at index 0 and children at indexes 2 and 5,
                    // each child gets {"CredenciadoraCartao": [0]} and the parent gets
                    // {"CredenciadoraCartaoExcessaoList": [2, 5]}.
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(link));
                    ((CredenciadoraCartaoExcessao)link.Entity).CredenciadoraCartao = this;
                    // A fresh dictionary is needed because the filter above admitted only entries
                    // whose Associations was null.
                    link.Associations = new Dictionary<string, int[]>();
                    link.Associations.Add("CredenciadoraCartao", new int[] { entityIndex });
                }
                hierarchyManipulated = true;
                // The parent entry may already hold other associations, so the dictionary is
                // created only when missing. Dictionary.Add throws if the
                // "CredenciadoraCartaoExcessaoList" key is already present.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("CredenciadoraCartaoExcessaoList", indexes.ToArray());
            }
            return hierarchyManipulated;
        }

        #endregion "Methods"

        #region "Properties"
        /// <summary>
        /// Backing field for CnpjCredenciadora, written only through the property setter so that
        /// validation and change events run.
        /// </summary>
        private String _CnpjCredenciadora;

        /// <summary>
        /// Required text column limited to 14 characters, matching Precision[14:0] in the
        /// FunctionalPoint metadata. RoundtripOriginal sends the original value back with updates.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CREDENCIADORA_CARTAO.CNPJ_CREDENCIADORA")]
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CREDENCIADORA_CARTAO.CNPJ_CREDENCIADORA]")]
        [BeltaroStringLength(14)]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "CnpjCredenciadora")]
        [Display(AutoGenerateField = true, Description = "", Name = "Cnpj Credenciadora", Order = 1, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public String CnpjCredenciadora
        {
            get
            {
                return this._CnpjCredenciadora;
            }
            set
            {
                // String != compares values, so setting the same text again raises no events and
                // skips validation. When the value differs, it is validated first, then the change
                // is announced, assigned and confirmed.
                if ((this._CnpjCredenciadora != value))
                {
                    this.ValidateProperty("CnpjCredenciadora", value);
                    this.RaiseDataMemberChanging("CnpjCredenciadora");
                    this._CnpjCredenciadora = value;
                    this.RaiseDataMemberChanged("CnpjCredenciadora");
                }
            }
        }
        /// <summary>
        /// Key field. A short allows values up to 32767. OnAfterAdd fills it for new rows.
        /// </summary>
        private short _CodCredenciadora;

        /// <summary>
        /// Key marks this property as the entity identity and as the association key for
        /// CredenciadoraCartaoExcessaoList. The FunctionalPoint metadata flags it as an automatic
        /// sequence.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [Key()]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "CodCredenciadora")]
        [Display(AutoGenerateField = true, Description = "", Name = "Cod Credenciadora", Order = 2, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CREDENCIADORA_CARTAO.COD_CREDENCIADORA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CREDENCIADORA_CARTAO.COD_CREDENCIADORA")]
        [XmlAttribute()]
        public short CodCredenciadora
        {
            get
            {
                return this._CodCredenciadora;
            }
            set
            {
                // Setting the current key again does nothing. A different key is validated and
                // surrounded by changing and changed events like the other columns.
                if ((this._CodCredenciadora != value))
                {
                    this.ValidateProperty("CodCredenciadora", value);
                    this.RaiseDataMemberChanging("CodCredenciadora");
                    this._CodCredenciadora = value;
                    this.RaiseDataMemberChanged("CodCredenciadora");
                }
            }
        }
        /// <summary>
        /// Nullable backing field. A null value means no transfer date is set, and the metadata
        /// allows a null column.
        /// </summary>
        private System.Nullable<DateTime> _DataParaTransferencia;

        /// <summary>
        /// This is the only data property without BeltaroRequired, and DataMember does not mark it
        /// IsRequired, which fits its nullable column.
        /// </summary>
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name = "DataParaTransferencia")]
        [Display(AutoGenerateField = true, Description = "", Name = "Data Para Transferencia", Order = 3, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CREDENCIADORA_CARTAO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CREDENCIADORA_CARTAO.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute()]
        public System.Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // A change counts when presence differs, or when both have values that differ. For
                // example, null to null raises nothing, null to a date raises, and a date to the
                // same date raises nothing.
                if ((this._DataParaTransferencia.HasValue != value.HasValue) ||
                    (this._DataParaTransferencia.HasValue &&
                     this._DataParaTransferencia.GetValueOrDefault() != value.GetValueOrDefault()))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        /// <summary>
        /// Required flag column, shown as a CheckBox according to its metadata.
        /// </summary>
        private Boolean _Inativo;

        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CREDENCIADORA_CARTAO.INATIVO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CREDENCIADORA_CARTAO.INATIVO")]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "Inativo")]
        [Display(AutoGenerateField = true, Description = "", Name = "Inativo", Order = 4, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public Boolean Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                if ((this._Inativo != value))
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        /// <summary>
        /// Required name column limited to 60 characters, matching Precision[60:0].
        /// </summary>
        private String _NomeCredenciadora;

        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroStringLength(60)]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "NomeCredenciadora")]
        [Display(AutoGenerateField = true, Description = "", Name = "Nome Credenciadora", Order = 5, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CREDENCIADORA_CARTAO.NOME_CREDENCIADORA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CREDENCIADORA_CARTAO.NOME_CREDENCIADORA")]
        [XmlAttribute()]
        public String NomeCredenciadora
        {
            get
            {
                return this._NomeCredenciadora;
            }
            set
            {
                if ((this._NomeCredenciadora != value))
                {
                    this.ValidateProperty("NomeCredenciadora", value);
                    this.RaiseDataMemberChanging("NomeCredenciadora");
                    this._NomeCredenciadora = value;
                    this.RaiseDataMemberChanged("NomeCredenciadora");
                }
            }
        }
        /// <summary>
        /// FiltroRep is not a stored column. Its EdmKey is an expression that builds
        /// "COD_CREDENCIADORA=" plus the trimmed text of the key, so it is read-only in the
        /// metadata and excluded as a filter.
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// StringConvert pads the number it formats, and Trim removes that padding. Key 12
        /// therefore yields "COD_CREDENCIADORA=12", which must match a repository FILTRO value
        /// exactly for OnSearching to keep the row.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "FiltroRep")]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['COD_CREDENCIADORA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CREDENCIADORA_CARTAO.COD_CREDENCIADORA)).Trim()]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"COD_CREDENCIADORA=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CREDENCIADORA_CARTAO.COD_CREDENCIADORA)).Trim()")]
        [XmlAttribute()]
        public string FiltroRep
        {
            get { return _FiltroRep; }
            set
            {
                if ((this._FiltroRep != value))
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// TabelaRep is computed as the constant "CREDENCIADORA_CARTAO". OnSearching joins it
        /// against the repository's TABELA column.
        /// </summary>
        private string _TabelaRep;

        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "TabelaRep")]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CREDENCIADORA_CARTAO']")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CREDENCIADORA_CARTAO\"")]
        [XmlAttribute()]
        public string TabelaRep
        {
            get { return _TabelaRep; }
            set
            {
                if ((this._TabelaRep != value))
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        /// <summary>
        /// Child rows for this parent. FillDetails, AdjustHierarchyForSaving or a client can
        /// replace the list.
        /// </summary>
        private IEnumerable<CredenciadoraCartaoExcessao> _CredenciadoraCartaoExcessaoList;

        /// <summary>
        /// Composition with Include makes the children travel and save together with the parent.
        /// The association pairs CodCredenciadora on both sides. XmlIgnore keeps the list out of
        /// XML serialization, while DataMember still includes it in data contracts.
        /// </summary>
        [DataMember(Name = "CredenciadoraCartaoExcessaoList")]
        [Include()]
        [Composition()]
        [Association("FK_CredenciadoraCartao_CredenciadoraCartaoExcessao", "CodCredenciadora", "CodCredenciadora", IsForeignKey = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [XmlAttribute()]
        [Display(AutoGenerateField = false)]
        public IEnumerable<CredenciadoraCartaoExcessao> CredenciadoraCartaoExcessaoList
        {
            get
            {
                // Lazily creates an empty list, so callers such as AdjustHierarchyForSaving can
                // call Count() without a null check.
                if ((this._CredenciadoraCartaoExcessaoList == null))
                {
                    this._CredenciadoraCartaoExcessaoList = new List<CredenciadoraCartaoExcessao>();
                }
                return this._CredenciadoraCartaoExcessaoList;
            }
            set
            {
                // Compares references only. Assigning a different list raises PropertyChanged with
                // no validation and no DataMemberChanging, unlike the scalar columns.
                if ((this._CredenciadoraCartaoExcessaoList != value))
                {
                    this._CredenciadoraCartaoExcessaoList = value;
                    this.RaisePropertyChanged("CredenciadoraCartaoExcessaoList");
                }
            }
        }

        #endregion

        /// <summary>
        /// Starts from the base maps and reuses this entity set's map if the base already made one;
        /// otherwise it adds a new map. It then appends the five stored columns, with
        /// CodCredenciadora as the only key. FiltroRep, TabelaRep and the child list are left out
        /// because they are computed or loaded separately.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var myList = base.CreateMetaDataMaps();
            EdmEntityMetaData newMap;
            newMap = myList.Where(e => e.QualifiedEntitySetName == "POS9531.CREDENCIADORA_CARTAO").FirstOrDefault();
            if (newMap == null)
            {
                // CheckExistence is false, and EdmEntityType ties this entity to the generated
                // CREDENCIADORA_CARTAO type.
                newMap = new EdmEntityMetaData()
                {

                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.CREDENCIADORA_CARTAO),
                    QualifiedEntitySetName = "POS9531.CREDENCIADORA_CARTAO"
                };
                myList.Add(newMap);
            }
            // Each Source is a property of this class and each Target is the matching column.
            // Renaming a property without updating its Source here breaks the mapping.
            newMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CREDENCIADORA_CARTAO", RelationPropertyName = "CREDENCIADORA_CARTAO" });
            newMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodCredenciadora", Target = "COD_CREDENCIADORA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.CREDENCIADORA_CARTAO", RelationPropertyName = "CREDENCIADORA_CARTAO" });
            newMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CnpjCredenciadora", Target = "CNPJ_CREDENCIADORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CREDENCIADORA_CARTAO", RelationPropertyName = "CREDENCIADORA_CARTAO" });
            newMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeCredenciadora", Target = "NOME_CREDENCIADORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CREDENCIADORA_CARTAO", RelationPropertyName = "CREDENCIADORA_CARTAO" });
            newMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CREDENCIADORA_CARTAO", RelationPropertyName = "CREDENCIADORA_CARTAO" });
            return myList;
        }

        /// <summary>
        /// Only forwards to the base class, adding no behavior of its own.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        #region "Implementation"

        // After adding a new record on table POS9531.CREDENCIADORA_CARTAO.
        public void OnAfterAdd()
        {
            // Draws the key from the first two bytes of a fresh Guid read as a little-endian
            // Int16, so it is not sequential. The sign bit is masked off, so it stays at zero or
            // above. Nothing here checks the value against existing rows.
            CodCredenciadora = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }

        // Not implemented
        public void OnBeforeDelete() { }

        /// <summary>
        /// Always returns null, and it is excluded from both data contract and XML serialization.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #endregion "Implementation"

        /// <summary>
        /// Holds the display rule for CnpjCredenciadora. The state rule properties are never
        /// serialized. Each raises PropertyChanged only when a different rule instance is assigned.
        /// </summary>
        private VisualStateRule _CnpjCredenciadoraStateRule;
        ///<summary>
        /// CnpjCredenciadoraStateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CnpjCredenciadoraStateRule
        {
            get
            {
                return this._CnpjCredenciadoraStateRule;
            }
            set
            {
                if ((this._CnpjCredenciadoraStateRule != value))
                {
                    this._CnpjCredenciadoraStateRule = value;
                    this.RaisePropertyChanged("CnpjCredenciadoraStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the display rule for CodCredenciadora, using the same reference-change
        /// notification as the other rules.
        /// </summary>
        private VisualStateRule _CodCredenciadoraStateRule;
        ///<summary>
        /// CodCredenciadoraStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodCredenciadoraStateRule
        {
            get
            {
                return this._CodCredenciadoraStateRule;
            }
            set
            {
                if ((this._CodCredenciadoraStateRule != value))
                {
                    this._CodCredenciadoraStateRule = value;
                    this.RaisePropertyChanged("CodCredenciadoraStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the display rule for DataParaTransferencia.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        ///<summary>
        /// DataParaTransferenciaStateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if ((this._DataParaTransferenciaStateRule != value))
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the display rule for Inativo.
        /// </summary>
        private VisualStateRule _InativoStateRule;
        ///<summary>
        /// InativoStateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return this._InativoStateRule;
            }
            set
            {
                if ((this._InativoStateRule != value))
                {
                    this._InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the display rule for NomeCredenciadora.
        /// </summary>
        private VisualStateRule _NomeCredenciadoraStateRule;
        ///<summary>
        /// NomeCredenciadoraStateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule NomeCredenciadoraStateRule
        {
            get
            {
                return this._NomeCredenciadoraStateRule;
            }
            set
            {
                if ((this._NomeCredenciadoraStateRule != value))
                {
                    this._NomeCredenciadoraStateRule = value;
                    this.RaisePropertyChanged("NomeCredenciadoraStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the display rule for the computed FiltroRep value.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;
        ///<summary>
        /// FiltroRepStateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if ((this._FiltroRepStateRule != value))
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
       
        /// <summary>
        /// Holds the display rule for the computed TabelaRep value.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        ///<summary>
        /// TabelaRepStateRule.
        /// </summary>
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
                if ((this._TabelaRepStateRule != value))
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// Container of rules for the child rows' columns, created on first read.
        /// </summary>
        private CredenciadoraCartaoExcessaoVisualStateRule _CredenciadoraCartaoExcessaoListStateRule;
        /// <summary>
        /// CredenciadoraCartaoExcessaoStateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public CredenciadoraCartaoExcessaoVisualStateRule CredenciadoraCartaoExcessaoListStateRule
        {
            get
            {
                // The getter creates the container on first access and there is no setter, so
                // callers always receive the same non-null instance and set its members.
                if ((this._CredenciadoraCartaoExcessaoListStateRule == null))
                {
                    this._CredenciadoraCartaoExcessaoListStateRule = new CredenciadoraCartaoExcessaoVisualStateRule();
                }
                return this._CredenciadoraCartaoExcessaoListStateRule;
            }
        }

        /// <summary>
        /// Represents the container of state rules for the CredenciadoraCartaoExcessao entity.
        /// </summary>
        public class CredenciadoraCartaoExcessaoVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// Raised by RaisePropertyChanged whenever one of the container's rules is replaced.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Copies the handler into no local variable, so the event is read twice, once for the
            /// null test and once for the call.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if ((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps the property name in event args and passes them to OnPropertyChanged, so
            /// derived types can intercept every notification in one place.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Holds one rule for every child column together, alongside the per-column rules that
            /// follow.
            /// </summary>
            private VisualStateRule _All;
            ///<summary>
            /// Specifies the state rule for all properties in CredenciadoraCartaoExcessao entity.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's CodCredenciadora column, which links each child to its parent
            /// row.
            /// </summary>
            private VisualStateRule _CodCredenciadora;
            ///<summary>
            /// Specifies the state rule for the CodCredenciadora property in CredenciadoraCartaoExcessao entity.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule CodCredenciadora
            {
                get
                {
                    return this._CodCredenciadora;
                }
                set
                {
                    if ((this._CodCredenciadora != value))
                    {
                        this._CodCredenciadora = value;
                        this.RaisePropertyChanged("CodCredenciadora");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's CodigoAdministradora column.
            /// </summary>
            private VisualStateRule _CodigoAdministradora;
            ///<summary>
            /// Specifies the state rule for the CodigoAdministradora property in CredenciadoraCartaoExcessao entity.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule CodigoAdministradora
            {
                get
                {
                    return this._CodigoAdministradora;
                }
                set
                {
                    if ((this._CodigoAdministradora != value))
                    {
                        this._CodigoAdministradora = value;
                        this.RaisePropertyChanged("CodigoAdministradora");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's CodigoFilial column.
            /// </summary>
            private VisualStateRule _CodigoFilial;
            ///<summary>
            /// Specifies the state rule for the CodigoFilial property in CredenciadoraCartaoExcessao entity.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule CodigoFilial
            {
                get
                {
                    return this._CodigoFilial;
                }
                set
                {
                    if ((this._CodigoFilial != value))
                    {
                        this._CodigoFilial = value;
                        this.RaisePropertyChanged("CodigoFilial");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's DataParaTransferencia column.
            /// </summary>
            private VisualStateRule _DataParaTransferencia;
            ///<summary>
            /// Specifies the state rule for the DataParaTransferencia property in CredenciadoraCartaoExcessao entity.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DataParaTransferencia
            {
                get
                {
                    return this._DataParaTransferencia;
                }
                set
                {
                    if ((this._DataParaTransferencia != value))
                    {
                        this._DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's Inativo column.
            /// </summary>
            private VisualStateRule _Inativo;
            ///<summary>
            /// Specifies the state rule for the Inativo property in CredenciadoraCartaoExcessao entity.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Inativo
            {
                get
                {
                    return this._Inativo;
                }
                set
                {
                    if ((this._Inativo != value))
                    {
                        this._Inativo = value;
                        this.RaisePropertyChanged("Inativo");
                    }
                }
            }
        }
    }
}
