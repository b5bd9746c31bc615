using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Expr = System.Linq.Expressions.Expression;

namespace SolsaDex.BV.LjvEtlAtendimento
{
	/// <summary>
	/// Represents the SolsaDex.BM.LJV_ATENDIMENTO_VENDEDOR entity in SolsaDex.BV context.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Name = "Etl03_LjvAtendimentoVendedor")]
	[BeltaroPublicationView(PrimaryKeys = "LJV_ATENDIMENTO_VENDEDOR.ID_ATENDIMENTO_VENDEDOR", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimentoVendedor];ReadOnly[false];Entities[LJV_ATENDIMENTO_VENDEDOR:IdAtendimentoVendedor];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ATENDIMENTO_VENDEDOR_LISTA as #Alias#];EdmEntityName[LJV_ATENDIMENTO_VENDEDOR];EntityRelations[LJV_ATENDIMENTO(LJV_ATENDIMENTO)];EdmParentEntityName[LJV_ATENDIMENTO];IsIQueryable[true]")]
	public class Etl03_LjvAtendimentoVendedor : Beltaro.Data.Entity
	{
		#region Attributes
		
		private System.Guid _IdAtendimento;
		private System.Guid _IdAtendimentoVendedor;
		private System.Int32 _IdVendedor;
		private System.Guid _TemporaryIdAtendimentoVendedor;
		private BV.LjvEtlAtendimento.LjvAtendimento _LjvAtendimento;
		private System.Collections.Generic.IEnumerable<BV.LjvEtlAtendimento.LjvAtendimentoItemVendedor> _LjvAtendimentoItemVendedorList;
		
		/// <summary>
		/// Retrieves the parent for entity.
		/// </summary>
		public void LoadParent(LjvEtlAtendimentoDomainService context)
		{
			var entitySearchList = new List<EntitySearch>();
			// Search for LjvAtendimento
			var entitySearchLjvAtendimento = new EntitySearch(new LjvAtendimento().GetType().Name);
			entitySearchLjvAtendimento.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimento"));
			entitySearchLjvAtendimento.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchLjvAtendimento.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdAtendimento));
			entitySearchList.Add(entitySearchLjvAtendimento);
			string serializedEntitySearchForLjvAtendimento = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			LjvAtendimento = context.GetLjvAtendimentoByEntitySearchNoAssociations(serializedEntitySearchForLjvAtendimento, "").Select(r => r).FirstOrDefault();
			
		}
		
		public virtual List<Object> GetFlatEntities()
		{
			List<Object> flatEntities = new List<Object>();
			flatEntities.Add(this);
			
			if (this.LjvAtendimentoItemVendedorList != null && this.LjvAtendimentoItemVendedorList.Count() > 0)
			{
				foreach (var item in this.LjvAtendimentoItemVendedorList)
				{
					flatEntities.AddRange(item.GetFlatEntities());
				}
			}
			
			return flatEntities;
		}
		
		public virtual void ResetDetails()
		{
			if(this.LjvAtendimentoItemVendedorList != null)
			{
				foreach(var detail in this.LjvAtendimentoItemVendedorList)
				{
					detail.ResetDetails();
				}
					
				this.LjvAtendimentoItemVendedorList = null;
			}
		}
		
		public virtual void FillDetails(LjvEtlAtendimentoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			if(viewNames == null || viewNames.Contains("LjvAtendimentoItemVendedor"))
			{
				List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// Search for LjvAtendimentoItemVendedor
				EntitySearch entitySearchLjvAtendimentoItemVendedor = new EntitySearch(new LjvAtendimentoItemVendedor().GetType().Name);
				entitySearchLjvAtendimentoItemVendedor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimentoVendedor"));
				entitySearchLjvAtendimentoItemVendedor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				entitySearchLjvAtendimentoItemVendedor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdAtendimentoVendedor));
				entitySearchList.Add(entitySearchLjvAtendimentoItemVendedor);
				string serializedEntitySearchForLjvAtendimentoItemVendedor = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
				
