/*
 * Defines the InventarioSugestao entity's persisted fields, its composed list of
 * InventarioSugestaoProduto detail rows, and the hooks called around loading, saving, mapping and
 * searching. Each data property setter ignores equal values. Otherwise it validates, raises a
 * changing notification, stores the value, then raises a changed notification. FillDetails and
 * AdjustHierarchyForSaving tie children to this header by comparing their InventarioSugestao1 with
 * the header's key: the first when loading, the second when a change set arrives without
 * association data. CreateMetaDataMaps maps properties to POS9531.INVENTARIO_SUGESTAO columns, and
 * OnSearching can narrow a query through the FiltroRep/TabelaRep pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.ETL9004.BO.LjEtlInventarioSugestao;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;

namespace Beltaro.ETL9004.BO.LjEtlInventarioSugestao
{
    [Serializable]
    [DataContract(IsReference = false, Name = "InventarioSugestao")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlInventarioSugestaoDomainService:LxStatusRegistro];CompositionHierarchy[InventarioSugestao,InventarioSugestao.InventarioSugestaoProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[InventarioSugestao1];ReadOnly[false];Entities[INVENTARIO_SUGESTAO:InventarioSugestao1];SubQueryInfo[];EdmEntityName[INVENTARIO_SUGESTAO];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = @"INVENTARIO_SUGESTAO.INVENTARIO_SUGESTAO1", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    public partial class InventarioSugestao : Beltaro.Data.Entity
    {
                #region Relations
        

        /// <summary>
        /// Loads detail rows through the domain service, passing the optional serialized search
        /// along unchanged. It keeps only rows whose InventarioSugestao1 equals this header's key
        /// and stores them as an array, replacing whatever list was there. Example: header 42 and a
        /// result with rows for 42, 42 and 7 leaves two rows in InventarioSugestaoProdutoList.
        /// </summary>
        public virtual void FillDetails(LjEtlInventarioSugestaoDomainService context, string serializedEntitySearch = null)
        {
            // ToArray materializes the filtered rows now, so later changes to the service result
            // do not reach this list.
            this.InventarioSugestaoProdutoList = context.GetInventarioSugestaoProdutoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.InventarioSugestao1 == this.InventarioSugestao1).ToArray();
        }

        #region AdjustHierarchyForSaving
        /// <summary>
        /// Ajust relations in hierarchy for saving.
        /// </summary>
        /// <param name="entity">Entity in hierarchy web.</param>
        /// <param name="changeSet">All changeset entities persisted at a time.</param>
        /// <returns>True if and entitie was found.</returns>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false unless children get attached below; it tells the caller whether the
            // change set entries were rewritten.
            var modified = false;

            // Candidates are change-set entries holding an InventarioSugestaoProduto that carries
            // this header's key but has no parent reference and neither current nor original
            // association data.
            var entries = changeSet.ChangeSetEntries.Where(e => e.Entity is InventarioSugestaoProduto && ((InventarioSugestaoProduto)e.Entity).InventarioSugestao == null && e.Associations == null && e.OriginalAssociations == null && ((InventarioSugestaoProduto)e.Entity).InventarioSugestao1 == this.InventarioSugestao1).ToList();
            // Linking happens only when at least one candidate exists and this header's list is
            // still empty. The list getter never yields null, so Count() works on a fresh entity.
            // If details are already present, nothing changes and false is returned.
            if (entries.Count > 0 && this.InventarioSugestaoProdutoList.Count() == 0)
            {
                // The header's list becomes exactly the matched children, in change-set order.
                this.InventarioSugestaoProdutoList = entries.Select(e => (InventarioSugestaoProduto)e.Entity).ToList();
                // Collects each child's position in the change set for the header's side of the
                // association.
                var indexes = new List<int>();
                // Position of the header's own entry; every child is made to point back to it.
                var sourceIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                // Example: entries [header at 0, child at 1, child at 2], all with key 42. Each
                // child gets Associations {"InventarioSugestao": [0]} and the header gets
                // {"InventarioSugestaoProdutoList": [1, 2]}.
                foreach (var child in entries)
                {
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
                    ((InventarioSugestaoProduto)child.Entity).InventarioSugestao = this;
                    // The filter required Associations to be null, so creating a fresh dictionary
                    // per child discards nothing.
                    child.Associations = new System.Collections.Generic.Dictionary<string,System.Int32[]>();
                    child.Associations.Add("InventarioSugestao", new int[] { sourceIndex });                
                }
                modified = true;

                // The header may already carry associations for other relations, so a dictionary
                // is created only when absent and this entry is added to it.
                if (entity.Associations == null)
                    entity.Associations = new System.Collections.Generic.Dictionary<string,System.Int32[]>();
                
                entity.Associations.Add("InventarioSugestaoProdutoList", indexes.ToArray());                
            }
            
            return modified;
        }
        #endregion
        
		#endregion
        #region Propriedades

        /// <summary>
        /// The data properties below read and write these fields; _TemporaryInventarioSugestao1 is
        /// also written by its own getter.
        /// </summary>
        private DateTime? _DataLimiteEfetivacao;
        private DateTime? _DataParaTransferencia;
        private string _DescSugestao;
        private DateTime _Emissao;
        private System.Boolean _EnviaLoja;
        private Int32 _InventarioSugestao1;
        private string _Obs;
        private string _Responsavel;
        private string _FiltroRep;
        private string _TabelaRep;
        private int _TemporaryInventarioSugestao1;

		#region Metadata

        /// <summary>
        /// Optional date (IsNull[true]) shown with the "d" short date format and mapped to
        /// DATA_LIMITE_EFETIVACAO.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SUGESTAO.DATA_LIMITE_EFETIVACAO]")]
        [DataMember(EmitDefaultValue = true, Name = "DataLimiteEfetivacao")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Limite Efetivacao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = @"INVENTARIO_SUGESTAO.DATA_LIMITE_EFETIVACAO")]
        public DateTime? DataLimiteEfetivacao
        {
            get
            {
                return _DataLimiteEfetivacao;
            }
            
            set
            {
                // Because of this check, assigning the current value runs no validation and raises
                // no notification; two nulls count as equal.
                if(_DataLimiteEfetivacao != value)
                {
                    // Validation sees the incoming value before anything changes. The field still
                    // holds the old value when the changing notification is raised and the new one
                    // when the changed notification follows.
                    ValidateProperty("DataLimiteEfetivacao", value);
                    RaiseDataMemberChanging("DataLimiteEfetivacao");
                    _DataLimiteEfetivacao = value;
                    RaiseDataMemberChanged("DataLimiteEfetivacao");
                }
            }
        }

        /// <summary>
        /// Same optional-date pattern as DataLimiteEfetivacao, mapped to DATA_PARA_TRANSFERENCIA.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SUGESTAO.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = @"INVENTARIO_SUGESTAO.DATA_PARA_TRANSFERENCIA")]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            
            set
            {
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
        /// Required text limited to 40 characters by BeltaroStringLength; IsNull[false] marks the
        /// column as not nullable.
        /// </summary>
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SUGESTAO.DESC_SUGESTAO]")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescSugestao")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Sugestao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = @"INVENTARIO_SUGESTAO.DESC_SUGESTAO")]
        [BeltaroStringLength(40)]
        public string DescSugestao
        {
            get
            {
                return _DescSugestao;
            }
            
            set
            {
                // String != is an ordinal, case-sensitive comparison, so a change in letter case
                // alone still counts as a change and raises notifications.
                if(_DescSugestao != value)
                {
                    ValidateProperty("DescSugestao", value);
                    RaiseDataMemberChanging("DescSugestao");
                    _DescSugestao = value;
                    RaiseDataMemberChanged("DescSugestao");
                }
            }
        }

        /// <summary>
        /// Unlike the two optional dates, this is a non-nullable DateTime and is marked required.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SUGESTAO.EMISSAO]")]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Emissao")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Emissao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = @"INVENTARIO_SUGESTAO.EMISSAO")]
        public DateTime Emissao
        {
            get
            {
                return _Emissao;
            }
            
            set
            {
                if(_Emissao != value)
                {
                    ValidateProperty("Emissao", value);
                    RaiseDataMemberChanging("Emissao");
                    _Emissao = value;
                    RaiseDataMemberChanged("Emissao");
                }
            }
        }

        /// <summary>
        /// Boolean shown as a check box; it is marked required even though a bool always holds a
        /// value.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SUGESTAO.ENVIA_LOJA]")]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "EnviaLoja")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Envia Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = @"INVENTARIO_SUGESTAO.ENVIA_LOJA")]
        public System.Boolean EnviaLoja
        {
            get
            {
                return _EnviaLoja;
            }
            
            set
            {
                if(_EnviaLoja != value)
                {
                    ValidateProperty("EnviaLoja", value);
                    RaiseDataMemberChanging("EnviaLoja");
                    _EnviaLoja = value;
                    RaiseDataMemberChanged("EnviaLoja");
                }
            }
        }

        /// <summary>
        /// Primary key ([Key]) with IsAutomaticSequency[true]; new instances get a value from
        /// OnAfterAdd. FillDetails, AdjustHierarchyForSaving and the association on
        /// InventarioSugestaoProdutoList all match children on this value.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SUGESTAO.INVENTARIO_SUGESTAO1]")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "InventarioSugestao1")]
        [XmlAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = @"INVENTARIO_SUGESTAO.INVENTARIO_SUGESTAO1")]
        [Editable(true)]
        [Display(Name = "Inventario Sugestao1", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [RoundtripOriginalAttribute()]
        public Int32 InventarioSugestao1
        {
            get
            {
                return _InventarioSugestao1;
            }
            
            set
            {
                // Changing the key here leaves children already in InventarioSugestaoProdutoList
                // untouched; their own InventarioSugestao1 keeps its old value.
                if(_InventarioSugestao1 != value)
                {
                    ValidateProperty("InventarioSugestao1", value);
                    RaiseDataMemberChanging("InventarioSugestao1");
                    _InventarioSugestao1 = value;
                    RaiseDataMemberChanged("InventarioSugestao1");
                }
            }
        }

        /// <summary>
        /// Precision[0:0] and no BeltaroStringLength, so no length limit is declared on this
        /// property.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SUGESTAO.OBS]")]
        [DataMember(EmitDefaultValue = true, Name = "Obs")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Obs", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = @"INVENTARIO_SUGESTAO.OBS")]
        public string Obs
        {
            get
            {
                return _Obs;
            }
            
            set
            {
                if(_Obs != value)
                {
                    ValidateProperty("Obs", value);
                    RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    RaiseDataMemberChanged("Obs");
                }
            }
        }

        /// <summary>
        /// Optional text limited to 25 characters.
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SUGESTAO.RESPONSAVEL]")]
        [DataMember(EmitDefaultValue = true, Name = "Responsavel")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Responsavel", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = @"INVENTARIO_SUGESTAO.RESPONSAVEL")]
        public string Responsavel
        {
            get
            {
                return _Responsavel;
            }
            
            set
            {
                if(_Responsavel != value)
                {
                    ValidateProperty("Responsavel", value);
                    RaiseDataMemberChanging("Responsavel");
                    _Responsavel = value;
                    RaiseDataMemberChanged("Responsavel");
                }
            }
        }

        /// <summary>
        /// Its EdmKey is an expression, not a column. It yields "INVENTARIO_SUGESTAO=" plus the key
        /// converted to text and trimmed, so key 42 gives "INVENTARIO_SUGESTAO=42". It is excluded
        /// as a filter and is the half of the pair that OnSearching matches to FILTRO in
        /// LJ_ETL_REPOSITORIO.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['INVENTARIO_SUGESTAO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)INVENTARIO_SUGESTAO.INVENTARIO_SUGESTAO1)).Trim()]")]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "FiltroRep")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""INVENTARIO_SUGESTAO="" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)INVENTARIO_SUGESTAO.INVENTARIO_SUGESTAO1)).Trim()")]
        public string FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            
            set
            {
                if(_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// The EdmKey is the constant "INVENTARIO_SUGESTAO", the same literal OnSearching requires
        /// in the repository's TABELA column; together with FiltroRep it forms the join key.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['INVENTARIO_SUGESTAO']")]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "TabelaRep")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""INVENTARIO_SUGESTAO""")]
        public string TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            
            set
            {
                if(_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        /// <summary>
        /// Local key kept apart from InventarioSugestao1 and serialized as EntityKeyLocalRelation.
        /// Unlike the data properties, it runs no validation and raises no notifications.
        /// </summary>
        [Editable(true)]
        [Display(Name = "Inventario Sugestao1 (Tmp)", Description = "Temporary Key", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "EntityKeyLocalRelation")]
        [XmlAttribute]
        public int TemporaryInventarioSugestao1
        {
            get
            {
                 // When the stored temporary key counts as empty, it is seeded from the current
                 // real key and kept. A later change to InventarioSugestao1 shows up here only
                 // while the temporary key still counts as empty.
                 if ( _TemporaryInventarioSugestao1.IsNullOrEmpty() )
                 {
                     _TemporaryInventarioSugestao1 = _InventarioSugestao1;
                 }
                  				
                 return _TemporaryInventarioSugestao1;
            }
            
            set
            {               
                if (_TemporaryInventarioSugestao1 != value)
                {
                    _TemporaryInventarioSugestao1 = value;
                }
            }
        }


		#endregion
		#endregion
		#region Relations
		#region InventarioSugestaoProduto

        /// <summary>
        /// May hold an array (set by FillDetails) or a List (created by the getter or by
        /// AdjustHierarchyForSaving).
        /// </summary>
        private IEnumerable<InventarioSugestaoProduto> _InventarioSugestaoProdutoList;

        /// <summary>
        /// With [Include] and [Composition], the children travel with the header, linked by
        /// InventarioSugestao1 on both sides. The getter never returns null: the first read creates
        /// an empty list.
        /// </summary>
        [FunctionalPoint("DetailPresentationName[];SizeGridConfigurations[DefaultFlexGrid=[-1,-1][];EditableFlexGrid=[-1,-1][];NewInstanceFlexGrid=[-1,-1];EditableDataGrid=[-1,-1];NewInstanceDataGrid=[-1,-1];DefaultDataGrid=[-1,-1]];DisplayName[];JoinBehavior[LeftOuter];EntityMapping[]")]
        [DataMember(EmitDefaultValue = true, Name = "InventarioSugestaoProdutoList")]
        [XmlAttribute]
        [Include]
        [Composition()]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [XmlIgnore]
        [Association("FK_InventarioSugestao_InventarioSugestaoProduto", "InventarioSugestao1", "InventarioSugestao1", IsForeignKey = false)]
        public IEnumerable<InventarioSugestaoProduto> InventarioSugestaoProdutoList 
        {
            get
            {
                if (_InventarioSugestaoProdutoList == null)
                {
                    _InventarioSugestaoProdutoList = new List<InventarioSugestaoProduto>();
                }
                
                return _InventarioSugestaoProdutoList;
            }
            
            set
            {
                // Compares references, so assigning a new collection with the same rows still
                // notifies, while adding to or removing from the existing list raises nothing.
                if (!Object.ReferenceEquals(_InventarioSugestaoProdutoList, value))
                {
                    _InventarioSugestaoProdutoList = value;
                    RaisePropertyChanged("InventarioSugestaoProdutoList");
                }
            }
        }
		#endregion
		#endregion
		#region Metadata For Sugestions
		

        /// <summary>
        /// Extends the base maps with the columns of POS9531.INVENTARIO_SUGESTAO, creating that
        /// entry when the base result has none.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var result = base.CreateMetaDataMaps();

            var baseEntityMetaData = result.Where(e => e.QualifiedEntitySetName == "POS9531.INVENTARIO_SUGESTAO").FirstOrDefault();
            if (baseEntityMetaData == null)
            {
                // An entry created here has CheckExistence false.
                baseEntityMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.INVENTARIO_SUGESTAO), QualifiedEntitySetName = "POS9531.INVENTARIO_SUGESTAO" };
                result.Add(baseEntityMetaData);                
            }
            		// Eight properties are mapped, with InventarioSugestao1 the only key.
            		// FiltroRep, TabelaRep and TemporaryInventarioSugestao1 get no map.
            		baseEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.INVENTARIO_SUGESTAO", RelationPropertyName = "INVENTARIO_SUGESTAO" });
		baseEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Emissao", Target = "EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.INVENTARIO_SUGESTAO", RelationPropertyName = "INVENTARIO_SUGESTAO" });
		baseEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EnviaLoja", Target = "ENVIA_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.INVENTARIO_SUGESTAO", RelationPropertyName = "INVENTARIO_SUGESTAO" });
		baseEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Responsavel", Target = "RESPONSAVEL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.INVENTARIO_SUGESTAO", RelationPropertyName = "INVENTARIO_SUGESTAO" });
		baseEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescSugestao", Target = "DESC_SUGESTAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.INVENTARIO_SUGESTAO", RelationPropertyName = "INVENTARIO_SUGESTAO" });
		baseEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "InventarioSugestao1", Target = "INVENTARIO_SUGESTAO1", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.INVENTARIO_SUGESTAO", RelationPropertyName = "INVENTARIO_SUGESTAO" });
		baseEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataLimiteEfetivacao", Target = "DATA_LIMITE_EFETIVACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.INVENTARIO_SUGESTAO", RelationPropertyName = "INVENTARIO_SUGESTAO" });
		baseEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.INVENTARIO_SUGESTAO", RelationPropertyName = "INVENTARIO_SUGESTAO" });
			
            return result;
        }


        
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
		#endregion
		#region Metodos
        
        /// <summary>
        /// With no "Exporting" entry in searchList, or with its CARGA flag true, the query is left
        /// as it came. Otherwise it is replaced, hence ref, by an inner join with
        /// LJ_ETL_REPOSITORIO that keeps only entities whose FiltroRep/TabelaRep pair appears
        /// there.
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<InventarioSugestao> searchDefinition, Boolean noAssociations, List<EntitySearch> searchList)
        {
            // The context is read from the query's Context property and supplies the
            // LJ_ETL_REPOSITORIO set used in the join.
            var modelContext = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // A null search list is treated as empty.
            var exporting = (searchList ?? new List<EntitySearch>()).FirstOrDefault(e => e.EntityName == "Exporting");
            var permiteAdicionarMaisDoQueCadastradoEmLjEtlFiltro = false;
            var takeSemN1QueryParaCarga = 0;
            if (!exporting.IsNullOrEmpty())
            {
                // Both values are read at index 1 of the Exporting entry and cast directly, so
                // that entry must supply them with these types.
                permiteAdicionarMaisDoQueCadastradoEmLjEtlFiltro = (bool)exporting.GetExpressionValue("CARGA", 1);
                takeSemN1QueryParaCarga = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            if (!exporting.IsNullOrEmpty() && !permiteAdicionarMaisDoQueCadastradoEmLjEtlFiltro)
            {
                // The read timestamp and version select which repository rows this export run
                // considers.
                var dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao = (string)exporting.GetExpressionValue("VERSAO", 1);   
                
                // Repository rows are reduced to distinct (FILTRO, TABELA) pairs before joining,
                // so an entity listed several times is not duplicated. Take then caps the pairs:
                // PAGINACAO_TAKE 2 with pairs for keys 42, 7 and 9 keeps entities for at most two
                // of them.
                searchDefinition = searchDefinition.Join(//juntando repositorio com o resultado da pesquisa
                    modelContext.LJ_ETL_REPOSITORIO//repositorio                            
                        .Where(
                            entityA0 => (
                                    entityA0.TABELA == "INVENTARIO_SUGESTAO"
                                 &&
                                    entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio//manter a data igual da leitura anterior do repositório, para evitar conflitos
                                 &&
                                    entityA0.VERSAO == versao // manter a mesma versão do repositório
                                )
                            )/* e agora usamos os critérios para buscar todas as entradas de repositório que ainda não foram processadas */
                        .OrderBy(entityA0 => entityA0.ID)
                        .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })//pegar a chave composta para união no join
                        .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(takeSemN1QueryParaCarga)//selecionando a chave composta e fazendo o take
                    , entity0 => 
                            new{/* a grande sacada do recurso é que os mesmos dados dessa classe serão usados para comparar */ 
                                FiltroRep = entity0.FiltroRep,/* o campo deve ser incluído por causa das listas de associações que são trazidas, então precisa ser limitado a essas classes que possuem associação direta */
                                TabelaRep = entity0.TabelaRep 
                            }
                        , 
                        entity1 => 
                            new{
                                FiltroRep = entity1.FILTRO, /*ou seja, campo que será comparado com a pesquisa do usuário*/ 
                                TabelaRep = entity1.TABELA 
                            }
                        , 
                        (entity0, entity1) => entity0
                        );
                
			}
        }

        /// <summary>
        /// The new key is the first four bytes of a fresh GUID read as an Int32 and made
        /// non-negative. It is not checked for uniqueness, so collisions are possible though rare.
        /// </summary>
        public void OnAfterAdd()
		{
            // Masking with int.MaxValue clears the sign bit, so bytes reading as -5 (0xFFFFFFFB)
            // become 2147483643. Assigning through the property runs validation and raises change
            // notifications.
            this.InventarioSugestao1 = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {

        }


		#endregion
        #region IBusinessContextControl
        /// <summary>
        /// Skipped by both the data contract and XML serializers; the getter always returns null,
        /// so no business control object is reachable through this entity.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get { return null; }
        }
        #endregion
    }
}
