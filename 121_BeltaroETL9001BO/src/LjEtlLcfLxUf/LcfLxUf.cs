/*
 * Represents one row of the LCF_LX_UF table as a serializable domain entity, together with the
 * LcfLxMunicipio rows that share its IdUf. Each mapped property setter skips unchanged values;
 * otherwise it validates and raises changing and changed notices around the write.
 * CreateMetaDataMaps tells the base Entity which column each property feeds. During an export,
 * OnSearching cuts the query down, one page at a time, to the rows whose FiltroRep and TabelaRep
 * pair appears in the LJ_ETL_REPOSITORIO log for this table. On save, AdjustHierarchyForSaving
 * ties loose municipality entries of a change set to this parent by their positions; FillDetails
 * loads them on read, and OnAfterAdd gives new rows their IdUf.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using Beltaro.Business.Tools;
namespace Beltaro.ETL9001.BO.LjEtlLcfLxUf
{
    /// <summary>
    /// Entity for the LCF_LX_UF table. IdUf is its only [Key] and the only key entry in
    /// CreateMetaDataMaps, and the LcfLxMunicipioList association joins on IdUf from both sides.
    /// FiltroRep and TabelaRep carry query expressions instead of plain column keys and are left
    /// out of the metadata map.
    /// </summary>
    [DataContract(Name="LcfLxUf")]
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLcfLxUfDomainService:LxStatusRegistro];CompositionHierarchy[LcfLxUf,LcfLxUf.LcfLxMunicipio];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdUf];ReadOnly[false];Entities[LCF_LX_UF:IdUf];SubQueryInfo[];EdmEntityName[LCF_LX_UF];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LCF_LX_UF.ID_UF",IsUpdatable=false,EdmName="Beltaro.POS9531.EDM.POS9531")]
    public class LcfLxUf : Entity
    {
        private DateTime? _DataParaTransferencia;
        private string _DescUf;
        private int _IdPais;
        private int _IdUf;
        /// <summary>
        /// Backing value for LimiteNfceUf. The attributes declare precision 9:2 and format N2, but
        /// the field itself accepts any decimal.
        /// </summary>
        private decimal _LimiteNfceUf;
        private string _Uf;
        /// <summary>
        /// Backing values of FiltroRep and TabelaRep, which OnSearching uses together as the join
        /// key against the repository log.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// Local copy of the key, serialized as EntityKeyLocalRelation. The TemporaryIdUf getter
        /// fills it from _IdUf on demand.
        /// </summary>
        private int _TemporaryIdUf;
        /// <summary>
        /// Null until first read. The LcfLxMunicipioList getter then replaces it with an empty
        /// list, so callers never get null from the property.
        /// </summary>
        private IEnumerable<LcfLxMunicipio> _LcfLxMunicipioList;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DescUfStateRule;
        private VisualStateRule _IdPaisStateRule;
        private VisualStateRule _IdUfStateRule;
        private VisualStateRule _LimiteNfceUfStateRule;
        private VisualStateRule _UfStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
        /// <summary>
        /// Created on first read of LcfLxMunicipioListStateRule, which has no setter.
        /// </summary>
        private LcfLxMunicipioVisualStateRule _LcfLxMunicipioListStateRule;
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LCF_LX_UF.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute()]
        [DataMember(IsRequired=false,Name="DataParaTransferencia",EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Data Para Transferencia",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_LX_UF.DATA_PARA_TRANSFERENCIA]")]
        [RoundtripOriginal()]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return (this._DataParaTransferencia);
            }
            set
            {
                // Two nulls compare equal, so clearing an already empty date raises nothing, while
                // null against any date counts as a change. On a change the setter validates,
                // raises the changing notice, writes and then raises the changed notice, so
                // changing listeners still read the old value and changed listeners read the new
                // one.
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LCF_LX_UF.DESC_UF")]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways=false)]
        [XmlAttribute()]
        [DataMember(IsRequired=true,Name="DescUf",EmitDefaultValue=true)]
        [BeltaroStringLength(90)]
        [Editable(true)]
        [Display(Name="Desc Uf",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_LX_UF.DESC_UF]")]
        [RoundtripOriginal()]
        public string DescUf
        {
            get
            {
                return (this._DescUf);
            }
            set
            {
                // String != compares content ordinally and case-sensitively. Assigning an equal
                // string is a no-op, while a change of case alone, as from "abc" to "ABC", goes
                // through validation and both notices. The declared length limit is 90.
                if ((this._DescUf != value))
                {
                    this.ValidateProperty("DescUf", value);
                    this.RaiseDataMemberChanging("DescUf");
                    this._DescUf = value;
                    this.RaiseDataMemberChanged("DescUf");
                }
            }
        }
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LCF_LX_UF.ID_PAIS")]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways=false)]
        [XmlAttribute()]
        [DataMember(IsRequired=true,Name="IdPais",EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Id Pais",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_LX_UF.ID_PAIS]")]
        [RoundtripOriginal()]
        public int IdPais
        {
            get
            {
                return (this._IdPais);
            }
            set
            {
                // Writing the current IdPais again validates nothing and raises no notice.
                if ((this._IdPais != value))
                {
                    this.ValidateProperty("IdPais", value);
                    this.RaiseDataMemberChanging("IdPais");
                    this._IdPais = value;
                    this.RaiseDataMemberChanged("IdPais");
                }
            }
        }
        /// <summary>
        /// The key property. OnAfterAdd sets it on new entities, FillDetails and
        /// AdjustHierarchyForSaving match children against it, and the TemporaryIdUf getter may
        /// copy it. Changing it after those steps leaves the earlier copies and matches behind.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LCF_LX_UF.ID_UF")]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways=false)]
        [XmlAttribute()]
        [DataMember(IsRequired=true,Name="IdUf",EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Id Uf",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_LX_UF.ID_UF]")]
        [RoundtripOriginal()]
        public int IdUf
        {
            get
            {
                return (this._IdUf);
            }
            set
            {
                if ((this._IdUf != value))
                {
                    this.ValidateProperty("IdUf", value);
                    this.RaiseDataMemberChanging("IdUf");
                    this._IdUf = value;
                    this.RaiseDataMemberChanged("IdUf");
                }
            }
        }
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LCF_LX_UF.LIMITE_NFCE_UF")]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways=false)]
        [XmlAttribute()]
        [DataMember(IsRequired=true,Name="LimiteNfceUf",EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Limite Nfce Uf",Description="",Order=5,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_LX_UF.LIMITE_NFCE_UF]")]
        [RoundtripOriginal()]
        public decimal LimiteNfceUf
        {
            get
            {
                return (this._LimiteNfceUf);
            }
            set
            {
                // Decimal != compares numeric value, not scale. With 1.0 stored, assigning 1.00
                // counts as equal and raises nothing, so the stored scale stays that of the
                // earlier value.
                if ((this._LimiteNfceUf != value))
                {
                    this.ValidateProperty("LimiteNfceUf", value);
                    this.RaiseDataMemberChanging("LimiteNfceUf");
                    this._LimiteNfceUf = value;
                    this.RaiseDataMemberChanged("LimiteNfceUf");
                }
            }
        }
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LCF_LX_UF.UF")]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways=false)]
        [BeltaroStringLength(2)]
        [XmlAttribute()]
        [DataMember(IsRequired=true,Name="Uf",EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Uf",Description="",Order=6,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_LX_UF.UF]")]
        [RoundtripOriginal()]
        public string Uf
        {
            get
            {
                return (this._Uf);
            }
            set
            {
                // The declared length limit for Uf is 2. As with the other strings, equal content
                // skips validation and notices.
                if ((this._Uf != value))
                {
                    this.ValidateProperty("Uf", value);
                    this.RaiseDataMemberChanging("Uf");
                    this._Uf = value;
                    this.RaiseDataMemberChanged("Uf");
                }
            }
        }
        /// <summary>
        /// The expression in its EdmKey concatenates the text ID_UF= with the row's ID_UF.
        /// StringConvert pads the number on the left and Trim strips that padding, so IdUf 42
        /// yields "ID_UF=42". OnSearching compares this string with the FILTRO column of the
        /// repository log.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="\"ID_UF=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LCF_LX_UF.ID_UF)).Trim()")]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways=false)]
        [XmlAttribute()]
        [DataMember(IsRequired=true,Name="FiltroRep",EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_UF=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LCF_LX_UF.ID_UF)).Trim()]")]
        [RoundtripOriginal()]
        public string FiltroRep
        {
            get
            {
                return (this._FiltroRep);
            }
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
        /// Its EdmKey is the constant LCF_LX_UF, the same table name OnSearching requires in the
        /// log's TABELA column. As a result, the pair join matches only log rows of this table.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="\"LCF_LX_UF\"")]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways=false)]
        [XmlAttribute()]
        [DataMember(IsRequired=true,Name="TabelaRep",EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LCF_LX_UF']")]
        [RoundtripOriginal()]
        public string TabelaRep
        {
            get
            {
                return (this._TabelaRep);
            }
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
        /// Unlike the mapped properties, its setter neither validates nor raises notices, and
        /// CreateMetaDataMaps gives it no column.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="EntityKeyLocalRelation",EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Id Uf (Tmp)",Description="Temporary Key",Order=4,AutoGenerateField=false,GroupName="",ResourceType=null)]
        public int TemporaryIdUf
        {
            get
            {
                // When the extension reports the stored copy as empty, it is seeded from the
                // current _IdUf. After that, later changes to IdUf do not reach this value unless
                // the copy is again reported empty.
                if ((_TemporaryIdUf).IsNullOrEmpty())
                {
                    _TemporaryIdUf = this._IdUf;
                }
                return (this._TemporaryIdUf);
            }
            set
            {
                if ((this._TemporaryIdUf != value))
                {
                    this._TemporaryIdUf = value;
                }
            }
        }
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [Display(AutoGenerateField=false)]
        [SoapIgnore()]
        [Association("FK_LcfLxUf_LcfLxMunicipio","IdUf","IdUf",IsForeignKey=false)]
        [DataMember(Name="LcfLxMunicipioList",EmitDefaultValue=true)]
        public IEnumerable<LcfLxMunicipio> LcfLxMunicipioList
        {
            get
            {
                // Lazy creation keeps Count() in AdjustHierarchyForSaving and other readers from
                // meeting null, even after the setter has stored null.
                if ((_LcfLxMunicipioList == null))
                {
                    _LcfLxMunicipioList = new List<LcfLxMunicipio>();
                }
                return (this._LcfLxMunicipioList);
            }
            set
            {
                // Interface-typed != is a reference comparison, so any new sequence, such as the
                // array from FillDetails, counts as a change. It raises only RaisePropertyChanged,
                // without the ValidateProperty and data member notices that the scalar properties
                // use.
                if ((this._LcfLxMunicipioList != value))
                {
                    this._LcfLxMunicipioList = value;
                    this.RaisePropertyChanged("LcfLxMunicipioList");
                }
            }
        }
        /// <summary>
        /// Starts from the base class list and reuses its entry for POS9531.LCF_LX_UF if one
        /// exists. Otherwise it adds a new entry with CheckExistence false. Each call then appends
        /// six property maps to that entry.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData EdmEntityMap;
            System.Collections.Generic.List<EdmEntityMetaData> parentEntityMetaDataList = base.CreateMetaDataMaps();
            EdmEntityMap = parentEntityMetaDataList.Where(e => (e.QualifiedEntitySetName == "POS9531.LCF_LX_UF")).FirstOrDefault();
            if ((EdmEntityMap == null))
            {
                EdmEntityMap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.LCF_LX_UF),
                    QualifiedEntitySetName = "POS9531.LCF_LX_UF"
                };
                // The returned list therefore holds the base maps plus this entry.
                parentEntityMetaDataList.Add(EdmEntityMap);
            }
            // Source is the property name and Target the column. Only the IdUf entry sets IsKey
            // and none sets IsFK, while FiltroRep, TabelaRep and TemporaryIdUf have no column
            // mapping here.
            EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Uf",
                Target = "UF",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.LCF_LX_UF",
                RelationPropertyName = "LCF_LX_UF"
            });
            EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdUf",
                Target = "ID_UF",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.LCF_LX_UF",
                RelationPropertyName = "LCF_LX_UF"
            });
            EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DescUf",
                Target = "DESC_UF",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.LCF_LX_UF",
                RelationPropertyName = "LCF_LX_UF"
            });
            EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdPais",
                Target = "ID_PAIS",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.LCF_LX_UF",
                RelationPropertyName = "LCF_LX_UF"
            });
            EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "LimiteNfceUf",
                Target = "LIMITE_NFCE_UF",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.LCF_LX_UF",
                RelationPropertyName = "LCF_LX_UF"
            });
            EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.LCF_LX_UF",
                RelationPropertyName = "LCF_LX_UF"
            });
            return parentEntityMetaDataList;
        }
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e); 
        }
        /// <summary>
        /// Runs the municipality search with the given serialized search text and keeps the rows
        /// whose IdUf equals this entity's. It stores them as an array through the setter. The
        /// array is a snapshot, and each parent calls the search separately, so filling many
        /// parents calls it many times.
        /// </summary>
        public virtual void FillDetails(LjEtlLcfLxUfDomainService context, string serializedEntitySearch=null)
        {
			// Master details filling method
            this.LcfLxMunicipioList = context.GetLcfLxMunicipioByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdUf == this.IdUf).ToArray();
        }
        /// <summary>
        /// Rebuilds parent and child links in a change set when LcfLxMunicipio entries arrive
        /// without associations. Returns true only when it linked at least one child; otherwise it
        /// changes nothing.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            bool returnVal = false;
            // A child qualifies when it has no parent object, no Associations and no
            // OriginalAssociations, and its IdUf equals this one. Children linked by an earlier
            // call carry Associations, so a repeat call does not pick them again.
            var childEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LcfLxMunicipio && ((LcfLxMunicipio)e.Entity).LcfLxUf == null && e.Associations == null && e.OriginalAssociations == null && ((LcfLxMunicipio)e.Entity).IdUf == this.IdUf).ToList();
            // Linking happens only while this parent's list is empty, so a parent that already
            // holds children is left as it is and the method returns false. The lazy getter lets
            // Count() run even if the list was never set.
            if ((childEntities.Count > 0 && this.LcfLxMunicipioList.Count() == 0))
            {
                // The list gets the child entity objects themselves, so this parent's list and
                // each child's LcfLxUf reference point at the same instances.
                this.LcfLxMunicipioList = childEntities.Select(e => ((LcfLxMunicipio)e.Entity)).ToList();
                var indexes = new System.Collections.Generic.List<System.Int32>();
                int parentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                // Example: with this parent at position 0 and qualifying children at 3 and 5, each
                // child gets this as LcfLxUf and Associations {LcfLxUf: [0]}. The parent then gets
                // {LcfLxMunicipioList: [3, 5]}, with indexes in the same order as childEntities.
                foreach (var childEntity in childEntities)
                {
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((LcfLxMunicipio)childEntity.Entity).LcfLxUf = this;
                    // The filter above guarantees the child's Associations was null, so a fresh
                    // dictionary takes its place.
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("LcfLxUf", new int[] {
                                parentEntityIndex});
                }
                returnVal = true;
                // Other associations already on the parent are kept, and only the
                // LcfLxMunicipioList key is added. Dictionary.Add throws if that key is already
                // there, so the parent must not already list this association when it reaches this
                // point.
                if ((entity.Associations == null))
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("LcfLxMunicipioList", indexes.ToArray());
            }
            return returnVal;
        }
        /// <summary>
        /// Hook that reshapes the LcfLxUf query before it runs. searchDefinition is passed by ref
        /// so the narrowed query replaces the caller's. With no Exporting entry, or when its CARGA
        /// value is true, the query stays unchanged.
        /// </summary>
        public static void OnSearching(ref IQueryable<LcfLxUf> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
             // The query's Context property must be an ExtendedPOS9531. The as cast turns any
             // other object into null here, and the export branch then dereferences
             // entities.LJ_ETL_REPOSITORIO.
             var entities = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // If searchList is null, the null-conditional leaves exporting null. Otherwise the
            // first entry named Exporting is used.
            var exporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool IsPreExport = false;
            int PaginacaoTake = 0;

            if(!exporting.IsNullOrEmpty())
            {
                // These casts require CARGA to yield a bool and PAGINACAO_TAKE an int.
                IsPreExport = (bool)exporting.GetExpressionValue("CARGA", 1);
                PaginacaoTake = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // A CARGA pass skips the narrowing, so only a non-load export pass is limited to
            // logged rows.
            if(!exporting.IsNullOrEmpty() && !IsPreExport)
            {
                DateTime dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                string versao = (string)exporting.GetExpressionValue("VERSAO", 1);
		
                // The inner query takes log rows for table LCF_LX_UF created no later than
                // DATA_HORA_CRIACAO and with the same VERSAO. It groups them into distinct FILTRO
                // and TABELA pairs and keeps at most PaginacaoTake of them. The join keeps only Uf
                // rows named by a kept pair and yields the Uf row itself; grouping first stops a
                // row logged twice from appearing twice. Example: if the kept pairs include
                // ID_UF=7 and ID_UF=9, only Uf rows 7 and 9 pass, and a PAGINACAO_TAKE of 0 passes
                // none.
                searchDefinition = ( searchDefinition ).Join(
                ( entities.LJ_ETL_REPOSITORIO.Where(entityA0 => ( ( ( entityA0.TABELA == "LCF_LX_UF" ) && ( entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio ) ) && ( entityA0.VERSAO == versao ) ) ).OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new{ FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA}).Select( rg0 => new{ FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep} ).Take(PaginacaoTake) ),
                entity0 => new{ FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep},
                entity1 => new{ FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA},
                (entity0, entity1) => entity0);
            }
        }
        /// <summary>
        /// The mask leaves values from 0 to 2147483647; for example, bytes that read as -1 become
        /// 2147483647. The value goes through the IdUf setter, so it is validated and raises the
        /// usual notices.
        /// </summary>
        public void OnAfterAdd()
        {
            // A new record gets a key built from the first four bytes of a fresh GUID, made
            // non-negative by masking off the sign bit. The key is not a database sequence.
            IdUf = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(),0) & int.MaxValue;
        }
        public void OnBeforeDelete()
        {
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }
        #region State Rules
        /// <summary>
        /// Presentation rule for the DataParaTransferencia field, as the following rules are for
        /// their fields. Each is excluded from XML and data contract serialization and raises only
        /// a property changed notice when != reports a different rule.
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
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescUfStateRule
        {
            get
            {
                return _DescUfStateRule;
            }
            set
            {
                if (_DescUfStateRule != value)
                {
                    _DescUfStateRule = value;
                    RaisePropertyChanged("DescUfStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdPaisStateRule
        {
            get
            {
                return _IdPaisStateRule;
            }
            set
            {
                if (_IdPaisStateRule != value)
                {
                    _IdPaisStateRule = value;
                    RaisePropertyChanged("IdPaisStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdUfStateRule
        {
            get
            {
                return _IdUfStateRule;
            }
            set
            {
                if (_IdUfStateRule != value)
                {
                    _IdUfStateRule = value;
                    RaisePropertyChanged("IdUfStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LimiteNfceUfStateRule
        {
            get
            {
                return _LimiteNfceUfStateRule;
            }
            set
            {
                if (_LimiteNfceUfStateRule != value)
                {
                    _LimiteNfceUfStateRule = value;
                    RaisePropertyChanged("LimiteNfceUfStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UfStateRule
        {
            get
            {
                return _UfStateRule;
            }
            set
            {
                if (_UfStateRule != value)
                {
                    _UfStateRule = value;
                    RaisePropertyChanged("UfStateRule");
                }
            }
        }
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
        /// <summary>
        /// Get-only and created on first read, so binding code can set the child rules on the
        /// returned object without checking for null.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public LcfLxMunicipioVisualStateRule LcfLxMunicipioListStateRule
        {
            get
            {
                if ((_LcfLxMunicipioListStateRule == null))
                {
                    _LcfLxMunicipioListStateRule = new LcfLxMunicipioVisualStateRule();
                }
                return _LcfLxMunicipioListStateRule;
            }
        }
        /// <summary>
        /// Holds one VisualStateRule per LcfLxMunicipio column, plus All. It raises its own
        /// PropertyChanged when any of them is replaced by a different rule.
        /// </summary>
        public class LcfLxMunicipioVisualStateRule : INotifyPropertyChanged
        {
            private PropertyChangedEventHandler _PropertyChanged;
            public event PropertyChangedEventHandler PropertyChanged
            {
                // Combines the handler and swaps it in with CompareExchange, retrying if another
                // thread changed _PropertyChanged between the read and the swap. Example: thread A
                // reads h, then thread B adds its handler. A's exchange returns B's delegate,
                // which differs from h, so A loops and combines with B's delegate instead of
                // dropping it.
                add {
                    PropertyChangedEventHandler handler = _PropertyChanged;
                    PropertyChangedEventHandler comparand;
                    do
                    {
                        comparand = handler;
                        PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Combine(comparand, value);
                        handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newHandler, comparand);
                    } 
                    while ((handler != comparand));
                }
                // Uses the same retry loop with Delegate.Remove. Removing a handler that was never
                // added leaves the invocation list as it was.
                remove {
                    PropertyChangedEventHandler handler = _PropertyChanged;
                    PropertyChangedEventHandler comparand;
                    do
                    {
                        comparand = handler;
                        PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(comparand, value);
                        handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newHandler, comparand);
                    } 
                    while ((handler != comparand));
                }
            }
            /// <summary>
            /// Raises nothing while the IsNull check reports no attached handler.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!(_PropertyChanged).IsNull())
                {
                    _PropertyChanged(this, e);
                }
            }
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            /// <summary>
            /// All is a separate slot beside the per-column rules, and this class does not combine
            /// it with them.
            /// </summary>
            private VisualStateRule _All;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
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
                        RaisePropertyChanged("All");
                    }
                }
            }
            private VisualStateRule _CodMunicipioIbge;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule CodMunicipioIbge
            {
                get
                {
                    return _CodMunicipioIbge;
                }
                set
                {
                    if (_CodMunicipioIbge != value)
                    {
                        _CodMunicipioIbge = value;
                        RaisePropertyChanged("CodMunicipioIbge");
                    }
                }
            }
            private VisualStateRule _DescMunicipio;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DescMunicipio
            {
                get
                {
                    return _DescMunicipio;
                }
                set
                {
                    if (_DescMunicipio != value)
                    {
                        _DescMunicipio = value;
                        RaisePropertyChanged("DescMunicipio");
                    }
                }
            }
            private VisualStateRule _IdMunicipio;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdMunicipio
            {
                get
                {
                    return _IdMunicipio;
                }
                set
                {
                    if (_IdMunicipio != value)
                    {
                        _IdMunicipio = value;
                        RaisePropertyChanged("IdMunicipio");
                    }
                }
            }
            /// <summary>
            /// Rule for the child's IdUf column. It is separate from the outer class's IdUf
            /// property despite the shared name.
            /// </summary>
            private VisualStateRule _IdUf;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdUf
            {
                get
                {
                    return _IdUf;
                }
                set
                {
                    if (_IdUf != value)
                    {
                        _IdUf = value;
                        RaisePropertyChanged("IdUf");
                    }
                }
            }
        }
        #endregion
    }
}
