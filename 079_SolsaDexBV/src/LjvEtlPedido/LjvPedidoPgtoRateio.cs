/*
 * Holds one row's values (two reference ids, its own key, a percentage and an amount) plus a link
 * to the parent LjvPedidoPgto object, and maps them to database columns. Each scalar setter only
 * acts when the value differs; it then validates the value and raises a changing event before the
 * assignment and a changed event after it. LoadParent fills the parent link by sending the domain
 * service one serialized search on IdPedidoPgto and keeping the first result. CreateMetaDataMaps
 * adds to the base metadata one map per scalar property, naming its column and marking the key and
 * the two foreign keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
namespace SolsaDex.BV.LjvEtlPedido
{
/// <summary>
/// Classe de metadados
/// </summary>
/// <remarks>BeltaroPublicationViewAttribute</remarks>
	[Serializable, BeltaroPublicationViewAttribute(PrimaryKeys="LJV_PEDIDO_PGTO_RATEIO.ID_PEDIDO_PGTO_RATEIO", IsUpdatable=false, EdmName = "SolsaDex.BM.SolsaDex")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_PEDIDO_PGTO_RATEIO_LISTA as #Alias#];EdmEntityName[LJV_PEDIDO_PGTO_RATEIO];EntityRelations[LJV_PEDIDO_PGTO(LJV_PEDIDO_PGTO)#LJV_PEDIDO(LJV_PEDIDO)#LJV_PEDIDO_ENTREGA(LJV_PEDIDO_ENTREGA)];EdmParentEntityName[LJV_PEDIDO_PGTO];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="LjvPedidoPgtoRateio")]
	public class LjvPedidoPgtoRateio: Entity
	{	
		/// <summary>
		/// Carrega registro pai do agregado atual através de consulta no banco de dados.
		/// </summary>
		/// <param name="context">Contexto de carimbo.</param>
		public void LoadParent(LjvEtlPedidoDomainService context)
		{
			// The list holds a single EntitySearch whose three expressions are added as field,
			// operator, value; that order makes up the one clause IdPedidoPgto == current value.
			var entitySearches = new List<EntitySearch>();
			var entitySearch = new EntitySearch("LjvPedidoPgto");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPedidoPgto"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator , "=="));
			// IdPedidoPgto is read when the method runs, so it must already be set before
			// LoadParent is called, or the search matches on whatever value the field holds.
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPedidoPgto));
			entitySearches.Add(entitySearch);
			// The domain service method takes the search as a string, so the whole list is
			// serialized with SerializationManager rather than passed as objects.
			var serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
			// FirstOrDefault leaves LjvPedidoPgto null when no row matches and ignores any rows
			// after the first. The assignment goes through the property setter, so PropertyChanged
			// fires only when the result differs from the current reference.
			LjvPedidoPgto = context.GetLjvPedidoPgtoByEntitySearchNoAssociations(serializedSearch, "").Select(r => r).FirstOrDefault();
		}
	
		/// <summary>
		/// Método de agregação
		/// </summary>
		/// <returns>Lista de objetos da entidade de negócio primária</returns>
		public virtual List<Object> GetFlatEntities()
		{
			// A new list is built on each call and contains only this instance; no related or
			// child entities are added to it.
			var entities = new List<Object>(){this};
			return entities;
		}
		
		/// <summary>
		/// Método de agregação
		/// </summary>
		public virtual void ResetDetails()
		{
		
		}
		#region Propriedades
		/// <summary>
		/// Property
		/// </summary>
		[DataMember(Name="IdPedidoEntrega", EmitDefaultValue=true)]	
		[XmlAttribute]			
		[Editable(true)]
		[Display(Name="Id Pedido Entrega", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroStringLength(40),FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA];IsMeasure[false]"  )]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA")]		
		public System.String IdPedidoEntrega
		{
			get
			{
				return _IdPedidoEntrega;
			}
			set
			{
				// The same setter pattern is used for each scalar property. Setting the value the
				// property already holds does nothing, so no validation runs and no events are
				// raised.
				if (_IdPedidoEntrega != value)
				{
					// Validation runs before any event or assignment. The Changing event is raised
					// while the old value is still stored, and the Changed event after the new one
					// is stored, so listeners see the value before and after the change.
					ValidateProperty("IdPedidoEntrega", value);
					RaiseDataMemberChanging("IdPedidoEntrega");
					_IdPedidoEntrega = value;
					RaiseDataMemberChanged("IdPedidoEntrega");
				}
			}
		}
		/// <summary>
		/// Property
		/// </summary>
		[DataMember(IsRequired=true, Name="IdPedidoPgto", EmitDefaultValue=true)]	
		[XmlAttribute]			
		[Editable(true)]
		[Display(Name="Id Pedido Pgto", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroStringLength(40),FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO];IsMeasure[false]"  )]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO")]		
		public System.String IdPedidoPgto
		{
			get
			{
				return _IdPedidoPgto;
			}
			set
			{
				// This is the value LoadParent searches on. It is also the foreign key named in
				// the LjvPedidoPgto association.
				if (_IdPedidoPgto != value)
				{
					ValidateProperty("IdPedidoPgto", value);
					RaiseDataMemberChanging("IdPedidoPgto");
					_IdPedidoPgto = value;
					RaiseDataMemberChanged("IdPedidoPgto");
				}
			}
		}
		/// <summary>
		/// Property
		/// </summary>
		[DataMember(IsRequired=true, Name="IdPedidoPgtoRateio", EmitDefaultValue=true)]	
		[XmlAttribute]			
		[Editable(true)]
		[Display(Name="Id Pedido Pgto Rateio", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[Key, BeltaroStringLength(40),FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.ID_PEDIDO_PGTO_RATEIO];IsMeasure[false]"  )]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO_RATEIO.ID_PEDIDO_PGTO_RATEIO")]		
		public System.String IdPedidoPgtoRateio
		{
			get
			{
				// When IsNullOrEmpty reports true, the backing field is overwritten with
				// string.Empty before it is returned. That write bypasses the setter, so no
				// validation or change events fire for it.
				if (_IdPedidoPgtoRateio.IsNullOrEmpty()) _IdPedidoPgtoRateio = string.Empty;
				return _IdPedidoPgtoRateio;
			}
			set
			{
				// The comparison is against the raw field, not the getter. A field still holding
				// null therefore counts as different from string.Empty, and setting string.Empty
				// on a fresh instance raises the events.
				if (_IdPedidoPgtoRateio != value)
				{
					ValidateProperty("IdPedidoPgtoRateio", value);
					RaiseDataMemberChanging("IdPedidoPgtoRateio");
					_IdPedidoPgtoRateio = value;
					RaiseDataMemberChanged("IdPedidoPgtoRateio");
				}
			}
		}
		/// <summary>
		/// Property
		/// </summary>
		[DataMember(Name="PorcentagemRateio", EmitDefaultValue=true)]	
		[XmlAttribute]			
		[Editable(true)]
		[Display(Name="Porcentagem Rateio", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[14:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.PORCENTAGEM_RATEIO];IsMeasure[false]"  )]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO_RATEIO.PORCENTAGEM_RATEIO")]		
		public System.Nullable<System.Decimal> PorcentagemRateio
		{
			get
			{
				return _PorcentagemRateio;
			}
			set
			{
				// The comparison is the lifted nullable one. Going from 5 to null, or from null to
				// 5, counts as a change and raises events; going from null to null does not.
				if (_PorcentagemRateio != value)
				{
					ValidateProperty("PorcentagemRateio", value);
					RaiseDataMemberChanging("PorcentagemRateio");
					_PorcentagemRateio = value;
					RaiseDataMemberChanged("PorcentagemRateio");
				}
			}
		}
		/// <summary>
		/// Property
		/// </summary>
		[DataMember(IsRequired=true, Name="ValorRateio", EmitDefaultValue=true)]	
		[XmlAttribute]			
		[Editable(true)]
		[Display(Name="Valor Rateio", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.VALOR_RATEIO];IsMeasure[false]"  )]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO_RATEIO.VALOR_RATEIO")]		
		public System.Decimal ValorRateio
		{
			get
			{
				return _ValorRateio;
			}
			set
			{
				// Decimal equality compares value, not scale. Setting 1.00m when the field holds
				// 1.0m is not a change, so the stored scale stays as it was and no events are
				// raised.
				if (_ValorRateio != value)
				{
					ValidateProperty("ValorRateio", value);
					RaiseDataMemberChanging("ValorRateio");
					_ValorRateio = value;
					RaiseDataMemberChanged("ValorRateio");
				}
			}
		}
    	/// <summary>
		/// Propriedade de navegação com agregação.
		/// </summary>
		[DataMember(Name="LjvPedidoPgto", EmitDefaultValue=true)]
		[XmlAttribute]		
		[Include]
		[Display(AutoGenerateField=false)]
		[XmlIgnore, SoapIgnore]
		[Association("FK_LjvPedidoPgto_LjvPedidoPgtoRateio", "IdPedidoPgto", "IdPedidoPgto", IsForeignKey=true)]
		public LjvPedidoPgto LjvPedidoPgto
		{
			get
			{
				return _LjvPedidoPgto;
			}
			set
			{
				// The new object is compared with != against the current one. Only PropertyChanged
				// is raised; no validation runs and no changing event is raised, unlike the scalar
				// setters.
				if (this._LjvPedidoPgto != value)
				{
					_LjvPedidoPgto = value;
					// No changing event and no validation run for this association, unlike the
					// scalar properties.
					RaisePropertyChanged("LjvPedidoPgto");
				}
			}
		}
		
		#endregion
		#region Mapeamento EDM
		///<summary>
		///Criação do EDM
		///</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			// The base class builds its maps first. This method then finds the entry for this
			// entity set by its qualified name, or adds one, and appends the property maps to it.
			var metadatas = base.CreateMetaDataMaps();
			var edm = metadatas.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_PEDIDO_PGTO_RATEIO").FirstOrDefault();
			if (edm == null)
			{			
				edm = new EdmEntityMetaData();
				edm.CheckExistence = false;
				// The entry created here binds the set name to the
				// SolsaDex.BM.LJV_PEDIDO_PGTO_RATEIO type. The same set name is used in the lookup
				// just above, so a later call reuses this entry instead of adding another.
				edm.EdmEntityType = typeof(SolsaDex.BM.LJV_PEDIDO_PGTO_RATEIO);
				edm.QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO_RATEIO";
				metadatas.Add(edm);
			}			
			// Each map links a Source property of this class to a Target column. The two non-key
			// value columns are flagged as neither key nor foreign key.
			edm.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_PGTO_RATEIO.VALOR_RATEIO", Source = "ValorRateio", Target = "VALOR_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO_RATEIO", RelationPropertyName = "LJV_PEDIDO_PGTO_RATEIO"} );
			edm.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_PGTO_RATEIO.PORCENTAGEM_RATEIO", Source = "PorcentagemRateio", Target = "PORCENTAGEM_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO_RATEIO", RelationPropertyName = "LJV_PEDIDO_PGTO_RATEIO"} );
			// The only map with IsKey set, matching the Key attribute on IdPedidoPgtoRateio.
			edm.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_PGTO_RATEIO.ID_PEDIDO_PGTO_RATEIO", Source = "IdPedidoPgtoRateio", Target = "ID_PEDIDO_PGTO_RATEIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO_RATEIO", RelationPropertyName = "LJV_PEDIDO_PGTO_RATEIO"} );
			// For the two foreign keys, EdmKey keeps this table's prefix while
			// QualifiedEntitySetName and RelationPropertyName point at the related entity set.
			edm.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO", Source = "IdPedidoPgto", Target = "ID_PEDIDO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO"} );
			edm.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA", Source = "IdPedidoEntrega", Target = "ID_PEDIDO_ENTREGA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA", RelationPropertyName = "LJV_PEDIDO_ENTREGA"} );
			// The list returned is the one received from the base call, now holding the entry for
			// this set with its five property maps added.
			return metadatas;
    	}
		#endregion
		#region Atributos
		private System.String _IdPedidoEntrega;
		private System.String _IdPedidoPgto;
		/// <summary>
		/// This field can be null until the IdPedidoPgtoRateio getter runs and replaces it.
		/// </summary>
		private System.String _IdPedidoPgtoRateio;
		private System.Nullable<System.Decimal> _PorcentagemRateio;
		private System.Decimal _ValorRateio;
		/// <summary>
		/// Set either by LoadParent or directly through the LjvPedidoPgto setter. It is not kept in
		/// sync with _IdPedidoPgto, so changing the id leaves the old parent object in place until
		/// it is set again.
		/// </summary>
		private LjvPedidoPgto _LjvPedidoPgto;
		#endregion
	}
}
