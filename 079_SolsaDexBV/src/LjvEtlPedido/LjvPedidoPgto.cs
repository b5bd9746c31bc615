/*
 * Holds one payment row of an order, with a typed property for each column, a parent order
 * reference and a child collection of rateio rows. Every scalar setter skips unchanged values,
 * validates the new value, then raises changing and changed notifications around the field write.
 * FillDetails and LoadParent each build a serialized EntitySearch filter on the linking key and
 * load related rows through LjvEtlPedidoDomainService. GetFlatEntities and ResetDetails walk the
 * child tree recursively. AdjustHierarchyForSaving attaches unlinked child entries in a save
 * ChangeSet to this payment, and CreateMetaDataMaps maps each scalar property to its
 * LJV_PEDIDO_PGTO column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.BV;
using System.ComponentModel.DataAnnotations;
using SolsaDex.BM;
using SolsaDex.BV.LjvEtlPedido;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace SolsaDex.BV.LjvEtlPedido
{
    /// <summary>
    /// The publication view marks the entity as not updatable through it and keys it by
    /// LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO. The functional-point string names LJV_PEDIDO as the EDM
    /// parent entity and gives the subquery used when this set is filtered under a parent alias.
    /// </summary>
    [Serializable]
	[DataContract(IsReference = false, Name = "LjvPedidoPgto")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_PEDIDO_PGTO_LISTA as #Alias#];EdmEntityName[LJV_PEDIDO_PGTO];EntityRelations[LJV_PEDIDO(LJV_PEDIDO)];EdmParentEntityName[LJV_PEDIDO];IsIQueryable[true]")]
	[BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO", EdmName="SolsaDex.BM.SolsaDex")]
	public class LjvPedidoPgto : Beltaro.Data.Entity
    { 
		#region Methods

		/// <summary>
		/// Replaces the LjvPedido reference with the order whose IdPedido equals this payment's
		/// IdPedido. The lookup goes through the domain service's no-associations query, so the
		/// loaded order comes back without its own related lists.
		/// </summary>
		public void LoadParent(LjvEtlPedidoDomainService context)
		{
			// The serializer and the service both work with a list of searches, so the single
			// condition is wrapped in a list.
			List<EntitySearch> serializedEntitySearch = new List<EntitySearch>();
			// One search against LjvPedido made of three expressions in order: field, operator,
			// value. For IdPedido "P1" this reads IdPedido == "P1".
			EntitySearch e1 = new EntitySearch("LjvPedido");
			e1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPedido"));
			e1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			e1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdPedido));
			serializedEntitySearch.Add(e1);
			// The service takes its criteria as a string, so the search list is serialized before
			// the call.
			string searchCriteria = SerializationManager<List<EntitySearch>>.ObjectToString(serializedEntitySearch);
			// FirstOrDefault yields null when no order matches, so an unmatched IdPedido clears
			// any parent set earlier. The second argument passes an empty string as the second
			// search input.
			this.LjvPedido = context.GetLjvPedidoByEntitySearchNoAssociations(searchCriteria, "").Select(l => l).FirstOrDefault();
		}

		/// <summary>
		/// Returns this payment followed by each rateio's own flattened list, in collection order,
		/// as a depth-first, parent-first sequence. For example, with rateios A and B the result is
		/// [this, A and A's descendants, B and B's descendants].
		/// </summary>
		public virtual List<object> GetFlatEntities()
        {
            // Seeding the list with this entity puts the parent ahead of all its descendants.
            List<object> listEntities = new List<object>() { this };

			// The collection getter substitutes an empty list for a null field. On a payment whose
			// children were never loaded, this block is therefore skipped and only the payment
			// itself is returned.
			if (this.LjvPedidoPgtoRateioList != null && this.LjvPedidoPgtoRateioList.Count() > 0)
			{
				foreach (var item in this.LjvPedidoPgtoRateioList)
				{
					// Recursion delegates to each child's own GetFlatEntities, so deeper levels
					// are included however the child type defines them.
					listEntities.AddRange(item.GetFlatEntities());
				}
			}

			
            return listEntities;
        }

		/// <summary>
		/// Drops the loaded child tree so that a later FillDetails queries again. Children are
		/// reset before the reference to them is released.
		/// </summary>
		public virtual void ResetDetails()
		{

			// Reading the property here runs the lazy getter. When the field was null, it first
			// becomes a new empty list, the check passes and the loop does nothing. The setter
			// below then nulls it again and raises a change notification. The field always ends up
			// null.
			if (this.LjvPedidoPgtoRateioList != null)
			{
				foreach (var item in this.LjvPedidoPgtoRateioList)
				{
					// Each rateio clears its own details first, so the whole subtree is released
					// rather than just this level.
					item.ResetDetails();
				}

				// After this, readers get a fresh empty list from the getter. FillDetails sees a
				// count of zero and reloads.
				this.LjvPedidoPgtoRateioList = null;
			}

		}

		/// <summary>
		/// Loads the rateio children when viewNames is null or names "LjvPedidoPgtoRateio". An
		/// optional serialized search from the caller is extended with IdPedidoPgto == this key.
		/// jEntitySearch is passed through to the service unchanged. take above zero asks for a
		/// paged result, and zero or less loads every match. Children already present are kept and
		/// no query runs.
		/// </summary>
		public virtual void FillDetails(LjvEtlPedidoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			if (viewNames == null || viewNames.Contains("LjvPedidoPgtoRateio"))
			{
				// IsNullOrEmpty treats both null and "" as no prior criteria. In that case the
				// search starts as an empty list. Otherwise the caller's string is deserialized
				// and extended.
				List<EntitySearch> serializedEntitySearchInit = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch e2 = new EntitySearch("LjvPedidoPgtoRateio");
				e2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPedidoPgto"));
				e2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				e2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdPedidoPgto));
				// The key condition is appended after any entries the caller supplied, and the
				// combined list is serialized as one criteria string.
				serializedEntitySearchInit.Add(e2);
				string searchCriteria = SerializationManager<List<EntitySearch>>.ObjectToString(serializedEntitySearchInit);

				// Only an empty or unset collection is filled, so repeated calls do not replace
				// loaded children. The else binds to the inner take check, not to this outer
				// condition.
				if (this.LjvPedidoPgtoRateioList == null || this.LjvPedidoPgtoRateioList.Count() == 0)
					if (take > 0)
						this.LjvPedidoPgtoRateioList = context.GetPagedLjvPedidoPgtoRateio(searchCriteria, 0, take, jEntitySearch).ToArray();
					else
						this.LjvPedidoPgtoRateioList = context.GetLjvPedidoPgtoRateioByEntitySearchNoAssociations(searchCriteria, jEntitySearch).Select(l => l).ToArray();
			}
		}

		/// <summary>
		/// Used while saving a ChangeSet. It finds rateio entries that point to this payment only
		/// by IdPedidoPgto and carry no object reference and no association maps. It then links
		/// them to this payment in both directions. It returns true only when it made such links.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet) 
		{
			bool result = false;

			// An entry qualifies when all four hold: its entity is a rateio, its LjvPedidoPgto
			// reference is null, both Associations and OriginalAssociations are null, and its
			// IdPedidoPgto equals this payment's key. The getter of this payment's key returns ""
			// instead of null.
			var orphanItems = (from e in changeSet.ChangeSetEntries where (e.Entity is LjvPedidoPgtoRateio && ((LjvPedidoPgtoRateio)e.Entity).LjvPedidoPgto== null && e.Associations == null && e.OriginalAssociations == null && ((LjvPedidoPgtoRateio)e.Entity).IdPedidoPgto == this.IdPedidoPgto) select e).ToList();
			// Links are made only when the payment has no children yet. If even one child is
			// already present, the orphans are left alone and the method returns false.
			if (orphanItems.Count > 0 && this.LjvPedidoPgtoRateioList.Count() == 0)
			{
				// The child list is replaced by the orphan entities in change set order.
				this.LjvPedidoPgtoRateioList = orphanItems.Select(e => (LjvPedidoPgtoRateio)e.Entity).ToList();
				List<int> associationList = new List<int>();
				// Position of this payment's own entry in the change set. Each child's association
				// map points back to it. IndexOf returns -1 when the entry is not in the list.
				int associateToIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var item in orphanItems)
				{
					// Each orphan's position is recorded so the parent's association map can list
					// all its children.
					associationList.Add(changeSet.ChangeSetEntries.IndexOf(item));
					((LjvPedidoPgtoRateio)item.Entity).LjvPedidoPgto= this;
					// Associations was null by the query's condition, so a new map is created. Its
					// key is the child's navigation property name. Example: a parent at index 0
					// and orphans at 3 and 5 give each child {"LjvPedidoPgto": [0]}.
					item.Associations = new Dictionary<string, int[]>();
					item.Associations.Add("LjvPedidoPgto", new int[] { associateToIndex });
				}

				// The result is set before the parent's own map is written. If the Add below
				// throws, nothing is returned.
				result = true; 

				// The parent entry may already carry maps for other relations, so an existing
				// dictionary is reused.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string,int[]>();

				// Continuing the example, the parent gets {"LjvPedidoPgtoRateioList": [3, 5]}.
				// Dictionary.Add throws if the key already exists. A second call on the same
				// payment never gets here, because its child list is no longer empty.
				entity.Associations.Add("LjvPedidoPgtoRateioList", associationList.ToArray());
			}

			return result;
		}

        #endregion
    
        #region Properties
        /// <summary>
        /// Backing field for Agencia. It is null until set.
        /// </summary>
        private string _Agencia;

		/// <summary>
		/// Metadata gives Agencia at most 4 characters, a nullable column and display order 1. The
		/// functional-point key ties it to LJV_PEDIDO_PGTO.AGENCIA.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.AGENCIA];IsMeasure[false]")] 
		[BeltaroStringLength(4)]
		[DataMember(Name = "Agencia", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Agencia", ResourceType = null, Description = "", Order = 1, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.AGENCIA")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public string Agencia
		{
			get
			{
				return _Agencia;
			}
			set
			{
				// All scalar setters in this class follow this pattern. An equal value returns
				// early with no validation or events. ValidateProperty runs before the field
				// changes, so if it throws, the old value stays. Changing is raised before the
				// write and Changed after it.
				if ((_Agencia != value))
				{
					this.ValidateProperty("Agencia", value);
					RaiseDataMemberChanging("Agencia");
					this._Agencia = value;
					RaiseDataMemberChanged("Agencia");
				}
			}
		}

		/// <summary>
		/// Backing field for Banco, a string limited to 5 characters by its metadata.
		/// </summary>
		private string _Banco;

		/// <summary>
		/// Display order 2. The column is nullable and filterable under LJV_PEDIDO_PGTO.BANCO.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.BANCO];IsMeasure[false]")] 
		[BeltaroStringLength(5)]
		[DataMember(Name = "Banco", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Banco", ResourceType = null, Description = "", Order = 2, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.BANCO")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public string Banco
		{
			get
			{
				return _Banco;
			}
			set
			{
				if ((_Banco != value))
				{
					this.ValidateProperty("Banco", value);
					RaiseDataMemberChanging("Banco");
					this._Banco = value;
					RaiseDataMemberChanged("Banco");
				}
			}
		}

		/// <summary>
		/// Backing field for CnpjIntermediador. Its metadata allows up to 19 characters.
		/// </summary>
		private string _CnpjIntermediador;

		/// <summary>
		/// Display order 3. It is a nullable text column mapped to CNPJ_INTERMEDIADOR.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.CNPJ_INTERMEDIADOR];IsMeasure[false]")] 
		[BeltaroStringLength(19)]
		[DataMember(Name = "CnpjIntermediador", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Cnpj Intermediador", ResourceType = null, Description = "", Order = 3, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.CNPJ_INTERMEDIADOR")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public string CnpjIntermediador
		{
			get
			{
				return _CnpjIntermediador;
			}
			set
			{
				if ((_CnpjIntermediador != value))
				{
					this.ValidateProperty("CnpjIntermediador", value);
					RaiseDataMemberChanging("CnpjIntermediador");
					this._CnpjIntermediador = value;
					RaiseDataMemberChanged("CnpjIntermediador");
				}
			}
		}

		/// <summary>
		/// Backing field for CnpjLojaOrigem. Its metadata allows up to 20 characters.
		/// </summary>
		private string _CnpjLojaOrigem;

		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.CNPJ_LOJA_ORIGEM];IsMeasure[false]")] 
		[BeltaroStringLength(20)]
		[DataMember(Name = "CnpjLojaOrigem", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Cnpj Loja Origem", ResourceType = null, Description = "", Order = 4, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.CNPJ_LOJA_ORIGEM")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public string CnpjLojaOrigem
		{
			get
			{
				return _CnpjLojaOrigem;
			}
			set
			{
				if ((_CnpjLojaOrigem != value))
				{
					this.ValidateProperty("CnpjLojaOrigem", value);
					RaiseDataMemberChanging("CnpjLojaOrigem");
					this._CnpjLojaOrigem = value;
					RaiseDataMemberChanged("CnpjLojaOrigem");
				}
			}
		}

		/// <summary>
		/// Backing field for CodLojaDestino. It is a text column limited to 20 characters, not a
		/// number.
		/// </summary>
		private string _CodLojaDestino;

		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.COD_LOJA_DESTINO];IsMeasure[false]")] 
		[BeltaroStringLength(20)]
		[DataMember(Name = "CodLojaDestino", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Cod Loja Destino", ResourceType = null, Description = "", Order = 5, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.COD_LOJA_DESTINO")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public string CodLojaDestino
		{
			get
			{
				return _CodLojaDestino;
			}
			set
			{
				if ((_CodLojaDestino != value))
				{
					this.ValidateProperty("CodLojaDestino", value);
					RaiseDataMemberChanging("CodLojaDestino");
					this._CodLojaDestino = value;
					RaiseDataMemberChanged("CodLojaDestino");
				}
			}
		}

		/// <summary>
		/// Backing field for CodTerminalOrigem. Its metadata allows 6 characters.
		/// </summary>
		private string _CodTerminalOrigem;

		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.COD_TERMINAL_ORIGEM];IsMeasure[false]")] 
		[BeltaroStringLength(6)]
		[DataMember(Name = "CodTerminalOrigem", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Cod Terminal Origem", ResourceType = null, Description = "", Order = 6, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.COD_TERMINAL_ORIGEM")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public string CodTerminalOrigem
		{
			get
			{
				return _CodTerminalOrigem;
			}
			set
			{
				if ((_CodTerminalOrigem != value))
				{
					this.ValidateProperty("CodTerminalOrigem", value);
					RaiseDataMemberChanging("CodTerminalOrigem");
					this._CodTerminalOrigem = value;
					RaiseDataMemberChanged("CodTerminalOrigem");
				}
			}
		}

		/// <summary>
		/// Backing field for ContaCorrente. Its metadata allows 15 characters.
		/// </summary>
		private string _ContaCorrente;

		/// <summary>
		/// Its display order is 3, a value CnpjIntermediador also declares. Grid ordering between
		/// the two is left to the display layer.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.CONTA_CORRENTE];IsMeasure[false]")] 
		[BeltaroStringLength(15)]
		[DataMember(Name = "ContaCorrente", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Conta Corrente", ResourceType = null, Description = "", Order = 3, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.CONTA_CORRENTE")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public string ContaCorrente
		{
			get
			{
				return _ContaCorrente;
			}
			set
			{
				if ((_ContaCorrente != value))
				{
					this.ValidateProperty("ContaCorrente", value);
					RaiseDataMemberChanging("ContaCorrente");
					this._ContaCorrente = value;
					RaiseDataMemberChanged("ContaCorrente");
				}
			}
		}

		/// <summary>
		/// Backing field for DataHoraTef. Null means no value has been set.
		/// </summary>
		private System.Nullable<DateTime> _DataHoraTef;

		/// <summary>
		/// DataFormatString "d" is the .NET short date pattern, so formatted display shows only the
		/// date part even though the type holds a time.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.DATA_HORA_TEF];IsMeasure[false]")] 
		[DataMember(Name = "DataHoraTef", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Data Hora Tef", ResourceType = null, Description = "", Order = 4, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.DATA_HORA_TEF")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public System.Nullable<DateTime> DataHoraTef
		{
			get
			{
				return _DataHoraTef;
			}
			set
			{
				// Nullable comparison: null to null is equal and is skipped, while null to any
				// date counts as a change.
				if ((_DataHoraTef != value))
				{
					this.ValidateProperty("DataHoraTef", value);
					RaiseDataMemberChanging("DataHoraTef");
					this._DataHoraTef = value;
					RaiseDataMemberChanged("DataHoraTef");
				}
			}
		}

		/// <summary>
		/// Backing field for IdAdmCartao, a nullable 16-bit number.
		/// </summary>
		private System.Nullable<short> _IdAdmCartao;

		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.ID_ADM_CARTAO];IsMeasure[false]")] 
		[DataMember(Name = "IdAdmCartao", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Id Adm Cartao", ResourceType = null, Description = "", Order = 5, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.ID_ADM_CARTAO")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public System.Nullable<short> IdAdmCartao
		{
			get
			{
				return _IdAdmCartao;
			}
			set
			{
				if ((_IdAdmCartao != value))
				{
					this.ValidateProperty("IdAdmCartao", value);
					RaiseDataMemberChanging("IdAdmCartao");
					this._IdAdmCartao = value;
					RaiseDataMemberChanged("IdAdmCartao");
				}
			}
		}

		/// <summary>
		/// Backing field for IdBandeiraTef. Despite the Id prefix, it is text of up to 8
		/// characters.
		/// </summary>
		private string _IdBandeiraTef;

		[Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.ID_BANDEIRA_TEF];IsMeasure[false]")] 
		[BeltaroStringLength(8)]
		[DataMember(Name = "IdBandeiraTef", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Id Bandeira Tef", ResourceType = null, Description = "", Order = 6, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.ID_BANDEIRA_TEF")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public string IdBandeiraTef
		{
			get
			{
				return _IdBandeiraTef;
			}
			set
			{
				if ((_IdBandeiraTef != value))
				{
					this.ValidateProperty("IdBandeiraTef", value);
					RaiseDataMemberChanging("IdBandeiraTef");
					this._IdBandeiraTef = value;
					RaiseDataMemberChanged("IdBandeiraTef");
				}
			}
		}

		/// <summary>
		/// Backing field for IdMoedaIndicador, a nullable 16-bit number.
		/// </summary>
		private System.Nullable<short> _IdMoedaIndicador;

		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.ID_MOEDA_INDICADOR];IsMeasure[false]")] 
		[DataMember(Name = "IdMoedaIndicador", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Id Moeda Indicador", ResourceType = null, Description = "", Order = 7, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.ID_MOEDA_INDICADOR")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public System.Nullable<short> IdMoedaIndicador
		{
			get
			{
				return _IdMoedaIndicador;
			}
			set
			{
				if ((_IdMoedaIndicador != value))
				{
					this.ValidateProperty("IdMoedaIndicador", value);
					RaiseDataMemberChanging("IdMoedaIndicador");
					this._IdMoedaIndicador = value;
					RaiseDataMemberChanged("IdMoedaIndicador");
				}
			}
		}

		/// <summary>
		/// Backing field for IdPedido. It links this payment to its order and is the key LoadParent
		/// searches on.
		/// </summary>
		private string _IdPedido;

		/// <summary>
		/// IdPedido is required (IsNull false, DataMember IsRequired) and limited to 40 characters.
		/// Its functional-point and EDM keys run through LJV_PEDIDO, matching the foreign-key entry
		/// in the metadata map.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.ID_PEDIDO];IsMeasure[false]")] 
		[BeltaroStringLength(40)]
		[DataMember(IsRequired=true, Name = "IdPedido", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Id Pedido", ResourceType = null, Description = "", Order = 10, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.LJV_PEDIDO.ID_PEDIDO")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public string IdPedido
		{
			get
			{
				return _IdPedido;
			}
			set
			{
				if ((_IdPedido != value))
				{
					this.ValidateProperty("IdPedido", value);
					RaiseDataMemberChanging("IdPedido");
					this._IdPedido = value;
					RaiseDataMemberChanged("IdPedido");
				}
			}
		}

		/// <summary>
		/// Backing field for the entity key. It can be null until the getter first runs.
		/// </summary>
		private string _IdPedidoPgto;

		/// <summary>
		/// The key property: Key attribute, required, 40 characters. It is flagged
		/// IsAutomaticSequency[true] in the functional-point metadata.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO];IsMeasure[false]")] 
		[BeltaroStringLength(40)]
		[DataMember(IsRequired=true, Name = "IdPedidoPgto", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Id Pedido Pgto", ResourceType = null, Description = "", Order = 8, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO")] 
		[EditableAttribute(true)]
		[Key()]
		[RoundtripOriginal]
		public string IdPedidoPgto
		{
			// Reading the key turns a null or empty field into String.Empty, and raises no change
			// events. After one read, setting the key to null compares "" with null, counts as a
			// change, and stores null again.
			get
			{
				if (this._IdPedidoPgto.IsNullOrEmpty())
					this._IdPedidoPgto = String.Empty;

				return _IdPedidoPgto;
			}
			set
			{
				if ((_IdPedidoPgto != value))
				{
					this.ValidateProperty("IdPedidoPgto", value);
					RaiseDataMemberChanging("IdPedidoPgto");
					this._IdPedidoPgto = value;
					RaiseDataMemberChanged("IdPedidoPgto");
				}
			}
		}
		
		/// <summary>
		/// Backing field for IdRedeControladora, text of up to 8 characters.
		/// </summary>
		private string _IdRedeControladora;

		[Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.ID_REDE_CONTROLADORA];IsMeasure[false]")] 
		[BeltaroStringLength(8)]
		[DataMember(Name = "IdRedeControladora", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Id Rede Controladora", ResourceType = null, Description = "", Order = 9, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.ID_REDE_CONTROLADORA")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public string IdRedeControladora
		{
			get
			{
				return _IdRedeControladora;
			}
			set
			{
				if ((_IdRedeControladora != value))
				{
					this.ValidateProperty("IdRedeControladora", value);
					RaiseDataMemberChanging("IdRedeControladora");
					this._IdRedeControladora = value;
					RaiseDataMemberChanged("IdRedeControladora");
				}
			}
		}

		/// <summary>
		/// Backing field for LxBandeiraOperadoraCartaoOrigem, a nullable byte in the range 0 to
		/// 255.
		/// </summary>
		private System.Nullable<byte> _LxBandeiraOperadoraCartaoOrigem;

		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM];IsMeasure[false]")] 
		[DataMember(Name = "LxBandeiraOperadoraCartaoOrigem", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Lx Bandeira Operadora Cartao Origem", ResourceType = null, Description = "", Order = 11, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public System.Nullable<byte> LxBandeiraOperadoraCartaoOrigem
		{
			get
			{
				return _LxBandeiraOperadoraCartaoOrigem;
			}
			set
			{
				if ((_LxBandeiraOperadoraCartaoOrigem != value))
				{
					this.ValidateProperty("LxBandeiraOperadoraCartaoOrigem", value);
					RaiseDataMemberChanging("LxBandeiraOperadoraCartaoOrigem");
					this._LxBandeiraOperadoraCartaoOrigem = value;
					RaiseDataMemberChanged("LxBandeiraOperadoraCartaoOrigem");
				}
			}
		}

		/// <summary>
		/// Backing field for LxFormaPagamentoOrigem, a nullable byte.
		/// </summary>
		private System.Nullable<byte> _LxFormaPagamentoOrigem;

		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.LX_FORMA_PAGAMENTO_ORIGEM];IsMeasure[false]")] 
		[DataMember(Name = "LxFormaPagamentoOrigem", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Lx Forma Pagamento Origem", ResourceType = null, Description = "", Order = 12, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.LX_FORMA_PAGAMENTO_ORIGEM")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public System.Nullable<byte> LxFormaPagamentoOrigem
		{
			get
			{
				return _LxFormaPagamentoOrigem;
			}
			set
			{
				if ((_LxFormaPagamentoOrigem != value))
				{
					this.ValidateProperty("LxFormaPagamentoOrigem", value);
					RaiseDataMemberChanging("LxFormaPagamentoOrigem");
					this._LxFormaPagamentoOrigem = value;
					RaiseDataMemberChanged("LxFormaPagamentoOrigem");
				}
			}
		}

		/// <summary>
		/// Backing field for LxIdTipoPgto. As a non-nullable byte it starts at 0, and assigning 0
		/// to a new instance raises no events.
		/// </summary>
		private byte _LxIdTipoPgto;

		/// <summary>
		/// Required in both the functional-point and DataMember metadata.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")] 
		[DataMember(IsRequired=true, Name = "LxIdTipoPgto", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Lx Id Tipo Pgto", ResourceType = null, Description = "", Order = 10, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.LX_ID_TIPO_PGTO")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public byte LxIdTipoPgto
		{
			get
			{
				return _LxIdTipoPgto;
			}
			set
			{
				if ((_LxIdTipoPgto != value))
				{
					this.ValidateProperty("LxIdTipoPgto", value);
					RaiseDataMemberChanging("LxIdTipoPgto");
					this._LxIdTipoPgto = value;
					RaiseDataMemberChanged("LxIdTipoPgto");
				}
			}
		}

		/// <summary>
		/// Backing field for NsuTef. Its metadata allows up to 35 characters.
		/// </summary>
		private string _NsuTef;

		[Beltaro.Tools.FunctionalPoint("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.NSU_TEF];IsMeasure[false]")] 
		[BeltaroStringLength(35)]
		[DataMember(Name = "NsuTef", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Nsu Tef", ResourceType = null, Description = "", Order = 14, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.NSU_TEF")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public string NsuTef
		{
			get
			{
				return _NsuTef;
			}
			set
			{
				if ((_NsuTef != value))
				{
					this.ValidateProperty("NsuTef", value);
					RaiseDataMemberChanging("NsuTef");
					this._NsuTef = value;
					RaiseDataMemberChanged("NsuTef");
				}
			}
		}

		/// <summary>
		/// Backing field for NumeroTitulo. Its metadata allows up to 36 characters.
		/// </summary>
		private string _NumeroTitulo;

		[Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.NUMERO_TITULO];IsMeasure[false]")] 
		[BeltaroStringLength(36)]
		[DataMember(Name = "NumeroTitulo", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Numero Titulo", ResourceType = null, Description = "", Order = 15, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.NUMERO_TITULO")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public string NumeroTitulo
		{
			get
			{
				return _NumeroTitulo;
			}
			set
			{
				if ((_NumeroTitulo != value))
				{
					this.ValidateProperty("NumeroTitulo", value);
					RaiseDataMemberChanging("NumeroTitulo");
					this._NumeroTitulo = value;
					RaiseDataMemberChanged("NumeroTitulo");
				}
			}
		}

		/// <summary>
		/// Backing field for Parcela, a required int that defaults to 0.
		/// </summary>
		private int _Parcela;

		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.PARCELA];IsMeasure[false]")] 
		[DataMember(IsRequired=true, Name = "Parcela", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Parcela", ResourceType = null, Description = "", Order = 13, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.PARCELA")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public int Parcela
		{
			get
			{
				return _Parcela;
			}
			set
			{
				if ((_Parcela != value))
				{
					this.ValidateProperty("Parcela", value);
					RaiseDataMemberChanging("Parcela");
					this._Parcela = value;
					RaiseDataMemberChanged("Parcela");
				}
			}
		}

		/// <summary>
		/// Backing field for ParcelasCartao, a required short that defaults to 0.
		/// </summary>
		private short _ParcelasCartao;

		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.PARCELAS_CARTAO];IsMeasure[false]")] 
		[DataMember(IsRequired=true, Name = "ParcelasCartao", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Parcelas Cartao", ResourceType = null, Description = "", Order = 14, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.PARCELAS_CARTAO")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public short ParcelasCartao
		{
			get
			{
				return _ParcelasCartao;
			}
			set
			{
				if ((_ParcelasCartao != value))
				{
					this.ValidateProperty("ParcelasCartao", value);
					RaiseDataMemberChanging("ParcelasCartao");
					this._ParcelasCartao = value;
					RaiseDataMemberChanged("ParcelasCartao");
				}
			}
		}

		/// <summary>
		/// Backing field for UfLojaOrigem, limited to 2 characters.
		/// </summary>
		private string _UfLojaOrigem;

		[Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.UF_LOJA_ORIGEM];IsMeasure[false]")] 
		[BeltaroStringLength(2)]
		[DataMember(Name = "UfLojaOrigem", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Uf Loja Origem", ResourceType = null, Description = "", Order = 21, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.UF_LOJA_ORIGEM")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public string UfLojaOrigem
		{
			get
			{
				return _UfLojaOrigem;
			}
			set
			{
				if ((_UfLojaOrigem != value))
				{
					this.ValidateProperty("UfLojaOrigem", value);
					RaiseDataMemberChanging("UfLojaOrigem");
					this._UfLojaOrigem = value;
					RaiseDataMemberChanged("UfLojaOrigem");
				}
			}
		}

		/// <summary>
		/// Backing field for Valor. It is nullable, so an unset amount is null rather than 0.
		/// </summary>
		private System.Nullable<decimal> _Valor;

		/// <summary>
		/// Precision 14:2 and format N2 give two decimal places in the metadata. For example,
		/// 1234.5 formats as 1,234.50 under an invariant-style culture.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.VALOR];IsMeasure[false]")] 
		[DataMember(Name = "Valor", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Valor", ResourceType = null, Description = "", Order = 15, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.VALOR")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public System.Nullable<decimal> Valor
		{
			get
			{
				return _Valor;
			}
			set
			{
				if ((_Valor != value))
				{
					this.ValidateProperty("Valor", value);
					RaiseDataMemberChanging("Valor");
					this._Valor = value;
					RaiseDataMemberChanged("Valor");
				}
			}
		}

		/// <summary>
		/// Backing field for Vencimento. As a non-nullable DateTime it holds DateTime.MinValue
		/// until assigned.
		/// </summary>
		private DateTime _Vencimento;

		/// <summary>
		/// Required, date-only display format "d", date-time text box in the functional-point
		/// metadata.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.VENCIMENTO];IsMeasure[false]")] 
		[DataMember(IsRequired=true, Name = "Vencimento", EmitDefaultValue = true)] 
		[DisplayAttribute(GroupName = "", Name = "Vencimento", ResourceType = null, Description = "", Order = 16, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.VENCIMENTO")] 
		[EditableAttribute(true)]
		[RoundtripOriginal]
		public DateTime Vencimento
		{
			get
			{
				return _Vencimento;
			}
			set
			{
				if ((_Vencimento != value))
				{
					this.ValidateProperty("Vencimento", value);
					RaiseDataMemberChanging("Vencimento");
					this._Vencimento = value;
					RaiseDataMemberChanged("Vencimento");
				}
			}
		}

		/// <summary>
		/// Parent order reference. It is set by LoadParent or by callers, and it is not kept in
		/// step with IdPedido by this class.
		/// </summary>
		private LjvPedido _LjvPedido;
		/// <summary>
		/// Declares the foreign key on this side: this payment's IdPedido matches the order's
		/// IdPedido. Include lets the reference travel with the entity, while XmlIgnore and
		/// SoapIgnore keep it out of XML and SOAP serialization.
		/// </summary>
		[AssociationAttribute("FK_LjvPedido_LjvPedidoPgto", "IdPedido", "IdPedido", IsForeignKey=true)]
		[DisplayAttribute(AutoGenerateField=false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[Include()]
		[XmlAttribute]
		[DataMember(Name = "LjvPedido", EmitDefaultValue = true)] 
		public LjvPedido LjvPedido
		{
			get
			{
				return this._LjvPedido;
			}
			set
			{
				// Unlike the scalar setters, this setter raises only a property-changed
				// notification and runs no validation.
				if ((this._LjvPedido != value))
				{
					this._LjvPedido = (LjvPedido)value;
					this.RaisePropertyChanged("LjvPedido");
				}
			}
		}

		/// <summary>
		/// Backing field for the rateio children. It may hold an array from FillDetails, or a list
		/// from the lazy getter or AdjustHierarchyForSaving.
		/// </summary>
		private IEnumerable<LjvPedidoPgtoRateio> _LjvPedidoPgtoRateioList;
		/// <summary>
		/// Composition makes the rateios part of this payment's save unit. The key lies on the
		/// child side (IsForeignKey false), matched on IdPedidoPgto.
		/// </summary>
		[AssociationAttribute("FK_LjvPedidoPgto_LjvPedidoPgtoRateio", "IdPedidoPgto", "IdPedidoPgto", IsForeignKey=false)]
		[CompositionAttribute()]
		[DisplayAttribute(AutoGenerateField=false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[Include()]
		[XmlAttribute]
		[DataMember(Name = "LjvPedidoPgtoRateioList", EmitDefaultValue = true)] 
		public IEnumerable<LjvPedidoPgtoRateio> LjvPedidoPgtoRateioList
		{
			get
			{
				// The getter never returns null. It creates and keeps an empty list on first read,
				// which is why null checks elsewhere still pass after a read.
				if (this._LjvPedidoPgtoRateioList == null)
					this._LjvPedidoPgtoRateioList = new List<LjvPedidoPgtoRateio>();

				return this._LjvPedidoPgtoRateioList;
			}
			set
			{
				if ((this._LjvPedidoPgtoRateioList != value))
				{
					// Assigning null is allowed and stored as is. The next read replaces it with
					// an empty list.
					this._LjvPedidoPgtoRateioList = (IEnumerable<LjvPedidoPgtoRateio>)value;
					this.RaisePropertyChanged("LjvPedidoPgtoRateioList");
				}
			}
		}

		/// <summary>
		/// Extends the base metadata with the LJV_PEDIDO_PGTO entity set and one property map per
		/// scalar property: 24 entries, one for each scalar property and none for the two relation
		/// properties.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> map = base.CreateMetaDataMaps(); 

			#region SolsaDex.LJV_PEDIDO_PGTO
			// Looks up an existing entry for the entity set by name, so this method adds to a
			// base-provided entry when there is one.
			EdmEntityMetaData entityMap1 = map.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_PEDIDO_PGTO").FirstOrDefault();
			if ((entityMap1 == null))
			{
				// When no entry exists, a new one is created with CheckExistence false and the BM
				// entity type LJV_PEDIDO_PGTO, then added to the list.
				entityMap1 = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(SolsaDex.BM.LJV_PEDIDO_PGTO), QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO"};
				map.Add(entityMap1);
			}
			
			// Source is this class's property name and Target the column name. Every entry here is
			// updatable (NoUpdatable false).
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.BANCO", Source="Banco", Target="BANCO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.VALOR", Source="Valor", Target="VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.AGENCIA", Source="Agencia", Target="AGENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.NSU_TEF", Source="NsuTef", Target="NSU_TEF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.PARCELA", Source="Parcela", Target="PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.VENCIMENTO", Source="Vencimento", Target="VENCIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.DATA_HORA_TEF", Source="DataHoraTef", Target="DATA_HORA_TEF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.ID_ADM_CARTAO", Source="IdAdmCartao", Target="ID_ADM_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.NUMERO_TITULO", Source="NumeroTitulo", Target="NUMERO_TITULO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.CONTA_CORRENTE", Source="ContaCorrente", Target="CONTA_CORRENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			// The only entry flagged IsKey, which matches the Key attribute on IdPedidoPgto.
			// TargetKeyName is set to an empty string.
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO", Source="IdPedidoPgto", Target="ID_PEDIDO_PGTO", TargetKeyName="", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.UF_LOJA_ORIGEM", Source="UfLojaOrigem", Target="UF_LOJA_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.ID_BANDEIRA_TEF", Source="IdBandeiraTef", Target="ID_BANDEIRA_TEF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.LX_ID_TIPO_PGTO", Source="LxIdTipoPgto", Target="LX_ID_TIPO_PGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.PARCELAS_CARTAO", Source="ParcelasCartao", Target="PARCELAS_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.CNPJ_LOJA_ORIGEM", Source="CnpjLojaOrigem", Target="CNPJ_LOJA_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.COD_LOJA_DESTINO", Source="CodLojaDestino", Target="COD_LOJA_DESTINO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.CNPJ_INTERMEDIADOR", Source="CnpjIntermediador", Target="CNPJ_INTERMEDIADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.ID_MOEDA_INDICADOR", Source="IdMoedaIndicador", Target="ID_MOEDA_INDICADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.COD_TERMINAL_ORIGEM", Source="CodTerminalOrigem", Target="COD_TERMINAL_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			// The only foreign-key entry. Its entity set and relation name point to LJV_PEDIDO,
			// yet it is added to this payment's map, with column ID_PEDIDO.
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.LJV_PEDIDO.ID_PEDIDO", Source="IdPedido", Target="ID_PEDIDO", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.ID_REDE_CONTROLADORA", Source="IdRedeControladora", Target="ID_REDE_CONTROLADORA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.LX_FORMA_PAGAMENTO_ORIGEM", Source="LxFormaPagamentoOrigem", Target="LX_FORMA_PAGAMENTO_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			entityMap1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM", Source="LxBandeiraOperadoraCartaoOrigem", Target="LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
			#endregion

			// Returns the base list with this entity's entry added or extended.
			return map; 
		}

		#endregion
    }
}
