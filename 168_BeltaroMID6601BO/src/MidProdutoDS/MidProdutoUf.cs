/*
 * Holds one MID_PRODUTO_UF row, linking a product (IdProduto) to a GEO_UNIDADE_FEDERACAO entry
 * (IdUf) with a LxSituacaoServico code, plus DescUf and SiglaUf read through that lookup. The
 * data-member setters follow one pattern: skip when the value is unchanged, call ValidateProperty,
 * then raise the changing and changed notifications around the field write. The attributes give
 * serialization names, key and display order, and publication keys that point each property at its
 * database column. CreateMetaDataMaps turns part of that into property-to-column maps appended to
 * the base list. The state-rule properties hold per-field VisualStateRule objects that are kept
 * out of both serializers.
 */
namespace Beltaro.MID6601.BO.MidProdutoDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    [DataContract(IsReference = false, Name="MidProdutoUf")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdProduto];ReadOnly[false];Entities[MID_PRODUTO_UF:IdProduto];SubQueryInfo[Select 1 From MID_PRODUTO_UF as #Alias#  where #Alias#.ID_PRODUTO == #ParentAlias#.ID_PRODUTO];EdmEntityName[MID_PRODUTO_UF];EdmParentEntityName[MID_PRODUTO];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "MID_PRODUTO_UF.ID_PRODUTO,MID_PRODUTO_UF.GEO_UNIDADE_FEDERACAO.ID_UF", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [Serializable()]
    public class MidProdutoUf : Entity
    {
        #region Properties
        
        /// <summary>
        /// Backing field for DescUf, whose publication key reads DESC_UF from the joined
        /// GEO_UNIDADE_FEDERACAO table; CreateMetaDataMaps adds no map entry for it.
        /// </summary>
        private string _DescUf;
        
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PRODUTO_UF.GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        [DataMember(IsRequired = true, Name="DescUf", EmitDefaultValue=true)]
        [Display(Name="Desc Uf", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="MID_PRODUTO_UF.GEO_UNIDADE_FEDERACAO.DESC_UF", LookUpInfo="System.String#DescUf#false#::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidProdutoDS#IQueryable")]
        [Editable(true)]
        [RoundtripOriginal()]
        public string DescUf
        {
            get
            {
                return this._DescUf;
            }
            set
            {
                // String == compares by value, so assigning an equal string skips validation and
                // both notifications.
                if ((this._DescUf != value))
                {
                    // Validation runs before the field or any event is touched; if
                    // ValidateProperty throws, the old value stays and no change notification
                    // fires.
                    this.ValidateProperty("DescUf", value);
                    this.RaiseDataMemberChanging("DescUf");
                    this._DescUf = value;
                    this.RaiseDataMemberChanged("DescUf");
                }
            }
        }
        
        /// <summary>
        /// IdProduto and IdUf both carry [Key], so a row is identified by the pair, and IdProduto
        /// is also the column the MidProduto association joins on.
        /// </summary>
        private int _IdProduto;
        
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PRODUTO_UF.ID_PRODUTO]")]
        [DataMember(IsRequired = true, Name="IdProduto", EmitDefaultValue=true)]
        [Display(Name="Id.", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="MID_PRODUTO_UF.ID_PRODUTO", LookUpInfo="")]
        [Key()]
        [Editable(true)]
        [RoundtripOriginal()]
        public int IdProduto
        {
            get
            {
                return this._IdProduto;
            }
            set
            {
                // Same order as DescUf: compare, validate, raise changing, assign, raise changed,
                // so listeners on changing still see the old value.
                if ((this._IdProduto != value))
                {
                    this.ValidateProperty("IdProduto", value);
                    this.RaiseDataMemberChanging("IdProduto");
                    this._IdProduto = value;
                    this.RaiseDataMemberChanged("IdProduto");
                }
            }
        }
        
        /// <summary>
        /// Stored as short, matching the Precision[6:0] column; it is the second half of the
        /// composite key and the value chosen through the LookUpTextBox.
        /// </summary>
        private short _IdUf;
        
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PRODUTO_UF.GEO_UNIDADE_FEDERACAO.ID_UF]")]
        [DataMember(IsRequired = true, Name="IdUf", EmitDefaultValue=true)]
        [Display(Name="Id Uf", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="MID_PRODUTO_UF.GEO_UNIDADE_FEDERACAO.ID_UF", LookUpInfo="Int16#IdUf#true#::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidProdutoDS#IQueryable")]
        [Key()]
        [Editable(true)]
        [RoundtripOriginal()]
        public short IdUf
        {
            get
            {
                return this._IdUf;
            }
            set
            {
                // An unchanged short short-circuits here, so re-selecting the same lookup entry
                // raises nothing.
                if ((this._IdUf != value))
                {
                    this.ValidateProperty("IdUf", value);
                    this.RaiseDataMemberChanging("IdUf");
                    this._IdUf = value;
                    this.RaiseDataMemberChanged("IdUf");
                }
            }
        }
        
        /// <summary>
        /// A byte code shown in a ComboBox, so valid values are limited to 0 through 255 by the
        /// type itself.
        /// </summary>
        private byte _LxSituacaoServico;
        
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PRODUTO_UF.LX_SITUACAO_SERVICO]")]
        [DataMember(IsRequired = true, Name="LxSituacaoServico", EmitDefaultValue=true)]
        [Display(Name="Situação Serviço", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="MID_PRODUTO_UF.LX_SITUACAO_SERVICO", LookUpInfo="")]
        [Editable(true)]
        [RoundtripOriginal()]
        public byte LxSituacaoServico
        {
            get
            {
                return this._LxSituacaoServico;
            }
            set
            {
                if ((this._LxSituacaoServico != value))
                {
                    // Validation again precedes the notifications, keeping a rejected code out of
                    // the field.
                    this.ValidateProperty("LxSituacaoServico", value);
                    this.RaiseDataMemberChanging("LxSituacaoServico");
                    this._LxSituacaoServico = value;
                    this.RaiseDataMemberChanged("LxSituacaoServico");
                }
            }
        }
        
        /// <summary>
        /// Backing field for SiglaUf, read from SIGLA_UF on the joined lookup table and, like
        /// DescUf, not mapped in CreateMetaDataMaps.
        /// </summary>
        private string _SiglaUf;
        
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PRODUTO_UF.GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        [DataMember(IsRequired = true, Name="SiglaUf", EmitDefaultValue=true)]
        [Display(Name="Sigla Uf", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute()]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="MID_PRODUTO_UF.GEO_UNIDADE_FEDERACAO.SIGLA_UF", LookUpInfo="System.String#SiglaUf#false#::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidProdutoDS#IQueryable")]
        [Editable(true)]
        [RoundtripOriginal()]
        public string SiglaUf
        {
            get
            {
                return this._SiglaUf;
            }
            set
            {
                // Equal strings leave the property untouched, without validation or events.
                if ((this._SiglaUf != value))
                {
                    this.ValidateProperty("SiglaUf", value);
                    this.RaiseDataMemberChanging("SiglaUf");
                    this._SiglaUf = value;
                    this.RaiseDataMemberChanged("SiglaUf");
                }
            }
        }
        
        /// <summary>
        /// Backing field for the temporary key, serialized under the data-member name
        /// EntityKeyLocalRelation rather than its property name.
        /// </summary>
        private int _TemporaryIdProduto;
        
        [Display(Name="Id. (Tmp)", Description="Temporary Key", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        public int TemporaryIdProduto
        {
            get
            {
                // When IsNullOrEmpty reports the field as unset, the current _IdProduto is copied
                // in and kept, so a later change to IdProduto is not reflected once a value
                // IsNullOrEmpty accepts has been stored.
                if (this._TemporaryIdProduto.IsNullOrEmpty())
                {
                    this._TemporaryIdProduto = this._IdProduto;
                }
                return this._TemporaryIdProduto;
            }
            set
            {
                // Unlike the data members, this setter neither validates nor raises any
                // notification.
                if ((this._TemporaryIdProduto != value))
                {
                    this._TemporaryIdProduto = value;
                }
            }
        }
        
        /// <summary>
        /// Parent MidProduto reached through the FK_MidProduto_MidProdutoUf association on
        /// IdProduto; [Include] has the parent sent along with this entity.
        /// </summary>
        private MidProduto _MidProduto;
        [Display(AutoGenerateField=false)]
        [Association("FK_MidProduto_MidProdutoUf", "IdProduto", "IdProduto", IsForeignKey = true)]
        [Include()]
        [XmlIgnore()]
        [XmlAttribute()]
        [DataMember(Name="MidProduto", EmitDefaultValue=true)]
        [SoapIgnore()]
        public MidProduto MidProduto
        {
            get
            {
                return this._MidProduto;
            }
            set
            {
                // Reference comparison; only PropertyChanged is raised, and IdProduto is not
                // updated to match the assigned parent.
                if ((this._MidProduto != value))
                {
                    this._MidProduto = value;
                    this.RaisePropertyChanged("MidProduto");
                }
            }
        }
        #endregion
        #region Métodos
        /// <summary>
        /// Takes the base list, finds or creates the MID6601.MID_PRODUTO_UF entry, appends three
        /// property maps to it and returns the same list with any base entries still in it.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
            EdmEntityMetaData edmEntityMetaData;
            // FirstOrDefault yields null when no base entry has this entity-set name, which sends
            // control into the creation branch.
            edmEntityMetaData = list.Where(e => e.QualifiedEntitySetName == "MID6601.MID_PRODUTO_UF").FirstOrDefault();
            if (edmEntityMetaData == null)
            {
                // A new entry is built only on that null path; it is appended to the list so the
                // returned list contains it.
                edmEntityMetaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_PRODUTO_UF),
                    QualifiedEntitySetName = "MID6601.MID_PRODUTO_UF"
                };
                list.Add(edmEntityMetaData);
            }
            // Each Add below is unconditional; nothing checks whether PropertiesMap already holds
            // an entry for the same Source.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdProduto",
                Target = "ID_PRODUTO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_PRODUTO_UF",
                RelationPropertyName = "MID_PRODUTO_UF"
            });
            // LxSituacaoServico maps to LX_SITUACAO_SERVICO as a plain column; TargetKeyName is
            // not set here, so it keeps whatever default the map type gives.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "LxSituacaoServico",
                Target = "LX_SITUACAO_SERVICO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_PRODUTO_UF",
                RelationPropertyName = "MID_PRODUTO_UF"
            });
            // IdUf is recorded as both key and foreign key, naming GEO_UNIDADE_FEDERACAO as its
            // entity set and ID_UF as target key, yet it goes into the MID_PRODUTO_UF entry's map
            // list.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdUf",
                Target = "ID_UF",
                TargetKeyName = "ID_UF",
                IsKey = true,
                IsFK = true,
                QualifiedEntitySetName = "MID6601.GEO_UNIDADE_FEDERACAO",
                RelationPropertyName = "GEO_UNIDADE_FEDERACAO"
            });
            // The caller receives the base list instance itself, now including the added or
            // extended entry.
            return list;
        }

        /// <summary>
        /// Hook with an empty body; calling it has no effect.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Hook with an empty body; calling it has no effect.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Always returns null and is excluded from both XML and data-contract serialization.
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
        #endregion
        #region State Rules

        /// <summary>
        /// Visual state rule for DescUf; like every rule below it is excluded from serialization,
        /// and its setter raises PropertyChanged only when a different instance is assigned.
        /// </summary>
        private VisualStateRule _DescUfStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescUfStateRule
        {
            get
            {
                return this._DescUfStateRule;
            }
            set
            {
                // Reference comparison: assigning the same rule object raises nothing.
                if ((this._DescUfStateRule != value))
                {
                    this._DescUfStateRule = value;
                    this.RaisePropertyChanged("DescUfStateRule");
                }
            }
        }

        /// <summary>
        /// Visual state rule for IdProduto, with the same reference check and PropertyChanged
        /// behaviour as DescUfStateRule.
        /// </summary>
        private VisualStateRule _IdProdutoStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdProdutoStateRule
        {
            get
            {
                return this._IdProdutoStateRule;
            }
            set
            {
                if ((this._IdProdutoStateRule != value))
                {
                    this._IdProdutoStateRule = value;
                    this.RaisePropertyChanged("IdProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Visual state rule for IdUf; the event name matches the property name so bound views can
        /// find it.
        /// </summary>
        private VisualStateRule _IdUfStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdUfStateRule
        {
            get
            {
                return this._IdUfStateRule;
            }
            set
            {
                if ((this._IdUfStateRule != value))
                {
                    this._IdUfStateRule = value;
                    this.RaisePropertyChanged("IdUfStateRule");
                }
            }
        }

        /// <summary>
        /// Visual state rule for LxSituacaoServico, set and notified the same way as the other
        /// rules.
        /// </summary>
        private VisualStateRule _LxSituacaoServicoStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxSituacaoServicoStateRule
        {
            get
            {
                return this._LxSituacaoServicoStateRule;
            }
            set
            {
                if ((this._LxSituacaoServicoStateRule != value))
                {
                    this._LxSituacaoServicoStateRule = value;
                    this.RaisePropertyChanged("LxSituacaoServicoStateRule");
                }
            }
        }

        /// <summary>
        /// Visual state rule for SiglaUf, the last of the per-field rules, following the same
        /// pattern.
        /// </summary>
        private VisualStateRule _SiglaUfStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SiglaUfStateRule
        {
            get
            {
                return this._SiglaUfStateRule;
            }
            set
            {
                // Only a new instance triggers the change notification; mutating the current rule
                // object raises nothing here.
                if ((this._SiglaUfStateRule != value))
                {
                    this._SiglaUfStateRule = value;
                    this.RaisePropertyChanged("SiglaUfStateRule");
                }
            }
        }
        #endregion
    }
}
