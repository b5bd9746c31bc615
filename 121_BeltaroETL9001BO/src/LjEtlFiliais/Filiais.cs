/*
 * Models one row of the POS9531 FILIAIS table for the LjEtlFiliais domain service, with a composed
 * list of LojasVarejo children. Each column property validates a new value and raises changing and
 * changed notifications around the write, and CreateMetaDataMaps pairs those properties with
 * FILIAIS columns. OnSearching can narrow a Filiais query to rows logged in LJ_ETL_REPOSITORIO
 * when an incremental export is asked for. FillDetails and FillDetailsExtended load children
 * matched on FilialFk, and AdjustHierarchyForSaving links new child entries in a change set to
 * this parent by index. The VisualStateRule properties hold per-field state that is never
 * serialized.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects.SqlClient;
using System.Data;
using Beltaro.Data;

#region Beltaro Warnings Suppressing
#pragma warning disable 1591
#pragma warning disable 1572
#pragma warning disable 1573
#pragma warning disable 1574
#pragma warning disable 1587
#pragma warning disable 1584
#pragma warning disable 1570
#pragma warning disable 1312
#pragma warning disable 1571
#endregion

namespace Beltaro.ETL9001.BO.LjEtlFiliais
{
    /// <summary>
    /// The metadata string names the composition chain Filiais, Filiais.LojasVarejo,
    /// LojasVarejo.LojaTerminais, and AdjustHierarchyForSaving walks that chain by calling the same
    /// method on each child. The publication view gives FILIAIS.FILIAL as the primary key, which
    /// FilialFk maps to, and marks the view as not updatable. The class is both [Serializable] and
    /// a data contract named Filiais, so members without IgnoreDataMember travel in the contract.
    /// The injected client-side code applies the same null-to-empty rule to _filialFk that the
    /// FilialFk getter applies on this side.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlFiliaisDomainService:LxStatusRegistro];CompositionHierarchy[Filiais,Filiais.LojasVarejo,LojasVarejo.LojaTerminais];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[FILIAIS];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "FILIAIS.FILIAL", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_filialFk == null) _filialFk =  String.Empty;")]
    [Serializable()]
    [DataContract(IsReference=false, Name="Filiais")]
    public class Filiais: Beltaro.Data.Entity
    {        
        
        #region Extensibility Methods

        /// <summary>
        /// Loads the children through GetLojasVarejoByEntitySearch, the query variant that keeps
        /// associations, and keeps only rows whose Filial equals this FilialFk. Unlike FillDetails,
        /// it does not descend into the children, so grandchildren are left as that query returns
        /// them. The result is materialized with ToArray, so later changes to the underlying query
        /// do not reach LojasVarejoList.
        /// </summary>
        public virtual void FillDetailsExtended(LjEtlFiliaisDomainService context,  string serializedEntitySearch = null)
        {            var baseQuery = context.GetLojasVarejoByEntitySearch(serializedEntitySearch);                        this.LojasVarejoList = baseQuery.Where(r => r.Filial == this.FilialFk).ToArray<LojasVarejo>();
        }
        /// <summary>
        /// Loads the children through the NoAssociations query, filters them on Filial equal to
        /// FilialFk, stores them as an array and then asks each child to fill its own details.
        /// Because FilialFk never returns null, a record with no key value filters on an empty
        /// string and so picks up only children whose Filial is empty.
        /// </summary>
        public virtual void FillDetails(LjEtlFiliaisDomainService context,  string serializedEntitySearch = null)
        {            var baseQuery = context.GetLojasVarejoByEntitySearchNoAssociations(serializedEntitySearch);                        this.LojasVarejoList = baseQuery.Where(r => r.Filial == this.FilialFk).ToArray<LojasVarejo>();
            // Iterates the array just assigned. If the filter matched nothing, the getter still
            // yields an empty collection and the loop body never runs.
            foreach (var childEntity in LojasVarejoList)
            {
               // Passes the same context and serialized search down, so each level of the
               // hierarchy narrows its own children with the same search definition.
               childEntity.FillDetails(context, serializedEntitySearch);
            }
        }
        #endregion Extensibility Methods
        
        /// <summary>
        /// Called while saving a change set, when new LojasVarejo entries arrive without
        /// association indexes. It adopts the matching entries as this record's children, points
        /// each child at this entry by index, recurses into each child, and records the child
        /// indexes on this entry. Returns true only when it adopted at least one child. Example:
        /// entries are 0 Filiais F1, 1 LojasVarejo A, 2 LojasVarejo B, both children with Filial F1
        /// and no links. The result is A and B with Associations {Filiais: [0]}, F1 with
        /// {LojasVarejoList: [1, 2]}, and a return value of true.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false on every path that skips the adoption block, including when children are
            // already loaded.
            var hasNewDescendents = false;
            
            // A candidate child must be a LojasVarejo whose Filiais back-reference is unset, whose
            // entry has neither Associations nor OriginalAssociations, and whose Filial equals
            // this FilialFk. After adoption, a child has both Filiais and Associations set, so it
            // no longer passes this filter on a later call. Entries already linked by the client
            // are therefore never re-linked here.
            var newLojasVarejoList = changeSet.ChangeSetEntries.Where(e => e.Entity is LojasVarejo && (LojasVarejo)e.Entity != null && ((LojasVarejo)e.Entity).Filiais == null && e.Associations == null && e.OriginalAssociations == null && ((LojasVarejo)e.Entity).Filial == this.FilialFk).ToList<ChangeSetEntry>();
            
            // Adoption happens only when this record has no children loaded yet. If
            // LojasVarejoList already holds even one element, new candidates are left as they are
            // and the method returns false.
            if(newLojasVarejoList.Count > 0 && this.LojasVarejoList.Count() == 0)
            {
                // Replaces the empty children collection with the adopted entities, in change-set
                // order.
                this.LojasVarejoList = newLojasVarejoList.Select(e => (LojasVarejo)e.Entity).ToList<LojasVarejo>();
                
                // Collects the change-set positions of the adopted children, in the same order as
                // newLojasVarejoList.
                List<int> LojasVarejoListIndexArray = new List<int>();
                // Positions are indexes into ChangeSetEntries, so entity must be one of that
                // list's entries. If it is not, IndexOf returns -1 and each child is linked to -1.
                int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                
                foreach (var child in newLojasVarejoList)
                {
                    // Records this child's position before its own links are set, so the parent's
                    // list and each child's Filiais link refer to the same list of entries.
                    LojasVarejoListIndexArray.Add(changeSet.ChangeSetEntries.IndexOf(child));
                    ((LojasVarejo)child.Entity).Filiais = this;
                    // A new dictionary is always created, which is allowed because the filter
                    // admitted only entries whose Associations was null.
                    child.Associations = new Dictionary<string, int[]>();
                    // The single-element array links the child to this parent's entry. The
                    // recursive call that follows lets the child adopt its own LojaTerminais
                    // entries the same way.
                    child.Associations.Add("Filiais", new int[] { parentIndex });
                    ((LojasVarejo)child.Entity).AdjustHierarchyForSaving(child, changeSet);
                }
                // Set once after the loop. The children's own return values are not combined into
                // this result.
                hasNewDescendents = true;
                
                // The parent entry may already carry associations from elsewhere, so an existing
                // dictionary is kept and extended.
                if(entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                // Dictionary.Add throws ArgumentException if the key is already present. An entry
                // that already has a LojasVarejoList association therefore fails here instead of
                // being overwritten.
                entity.Associations.Add("LojasVarejoList", LojasVarejoListIndexArray.ToArray());
            }
            
            return hasNewDescendents;
        }
        #region CgcCpf
        
        /// <summary>
        /// Required text column FILIAIS.CGC_CPF with a declared length of 19. In this class, each
        /// property whose metadata says IsNull[false] also carries BeltaroRequired and a DataMember
        /// with IsRequired true. A data-contract payload without CgcCpf is therefore rejected when
        /// it is read.
        /// </summary>
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.CGC_CPF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.CGC_CPF")]
        [BeltaroStringLength(19)]
        [Display(Name="Cgc Cpf", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [DataMember(IsRequired=true, Name="CgcCpf", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string CgcCpf
        {
            get
            {
                return _CgcCpf;
            }
            
            set
            {
                // The guard makes assigning the current value a no-op: nothing is validated and no
                // notifications are raised. For strings the != operator compares content, so
                // writing an equal string from another instance also does nothing.
                if (_CgcCpf != value)
                {
                    // Validation sees the incoming value while the field still holds the old one.
                    // If ValidateProperty throws, the field keeps its old value and neither
                    // notification is raised, which is why it comes first.
                    ValidateProperty("CgcCpf", value);
                    // Changing is raised before the write and Changed after it, so handlers of
                    // each see the field in the matching state. Every data property in this class
                    // keeps that order.
                    RaiseDataMemberChanging("CgcCpf");
                    _CgcCpf = value;
                    RaiseDataMemberChanged("CgcCpf");
                }
            }
        }
        
        private string _CgcCpf;
        
        #endregion
        
        #region CliforFk
        
        /// <summary>
        /// Required text column CLIFOR_FK. Unlike CgcCpf, no length attribute is applied, and the
        /// metadata precision is 0:0, so no length limit is declared here.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.CLIFOR_FK]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.CLIFOR_FK")]
        [Display(Name="Clifor Fk", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [DataMember(IsRequired=true, Name="CliforFk", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string CliforFk
        {
            get
            {
                return _CliforFk;
            }
            
            set
            {
                if (_CliforFk != value)
                {
                    ValidateProperty("CliforFk", value);
                    RaiseDataMemberChanging("CliforFk");
                    _CliforFk = value;
                    RaiseDataMemberChanged("CliforFk");
                }
            }
        }
        
        private string _CliforFk;
        
        #endregion
        
        #region CodFilialFk
        
        /// <summary>
        /// Required text column COD_FILIAL_FK. Like CliforFk, it declares no length and has
        /// precision 0:0. It is a separate member from FilialFk, which is the entity key.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.COD_FILIAL_FK]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.COD_FILIAL_FK")]
        [Display(Name="Cod Filial Fk", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [DataMember(IsRequired=true, Name="CodFilialFk", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string CodFilialFk
        {
            get
            {
                return _CodFilialFk;
            }
            
            set
            {
                if (_CodFilialFk != value)
                {
                    ValidateProperty("CodFilialFk", value);
                    RaiseDataMemberChanging("CodFilialFk");
                    _CodFilialFk = value;
                    RaiseDataMemberChanged("CodFilialFk");
                }
            }
        }
        
        private string _CodFilialFk;
        
        #endregion
        
        #region DataAbertura
        
        /// <summary>
        /// Optional date column DATA_ABERTURA, shown with format string d. Its DataMember is not
        /// marked required, so a payload may omit it and the value stays null.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.DATA_ABERTURA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.DATA_ABERTURA")]
        [Display(Name="Data Abertura", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="DataAbertura", EmitDefaultValue=true)]
        [XmlAttribute()]
        public DateTime? DataAbertura
        {
            get
            {
                return _DataAbertura;
            }
            
            set
            {
                // Comparison of two DateTime? values is lifted: two nulls are equal, while null
                // against a date, or two different dates, is a change. Example: going from null to
                // a date runs validation and both notifications, and setting null again afterwards
                // runs them once more.
                if (_DataAbertura != value)
                {
                    ValidateProperty("DataAbertura", value);
                    RaiseDataMemberChanging("DataAbertura");
                    _DataAbertura = value;
                    RaiseDataMemberChanged("DataAbertura");
                }
            }
        }
        
        private Nullable<System.DateTime> _DataAbertura;
        
        #endregion
        
        #region DataInicioExclusaoIcmsPisCofinsXml
        
        /// <summary>
        /// Optional date column DATA_INICIO_EXCLUSAO_ICMS_PIS_COFINS_XML. Its setter follows the
        /// same lifted comparison as DataAbertura. Its mapping is the last entry added in
        /// CreateMetaDataMaps.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.DATA_INICIO_EXCLUSAO_ICMS_PIS_COFINS_XML]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.DATA_INICIO_EXCLUSAO_ICMS_PIS_COFINS_XML")]
        [Display(Name="Data Inicio Exclusao Icms Pis Cofins Xml", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="DataInicioExclusaoIcmsPisCofinsXml", EmitDefaultValue=true)]
        [XmlAttribute()]
        public DateTime? DataInicioExclusaoIcmsPisCofinsXml
        {
            get
            {
                return _DataInicioExclusaoIcmsPisCofinsXml;
            }
            
            set
            {
                if (_DataInicioExclusaoIcmsPisCofinsXml != value)
                {
                    ValidateProperty("DataInicioExclusaoIcmsPisCofinsXml", value);
                    RaiseDataMemberChanging("DataInicioExclusaoIcmsPisCofinsXml");
                    _DataInicioExclusaoIcmsPisCofinsXml = value;
                    RaiseDataMemberChanged("DataInicioExclusaoIcmsPisCofinsXml");
                }
            }
        }
        
        private Nullable<System.DateTime> _DataInicioExclusaoIcmsPisCofinsXml;
        
        #endregion
        
        #region DataParaTransferencia
        
        /// <summary>
        /// Optional date column DATA_PARA_TRANSFERENCIA. The nested LojasVarejoVisualStateRule
        /// class has a rule with the same name, but that rule belongs to the child list, not to
        /// this property.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.DATA_PARA_TRANSFERENCIA")]
        [Display(Name="Data Para Transferencia", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [XmlAttribute()]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            
            set
            {
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        private Nullable<System.DateTime> _DataParaTransferencia;
        
        #endregion
        
        #region Empresa
        
        /// <summary>
        /// Required integer column EMPRESA with precision 12:0, shown as a numeric box. The field
        /// is a non-nullable int, so a required check can never see null here.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.EMPRESA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.EMPRESA")]
        [Display(Name="Empresa", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [DataMember(IsRequired=true, Name="Empresa", EmitDefaultValue=true)]
        [XmlAttribute()]
        public int Empresa
        {
            get
            {
                return _Empresa;
            }
            
            set
            {
                // The backing field starts at 0. On a new object, assigning 0 is therefore
                // swallowed by the guard: no validation runs and no notification is raised, while
                // assigning 1 runs both.
                if (_Empresa != value)
                {
                    ValidateProperty("Empresa", value);
                    RaiseDataMemberChanging("Empresa");
                    _Empresa = value;
                    RaiseDataMemberChanged("Empresa");
                }
            }
        }
        
        private int _Empresa;
        
        #endregion
        
        #region EstoqueCtrlPeca
        
        /// <summary>
        /// Required flag column ESTOQUE_CTRL_PECA shown as a check box. The field defaults to
        /// false, so only an assignment of true on a new object passes the guard.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.ESTOQUE_CTRL_PECA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.ESTOQUE_CTRL_PECA")]
        [Display(Name="Estoque Ctrl Peca", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [DataMember(IsRequired=true, Name="EstoqueCtrlPeca", EmitDefaultValue=true)]
        [XmlAttribute()]
        public bool EstoqueCtrlPeca
        {
            get
            {
                return _EstoqueCtrlPeca;
            }
            
            set
            {
                if (_EstoqueCtrlPeca != value)
                {
                    ValidateProperty("EstoqueCtrlPeca", value);
                    RaiseDataMemberChanging("EstoqueCtrlPeca");
                    _EstoqueCtrlPeca = value;
                    RaiseDataMemberChanged("EstoqueCtrlPeca");
                }
            }
        }
        
        private bool _EstoqueCtrlPeca;
        
        #endregion
        
        #region EstoqueCtrlPecaUnica
        
        /// <summary>
        /// Required flag column ESTOQUE_CTRL_PECA_UNICA. It is stored independently of
        /// EstoqueCtrlPeca, and no code in this class ties the two flags together.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.ESTOQUE_CTRL_PECA_UNICA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.ESTOQUE_CTRL_PECA_UNICA")]
        [Display(Name="Estoque Ctrl Peca Unica", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [DataMember(IsRequired=true, Name="EstoqueCtrlPecaUnica", EmitDefaultValue=true)]
        [XmlAttribute()]
        public bool EstoqueCtrlPecaUnica
        {
            get
            {
                return _EstoqueCtrlPecaUnica;
            }
            
            set
            {
                if (_EstoqueCtrlPecaUnica != value)
                {
                    ValidateProperty("EstoqueCtrlPecaUnica", value);
                    RaiseDataMemberChanging("EstoqueCtrlPecaUnica");
                    _EstoqueCtrlPecaUnica = value;
                    RaiseDataMemberChanged("EstoqueCtrlPecaUnica");
                }
            }
        }
        
        private bool _EstoqueCtrlPecaUnica;
        
        #endregion
        
        #region ExcluiFecpPisCofins
        
        /// <summary>
        /// Optional flag column EXCLUI_FECP_PIS_COFINS, held as bool? so the column can be null as
        /// well as true or false.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.EXCLUI_FECP_PIS_COFINS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.EXCLUI_FECP_PIS_COFINS")]
        [Display(Name="Exclui Fecp Pis Cofins", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="ExcluiFecpPisCofins", EmitDefaultValue=true)]
        [XmlAttribute()]
        public bool? ExcluiFecpPisCofins
        {
            get
            {
                return _ExcluiFecpPisCofins;
            }
            
            set
            {
                // Three states compare separately: null, false and true are each a distinct value,
                // so moving from null to false counts as a change and raises both notifications.
                if (_ExcluiFecpPisCofins != value)
                {
                    ValidateProperty("ExcluiFecpPisCofins", value);
                    RaiseDataMemberChanging("ExcluiFecpPisCofins");
                    _ExcluiFecpPisCofins = value;
                    RaiseDataMemberChanged("ExcluiFecpPisCofins");
                }
            }
        }
        
        private Nullable<bool> _ExcluiFecpPisCofins;
        
        #endregion
        
        #region ExcluiIcmsPisCofinsXml
        
        /// <summary>
        /// Optional flag column EXCLUI_ICMS_PIS_COFINS_XML, a nullable flag compared the same way
        /// as ExcluiFecpPisCofins.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.EXCLUI_ICMS_PIS_COFINS_XML]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.EXCLUI_ICMS_PIS_COFINS_XML")]
        [Display(Name="Exclui Icms Pis Cofins Xml", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="ExcluiIcmsPisCofinsXml", EmitDefaultValue=true)]
        [XmlAttribute()]
        public bool? ExcluiIcmsPisCofinsXml
        {
            get
            {
                return _ExcluiIcmsPisCofinsXml;
            }
            
            set
            {
                if (_ExcluiIcmsPisCofinsXml != value)
                {
                    ValidateProperty("ExcluiIcmsPisCofinsXml", value);
                    RaiseDataMemberChanging("ExcluiIcmsPisCofinsXml");
                    _ExcluiIcmsPisCofinsXml = value;
                    RaiseDataMemberChanged("ExcluiIcmsPisCofinsXml");
                }
            }
        }
        
        private Nullable<bool> _ExcluiIcmsPisCofinsXml;
        
        #endregion
        
        #region FilialFk
        
        /// <summary>
        /// Entity key mapped to FILIAIS.FILIAL, with a declared length of 25. It is the value
        /// compared with each child's Filial in FillDetails, FillDetailsExtended and
        /// AdjustHierarchyForSaving. The Association attribute on LojasVarejoList names this
        /// property as the parent-side key.
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.FILIAL")]
        [BeltaroStringLength(25)]
        [Display(Name="Filial", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [DataMember(IsRequired=true, Name="FilialFk", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string FilialFk
        {
            get
            {
                // Whenever IsNullOrEmpty holds, the getter writes String.Empty into the field
                // without validation or notification, so reads never hand out a null key. This
                // also changes the field that the setter compares against.
                if (_FilialFk.IsNullOrEmpty()) _FilialFk = String.Empty;
                return _FilialFk;
            }
            
            set
            {
                // The setter compares the raw field, not the normalized getter value. On a new
                // object the field is null, so assigning an empty string passes the guard and
                // raises both notifications, even though the getter already returned an empty
                // string.
                if (_FilialFk != value)
                {
                    ValidateProperty("FilialFk", value);
                    RaiseDataMemberChanging("FilialFk");
                    _FilialFk = value;
                    RaiseDataMemberChanged("FilialFk");
                }
            }
        }
        
        /// <summary>
        /// The field can be null until the first read of FilialFk or the first assignment.
        /// </summary>
        private string _FilialFk;
        
        #endregion
        
        #region FilialPropria
        
        /// <summary>
        /// Required flag column FILIAL_PROPRIA, a plain bool with false as the default.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.FILIAL_PROPRIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.FILIAL_PROPRIA")]
        [Display(Name="Filial Propria", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [DataMember(IsRequired=true, Name="FilialPropria", EmitDefaultValue=true)]
        [XmlAttribute()]
        public bool FilialPropria
        {
            get
            {
                return _FilialPropria;
            }
            
            set
            {
                if (_FilialPropria != value)
                {
                    ValidateProperty("FilialPropria", value);
                    RaiseDataMemberChanging("FilialPropria");
                    _FilialPropria = value;
                    RaiseDataMemberChanged("FilialPropria");
                }
            }
        }
        
        private bool _FilialPropria;
        
        #endregion
        
        #region IndicaFranquia
        
        /// <summary>
        /// Required flag column INDICA_FRANQUIA, following the same bool pattern as FilialPropria.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.INDICA_FRANQUIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.INDICA_FRANQUIA")]
        [Display(Name="Indica Franquia", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [DataMember(IsRequired=true, Name="IndicaFranquia", EmitDefaultValue=true)]
        [XmlAttribute()]
        public bool IndicaFranquia
        {
            get
            {
                return _IndicaFranquia;
            }
            
            set
            {
                if (_IndicaFranquia != value)
                {
                    ValidateProperty("IndicaFranquia", value);
                    RaiseDataMemberChanging("IndicaFranquia");
                    _IndicaFranquia = value;
                    RaiseDataMemberChanged("IndicaFranquia");
                }
            }
        }
        
        private bool _IndicaFranquia;
        
        #endregion
        
        #region MatrizFiscal
        
        /// <summary>
        /// Optional text column MATRIZ_FISCAL with a declared length of 25, the same length as
        /// FilialFk. No code in this class compares the two.
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.MATRIZ_FISCAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.MATRIZ_FISCAL")]
        [BeltaroStringLength(25)]
        [Display(Name="Matriz Fiscal", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="MatrizFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string MatrizFiscal
        {
            get
            {
                return _MatrizFiscal;
            }
            
            set
            {
                if (_MatrizFiscal != value)
                {
                    ValidateProperty("MatrizFiscal", value);
                    RaiseDataMemberChanging("MatrizFiscal");
                    _MatrizFiscal = value;
                    RaiseDataMemberChanged("MatrizFiscal");
                }
            }
        }
        
        private string _MatrizFiscal;
        
        #endregion
        
        #region MatrizFk
        
        /// <summary>
        /// Optional text column MATRIZ_FK with no declared length. It is a separate member from
        /// MatrizFiscal, and each has its own mapping entry.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.MATRIZ_FK]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.MATRIZ_FK")]
        [Display(Name="Matriz Fk", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="MatrizFk", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string MatrizFk
        {
            get
            {
                return _MatrizFk;
            }
            
            set
            {
                if (_MatrizFk != value)
                {
                    ValidateProperty("MatrizFk", value);
                    RaiseDataMemberChanging("MatrizFk");
                    _MatrizFk = value;
                    RaiseDataMemberChanged("MatrizFk");
                }
            }
        }
        
        private string _MatrizFk;
        
        #endregion
        
        #region NaoGeraEntradaLojaAuto
        
        /// <summary>
        /// Optional column NAO_GERA_ENTRADA_LOJA_AUTO held as short? and shown as a numeric box,
        /// with metadata precision 6:0.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.NAO_GERA_ENTRADA_LOJA_AUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.NAO_GERA_ENTRADA_LOJA_AUTO")]
        [Display(Name="Nao Gera Entrada Loja Auto", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="NaoGeraEntradaLojaAuto", EmitDefaultValue=true)]
        [XmlAttribute()]
        public short? NaoGeraEntradaLojaAuto
        {
            get
            {
                return _NaoGeraEntradaLojaAuto;
            }
            
            set
            {
                if (_NaoGeraEntradaLojaAuto != value)
                {
                    ValidateProperty("NaoGeraEntradaLojaAuto", value);
                    RaiseDataMemberChanging("NaoGeraEntradaLojaAuto");
                    _NaoGeraEntradaLojaAuto = value;
                    RaiseDataMemberChanged("NaoGeraEntradaLojaAuto");
                }
            }
        }
        
        private Nullable<short> _NaoGeraEntradaLojaAuto;
        
        #endregion
        
        #region RedeLojas
        
        /// <summary>
        /// Optional text column REDE_LOJAS with a declared length of 6.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.REDE_LOJAS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.REDE_LOJAS")]
        [BeltaroStringLength(6)]
        [Display(Name="Rede Lojas", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="RedeLojas", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string RedeLojas
        {
            get
            {
                return _RedeLojas;
            }
            
            set
            {
                if (_RedeLojas != value)
                {
                    ValidateProperty("RedeLojas", value);
                    RaiseDataMemberChanging("RedeLojas");
                    _RedeLojas = value;
                    RaiseDataMemberChanged("RedeLojas");
                }
            }
        }
        
        private string _RedeLojas;
        
        #endregion
        
        #region Regiao
        
        /// <summary>
        /// Required text column REGIAO with a declared length of 25. It is the first non-key entry
        /// in the column map.
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.REGIAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.REGIAO")]
        [BeltaroStringLength(25)]
        [Display(Name="Regiao", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [DataMember(IsRequired=true, Name="Regiao", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string Regiao
        {
            get
            {
                return _Regiao;
            }
            
            set
            {
                if (_Regiao != value)
                {
                    ValidateProperty("Regiao", value);
                    RaiseDataMemberChanging("Regiao");
                    _Regiao = value;
                    RaiseDataMemberChanged("Regiao");
                }
            }
        }
        
        private string _Regiao;
        
        #endregion
        
        #region SequenciaPecas
        
        /// <summary>
        /// Optional text column SEQUENCIA_PECAS with a declared length of 7. It is stored as text
        /// even though the name suggests a sequence.
        /// </summary>
        [FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.SEQUENCIA_PECAS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.SEQUENCIA_PECAS")]
        [BeltaroStringLength(7)]
        [Display(Name="Sequencia Pecas", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="SequenciaPecas", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string SequenciaPecas
        {
            get
            {
                return _SequenciaPecas;
            }
            
            set
            {
                if (_SequenciaPecas != value)
                {
                    ValidateProperty("SequenciaPecas", value);
                    RaiseDataMemberChanging("SequenciaPecas");
                    _SequenciaPecas = value;
                    RaiseDataMemberChanged("SequenciaPecas");
                }
            }
        }
        
        private string _SequenciaPecas;
        
        #endregion
        
        #region TempoAtendimento
        
        /// <summary>
        /// Optional column TEMPO_ATENDIMENTO held as short?. Any short value passes the guard when
        /// it differs from the current one, and no range beyond short is enforced in this class.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.TEMPO_ATENDIMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.TEMPO_ATENDIMENTO")]
        [Display(Name="Tempo Atendimento", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="TempoAtendimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        public short? TempoAtendimento
        {
            get
            {
                return _TempoAtendimento;
            }
            
            set
            {
                if (_TempoAtendimento != value)
                {
                    ValidateProperty("TempoAtendimento", value);
                    RaiseDataMemberChanging("TempoAtendimento");
                    _TempoAtendimento = value;
                    RaiseDataMemberChanged("TempoAtendimento");
                }
            }
        }
        
        private Nullable<short> _TempoAtendimento;
        
        #endregion
        
        #region TipoFilial
        
        /// <summary>
        /// Optional text column TIPO_FILIAL with a declared length of 25.
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.TIPO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.TIPO_FILIAL")]
        [BeltaroStringLength(25)]
        [Display(Name="Tipo Filial", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="TipoFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string TipoFilial
        {
            get
            {
                return _TipoFilial;
            }
            
            set
            {
                if (_TipoFilial != value)
                {
                    ValidateProperty("TipoFilial", value);
                    RaiseDataMemberChanging("TipoFilial");
                    _TipoFilial = value;
                    RaiseDataMemberChanged("TipoFilial");
                }
            }
        }
        
        private string _TipoFilial;
        
        #endregion
        
        #region TipoTributacao
        
        /// <summary>
        /// Required text column TIPO_TRIBUTACAO with a declared length of 25.
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.TIPO_TRIBUTACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.TIPO_TRIBUTACAO")]
        [BeltaroStringLength(25)]
        [Display(Name="Tipo Tributacao", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [DataMember(IsRequired=true, Name="TipoTributacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string TipoTributacao
        {
            get
            {
                return _TipoTributacao;
            }
            
            set
            {
                if (_TipoTributacao != value)
                {
                    ValidateProperty("TipoTributacao", value);
                    RaiseDataMemberChanging("TipoTributacao");
                    _TipoTributacao = value;
                    RaiseDataMemberChanged("TipoTributacao");
                }
            }
        }
        
        private string _TipoTributacao;
        
        #endregion
        
        #region FiltroRep
        
        /// <summary>
        /// Not a FILIAIS column: its publication key is the expression "FILIAL=" concatenated with
        /// FILIAIS.FILIAL. It is excluded as a filter and left out of CreateMetaDataMaps.
        /// OnSearching joins this value to LJ_ETL_REPOSITORIO.FILTRO, so a record is kept in an
        /// incremental export only when this text matches a logged FILTRO value exactly.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['FILIAL=' + FILIAIS.FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"FILIAL=\" + FILIAIS.FILIAL")]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [XmlAttribute()]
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
        
        #region TabelaRep
        
        /// <summary>
        /// Its publication key is the constant text "FILIAIS". OnSearching joins it to
        /// LJ_ETL_REPOSITORIO.TABELA, whose filter there is also FILIAIS, so both parts of the
        /// composite join key must match. Like FiltroRep, it is absent from the column map.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['FILIAIS']")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"FILIAIS\"")]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [XmlAttribute()]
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
        
        #endregion
      
        #region Multilevel Hierarchies
        /// <summary>
        /// Child collection for the association FK_Filiais_LojasVarejo, in which this side's
        /// FilialFk pairs with the child's Filial. Composition and Include come from the
        /// domain-services library and mark the children as part of this entity's graph. The
        /// collection is serialized by data contract under the name LojasVarejoList.
        /// </summary>
        [Composition()]
        [DataMember(EmitDefaultValue=true,Name="LojasVarejoList")]
        [SoapIgnore()]
        [Include()]
        [Display(AutoGenerateField=false)]
        [Association("FK_Filiais_LojasVarejo", "FilialFk", "Filial", IsForeignKey = false)]
        [XmlIgnore()]
        [XmlAttribute]
        public IEnumerable<LojasVarejo> LojasVarejoList
        {
            get
            {
                // The getter creates an empty list on first read, even after null was assigned, so
                // callers such as the Count() check and the FillDetails loop never get null from
                // it.
                if (_LojasVarejoList == null)
                {
                    _LojasVarejoList = new List<LojasVarejo>();
                }
                return _LojasVarejoList;
            }
            set
            {
                // The comparison is by reference, so assigning a new array with the same children
                // still raises the event. This setter uses RaisePropertyChanged only, without
                // ValidateProperty or the data-member pair the column properties use.
                if (_LojasVarejoList != value)
                {
                    _LojasVarejoList = value;
                    this.RaisePropertyChanged("LojasVarejoList");
                }
            }
        }
        
        private IEnumerable<LojasVarejo> _LojasVarejoList;
        #endregion
        
        #region Custom CreateMetaDataMaps
        /// <summary>
        /// Builds the property-to-column map for the EDM entity set POS9531.FILIAIS on top of
        /// whatever the base class returns. The set is located by its qualified name, created if
        /// absent, and then given one entry per column property. The returned list also keeps every
        /// map the base produced for other sets.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var mapList = base.CreateMetaDataMaps();
            // Matching is by the exact text of QualifiedEntitySetName, and only the first match is
            // used.
            var map =  mapList.Where(e => e.QualifiedEntitySetName == "POS9531.FILIAIS").FirstOrDefault(); 
            // A missing map is created and appended, so in both cases the code below works on a
            // map that is part of mapList.
            if (map == null)
            {
                // Ties the map to the FILIAIS type from the referenced EDM, with CheckExistence
                // set to false.
                map = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(FILIAIS),
                    QualifiedEntitySetName = "POS9531.FILIAIS"
                };
              mapList.Add(map);
            }

            // The only entry with IsKey set and the only one that fills TargetKeyName. It carries
            // the FilialFk to FILIAL pairing that the key attributes above also declare. None of
            // the entries is marked as a foreign key.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FilialFk", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            // The 22 entries from here on are non-key column pairings. Together with the key entry
            // they cover every column property except FiltroRep and TabelaRep. Any new column
            // property needs its own entry added in this list.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Regiao", Target = "REGIAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CgcCpf", Target = "CGC_CPF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Empresa", Target = "EMPRESA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CliforFk", Target = "CLIFOR_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "MatrizFk", Target = "MATRIZ_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RedeLojas", Target = "REDE_LOJAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoFilial", Target = "TIPO_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodFilialFk", Target = "COD_FILIAL_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataAbertura", Target = "DATA_ABERTURA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "MatrizFiscal", Target = "MATRIZ_FISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FilialPropria", Target = "FILIAL_PROPRIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaFranquia", Target = "INDICA_FRANQUIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SequenciaPecas", Target = "SEQUENCIA_PECAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoTributacao", Target = "TIPO_TRIBUTACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EstoqueCtrlPeca", Target = "ESTOQUE_CTRL_PECA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TempoAtendimento", Target = "TEMPO_ATENDIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ExcluiFecpPisCofins", Target = "EXCLUI_FECP_PIS_COFINS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EstoqueCtrlPecaUnica", Target = "ESTOQUE_CTRL_PECA_UNICA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ExcluiIcmsPisCofinsXml", Target = "EXCLUI_ICMS_PIS_COFINS_XML", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NaoGeraEntradaLojaAuto", Target = "NAO_GERA_ENTRADA_LOJA_AUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataInicioExclusaoIcmsPisCofinsXml", Target = "DATA_INICIO_EXCLUSAO_ICMS_PIS_COFINS_XML", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS"});
            // Returns the same list object that the base produced, now including the FILIAIS map.
            return mapList;
        }	
        #endregion
        
        #region Custom OnSearching
        /// <summary>
        /// Works on the query by reference: when it reassigns searchDefinition, the caller sees the
        /// narrowed query. Only an entry named Exporting with CARGA false changes the query.
        /// Example: with no Exporting entry, or with CARGA true and PAGINACAO_TAKE 500, the query
        /// is returned exactly as passed in, and the 500 is not applied here.
        /// </summary>
        public static void OnSearching(ref IQueryable<Filiais> searchDefinition, bool noAssociations, List<EntitySearch> searchList )
        {
            // The context is read from the query's Context property, and the as cast gives null if
            // that value is not an ExtendedPOS9531. It is only used in the incremental branch
            // below.
            var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // FirstOrDefault yields null when no search entry is named Exporting. The flag and the
            // row count then keep their defaults.
            EntitySearch exportQueryChange = searchList.FirstOrDefault<EntitySearch>(e => e.EntityName == "Exporting");
            // The defaults are false for the load flag and 0 rows. They matter only when an
            // Exporting entry exists, because the branch below checks for that entry again.
            bool isExportData = false;
            int exportDataTopRows = 0;
            // Both settings are read only when the Exporting entry is present.
            if (!(exportQueryChange.IsNullOrEmpty()))
            {
                // The casts unbox the stored values: CARGA must hold a boxed bool and
                // PAGINACAO_TAKE a boxed int. A null value makes the unboxing throw
                // NullReferenceException, and a value of another type makes it throw
                // InvalidCastException.
                isExportData = (bool)exportQueryChange.GetExpressionValue("CARGA", 1);
                exportDataTopRows = (int)exportQueryChange.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // The incremental branch: an Exporting entry is present and CARGA is false. The query
            // is then replaced by a join, so every row that comes back has a matching log group.
            if ((!(exportQueryChange.IsNullOrEmpty())) && (!isExportData))
            {
	           // The read timestamp must be a boxed DateTime. VERSAO is cast as a string, so a
	           // null there compares against VERSAO as null. PAGINACAO_TAKE sets the Take count
	           // below: with 0, Take yields no groups and the query returns no rows; with 2 and
	           // three logged filters, at most two groups take part in the join.
	           DateTime dtHrLeituraRepositorio = (DateTime)exportQueryChange.GetExpressionValue("DATA_HORA_CRIACAO", 1);
	           String versao = (string)exportQueryChange.GetExpressionValue("VERSAO", 1);
	           // In an incremental export, only branches with a matching log row in
	           // LJ_ETL_REPOSITORIO are kept. A matching row has table FILIAIS, was created no
	           // later than the read timestamp, and has the requested version. The match is on the
	           // pair (FiltroRep, TabelaRep) against (FILTRO, TABELA). Log rows are grouped by
	           // (FILTRO, TABELA) before the join, so repeated log entries for one
	           // branch collapse into one group. Take(exportDataTopRows) limits the
	           // number of groups in the page, not the number of branches. Entries for the same
	           // filter under a different ID_ETL_TIPO share the group, so that branch appears once.
	           searchDefinition = searchDefinition.Join( context.LJ_ETL_REPOSITORIO.Where(entityA0 => entityA0.TABELA == "FILIAIS" 
	             && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
	             && entityA0.VERSAO == versao).OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new {entityA0.FILTRO, entityA0.TABELA}).Select(rg0 => new {rg0.Key.FILTRO, rg0.Key.TABELA}).Take(exportDataTopRows),
	             entity0 => new {entity0.FiltroRep, entity0.TabelaRep},
	             entity1 => new {FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA},
	             (entity0, entity1) => entity0);
            }
        }
        #endregion
        
        public void OnAfterAdd()
        {        }
        
        public void OnBeforeDelete()
        {        }
        
        #region PropertyChanged
        /// <summary>
        /// Use this method to override the default behavior of the PropertyChanged event.
        /// <para> Note that this event raises a common PropertyChanged events and need to properly filter the rised property.</para>
        /// </summary>
        /// <param name="e">Specify the PropertyChanged event arguments.</param>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        #endregion PropertyChanged
        
        #region EntityExtensionMethods
        /// <summary>
        /// Always null in this class. It is excluded from both XML and data-contract serialization,
        /// so it never travels with the entity.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }
        
        #endregion Entity Extension methods
        
        #region VisualStateRules
        
        /// <summary>
        /// Per-field state for CgcCpf, excluded from XML and data-contract serialization. Each rule
        /// property in this region uses a reference guard and raises only RaisePropertyChanged, so
        /// setting a rule never runs ValidateProperty or the data-member notifications.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CgcCpfStateRule
        {
            get
            {
                return _CgcCpfStateRule;
            }
            set
            {
                // Assigning the same rule instance does nothing, and assigning a different
                // instance raises the event even if its content is the same.
                if (_CgcCpfStateRule != value)
                {
                    _CgcCpfStateRule = value;
                    this.RaisePropertyChanged("CgcCpfStateRule");
                }
            }
        }
        
        private VisualStateRule _CgcCpfStateRule;
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CliforFkStateRule
        {
            get
            {
                return _CliforFkStateRule;
            }
            set
            {
                if (_CliforFkStateRule != value)
                {
                    _CliforFkStateRule = value;
                    this.RaisePropertyChanged("CliforFkStateRule");
                }
            }
        }
        
        private VisualStateRule _CliforFkStateRule;
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodFilialFkStateRule
        {
            get
            {
                return _CodFilialFkStateRule;
            }
            set
            {
                if (_CodFilialFkStateRule != value)
                {
                    _CodFilialFkStateRule = value;
                    this.RaisePropertyChanged("CodFilialFkStateRule");
                }
            }
        }
        
        private VisualStateRule _CodFilialFkStateRule;
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataAberturaStateRule
        {
            get
            {
                return _DataAberturaStateRule;
            }
            set
            {
                if (_DataAberturaStateRule != value)
                {
                    _DataAberturaStateRule = value;
                    this.RaisePropertyChanged("DataAberturaStateRule");
                }
            }
        }
        
        private VisualStateRule _DataAberturaStateRule;
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataInicioExclusaoIcmsPisCofinsXmlStateRule
        {
            get
            {
                return _DataInicioExclusaoIcmsPisCofinsXmlStateRule;
            }
            set
            {
                if (_DataInicioExclusaoIcmsPisCofinsXmlStateRule != value)
                {
                    _DataInicioExclusaoIcmsPisCofinsXmlStateRule = value;
                    this.RaisePropertyChanged("DataInicioExclusaoIcmsPisCofinsXmlStateRule");
                }
            }
        }
        
        private VisualStateRule _DataInicioExclusaoIcmsPisCofinsXmlStateRule;
        
        [XmlIgnore]
        [IgnoreDataMember]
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
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        private VisualStateRule _DataParaTransferenciaStateRule;
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EmpresaStateRule
        {
            get
            {
                return _EmpresaStateRule;
            }
            set
            {
                if (_EmpresaStateRule != value)
                {
                    _EmpresaStateRule = value;
                    this.RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }
        
        private VisualStateRule _EmpresaStateRule;
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EstoqueCtrlPecaStateRule
        {
            get
            {
                return _EstoqueCtrlPecaStateRule;
            }
            set
            {
                if (_EstoqueCtrlPecaStateRule != value)
                {
                    _EstoqueCtrlPecaStateRule = value;
                    this.RaisePropertyChanged("EstoqueCtrlPecaStateRule");
                }
            }
        }
        
        private VisualStateRule _EstoqueCtrlPecaStateRule;
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EstoqueCtrlPecaUnicaStateRule
        {
            get
            {
                return _EstoqueCtrlPecaUnicaStateRule;
            }
            set
            {
                if (_EstoqueCtrlPecaUnicaStateRule != value)
                {
                    _EstoqueCtrlPecaUnicaStateRule = value;
                    this.RaisePropertyChanged("EstoqueCtrlPecaUnicaStateRule");
                }
            }
        }
        
        private VisualStateRule _EstoqueCtrlPecaUnicaStateRule;
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ExcluiFecpPisCofinsStateRule
        {
            get
            {
                return _ExcluiFecpPisCofinsStateRule;
            }
            set
            {
                if (_ExcluiFecpPisCofinsStateRule != value)
                {
                    _ExcluiFecpPisCofinsStateRule = value;
                    this.RaisePropertyChanged("ExcluiFecpPisCofinsStateRule");
                }
            }
        }
        
        private VisualStateRule _ExcluiFecpPisCofinsStateRule;
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ExcluiIcmsPisCofinsXmlStateRule
        {
            get
            {
                return _ExcluiIcmsPisCofinsXmlStateRule;
            }
            set
            {
                if (_ExcluiIcmsPisCofinsXmlStateRule != value)
                {
                    _ExcluiIcmsPisCofinsXmlStateRule = value;
                    this.RaisePropertyChanged("ExcluiIcmsPisCofinsXmlStateRule");
                }
            }
        }
        
        private VisualStateRule _ExcluiIcmsPisCofinsXmlStateRule;
        
        /// <summary>
        /// The rule for the key property FilialFk. Unlike the FilialFk getter, this getter returns
        /// whatever was assigned, including null.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FilialFkStateRule
        {
            get
            {
                return _FilialFkStateRule;
            }
            set
            {
                if (_FilialFkStateRule != value)
                {
                    _FilialFkStateRule = value;
                    this.RaisePropertyChanged("FilialFkStateRule");
                }
            }
        }
        
        private VisualStateRule _FilialFkStateRule;
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FilialPropriaStateRule
        {
            get
            {
                return _FilialPropriaStateRule;
            }
            set
            {
                if (_FilialPropriaStateRule != value)
                {
                    _FilialPropriaStateRule = value;
                    this.RaisePropertyChanged("FilialPropriaStateRule");
                }
            }
        }
        
        private VisualStateRule _FilialPropriaStateRule;
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IndicaFranquiaStateRule
        {
            get
            {
                return _IndicaFranquiaStateRule;
            }
            set
            {
                if (_IndicaFranquiaStateRule != value)
                {
                    _IndicaFranquiaStateRule = value;
                    this.RaisePropertyChanged("IndicaFranquiaStateRule");
                }
            }
        }
        
        private VisualStateRule _IndicaFranquiaStateRule;
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule MatrizFiscalStateRule
        {
            get
            {
                return _MatrizFiscalStateRule;
            }
            set
            {
                if (_MatrizFiscalStateRule != value)
                {
                    _MatrizFiscalStateRule = value;
                    this.RaisePropertyChanged("MatrizFiscalStateRule");
                }
            }
        }
        
        private VisualStateRule _MatrizFiscalStateRule;
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule MatrizFkStateRule
        {
            get
            {
                return _MatrizFkStateRule;
            }
            set
            {
                if (_MatrizFkStateRule != value)
                {
                    _MatrizFkStateRule = value;
                    this.RaisePropertyChanged("MatrizFkStateRule");
                }
            }
        }
        
        private VisualStateRule _MatrizFkStateRule;
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NaoGeraEntradaLojaAutoStateRule
        {
            get
            {
                return _NaoGeraEntradaLojaAutoStateRule;
            }
            set
            {
                if (_NaoGeraEntradaLojaAutoStateRule != value)
                {
                    _NaoGeraEntradaLojaAutoStateRule = value;
                    this.RaisePropertyChanged("NaoGeraEntradaLojaAutoStateRule");
                }
            }
        }
        
        private VisualStateRule _NaoGeraEntradaLojaAutoStateRule;
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule RedeLojasStateRule
        {
            get
            {
                return _RedeLojasStateRule;
            }
            set
            {
                if (_RedeLojasStateRule != value)
                {
                    _RedeLojasStateRule = value;
                    this.RaisePropertyChanged("RedeLojasStateRule");
                }
            }
        }
        
        private VisualStateRule _RedeLojasStateRule;
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule RegiaoStateRule
        {
            get
            {
                return _RegiaoStateRule;
            }
            set
            {
                if (_RegiaoStateRule != value)
                {
                    _RegiaoStateRule = value;
                    this.RaisePropertyChanged("RegiaoStateRule");
                }
            }
        }
        
        private VisualStateRule _RegiaoStateRule;
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule SequenciaPecasStateRule
        {
            get
            {
                return _SequenciaPecasStateRule;
            }
            set
            {
                if (_SequenciaPecasStateRule != value)
                {
                    _SequenciaPecasStateRule = value;
                    this.RaisePropertyChanged("SequenciaPecasStateRule");
                }
            }
        }
        
        private VisualStateRule _SequenciaPecasStateRule;
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TempoAtendimentoStateRule
        {
            get
            {
                return _TempoAtendimentoStateRule;
            }
            set
            {
                if (_TempoAtendimentoStateRule != value)
                {
                    _TempoAtendimentoStateRule = value;
                    this.RaisePropertyChanged("TempoAtendimentoStateRule");
                }
            }
        }
        
        private VisualStateRule _TempoAtendimentoStateRule;
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TipoFilialStateRule
        {
            get
            {
                return _TipoFilialStateRule;
            }
            set
            {
                if (_TipoFilialStateRule != value)
                {
                    _TipoFilialStateRule = value;
                    this.RaisePropertyChanged("TipoFilialStateRule");
                }
            }
        }
        
        private VisualStateRule _TipoFilialStateRule;
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TipoTributacaoStateRule
        {
            get
            {
                return _TipoTributacaoStateRule;
            }
            set
            {
                if (_TipoTributacaoStateRule != value)
                {
                    _TipoTributacaoStateRule = value;
                    this.RaisePropertyChanged("TipoTributacaoStateRule");
                }
            }
        }
        
        private VisualStateRule _TipoTributacaoStateRule;
        
        /// <summary>
        /// Rules exist for FiltroRep and TabelaRep too, although both are left out of the column
        /// map and excluded as filters.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        private VisualStateRule _FiltroRepStateRule;
        
        [IgnoreDataMember]
        [XmlIgnore]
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
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        
        private VisualStateRule _TabelaRepStateRule;
        
        #endregion
        
        #region Hierarchies VisualStateRules
        
        /// <summary>
        /// A read-only, lazily created holder for the rules that apply to the LojasVarejo child
        /// list. After the first read, the same instance is returned for this Filiais object. The
        /// holder is not serialized, so a copy starts without one and creates a fresh, empty holder
        /// on first read.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public LojasVarejoVisualStateRule LojasVarejoListStateRule
        {
            get
            {
                // Created on demand, so the getter never returns null and there is no setter to
                // replace the holder.
                if (_LojasVarejoListStateRule == null)
                {
                    _LojasVarejoListStateRule = new LojasVarejoVisualStateRule();
                }
                return _LojasVarejoListStateRule;
            }
        }
        
        private Filiais.LojasVarejoVisualStateRule _LojasVarejoListStateRule;
        #endregion
        
        #region VisualStateRules for LojasVarejo
        
        /// <summary>
        /// A standalone INotifyPropertyChanged holder, not derived from the entity base, with one
        /// rule for the whole child list plus one per child column. Each property raises only this
        /// holder's own PropertyChanged, so listeners on the Filiais object see no event when one
        /// of these rules changes.
        /// </summary>
        public class LojasVarejoVisualStateRule: System.ComponentModel.INotifyPropertyChanged
        {
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// Checks for subscribers before invoking the event, so raising with no listeners does
            /// nothing. The method is virtual so a derived holder can intercept every notification.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, e);
                }
            }
            
            /// <summary>
            /// Wraps the name in event arguments and passes them through OnPropertyChanged, which
            /// is the single point where the event is raised.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// A rule for the child list as a whole. In this class it is stored independently of
            /// the per-column rules below, and setting it changes none of them.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            private Beltaro.Tools.VisualStateRule _All;
            
            /// <summary>
            /// Rule for the child's CodigoFilial column. Like every rule here, it is replaced by
            /// reference and raises an event named after the property.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public Beltaro.Tools.VisualStateRule CodigoFilial
            {
                get
                {
                    return _CodigoFilial;
                }
                set
                {
                    if (_CodigoFilial != value)
                    {
                        _CodigoFilial = value;
                        this.RaisePropertyChanged("CodigoFilial");
                    }
                }
            }
            
            private Beltaro.Tools.VisualStateRule _CodigoFilial;
            
            /// <summary>
            /// Rule for the child's DataParaTransferencia column. It shares a name with the
            /// parent's date property but is stored and notified only inside this holder.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule DataParaTransferencia
            {
                get
                {
                    return _DataParaTransferencia;
                }
                set
                {
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            
            private Beltaro.Tools.VisualStateRule _DataParaTransferencia;
            
            /// <summary>
            /// Rule for the child's Filial column, the child-side key that the association pairs
            /// with the parent's FilialFk.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public Beltaro.Tools.VisualStateRule Filial
            {
                get
                {
                    return _Filial;
                }
                set
                {
                    if (_Filial != value)
                    {
                        _Filial = value;
                        this.RaisePropertyChanged("Filial");
                    }
                }
            }
            
            private Beltaro.Tools.VisualStateRule _Filial;
            
            /// <summary>
            /// Rule for the child's SenhaTecnica column. It is ignored for XML and data contracts
            /// like the other rules, so it is never sent with the entity.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule SenhaTecnica
            {
                get
                {
                    return _SenhaTecnica;
                }
                set
                {
                    if (_SenhaTecnica != value)
                    {
                        _SenhaTecnica = value;
                        this.RaisePropertyChanged("SenhaTecnica");
                    }
                }
            }
            
            private Beltaro.Tools.VisualStateRule _SenhaTecnica;
            
            /// <summary>
            /// Rule for the child's SequenciaClientes column. It is the first of the Sequencia
            /// rules, each stored in its own field.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public Beltaro.Tools.VisualStateRule SequenciaClientes
            {
                get
                {
                    return _SequenciaClientes;
                }
                set
                {
                    if (_SequenciaClientes != value)
                    {
                        _SequenciaClientes = value;
                        this.RaisePropertyChanged("SequenciaClientes");
                    }
                }
            }
            
            private Beltaro.Tools.VisualStateRule _SequenciaClientes;
            
            [IgnoreDataMember]
            [XmlIgnore]
            public Beltaro.Tools.VisualStateRule SequenciaDav
            {
                get
                {
                    return _SequenciaDav;
                }
                set
                {
                    if (_SequenciaDav != value)
                    {
                        _SequenciaDav = value;
                        this.RaisePropertyChanged("SequenciaDav");
                    }
                }
            }
            
            private Beltaro.Tools.VisualStateRule _SequenciaDav;
            
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule SequenciaEntradas
            {
                get
                {
                    return _SequenciaEntradas;
                }
                set
                {
                    if (_SequenciaEntradas != value)
                    {
                        _SequenciaEntradas = value;
                        this.RaisePropertyChanged("SequenciaEntradas");
                    }
                }
            }
            
            private Beltaro.Tools.VisualStateRule _SequenciaEntradas;
            
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule SequenciaFatura
            {
                get
                {
                    return _SequenciaFatura;
                }
                set
                {
                    if (_SequenciaFatura != value)
                    {
                        _SequenciaFatura = value;
                        this.RaisePropertyChanged("SequenciaFatura");
                    }
                }
            }
            
            private Beltaro.Tools.VisualStateRule _SequenciaFatura;
            
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule SequenciaPedido
            {
                get
                {
                    return _SequenciaPedido;
                }
                set
                {
                    if (_SequenciaPedido != value)
                    {
                        _SequenciaPedido = value;
                        this.RaisePropertyChanged("SequenciaPedido");
                    }
                }
            }
            
            private Beltaro.Tools.VisualStateRule _SequenciaPedido;
            
            [IgnoreDataMember]
            [XmlIgnore]
            public Beltaro.Tools.VisualStateRule SequenciaPreVenda
            {
                get
                {
                    return _SequenciaPreVenda;
                }
                set
                {
                    if (_SequenciaPreVenda != value)
                    {
                        _SequenciaPreVenda = value;
                        this.RaisePropertyChanged("SequenciaPreVenda");
                    }
                }
            }
            
            private Beltaro.Tools.VisualStateRule _SequenciaPreVenda;
            
            [IgnoreDataMember]
            [XmlIgnore]
            public Beltaro.Tools.VisualStateRule SequenciaRecibo
            {
                get
                {
                    return _SequenciaRecibo;
                }
                set
                {
                    if (_SequenciaRecibo != value)
                    {
                        _SequenciaRecibo = value;
                        this.RaisePropertyChanged("SequenciaRecibo");
                    }
                }
            }
            
            private Beltaro.Tools.VisualStateRule _SequenciaRecibo;
            
            [IgnoreDataMember]
            [XmlIgnore]
            public Beltaro.Tools.VisualStateRule SequenciaReserva
            {
                get
                {
                    return _SequenciaReserva;
                }
                set
                {
                    if (_SequenciaReserva != value)
                    {
                        _SequenciaReserva = value;
                        this.RaisePropertyChanged("SequenciaReserva");
                    }
                }
            }
            
            private Beltaro.Tools.VisualStateRule _SequenciaReserva;
            
            [IgnoreDataMember]
            [XmlIgnore]
            public Beltaro.Tools.VisualStateRule SequenciaSaidas
            {
                get
                {
                    return _SequenciaSaidas;
                }
                set
                {
                    if (_SequenciaSaidas != value)
                    {
                        _SequenciaSaidas = value;
                        this.RaisePropertyChanged("SequenciaSaidas");
                    }
                }
            }
            
            private Beltaro.Tools.VisualStateRule _SequenciaSaidas;
            
            /// <summary>
            /// Rule for the child's SequenciaTicket column, the last rule in the holder. A new
            /// child column needs its own property here, added with the same guard and
            /// notification.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public Beltaro.Tools.VisualStateRule SequenciaTicket
            {
                get
                {
                    return _SequenciaTicket;
                }
                set
                {
                    if (_SequenciaTicket != value)
                    {
                        _SequenciaTicket = value;
                        this.RaisePropertyChanged("SequenciaTicket");
                    }
                }
            }
            
            private Beltaro.Tools.VisualStateRule _SequenciaTicket;
        }
        #endregion
    }
    #region Beltaro Warnings Suppressing
#pragma warning restore 1591
#pragma warning restore 1572
#pragma warning restore 1573
#pragma warning restore 1574
#pragma warning restore 1587
#pragma warning restore 1584
#pragma warning restore 1570
#pragma warning restore 1312
#pragma warning restore 1571
#endregion
}
