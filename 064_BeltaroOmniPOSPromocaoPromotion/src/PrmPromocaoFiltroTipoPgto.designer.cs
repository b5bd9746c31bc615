using System.Linq;
using Beltaro.Tools;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    #region Classes

    /// <summary>
    /// The 'PrmPromocaoFiltroTipoPgto' entity class.<br />
    /// 
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PrmPromocaoFiltroTipoPgto", IsReference=false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocaoTipoPgto];ReadOnly[false];Entities[PRM_PROMOCAO_FILTRO_TIPO_PGTO:IdPromocaoTipoPgto];SubQueryInfo[Select 1 From #ParentAlias#.PRM_PROMOCAO_FILTRO_TIPO_PGTO_LISTA as #Alias#];EdmEntityName[PRM_PROMOCAO_FILTRO_TIPO_PGTO];EntityRelations[PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)];EdmParentEntityName[PRM_PROMOCAO];IsIQueryable[true]")]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute( PrimaryKeys = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.ID_PROMOCAO_TIPO_PGTO", IsUpdatable = false, EdmName = "Beltaro.UXPromocao.BM.ConectorPRM")]
    public class PrmPromocaoFiltroTipoPgto : global::Beltaro.Data.Entity
    {

        #region Private fields

        
		private string _BinCartao;

		private global::System.Nullable<short> _IdAdmCartao;

		private int _IdPromocao;

		private int _IdPromocaoTipoPgto;

		private byte _LxIdTipoPgto;

		private global::System.Nullable<short> _ParcelasMaxima;

		private global::System.Nullable<short> _ParcelasMinima;

		private global::System.Nullable<decimal> _PorcentagemMaxima;

		private global::System.Nullable<decimal> _PorcentagemMinima;

		private int _TemporaryIdPromocaoTipoPgto;

		private PrmPromocao _PrmPromocao;

		#endregion

        #region LoadParent

        public void LoadParent(global::Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService context)
        {
            System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> entities = new System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>();
            global::Beltaro.Tools.EntitySearch ParentFilter = new global::Beltaro.Tools.EntitySearch("PrmPromocao");
            ParentFilter.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Field, "IdPromocao"));
            ParentFilter.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            ParentFilter.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Value, this.IdPromocao));
            entities.Add(ParentFilter);
            string entitySearch = global::Beltaro.Tools.SerializationManager<System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.ObjectToString(entities);
            this.PrmPromocao = context.GetPrmPromocaoByEntitySearchNoAssociations(entitySearch, "").Select(r => r).FirstOrDefault();
        }

        
        #endregion

		#region Child entity get flat list

		public virtual System.Collections.Generic.List<object> GetFlatEntities()
		{
			System.Collections.Generic.List<object> entities = new System.Collections.Generic.List<object>();
            entities.Add(this);
            return entities;
		}

        public virtual void ResetDetails()
        {
        }
        #endregion

        #region Public properties

		
		[global::System.Runtime.Serialization.DataMember(Name="BinCartao", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName = "", Name = "Bin Cartao", Order = 1, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.BIN_CARTAO];IsMeasure[false]")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(allowEdit: true)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_TIPO_PGTO.BIN_CARTAO")]
		public string BinCartao
		{
			get
			{
				return this._BinCartao;
			}
			set
			{
				if (this._BinCartao != value)
				{
                    ValidateProperty("BinCartao", value);
					this.RaiseDataMemberChanging("BinCartao");
					this._BinCartao = value;
					this.RaiseDataMemberChanged("BinCartao");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMember(Name="IdAdmCartao", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName = "", Name = "Id Adm Cartao", Order = 3, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.LJV_ADM_CARTAO.ID_ADM_CARTAO];IsMeasure[false]")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(allowEdit: true)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_TIPO_PGTO.LJV_ADM_CARTAO.ID_ADM_CARTAO")]
		public global::System.Nullable<short> IdAdmCartao
		{
			get
			{
				return this._IdAdmCartao;
			}
			set
			{
				if ((this._IdAdmCartao != value))
				{
                    ValidateProperty("IdAdmCartao", value);
					this.RaiseDataMemberChanging("IdAdmCartao");
					this._IdAdmCartao = value;
					this.RaiseDataMemberChanged("IdAdmCartao");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="IdPromocao", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName = "", Name = "Id Promocao", Order = 6, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.ID_PROMOCAO];IsMeasure[false]")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(allowEdit: true)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.ID_PROMOCAO")]
		public int IdPromocao
		{
			get
			{
				return this._IdPromocao;
			}
			set
			{
				if ((this._IdPromocao != value))
				{
                    ValidateProperty("IdPromocao", value);
					this.RaiseDataMemberChanging("IdPromocao");
					this._IdPromocao = value;
					this.RaiseDataMemberChanged("IdPromocao");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="IdPromocaoTipoPgto", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName = "", Name = "Id Promocao Tipo Pgto", Order = 2, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.ID_PROMOCAO_TIPO_PGTO];IsMeasure[false]")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(allowEdit: true)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_TIPO_PGTO.ID_PROMOCAO_TIPO_PGTO")]
		public int IdPromocaoTipoPgto
		{
			get
			{
				return this._IdPromocaoTipoPgto;
			}
			set
			{
				if ((this._IdPromocaoTipoPgto != value))
				{
                    ValidateProperty("IdPromocaoTipoPgto", value);
					this.RaiseDataMemberChanging("IdPromocaoTipoPgto");
					this._IdPromocaoTipoPgto = value;
					this.RaiseDataMemberChanged("IdPromocaoTipoPgto");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="LxIdTipoPgto", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName = "", Name = "Lx Id Tipo Pgto", Order = 5, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(allowEdit: true)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_TIPO_PGTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO")]
		public byte LxIdTipoPgto
		{
			get
			{
				return this._LxIdTipoPgto;
			}
			set
			{
				if ((this._LxIdTipoPgto != value))
				{
                    ValidateProperty("LxIdTipoPgto", value);
					this.RaiseDataMemberChanging("LxIdTipoPgto");
					this._LxIdTipoPgto = value;
					this.RaiseDataMemberChanged("LxIdTipoPgto");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMember(Name="ParcelasMaxima", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName = "", Name = "Parcelas Maxima", Order = 3, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MAXIMA];IsMeasure[false]")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(allowEdit: true)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MAXIMA")]
		public global::System.Nullable<short> ParcelasMaxima
		{
			get
			{
				return this._ParcelasMaxima;
			}
			set
			{
				if ((this._ParcelasMaxima != value))
				{
                    ValidateProperty("ParcelasMaxima", value);
					this.RaiseDataMemberChanging("ParcelasMaxima");
					this._ParcelasMaxima = value;
					this.RaiseDataMemberChanged("ParcelasMaxima");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMember(Name="ParcelasMinima", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName = "", Name = "Parcelas Minima", Order = 4, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MINIMA];IsMeasure[false]")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(allowEdit: true)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MINIMA")]
		public global::System.Nullable<short> ParcelasMinima
		{
			get
			{
				return this._ParcelasMinima;
			}
			set
			{
				if ((this._ParcelasMinima != value))
				{
                    ValidateProperty("ParcelasMinima", value);
					this.RaiseDataMemberChanging("ParcelasMinima");
					this._ParcelasMinima = value;
					this.RaiseDataMemberChanged("ParcelasMinima");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMember(Name="PorcentagemMaxima", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName = "", Name = "Porcentagem Maxima", Order = 5, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MAXIMA];IsMeasure[false]")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(allowEdit: true)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MAXIMA")]
		public global::System.Nullable<decimal> PorcentagemMaxima
		{
			get
			{
				return this._PorcentagemMaxima;
			}
			set
			{
				if ((this._PorcentagemMaxima != value))
				{
                    ValidateProperty("PorcentagemMaxima", value);
					this.RaiseDataMemberChanging("PorcentagemMaxima");
					this._PorcentagemMaxima = value;
					this.RaiseDataMemberChanged("PorcentagemMaxima");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMember(Name="PorcentagemMinima", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName = "", Name = "Porcentagem Minima", Order = 6, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MINIMA];IsMeasure[false]")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(allowEdit: true)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MINIMA")]
		public global::System.Nullable<decimal> PorcentagemMinima
		{
			get
			{
				return this._PorcentagemMinima;
			}
			set
			{
				if ((this._PorcentagemMinima != value))
				{
                    ValidateProperty("PorcentagemMinima", value);
					this.RaiseDataMemberChanging("PorcentagemMinima");
					this._PorcentagemMinima = value;
					this.RaiseDataMemberChanged("PorcentagemMinima");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMember(Name="TemporaryIdPromocaoTipoPgto", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="Temporary Key", GroupName = "", Name = "Id Promocao Tipo Pgto (Tmp)", Order = 2, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(allowEdit: true)]
 		public int TemporaryIdPromocaoTipoPgto
		{
			get
			{
				if (this._TemporaryIdPromocaoTipoPgto.IsNullOrEmpty()) this._TemporaryIdPromocaoTipoPgto = this._IdPromocaoTipoPgto; 
				return this._TemporaryIdPromocaoTipoPgto;
			}
			set
			{
				if ((this._TemporaryIdPromocaoTipoPgto != value))
				{
					this._TemporaryIdPromocaoTipoPgto = value; 
				}
			}
		}
		#endregion

		#region Associations

		[global::System.Runtime.Serialization.DataMemberAttribute(Name="PrmPromocao", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ServiceModel.DomainServices.Server.Include()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_PrmPromocao_PrmPromocaoFiltroTipoPgto", "IdPromocao", "IdPromocao", IsForeignKey = true)] 
		public PrmPromocao PrmPromocao
		{
			get
			{
				return this._PrmPromocao;
			}
			set
			{
				if ((this._PrmPromocao != value))
				{
					this._PrmPromocao = value;
                    RaisePropertyChanged("PrmPromocao");
				}
			}
		}

		#endregion

		#region Metadata Maps
		public override System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            global::Beltaro.Data.EdmEntityMetaData mapFlatEntity;
			System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> allMaps = base.CreateMetaDataMaps();
			mapFlatEntity = allMaps.Where(e => e.QualifiedEntitySetName == "ConectorPRM.PRM_PROMOCAO_FILTRO_TIPO_PGTO").FirstOrDefault();
            if (mapFlatEntity == null)
            {
                mapFlatEntity = new global::Beltaro.Data.EdmEntityMetaData
		        {
			        CheckExistence = false,
			        EdmEntityType = typeof(global::Beltaro.UXPromocao.BM.PRM_PROMOCAO_FILTRO_TIPO_PGTO),
			        QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_TIPO_PGTO",
		        };
                allMaps.Add(mapFlatEntity);
            }

            mapFlatEntity.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap
				{
					EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.BIN_CARTAO",
					Source = "BinCartao",
					Target = "BIN_CARTAO",
					NoUpdatable = false,
					IsKey = false,
                    IsFK = false,
					QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_TIPO_PGTO",
                    RelationPropertyName = "PRM_PROMOCAO_FILTRO_TIPO_PGTO",
				});
            mapFlatEntity.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap
				{
					EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MAXIMA",
					Source = "ParcelasMaxima",
					Target = "PARCELAS_MAXIMA",
					NoUpdatable = false,
					IsKey = false,
                    IsFK = false,
					QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_TIPO_PGTO",
                    RelationPropertyName = "PRM_PROMOCAO_FILTRO_TIPO_PGTO",
				});
            mapFlatEntity.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap
				{
					EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MINIMA",
					Source = "ParcelasMinima",
					Target = "PARCELAS_MINIMA",
					NoUpdatable = false,
					IsKey = false,
                    IsFK = false,
					QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_TIPO_PGTO",
                    RelationPropertyName = "PRM_PROMOCAO_FILTRO_TIPO_PGTO",
				});
            mapFlatEntity.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap
				{
					EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MAXIMA",
					Source = "PorcentagemMaxima",
					Target = "PORCENTAGEM_MAXIMA",
					NoUpdatable = false,
					IsKey = false,
                    IsFK = false,
					QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_TIPO_PGTO",
                    RelationPropertyName = "PRM_PROMOCAO_FILTRO_TIPO_PGTO",
				});
            mapFlatEntity.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap
				{
					EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MINIMA",
					Source = "PorcentagemMinima",
					Target = "PORCENTAGEM_MINIMA",
					NoUpdatable = false,
					IsKey = false,
                    IsFK = false,
					QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_TIPO_PGTO",
                    RelationPropertyName = "PRM_PROMOCAO_FILTRO_TIPO_PGTO",
				});
            mapFlatEntity.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap
				{
					EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.ID_PROMOCAO_TIPO_PGTO",
					Source = "IdPromocaoTipoPgto",
					Target = "ID_PROMOCAO_TIPO_PGTO",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = true,
                    IsFK = false,
					QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_TIPO_PGTO",
                    RelationPropertyName = "PRM_PROMOCAO_FILTRO_TIPO_PGTO",
				});
            mapFlatEntity.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap
				{
					EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.ID_PROMOCAO",
					Source = "IdPromocao",
					Target = "ID_PROMOCAO",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
                    IsFK = true,
					QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO",
                    RelationPropertyName = "PRM_PROMOCAO",
				});
            mapFlatEntity.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap
				{
					EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.LJV_ADM_CARTAO.ID_ADM_CARTAO",
					Source = "IdAdmCartao",
					Target = "ID_ADM_CARTAO",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
                    IsFK = true,
					QualifiedEntitySetName = "ConectorPRM.LJV_ADM_CARTAO",
                    RelationPropertyName = "LJV_ADM_CARTAO",
				});
            mapFlatEntity.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap
				{
					EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO",
					Source = "LxIdTipoPgto",
					Target = "LX_ID_TIPO_PGTO",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
                    IsFK = true,
					QualifiedEntitySetName = "ConectorPRM.LJV_TIPO_PGTO",
                    RelationPropertyName = "LJV_TIPO_PGTO",
				});
			return allMaps;
        }
        #endregion
	}

    #endregion


}

#pragma warning restore 1591
