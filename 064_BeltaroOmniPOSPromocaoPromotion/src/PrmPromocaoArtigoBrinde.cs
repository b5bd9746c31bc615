/*
 * Represents one row of PRM_PROMOCAO_ARTIGO_BRINDE. It holds optional article, attribute and SKU
 * ids, an optional piece quantity, a required offer-type id, its own key and a SKU-offer flag.
 * Each mapped property setter acts only when the value differs: it validates, raises a changing
 * event, writes the field, then raises a changed event. LoadParent fills the PrmPromocaoTipoOferta
 * association by serializing a one-condition search on the stored offer-type id and asking the
 * domain service for the first match. CreateMetaDataMaps adds column mappings for six properties
 * to the base metadata list, and the temporary key takes its value from the real key when first
 * read.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.UXPromocao.BM;
namespace Beltaro.OmniPOS.Promocao.Promotion
{
	/// <summary>
	/// The publication view marks the entity as not updatable and keyed on
	/// ID_PROMOCAO_ARTIGO_BRINDE. The functional-point string names IdPromocaoArtigoBrinde as the
	/// temporary key and PRM_PROMOCAO_TIPO_OFERTA as the parent entity, which is the same parent
	/// that LoadParent fetches.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "PRM_PROMOCAO_ARTIGO_BRINDE.ID_PROMOCAO_ARTIGO_BRINDE", IsUpdatable = false, EdmName = "Beltaro.UXPromocao.BM.ConectorPRM")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocaoArtigoBrinde];ReadOnly[false];Entities[PRM_PROMOCAO_ARTIGO_BRINDE:IdPromocaoArtigoBrinde|CAT_ARTIGO:IdArtigo|CAT_ATRIBUTO:IdAtributo|CAT_SKU:IdSku];SubQueryInfo[Select 1 From #ParentAlias#.PRM_PROMOCAO_ARTIGO_BRINDE_LISTA as #Alias#];EdmEntityName[PRM_PROMOCAO_ARTIGO_BRINDE];EntityRelations[PRM_PROMOCAO_TIPO_OFERTA(PRM_PROMOCAO_TIPO_OFERTA)#PRM_TIPO_OFERTA(PRM_TIPO_OFERTA)#PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)#CAT_ARTIGO(CAT_ARTIGO)#CAT_ATRIBUTO(CAT_ATRIBUTO)#CAT_ATRIBUTO1(CAT_ATRIBUTO)#CAT_ATRIBUTO2(CAT_ATRIBUTO)#CAT_ATRIBUTO3(CAT_ATRIBUTO)#CAT_ATRIBUTO4(CAT_ATRIBUTO)#CAT_ATRIBUTO5(CAT_ATRIBUTO)#CAT_ATRIBUTO6(CAT_ATRIBUTO)#CAT_ATRIBUTO7(CAT_ATRIBUTO)#CAT_ATRIBUTO8(CAT_ATRIBUTO)#CAT_ATRIBUTO9(CAT_ATRIBUTO)#CAT_SKU(CAT_SKU)];EdmParentEntityName[PRM_PROMOCAO_TIPO_OFERTA];IsIQueryable[true]")]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="PrmPromocaoArtigoBrinde")]
	public class PrmPromocaoArtigoBrinde: Entity
	{
		#region Methods
		/// <summary>
		/// Replaces PrmPromocaoTipoOferta with the offer-type row whose IdPrmPromocaoTipoOferta
		/// equals this entity's value. If the service returns nothing, the association becomes
		/// null. Because it reads the backing field, the id should be set before calling.
		/// </summary>
		public void LoadParent(Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService context)
		{
			List<EntitySearch> Associations = new List<EntitySearch>();
			// Builds the search as three ordered expressions, field then operator then value. For
			// an id of 42, the condition reads IdPrmPromocaoTipoOferta == 42.
			EntitySearch EntitySearch_1 = new EntitySearch( "PrmPromocaoTipoOferta" );
			EntitySearch_1.Expressions.Add(new EntitySearchExpression( EntitySearchExpressionName.Field,  "IdPrmPromocaoTipoOferta" ));
			EntitySearch_1.Expressions.Add(new EntitySearchExpression( EntitySearchExpressionName.Operator,  "==" ));
			// Uses the raw field rather than the property. If the id was never assigned, the
			// search runs with the int default of 0.
			EntitySearch_1.Expressions.Add(new EntitySearchExpression( EntitySearchExpressionName.Value,  _IdPrmPromocaoTipoOferta ));
			Associations.Add( EntitySearch_1 );
			// The service method takes the filter list as a string, so the list is serialized with
			// the Beltaro serialization manager before the call.
			string EntitySearchFilters = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString( Associations );
			// FirstOrDefault keeps only the first returned row. When the result is empty, the
			// association setter receives null and raises PropertyChanged if a row was previously
			// held.
			this.PrmPromocaoTipoOferta = context.GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations( EntitySearchFilters,  "" ).Select( T => T).FirstOrDefault();
		}
		/// <summary>
		/// Returns a new list holding only this instance, since the class has no child collections
		/// to add. The method is virtual, so derived types can add more.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			List<object> loEntities = new List<object>() { this };
			return loEntities;
		}
		/// <summary>
		/// Left empty because this entity keeps no detail collections to clear.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion Methods
		#region Data

		[XmlAttribute()]
		[DataMember(Name="IdArtigo",EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Artigo",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ARTIGO_BRINDE.CAT_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ARTIGO_BRINDE.CAT_ARTIGO.ID_ARTIGO" )]
		public System.Nullable<int> IdArtigo
		{
			get
			{
				return _IdArtigo;
			}
			set
			{
				// Nullable comparison is lifted, so null against 5 counts as a change and null
				// against null does not. Only a real change triggers validation and events.
				if (_IdArtigo != value)
				{
					// Validation and the changing event run before the write and the changed event
					// runs after it, so listeners see the old value first and then the new one.
					ValidateProperty("IdArtigo", value);
					RaiseDataMemberChanging("IdArtigo");
					_IdArtigo = value;
					RaiseDataMemberChanged("IdArtigo");
				}
			}
		}
		#endregion Data
		#region Data

		[XmlAttribute()]
		[DataMember(Name="IdAtributo",EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Atributo",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ARTIGO_BRINDE.CAT_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ARTIGO_BRINDE.CAT_ATRIBUTO.ID_ATRIBUTO" )]
		public System.Nullable<int> IdAtributo
		{
			get
			{
				return _IdAtributo;
			}
			set
			{
				if (_IdAtributo != value)
				{
					ValidateProperty("IdAtributo", value);
					RaiseDataMemberChanging("IdAtributo");
					_IdAtributo = value;
					RaiseDataMemberChanged("IdAtributo");
				}
			}
		}
		#endregion Data
		#region Data

		/// <summary>
		/// This is the only required foreign key, marked IsNull[false] and non-nullable. It is the
		/// value LoadParent searches on and the key shared by the PrmPromocaoTipoOferta
		/// association.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="IdPrmPromocaoTipoOferta",IsRequired=true,EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Prm Promocao Tipo Oferta",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ARTIGO_BRINDE.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA];IsMeasure[false]")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ARTIGO_BRINDE.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA" )]
		public int IdPrmPromocaoTipoOferta
		{
			get
			{
				return _IdPrmPromocaoTipoOferta;
			}
			set
			{
				// An int default of 0 means assigning 0 to a fresh instance raises no events and
				// skips validation.
				if (_IdPrmPromocaoTipoOferta != value)
				{
					ValidateProperty("IdPrmPromocaoTipoOferta", value);
					RaiseDataMemberChanging("IdPrmPromocaoTipoOferta");
					_IdPrmPromocaoTipoOferta = value;
					RaiseDataMemberChanged("IdPrmPromocaoTipoOferta");
				}
			}
		}
		#endregion Data
		#region Data

		/// <summary>
		/// The primary key, marked IsAutomaticSequency[true] in its functional-point data. It is
		/// also the source value for TemporaryIdPromocaoArtigoBrinde.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="IdPromocaoArtigoBrinde",IsRequired=true,EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Promocao Artigo Brinde",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[Key()]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ARTIGO_BRINDE.ID_PROMOCAO_ARTIGO_BRINDE];IsMeasure[false]")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ARTIGO_BRINDE.ID_PROMOCAO_ARTIGO_BRINDE" )]
		public int IdPromocaoArtigoBrinde
		{
			get
			{
				return _IdPromocaoArtigoBrinde;
			}
			set
			{
				if (_IdPromocaoArtigoBrinde != value)
				{
					ValidateProperty("IdPromocaoArtigoBrinde", value);
					RaiseDataMemberChanging("IdPromocaoArtigoBrinde");
					_IdPromocaoArtigoBrinde = value;
					RaiseDataMemberChanged("IdPromocaoArtigoBrinde");
				}
			}
		}
		#endregion Data
		#region Data

		/// <summary>
		/// The SKU id is optional like the article and attribute ids. All three are mapped as
		/// foreign keys to their catalog tables in CreateMetaDataMaps.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="IdSku",EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Sku",Description="",Order=19,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ARTIGO_BRINDE.CAT_SKU.ID_SKU];IsMeasure[false]")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ARTIGO_BRINDE.CAT_SKU.ID_SKU" )]
		public System.Nullable<int> IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				if (_IdSku != value)
				{
					ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}
		#endregion Data
		#region Data

		[XmlAttribute()]
		[DataMember(Name="QtdePecas",EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Qtde Pecas",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ARTIGO_BRINDE.QTDE_PECAS];IsMeasure[false]")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ARTIGO_BRINDE.QTDE_PECAS" )]
		public System.Nullable<int> QtdePecas
		{
			get
			{
				return _QtdePecas;
			}
			set
			{
				if (_QtdePecas != value)
				{
					ValidateProperty("QtdePecas", value);
					RaiseDataMemberChanging("QtdePecas");
					_QtdePecas = value;
					RaiseDataMemberChanged("QtdePecas");
				}
			}
		}
		#endregion Data
		#region Data

		/// <summary>
		/// Unlike the other data properties, this flag has EdmKey "false", is excluded as a filter,
		/// and gets no column mapping in CreateMetaDataMaps.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="IndicaOfertaSku",IsRequired=true,EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "false" )]
		public bool IndicaOfertaSku
		{
			get
			{
				return _IndicaOfertaSku;
			}
			set
			{
				if (_IndicaOfertaSku != value)
				{
					ValidateProperty("IndicaOfertaSku", value);
					RaiseDataMemberChanging("IndicaOfertaSku");
					_IndicaOfertaSku = value;
					RaiseDataMemberChanged("IndicaOfertaSku");
				}
			}
		}
		#endregion Data
		#region Data

		/// <summary>
		/// This key has no validation, change events or RoundtripOriginal, so the other properties'
		/// notification rules do not apply to it.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="TemporaryIdPromocaoArtigoBrinde",EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Promocao Artigo Brinde (Tmp)",Description="Temporary Key",Order=1,AutoGenerateField=false,GroupName="",ResourceType=null)]
		public int TemporaryIdPromocaoArtigoBrinde
		{
			get
			{
				// On read, if the stored temporary value counts as empty, it is seeded from the
				// real key and kept. Once it holds a value the check accepts, later changes to
				// IdPromocaoArtigoBrinde no longer reach it.
				if (_TemporaryIdPromocaoArtigoBrinde.IsNullOrEmpty())
					_TemporaryIdPromocaoArtigoBrinde = _IdPromocaoArtigoBrinde;
				return _TemporaryIdPromocaoArtigoBrinde;
			}
			set
			{
				// A plain write with no validation or events, so bindings are not told of changes
				// made here.
				if (_TemporaryIdPromocaoArtigoBrinde != value)
					_TemporaryIdPromocaoArtigoBrinde = value;
			}
		}
		#endregion Data
		#region Associations

		/// <summary>
		/// Include makes the related offer-type row travel with this entity. The Association ties
		/// this entity's IdPrmPromocaoTipoOferta to the same-named key on the other side, with this
		/// side holding the foreign key.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="PrmPromocaoTipoOferta",EmitDefaultValue=true)]
		[Include()]
		[Display(AutoGenerateField=false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[Association("FK_PrmPromocaoTipoOferta_PrmPromocaoArtigoBrinde", "IdPrmPromocaoTipoOferta", "IdPrmPromocaoTipoOferta", IsForeignKey = true)]
		public PrmPromocaoTipoOferta PrmPromocaoTipoOferta
		{
			get
			{
				return this._PrmPromocaoTipoOferta;
			}
			set
			{
				// Reference equality decides the change, so a different instance with identical
				// data still replaces the field and raises PropertyChanged. No validation runs on
				// this path.
				if ((object.ReferenceEquals(this._PrmPromocaoTipoOferta, value) != true))
				{
					this._PrmPromocaoTipoOferta = value;
					this.RaisePropertyChanged("PrmPromocaoTipoOferta");
				}
			}
		}
		#endregion Associations
		/// <summary>
		/// Backing fields for the data properties. The nullable ones match the columns flagged
		/// IsNull[true] in their functional-point strings.
		/// </summary>
		private System.Nullable<int> _IdArtigo;
		private System.Nullable<int> _IdAtributo;
		private int _IdPrmPromocaoTipoOferta;
		private int _IdPromocaoArtigoBrinde;
		private System.Nullable<int> _IdSku;
		private System.Nullable<int> _QtdePecas;
		private bool _IndicaOfertaSku;
		/// <summary>
		/// Starts at the int default and is filled lazily by the TemporaryIdPromocaoArtigoBrinde
		/// getter.
		/// </summary>
		private int _TemporaryIdPromocaoArtigoBrinde;
		/// <summary>
		/// Filled by LoadParent or by direct assignment through the association setter. Nothing
		/// here loads it automatically.
		/// </summary>
		private PrmPromocaoTipoOferta _PrmPromocaoTipoOferta;
	
		#region EdmEntityMap
		/// <summary>
		/// Extends the base metadata list. It looks up the entry for
		/// ConectorPRM.PRM_PROMOCAO_ARTIGO_BRINDE and creates one with CheckExistence false when
		/// none exists. It then appends six property maps to that entry's PropertiesMap without
		/// checking for maps already present under the same EdmKey.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> entityMapList = base.CreateMetaDataMaps();
			// Matches on the qualified set name exactly, so a base entry under any other spelling
			// is not reused and a second entry is added.
			EdmEntityMetaData entityMap = entityMapList.Where(e => e.QualifiedEntitySetName == "ConectorPRM.PRM_PROMOCAO_ARTIGO_BRINDE").FirstOrDefault();
			
			if (entityMap == null)
			 {
				entityMap = new EdmEntityMetaData(){CheckExistence = false, EdmEntityType = typeof(PRM_PROMOCAO_ARTIGO_BRINDE), QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_ARTIGO_BRINDE"}; entityMapList.Add(entityMap);
			}
			
			// QtdePecas is a plain column of the owning table, so its set name and relation name
			// both point at PRM_PROMOCAO_ARTIGO_BRINDE.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="PRM_PROMOCAO_ARTIGO_BRINDE.QTDE_PECAS", Source = "QtdePecas", Target = "QTDE_PECAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_ARTIGO_BRINDE", RelationPropertyName = "PRM_PROMOCAO_ARTIGO_BRINDE" });
			// For foreign keys, QualifiedEntitySetName and RelationPropertyName name the related
			// table rather than the owning one. Here the SKU id points at CAT_SKU.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="PRM_PROMOCAO_ARTIGO_BRINDE.CAT_SKU.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "ConectorPRM.CAT_SKU", RelationPropertyName = "CAT_SKU" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="PRM_PROMOCAO_ARTIGO_BRINDE.CAT_ARTIGO.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "ConectorPRM.CAT_ARTIGO", RelationPropertyName = "CAT_ARTIGO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="PRM_PROMOCAO_ARTIGO_BRINDE.CAT_ATRIBUTO.ID_ATRIBUTO", Source = "IdAtributo", Target = "ID_ATRIBUTO", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "ConectorPRM.CAT_ATRIBUTO", RelationPropertyName = "CAT_ATRIBUTO" });
			// The only map with IsKey true. It matches the Key attribute on
			// IdPromocaoArtigoBrinde.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="PRM_PROMOCAO_ARTIGO_BRINDE.ID_PROMOCAO_ARTIGO_BRINDE", Source = "IdPromocaoArtigoBrinde", Target = "ID_PROMOCAO_ARTIGO_BRINDE", TargetKeyName="", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_ARTIGO_BRINDE", RelationPropertyName = "PRM_PROMOCAO_ARTIGO_BRINDE" });
			// Maps the offer-type foreign key used by LoadParent and the association to
			// ID_PRM_PROMOCAO_TIPO_OFERTA in PRM_PROMOCAO_TIPO_OFERTA.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="PRM_PROMOCAO_ARTIGO_BRINDE.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA", Source = "IdPrmPromocaoTipoOferta", Target = "ID_PRM_PROMOCAO_TIPO_OFERTA", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName = "PRM_PROMOCAO_TIPO_OFERTA" });
			// Returns the base list itself with the entry added or extended, not a copy.
			return entityMapList;
		}
		#endregion EdmEntityMap
	}
}
