/*
 * Holds one row of the PRM_PROMOCAO_ESCALA_VALORES table as a serializable entity, keyed by
 * IdPromocaoEscala and tied to a parent PrmPromocaoTipoOferta through IdPrmPromocaoTipoOferta.
 * Each column property runs its setter in a fixed order: skip if the value is unchanged, validate,
 * raise changing, store, then raise changed. LoadParent uses the current foreign key to build a
 * one-clause search, serializes it, and asks the PromotionDomainService for the parent, which it
 * stores in the navigation property. CreateMetaDataMaps extends the base metadata list with an
 * entry for this entity set and maps each of the nine column properties to its column, flagging
 * the key and the foreign key. TemporaryIdPromocaoEscala is a separate key with no validation or
 * events, and it falls back to the real key.
 */
namespace Beltaro.OmniPOS.Promocao.Promotion
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml;
	using System.Xml.Serialization;
	using Data;
	using Beltaro.Data;
	using Beltaro.Tools;

	/// <summary>
	/// The class attributes name PRM_PROMOCAO_ESCALA_VALORES.ID_PROMOCAO_ESCALA as the primary key
	/// and PRM_PROMOCAO_TIPO_OFERTA as the parent entity, and mark the publication view with
	/// IsUpdatable = false.
	/// </summary>
	[Serializable]
	[DataContract(Name = "PrmPromocaoEscalaValores", IsReference = false)]
	[BeltaroPublicationView(EdmName = "Beltaro.UXPromocao.BM.ConectorPRM", IsUpdatable = false, PrimaryKeys = "PRM_PROMOCAO_ESCALA_VALORES.ID_PROMOCAO_ESCALA")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocaoEscala];ReadOnly[false];Entities[PRM_PROMOCAO_ESCALA_VALORES:IdPromocaoEscala];SubQueryInfo[Select 1 From #ParentAlias#.PRM_PROMOCAO_ESCALA_VALORES_LISTA as #Alias#];EdmEntityName[PRM_PROMOCAO_ESCALA_VALORES];EntityRelations[PRM_PROMOCAO_TIPO_OFERTA(PRM_PROMOCAO_TIPO_OFERTA)#PRM_TIPO_OFERTA(PRM_TIPO_OFERTA)#PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)];EdmParentEntityName[PRM_PROMOCAO_TIPO_OFERTA];IsIQueryable[true]")]
	public class PrmPromocaoEscalaValores : Entity
	{
		/// <summary>
		/// Load the parent entity of the current entity
		/// </summary>
		/// <param name="context">DomainService used</param>
		public void LoadParent(PromotionDomainService context)
		{
            // Holds the search clauses sent to the domain service; this method adds exactly one
            // clause.
            List<EntitySearch> entitySearch = new List<EntitySearch>();

            {
                // The inner block only limits the scope of entitySearchInner; the search targets
                // the entity named "PrmPromocaoTipoOferta".
                EntitySearch entitySearchInner = new EntitySearch("PrmPromocaoTipoOferta");

                // Field, Operator and Value are added in that order to form one comparison; for
                // example, if IdPrmPromocaoTipoOferta is 12, the clause reads
                // IdPrmPromocaoTipoOferta == 12.
                entitySearchInner.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPrmPromocaoTipoOferta"));
                entitySearchInner.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // Reads the foreign key at call time, so the key must be set before LoadParent
                // runs; an unset key is the int default 0.
                entitySearchInner.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdPrmPromocaoTipoOferta));

                entitySearch.Add(entitySearchInner);
            }

            // The domain service method takes its criteria as a string, so the clause list is
            // serialized first.
            string serializedObject = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // Select(r => r) is an identity projection; FirstOrDefault takes the first match when
            // several match and leaves PrmPromocaoTipoOferta null when none does, and the property
            // setter raises PropertyChanged only when the stored value differs.
            this.PrmPromocaoTipoOferta = context.GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations(serializedObject, string.Empty).Select(r => r).FirstOrDefault();
        }
        
		#pragma warning disable 1591

		/// <summary>
		/// Optional decimal; its FunctionalPoint string gives Precision[14:2] and format N2, and it
		/// is serialized both as a data member and as an XML attribute.
		/// </summary>
		[DataMember(Name = "FatorPontuacaoComissao")]
		[Display(Name = "Fator Pontuacao Comissao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.FATOR_PONTUACAO_COMISSAO];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.FATOR_PONTUACAO_COMISSAO")]
		public Nullable<decimal> FatorPontuacaoComissao
		{
			get
			{
				return this._FatorPontuacaoComissao;
			}
			set
			{
				// A lifted != on Nullable is false when both sides are null, so setting null over
				// null skips validation and both events.
				if (this._FatorPontuacaoComissao != value)
				{
					// Validation runs before the changing event and the assignment, so if
					// ValidateProperty throws, the old value stays and no event fires.
					this.ValidateProperty("FatorPontuacaoComissao", value);
					this.RaiseDataMemberChanging("FatorPontuacaoComissao");
					this._FatorPontuacaoComissao = value;
					this.RaiseDataMemberChanged("FatorPontuacaoComissao");
				}
			}
		}
		private Nullable<decimal> _FatorPontuacaoComissao;
		
		/// <summary>
		/// Required and non-nullable, so it holds 0 until set; LoadParent searches with it and the
		/// PrmPromocaoTipoOferta association joins on it.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdPrmPromocaoTipoOferta")]
		[Display(Name = "Id Prm Promocao Tipo Oferta", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA")]
		public int IdPrmPromocaoTipoOferta
		{
			get
			{
				return this._IdPrmPromocaoTipoOferta;
			}
			set
			{
				// Same pattern as the other column setters: an unchanged value causes no
				// validation and no events.
				if (this._IdPrmPromocaoTipoOferta != value)
				{
					this.ValidateProperty("IdPrmPromocaoTipoOferta", value);
					this.RaiseDataMemberChanging("IdPrmPromocaoTipoOferta");
					this._IdPrmPromocaoTipoOferta = value;
					this.RaiseDataMemberChanged("IdPrmPromocaoTipoOferta");
				}
			}
		}
		private int _IdPrmPromocaoTipoOferta;
		
		/// <summary>
		/// Marked as the entity key; its FunctionalPoint string has IsAutomaticSequency[true] and
		/// IsNull[false], and CreateMetaDataMaps maps it with IsKey = true.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdPromocaoEscala")]
		[Key()]
		[Display(Name = "Id Promocao Escala", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.ID_PROMOCAO_ESCALA];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.ID_PROMOCAO_ESCALA")]
		public int IdPromocaoEscala
		{
			get
			{
				return this._IdPromocaoEscala;
			}
			set
			{
				// Changing the key through this setter does not update TemporaryIdPromocaoEscala
				// once that field holds a value, because the temporary getter copies the key only
				// while its own field is empty.
				if (this._IdPromocaoEscala != value)
				{
					this.ValidateProperty("IdPromocaoEscala", value);
					this.RaiseDataMemberChanging("IdPromocaoEscala");
					this._IdPromocaoEscala = value;
					this.RaiseDataMemberChanged("IdPromocaoEscala");
				}
			}
		}
		private int _IdPromocaoEscala;
		
		/// <summary>
		/// Optional decimal; its FunctionalPoint string gives Precision[13:10] and format N10, the
		/// only property here with ten decimal places.
		/// </summary>
		[DataMember(Name = "PorcentagemDesconto")]
		[Display(Name = "Porcentagem Desconto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PORCENTAGEM_DESCONTO];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.PORCENTAGEM_DESCONTO")]
		public Nullable<decimal> PorcentagemDesconto
		{
			get
			{
				return this._PorcentagemDesconto;
			}
			set
			{
				if (this._PorcentagemDesconto != value)
				{
					this.ValidateProperty("PorcentagemDesconto", value);
					this.RaiseDataMemberChanging("PorcentagemDesconto");
					this._PorcentagemDesconto = value;
					this.RaiseDataMemberChanged("PorcentagemDesconto");
				}
			}
		}
		private Nullable<decimal> _PorcentagemDesconto;
		
		/// <summary>
		/// Stored as Nullable&lt;short&gt;, so a non-null value falls between -32768 and 32767.
		/// </summary>
		[DataMember(Name = "QtdeBrindeCupom")]
		[Display(Name = "Qtde Brinde Cupom", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.QTDE_BRINDE_CUPOM];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.QTDE_BRINDE_CUPOM")]
		public Nullable<short> QtdeBrindeCupom
		{
			get
			{
				return this._QtdeBrindeCupom;
			}
			set
			{
				// Compared, validated and raised in the same order as the other column setters.
				if (this._QtdeBrindeCupom != value)
				{
					this.ValidateProperty("QtdeBrindeCupom", value);
					this.RaiseDataMemberChanging("QtdeBrindeCupom");
					this._QtdeBrindeCupom = value;
					this.RaiseDataMemberChanged("QtdeBrindeCupom");
				}
			}
		}
		private Nullable<short> _QtdeBrindeCupom;
		
		/// <summary>
		/// Optional int; its FunctionalPoint string gives Precision[12:0] and no display format.
		/// </summary>
		[DataMember(Name = "QtdeMinima")]
		[Display(Name = "Qtde Minima", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.QTDE_MINIMA];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.QTDE_MINIMA")]
		public Nullable<int> QtdeMinima
		{
			get
			{
				return this._QtdeMinima;
			}
			set
			{
				// An unchanged value, including null over null, leaves the field as it is and
				// raises nothing.
				if (this._QtdeMinima != value)
				{
					this.ValidateProperty("QtdeMinima", value);
					this.RaiseDataMemberChanging("QtdeMinima");
					this._QtdeMinima = value;
					this.RaiseDataMemberChanged("QtdeMinima");
				}
			}
		}
		private Nullable<int> _QtdeMinima;
		
		/// <summary>
		/// Optional decimal with Precision[14:2] and format N2, mapped to VALOR_DESCONTO in
		/// CreateMetaDataMaps.
		/// </summary>
		[DataMember(Name = "ValorDesconto")]
		[Display(Name = "Valor Desconto", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.VALOR_DESCONTO];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.VALOR_DESCONTO")]
		public Nullable<decimal> ValorDesconto
		{
			get
			{
				return this._ValorDesconto;
			}
			set
			{
				if (this._ValorDesconto != value)
				{
					this.ValidateProperty("ValorDesconto", value);
					this.RaiseDataMemberChanging("ValorDesconto");
					this._ValorDesconto = value;
					this.RaiseDataMemberChanged("ValorDesconto");
				}
			}
		}
		private Nullable<decimal> _ValorDesconto;
		
		/// <summary>
		/// Optional decimal with Precision[14:2] and format N2, mapped to VALOR_MINIMO in
		/// CreateMetaDataMaps.
		/// </summary>
		[DataMember(Name = "ValorMinimo")]
		[Display(Name = "Valor Minimo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.VALOR_MINIMO];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.VALOR_MINIMO")]
		public Nullable<decimal> ValorMinimo
		{
			get
			{
				return this._ValorMinimo;
			}
			set
			{
				if (this._ValorMinimo != value)
				{
					this.ValidateProperty("ValorMinimo", value);
					this.RaiseDataMemberChanging("ValorMinimo");
					this._ValorMinimo = value;
					this.RaiseDataMemberChanged("ValorMinimo");
				}
			}
		}
		private Nullable<decimal> _ValorMinimo;
		
		/// <summary>
		/// Optional decimal with Precision[14:2] and format N2, mapped to VALOR_PONTUACAO_COMISSAO
		/// in CreateMetaDataMaps.
		/// </summary>
		[DataMember(Name = "ValorPontuacaoComissao")]
		[Display(Name = "Valor Pontuacao Comissao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.VALOR_PONTUACAO_COMISSAO];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.VALOR_PONTUACAO_COMISSAO")]
		public Nullable<decimal> ValorPontuacaoComissao
		{
			get
			{
				return this._ValorPontuacaoComissao;
			}
			set
			{
				// Same compare, validate, raise and store order as the other column setters.
				if (this._ValorPontuacaoComissao != value)
				{
					this.ValidateProperty("ValorPontuacaoComissao", value);
					this.RaiseDataMemberChanging("ValorPontuacaoComissao");
					this._ValorPontuacaoComissao = value;
					this.RaiseDataMemberChanged("ValorPontuacaoComissao");
				}
			}
		}
		private Nullable<decimal> _ValorPontuacaoComissao;
		
		[DataMember(Name = "TemporaryIdPromocaoEscala")]
		[Display(Name = "Id Promocao Escala (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "")]
		[Editable(true)]
		[XmlAttribute]
		public int TemporaryIdPromocaoEscala
		{
			get
			{
				// When IsNullOrEmpty reports the field as empty, the getter copies the current
				// IdPromocaoEscala into it on that read. The real key is therefore returned until
				// a temporary value is stored, and later key changes are not followed once a
				// non-empty value is held.
				if (this._TemporaryIdPromocaoEscala.IsNullOrEmpty()) this._TemporaryIdPromocaoEscala = this._IdPromocaoEscala;
				return this._TemporaryIdPromocaoEscala;
			}
			set
			{
				// Unlike the column setters, this one skips ValidateProperty and raises no
				// changing or changed events.
				if (this._TemporaryIdPromocaoEscala != value) this._TemporaryIdPromocaoEscala = value;
			}
		}
		private int _TemporaryIdPromocaoEscala;
		
		/// <summary>
		/// Navigation property to the parent. Association pairs IdPrmPromocaoTipoOferta on both
		/// sides with IsForeignKey = true. XmlIgnore and SoapIgnore leave it out of XML and SOAP
		/// serialization, while DataMember keeps it in data-contract serialization.
		/// </summary>
		[DataMember(Name = "PrmPromocaoTipoOferta")]
		[XmlAttribute]
		[Display(AutoGenerateField=false)]
		[Association("FK_PrmPromocaoTipoOferta_PrmPromocaoEscalaValores", "IdPrmPromocaoTipoOferta", "IdPrmPromocaoTipoOferta", IsForeignKey=true)]
		[Include()]
		[XmlIgnore()]
		[SoapIgnore()]
		public PrmPromocaoTipoOferta PrmPromocaoTipoOferta
		{
			get
			{
				return this._PrmPromocaoTipoOferta;
			}
			set
			{
				// Skips validation and uses RaisePropertyChanged instead of the changing and
				// changed pair that the column properties use.
				if ((this._PrmPromocaoTipoOferta != value))
				{
					this._PrmPromocaoTipoOferta = value;
					this.RaisePropertyChanged("PrmPromocaoTipoOferta");
				}
			}
		}
		private PrmPromocaoTipoOferta _PrmPromocaoTipoOferta;
		
		/// <summary>
		/// The get flat entities.
		/// </summary>
		/// <returns>
		/// A list holding the current entity.
		/// </returns>
		public virtual System.Collections.Generic.List<object> GetFlatEntities()
		{
			// Returns a new list holding only this instance; the method is virtual, so a derived
			// entity can add its own children.
			return new System.Collections.Generic.List<object> { this };
		}
		
		/// <summary>
		/// The reset.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		
		/// <summary>
		/// Gets the metadata list from the base, finds or creates the entry for
		/// ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES, then appends one property map for each of the
		/// nine column properties.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var resultListEdmEntityMetaData = base.CreateMetaDataMaps();
			
			// Matches by QualifiedEntitySetName; when the base list already holds an entry for
			// this set, the property maps are appended to that entry and no new entry is created.
			var edmEntityMetaData = resultListEdmEntityMetaData.Where(e => e.QualifiedEntitySetName == @"ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES").FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				// A new entry uses the generated PRM_PROMOCAO_ESCALA_VALORES type with
				// CheckExistence = false, and it is added to the list before any maps are
				// attached.
				edmEntityMetaData = new EdmEntityMetaData()
					{
						CheckExistence = false,
						EdmEntityType = typeof(global::Beltaro.UXPromocao.BM.PRM_PROMOCAO_ESCALA_VALORES),
						QualifiedEntitySetName = @"ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES"
					};
				resultListEdmEntityMetaData.Add(edmEntityMetaData);
				
			}
			
			#pragma warning disable 1591
			
			// Source is the property name on this class and Target is the column name, with EdmKey
			// matching the one in each property's BeltaroPublicationField attribute.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
				{
					EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.QTDE_MINIMA",
					Source = "QtdeMinima",
					Target = "QTDE_MINIMA",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = @"ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES",
					RelationPropertyName = @"PRM_PROMOCAO_ESCALA_VALORES",
				});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
				{
					EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.VALOR_MINIMO",
					Source = "ValorMinimo",
					Target = "VALOR_MINIMO",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = @"ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES",
					RelationPropertyName = @"PRM_PROMOCAO_ESCALA_VALORES",
				});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
				{
					EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.VALOR_DESCONTO",
					Source = "ValorDesconto",
					Target = "VALOR_DESCONTO",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = @"ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES",
					RelationPropertyName = @"PRM_PROMOCAO_ESCALA_VALORES",
				});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
				{
					EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.QTDE_BRINDE_CUPOM",
					Source = "QtdeBrindeCupom",
					Target = "QTDE_BRINDE_CUPOM",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = @"ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES",
					RelationPropertyName = @"PRM_PROMOCAO_ESCALA_VALORES",
				});
			// The only map with IsKey = true; it and the foreign-key map are the only two that set
			// TargetKeyName, here to an empty string.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
				{
					EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.ID_PROMOCAO_ESCALA",
					Source = "IdPromocaoEscala",
					Target = "ID_PROMOCAO_ESCALA",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = true,
					IsFK = false,
					QualifiedEntitySetName = @"ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES",
					RelationPropertyName = @"PRM_PROMOCAO_ESCALA_VALORES",
				});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
				{
					EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.PORCENTAGEM_DESCONTO",
					Source = "PorcentagemDesconto",
					Target = "PORCENTAGEM_DESCONTO",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = @"ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES",
					RelationPropertyName = @"PRM_PROMOCAO_ESCALA_VALORES",
				});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
				{
					EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.FATOR_PONTUACAO_COMISSAO",
					Source = "FatorPontuacaoComissao",
					Target = "FATOR_PONTUACAO_COMISSAO",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = @"ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES",
					RelationPropertyName = @"PRM_PROMOCAO_ESCALA_VALORES",
				});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
				{
					EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.VALOR_PONTUACAO_COMISSAO",
					Source = "ValorPontuacaoComissao",
					Target = "VALOR_PONTUACAO_COMISSAO",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = @"ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES",
					RelationPropertyName = @"PRM_PROMOCAO_ESCALA_VALORES",
				});
			// The only map with IsFK = true. Its QualifiedEntitySetName and RelationPropertyName
			// point to the parent set PRM_PROMOCAO_TIPO_OFERTA, yet it is added to this entity's
			// entry like the other maps.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
				{
					EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA",
					Source = "IdPrmPromocaoTipoOferta",
					Target = "ID_PRM_PROMOCAO_TIPO_OFERTA",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = @"ConectorPRM.PRM_PROMOCAO_TIPO_OFERTA",
					RelationPropertyName = @"PRM_PROMOCAO_TIPO_OFERTA",
				});
			
			#pragma warning restore 1591
			
			// Returns the same list object that the base call produced, now holding this entity's
			// entry and its maps.
			return resultListEdmEntityMetaData;
		}
	}
}