				if (this.LjvAtendimentoItemVendedorList == null || this.LjvAtendimentoItemVendedorList.Count() == 0)
				{
					if(take > 0) this.LjvAtendimentoItemVendedorList = context.GetPagedLjvAtendimentoItemVendedor(serializedEntitySearchForLjvAtendimentoItemVendedor, 0, take, jEntitySearch).ToArray();
					else this.LjvAtendimentoItemVendedorList = context.GetLjvAtendimentoItemVendedorByEntitySearchNoAssociations(serializedEntitySearchForLjvAtendimentoItemVendedor, jEntitySearch).Select(r => r).ToArray();
				}
			}
		}
		
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool adjusted = false;
			var LjvAtendimentoItemVendedorList_ChangeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is BV.LjvEtlAtendimento.LjvAtendimentoItemVendedor && ((BV.LjvEtlAtendimento.LjvAtendimentoItemVendedor)e.Entity).Etl03_LjvAtendimentoVendedor == null && e.Associations == null && e.OriginalAssociations == null && ((BV.LjvEtlAtendimento.LjvAtendimentoItemVendedor)e.Entity).IdAtendimentoVendedor == this.IdAtendimentoVendedor).ToList();
			if (LjvAtendimentoItemVendedorList_ChangeSetEntries.Count > 0 && this.LjvAtendimentoItemVendedorList.Count() == 0)
			{
				this.LjvAtendimentoItemVendedorList = LjvAtendimentoItemVendedorList_ChangeSetEntries.Select(e => (BV.LjvEtlAtendimento.LjvAtendimentoItemVendedor)e.Entity).ToList();
				var LjvAtendimentoItemVendedorList_ChangeSetIndexes = new List<int>();
				var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var LjvAtendimentoItemVendedorList_ChangeSetEntry in LjvAtendimentoItemVendedorList_ChangeSetEntries)
				{
					LjvAtendimentoItemVendedorList_ChangeSetIndexes.Add(changeSet.ChangeSetEntries.IndexOf(LjvAtendimentoItemVendedorList_ChangeSetEntry));
					((BV.LjvEtlAtendimento.LjvAtendimentoItemVendedor)LjvAtendimentoItemVendedorList_ChangeSetEntry.Entity).Etl03_LjvAtendimentoVendedor = this;
					LjvAtendimentoItemVendedorList_ChangeSetEntry.Associations = new Dictionary<string, int[]>();
					LjvAtendimentoItemVendedorList_ChangeSetEntry.Associations.Add("Etl03_LjvAtendimentoVendedor", new int[] { thisIndex });
				}
				
				adjusted = true;
				
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
					
				entity.Associations.Add("LjvAtendimentoItemVendedorList", LjvAtendimentoItemVendedorList_ChangeSetIndexes.ToArray());
			}
			
			return adjusted;
		}
		
		#endregion
		
		#region Properties
		
		[DataMember(IsRequired = true, Name = "IdAtendimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Atendimento", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_VENDEDOR.LJV_ATENDIMENTO.ID_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_VENDEDOR.LJV_ATENDIMENTO.ID_ATENDIMENTO")]
		public System.Guid IdAtendimento
		{
			get
			{
				return _IdAtendimento;
			}
			set
			{
				if (_IdAtendimento != value)
				{
					ValidateProperty("IdAtendimento", value);
					RaiseDataMemberChanging("IdAtendimento");
					
					_IdAtendimento = value;
					
					RaiseDataMemberChanged("IdAtendimento");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "IdAtendimentoVendedor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Atendimento Vendedor", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key()]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_VENDEDOR.ID_ATENDIMENTO_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_VENDEDOR.ID_ATENDIMENTO_VENDEDOR")]
		public System.Guid IdAtendimentoVendedor
		{
			get
			{
				return _IdAtendimentoVendedor;
			}
			set
			{
				if (_IdAtendimentoVendedor != value)
				{
					ValidateProperty("IdAtendimentoVendedor", value);
					RaiseDataMemberChanging("IdAtendimentoVendedor");
					
					_IdAtendimentoVendedor = value;
					
					RaiseDataMemberChanged("IdAtendimentoVendedor");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "IdVendedor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Vendedor", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_VENDEDOR.ID_VENDEDOR")]
		public System.Int32 IdVendedor
		{
			get
			{
				return _IdVendedor;
			}
			set
			{
				if (_IdVendedor != value)
				{
					ValidateProperty("IdVendedor", value);
					RaiseDataMemberChanging("IdVendedor");
					
					_IdVendedor = value;
					
					RaiseDataMemberChanged("IdVendedor");
				}
			}
		}
		[DataMember(Name = "TemporaryIdAtendimentoVendedor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Atendimento Vendedor (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public System.Guid TemporaryIdAtendimentoVendedor
		{
			get
			{
				if (_TemporaryIdAtendimentoVendedor.IsNullOrEmpty())
					_TemporaryIdAtendimentoVendedor = _IdAtendimentoVendedor;
				
				return _TemporaryIdAtendimentoVendedor;
			}
			set
			{
				if (_TemporaryIdAtendimentoVendedor != value)
					_TemporaryIdAtendimentoVendedor = value;
			}
		}

		[DataMember(Name = "LjvAtendimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Include()]
		[Display(AutoGenerateField=false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[Association("FK_LjvAtendimento_Etl03_LjvAtendimentoVendedor", "IdAtendimento", "IdAtendimento", IsForeignKey=true)]
		public BV.LjvEtlAtendimento.LjvAtendimento LjvAtendimento
		{
			get
			{
				return _LjvAtendimento;
			}
			set
			{
				if (_LjvAtendimento != value)
				{
					_LjvAtendimento = value;
					this.RaisePropertyChanged("LjvAtendimento");
				}
			}
		}

		[DataMember(Name = "LjvAtendimentoItemVendedorList", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField=false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[Association("FK_Etl03_LjvAtendimentoVendedor_LjvAtendimentoItemVendedor", "IdAtendimentoVendedor", "IdAtendimentoVendedor", IsForeignKey=false)]
		public System.Collections.Generic.IEnumerable<BV.LjvEtlAtendimento.LjvAtendimentoItemVendedor> LjvAtendimentoItemVendedorList
		{
			get
			{
				if (_LjvAtendimentoItemVendedorList == null)
					_LjvAtendimentoItemVendedorList = new List<LjvAtendimentoItemVendedor>();
				
				return _LjvAtendimentoItemVendedorList;
			}
			set
			{
				if (_LjvAtendimentoItemVendedorList != value)
				{
					_LjvAtendimentoItemVendedorList = value;
					this.RaisePropertyChanged("LjvAtendimentoItemVendedorList");
				}
			}
		}
		
		#endregion
		
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var metaDataMapping = base.CreateMetaDataMaps();
			var metaData = metaDataMapping.Where(e => (e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_VENDEDOR")).FirstOrDefault();
			if (metaData == null)
			{
				metaData = new EdmEntityMetaData()
							{
								CheckExistence = false,
								EdmEntityType = typeof(SolsaDex.BM.LJV_ATENDIMENTO_VENDEDOR),
								QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_VENDEDOR"
							};
				metaDataMapping.Add(metaData);
			}
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_VENDEDOR.ID_VENDEDOR",
				Source = "IdVendedor",
				Target = "ID_VENDEDOR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName= "SolsaDex.LJV_ATENDIMENTO_VENDEDOR",
				RelationPropertyName = "LJV_ATENDIMENTO_VENDEDOR"
			});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_VENDEDOR.ID_ATENDIMENTO_VENDEDOR",
				Source = "IdAtendimentoVendedor",
				Target = "ID_ATENDIMENTO_VENDEDOR",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName= "SolsaDex.LJV_ATENDIMENTO_VENDEDOR",
				RelationPropertyName = "LJV_ATENDIMENTO_VENDEDOR"
			});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_VENDEDOR.LJV_ATENDIMENTO.ID_ATENDIMENTO",
				Source = "IdAtendimento",
				Target = "ID_ATENDIMENTO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName= "SolsaDex.LJV_ATENDIMENTO",
				RelationPropertyName = "LJV_ATENDIMENTO"
			});
			
			
			return metaDataMapping;
		}
	}
}
