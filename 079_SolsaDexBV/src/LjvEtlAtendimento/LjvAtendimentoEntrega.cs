/*
 * Represents one delivery row under a parent attendance row. It holds its own columns, a reference
 * to the parent and two child collections, one of carrier rows and one of address rows. LoadParent
 * and FillDetails build equality filters on a key, serialize them to a string and pass them to the
 * domain service's query methods. GetFlatEntities and ResetDetails walk the same two child
 * collections recursively, and because FillDetails fills a collection only while it is empty,
 * calling ResetDetails first forces a reload. AdjustHierarchyForSaving relinks unattached child
 * entries in a submitted change set to this row, and CreateMetaDataMaps maps the scalar properties
 * onto the SolsaDex.LJV_ATENDIMENTO_ENTREGA entity set.
 */
using Beltaro.Tools;
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization; 

namespace SolsaDex.BV.LjvEtlAtendimento
{	
	/// <summary>
	/// The 'LjvAtendimentoEntrega' entity.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimentoEntrega];ReadOnly[false];Entities[LJV_ATENDIMENTO_ENTREGA:IdAtendimentoEntrega];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ATENDIMENTO_ENTREGA_LISTA as #Alias#];EdmEntityName[LJV_ATENDIMENTO_ENTREGA];EntityRelations[LJV_ATENDIMENTO(LJV_ATENDIMENTO)];EdmParentEntityName[LJV_ATENDIMENTO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvAtendimentoEntrega")]
    public class LjvAtendimentoEntrega : Entity
    {        	
        #region Methods
        /// <summary>
        /// Load 'LjvAtendimento'
        /// </summary>
        public void LoadParent(LjvEtlAtendimentoDomainService context)
        {
            // Builds a filter list holding one search on the parent entity, made of the three
            // parts field, operator and value, which together read as IdAtendimento ==
            // this.IdAtendimento; the service query takes the filter as a string, so it is
            // serialized through SerializationManager first.
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch es = new EntitySearch("LjvAtendimento");
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimento"));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdAtendimento));
            entitySearch.Add(es);

            string jEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // FirstOrDefault leaves LjvAtendimento null when no parent row matches, replacing any
            // reference set before; if several rows matched, only the first is kept.
            this.LjvAtendimento = context.GetLjvAtendimentoByEntitySearchNoAssociations(jEntitySearch, "").Select(r => r).FirstOrDefault();            
		}		
		#region Flat Entities
		/// <summary>
		/// Returns this entity followed by every descendant in depth-first order: all carrier
		/// children, each with its own descendants, then all address children with theirs. Example:
		/// one carrier and two addresses, none with children of their own, give a list of four
		/// items starting with this.
		/// </summary>
		public virtual List<Object> GetFlatEntities()
		{
			List<Object> flatEntities = new List<object>(){this};
			
			// The getter substitutes an empty list for a null backing field, so a collection that
			// was never loaded adds nothing here.
			if(LjvAtendimentoEntregaTransportadoraList != null && LjvAtendimentoEntregaTransportadoraList.Count() > 0)
			{
				foreach(var LjvAtendimentoEntregaTransportadora in LjvAtendimentoEntregaTransportadoraList)
				{
					flatEntities.AddRange(LjvAtendimentoEntregaTransportadora.GetFlatEntities());
				}				
			}
			if(LjvAtendimentoEntregaEnderecoList != null && LjvAtendimentoEntregaEnderecoList.Count() > 0)
			{
				foreach(var LjvAtendimentoEntregaEndereco in LjvAtendimentoEntregaEnderecoList)
				{
					flatEntities.AddRange(LjvAtendimentoEntregaEndereco.GetFlatEntities());
				}				
			}				
			
		
			return flatEntities;
		}
		/// <summary>
		/// Clears both child collections bottom-up: each child resets its own details before the
		/// collection holding it is set to null.
		/// </summary>
		public virtual void ResetDetails()
		{
			
			if(LjvAtendimentoEntregaTransportadoraList != null)
			{
				foreach(var LjvAtendimentoEntregaTransportadora in LjvAtendimentoEntregaTransportadoraList)
				{
					LjvAtendimentoEntregaTransportadora.ResetDetails();
				}	
				// Setting null raises the change notification; afterwards the getter hands back a
				// fresh empty list, which FillDetails treats as not loaded.
				LjvAtendimentoEntregaTransportadoraList = null;
			}
			if(LjvAtendimentoEntregaEnderecoList != null)
			{
				foreach(var LjvAtendimentoEntregaEndereco in LjvAtendimentoEntregaEnderecoList)
				{
					LjvAtendimentoEntregaEndereco.ResetDetails();
				}	
				LjvAtendimentoEntregaEnderecoList = null;
			}
			
		}
		/// <summary>
		/// Loads the carrier and address collections from the service; viewNames limits which of
		/// the two are loaded, and null means both. Each child filter is the caller's
		/// serializedEntitySearch list with an extra IdAtendimentoEntrega ==
		/// this.IdAtendimentoEntrega search appended, while jEntitySearch is passed to the service
		/// unchanged. Example: viewNames = { "LjvAtendimentoEntregaEndereco" } skips the carrier
		/// block entirely.
		/// </summary>
		public virtual void FillDetails(LjvEtlAtendimentoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{	

			//LjvAtendimentoEntregaTransportadoraList			
			if(viewNames == null || viewNames.Contains("LjvAtendimentoEntregaTransportadora"))
			{
				// The caller's filter is deserialized anew in each block, so the search appended
				// for carriers never ends up in the address query.
				var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch es = new EntitySearch("LjvAtendimentoEntregaTransportadora"); 
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimentoEntrega"));
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdAtendimentoEntrega));
				entitySearch.Add(es);
				var detailsEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
				// Only an empty collection is loaded; children already present, for instance those
				// attached by AdjustHierarchyForSaving, are kept as they are.
				if(LjvAtendimentoEntregaTransportadoraList == null || LjvAtendimentoEntregaTransportadoraList.Count() == 0) {
					// A positive take asks for one page of at most take rows starting at offset 0,
					// for example the first 10 children with take = 10; zero or a negative value
					// loads every match.
					if(take > 0)
						LjvAtendimentoEntregaTransportadoraList = context.GetPagedLjvAtendimentoEntregaTransportadora(detailsEntitySearch, 0, take, jEntitySearch).ToArray();
					else
						LjvAtendimentoEntregaTransportadoraList = context.GetLjvAtendimentoEntregaTransportadoraByEntitySearchNoAssociations(detailsEntitySearch, jEntitySearch).Select(r => r).ToArray();
				}
			}						
			
			//LjvAtendimentoEntregaEnderecoList			
			if(viewNames == null || viewNames.Contains("LjvAtendimentoEntregaEndereco"))
			{
				// Same steps as the carrier block, with a fresh copy of the caller's filter and
				// the address entity name.
				var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch es = new EntitySearch("LjvAtendimentoEntregaEndereco"); 
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimentoEntrega"));
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdAtendimentoEntrega));
				entitySearch.Add(es);
				var detailsEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
				if(LjvAtendimentoEntregaEnderecoList == null || LjvAtendimentoEntregaEnderecoList.Count() == 0) {
					if(take > 0)
						LjvAtendimentoEntregaEnderecoList = context.GetPagedLjvAtendimentoEntregaEndereco(detailsEntitySearch, 0, take, jEntitySearch).ToArray();
					else
						LjvAtendimentoEntregaEnderecoList = context.GetLjvAtendimentoEntregaEnderecoByEntitySearchNoAssociations(detailsEntitySearch, jEntitySearch).Select(r => r).ToArray();
				}
			}						
		}
		#endregion	
		
		/// <summary>
		/// Works on a change set in which child entries can arrive without links to their parent.
		/// For each child type it gathers the entries whose entity has no parent reference, no
		/// Associations and no OriginalAssociations, and whose IdAtendimentoEntrega equals this
		/// key. It then wires those entries both ways: through object references and through
		/// index-based Associations on the change set entries. Returns true when anything was
		/// linked, telling the caller to validate again.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool needsRevalidation = false;			
			var LjvAtendimentoEntregaTransportadoraChangeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAtendimentoEntregaTransportadora && ((LjvAtendimentoEntregaTransportadora)e.Entity).LjvAtendimentoEntrega == null && e.Associations == null && e.OriginalAssociations == null && (((LjvAtendimentoEntregaTransportadora)e.Entity).IdAtendimentoEntrega == this.IdAtendimentoEntrega)).ToList();
			// Linking happens only when this entity holds no children of that type yet; the getter
			// returns an empty list when nothing is set, so Count() has a list to work on.
			if(LjvAtendimentoEntregaTransportadoraChangeSetEntries.Count > 0 && LjvAtendimentoEntregaTransportadoraList.Count() == 0)
			{
				LjvAtendimentoEntregaTransportadoraList = LjvAtendimentoEntregaTransportadoraChangeSetEntries.Select(e => (LjvAtendimentoEntregaTransportadora) e.Entity).ToList();
				List<int> idList = new List<int>();
				// Example: a parent entry at index 0 with matching carrier entries at 3 and 5
				// gives each child Associations {"LjvAtendimentoEntrega": [0]} and gives the
				// parent {"LjvAtendimentoEntregaTransportadoraList": [3, 5]}.
				int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(ChangeSetEntry changeSetEntry in LjvAtendimentoEntregaTransportadoraChangeSetEntries) 
				{
					idList.Add(changeSet.ChangeSetEntries.IndexOf(changeSetEntry));
					((LjvAtendimentoEntregaTransportadora)changeSetEntry.Entity).LjvAtendimentoEntrega = this;
					// Each child gets a new Associations dictionary; because the filter required
					// it to be null, nothing existing is replaced, and a later pass no longer
					// matches these entries.
					changeSetEntry.Associations = new Dictionary<string, int[]>();
					changeSetEntry.Associations.Add("LjvAtendimentoEntrega", new int[] {parentIndex});
				}				
				needsRevalidation = true;
				// The parent's dictionary may already hold other links and is created only when
				// missing; Dictionary.Add throws if the same list key is already present.
				if(entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LjvAtendimentoEntregaTransportadoraList", idList.ToArray());
			}			
			// Same linking for address entries, using the same parent index and a second key on
			// the parent's Associations.
			var LjvAtendimentoEntregaEnderecoChangeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAtendimentoEntregaEndereco && ((LjvAtendimentoEntregaEndereco)e.Entity).LjvAtendimentoEntrega == null && e.Associations == null && e.OriginalAssociations == null && (((LjvAtendimentoEntregaEndereco)e.Entity).IdAtendimentoEntrega == this.IdAtendimentoEntrega)).ToList();
			if(LjvAtendimentoEntregaEnderecoChangeSetEntries.Count > 0 && LjvAtendimentoEntregaEnderecoList.Count() == 0)
			{
				LjvAtendimentoEntregaEnderecoList = LjvAtendimentoEntregaEnderecoChangeSetEntries.Select(e => (LjvAtendimentoEntregaEndereco) e.Entity).ToList();
				List<int> idList = new List<int>();
				int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(ChangeSetEntry changeSetEntry in LjvAtendimentoEntregaEnderecoChangeSetEntries) 
				{
					idList.Add(changeSet.ChangeSetEntries.IndexOf(changeSetEntry));
					((LjvAtendimentoEntregaEndereco)changeSetEntry.Entity).LjvAtendimentoEntrega = this;
					changeSetEntry.Associations = new Dictionary<string, int[]>();
					changeSetEntry.Associations.Add("LjvAtendimentoEntrega", new int[] {parentIndex});
				}				
				needsRevalidation = true;
				if(entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LjvAtendimentoEntregaEnderecoList", idList.ToArray());
			}			
			
			return needsRevalidation;
		}
		#endregion
        
        /// <summary>
		/// Default constructor.
		/// </summary>
		public LjvAtendimentoEntrega()
		{
		}
        
        /// <summary>
        /// Foreign key to the parent attendance row; LoadParent queries by it, and the
        /// LjvAtendimento association pairs the two rows on it.
        /// </summary>
        private System.Guid _IdAtendimento;
    	
    	/// <summary>
		/// Id Atendimento
		/// </summary>
		[XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Atendimento", Description="", Order=9, AutoGenerateField=false)]
        [RoundtripOriginal]
        [DataMember(IsRequired = true, Name = "IdAtendimento", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_ATENDIMENTO")]
		public System.Guid IdAtendimento
		{
			get
			{
				return this._IdAtendimento;
			}	
			// An unchanged value returns early with no validation and no events; otherwise the
			// steps run as validate, raise changing, assign, raise changed, so handlers of the
			// changing event still see the old value.
			set
			{
				if(_IdAtendimento != value)
				{																
					this.ValidateProperty("IdAtendimento", value);		
										
										
					this.RaiseDataMemberChanging("IdAtendimento");
					this._IdAtendimento = value;
					this.RaiseDataMemberChanged("IdAtendimento");
				}
			}
		}
        
        /// <summary>
        /// Primary key of the row; FillDetails and AdjustHierarchyForSaving match children on it,
        /// and TemporaryIdAtendimentoEntrega copies it.
        /// </summary>
        private System.Guid _IdAtendimentoEntrega;
    	
    	/// <summary>
		/// Id Atendimento Entrega
		/// </summary>
		[XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Atendimento Entrega", Description="", Order=1, AutoGenerateField=false)]
        [Key]
        [RoundtripOriginal]
        [DataMember(IsRequired = true, Name = "IdAtendimentoEntrega", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA")]
		public System.Guid IdAtendimentoEntrega
		{
			get
			{
				return this._IdAtendimentoEntrega;
			}	
			set
			{
				if(_IdAtendimentoEntrega != value)
				{																
					this.ValidateProperty("IdAtendimentoEntrega", value);		
										
										
					this.RaiseDataMemberChanging("IdAtendimentoEntrega");
					this._IdAtendimentoEntrega = value;
					this.RaiseDataMemberChanged("IdAtendimentoEntrega");
				}
			}
		}
        
        /// <summary>
        /// Nullable column; the inequality test treats null and a number as different, so going
        /// from null to 5 runs the full setter sequence.
        /// </summary>
        private System.Int32? _IdCrmPfj;
    	
    	/// <summary>
		/// Id Crm Pfj
		/// </summary>
		[XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Crm Pfj", Description="", Order=2, AutoGenerateField=true)]
        [RoundtripOriginal]
        [DataMember(EmitDefaultValue = true, Name = "IdCrmPfj")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA.ID_CRM_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ENTREGA.ID_CRM_PFJ")]
		public System.Int32? IdCrmPfj
		{
			get
			{
				return this._IdCrmPfj;
			}	
			set
			{
				if(_IdCrmPfj != value)
				{																
					this.ValidateProperty("IdCrmPfj", value);		
										
										
					this.RaiseDataMemberChanging("IdCrmPfj");
					this._IdCrmPfj = value;
					this.RaiseDataMemberChanged("IdCrmPfj");
				}
			}
		}
        
        /// <summary>
        /// Plain int, so an unset value reads as 0, and assigning 0 to a new entity raises no
        /// events.
        /// </summary>
        private System.Int32 _IndicadorPresenca;
    	
    	/// <summary>
		/// Indicador Presenca
		/// </summary>
		[XmlAttribute]
        [Editable(true)]
        [Display(Name="Indicador Presenca", Description="", Order=3, AutoGenerateField=true)]
        [RoundtripOriginal]
        [DataMember(IsRequired = true, Name = "IndicadorPresenca", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA.INDICADOR_PRESENCA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ENTREGA.INDICADOR_PRESENCA")]
		public System.Int32 IndicadorPresenca
		{
			get
			{
				return this._IndicadorPresenca;
			}	
			set
			{
				if(_IndicadorPresenca != value)
				{																
					this.ValidateProperty("IndicadorPresenca", value);		
										
										
					this.RaiseDataMemberChanging("IndicadorPresenca");
					this._IndicadorPresenca = value;
					this.RaiseDataMemberChanged("IndicadorPresenca");
				}
			}
		}
        
        /// <summary>
        /// Limited to 100 characters by the length attribute; != compares string contents, so
        /// assigning an equal string built elsewhere raises no events.
        /// </summary>
        private System.String _NomeClienteVarejo;
    	
    	/// <summary>
		/// Nome Cliente Varejo
		/// </summary>
		[XmlAttribute]
        [Editable(true)]
        [BeltaroStringLength(100)]
        [Display(Name="Nome Cliente Varejo", Description="", Order=4, AutoGenerateField=true)]
        [RoundtripOriginal]
        [DataMember(IsRequired = true, Name = "NomeClienteVarejo", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA.NOME_CLIENTE_VAREJO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ENTREGA.NOME_CLIENTE_VAREJO")]
		public System.String NomeClienteVarejo
		{
			get
			{
				return this._NomeClienteVarejo;
			}	
			set
			{
				if(_NomeClienteVarejo != value)
				{																
					this.ValidateProperty("NomeClienteVarejo", value);		
										
										
					this.RaiseDataMemberChanging("NomeClienteVarejo");
					this._NomeClienteVarejo = value;
					this.RaiseDataMemberChanged("NomeClienteVarejo");
				}
			}
		}
        
        /// <summary>
        /// Marked as a temporary key; unlike the mapped columns it has no RoundtripOriginal, and
        /// its setter skips validation and change events.
        /// </summary>
        private System.Guid _TemporaryIdAtendimentoEntrega;
    	
    	/// <summary>
		/// Id Atendimento Entrega (Tmp)
		/// </summary>
		[XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Atendimento Entrega (Tmp)", Description="Temporary Key", Order=1, AutoGenerateField=false)]
        [DataMember(EmitDefaultValue = true, Name = "TemporaryIdAtendimentoEntrega")]
        public System.Guid TemporaryIdAtendimentoEntrega
		{
		    get
			{
			    // On a read while the extension reports the field empty, the current primary key
			    // is copied in, and after that the value stays fixed. Example: a read while the
			    // key is K returns K, and a later change of the key to L still reads K.
			    if(_TemporaryIdAtendimentoEntrega.IsNullOrEmpty())
					_TemporaryIdAtendimentoEntrega = _IdAtendimentoEntrega;
				return this._TemporaryIdAtendimentoEntrega;
			}	
			set
			{
				if(_TemporaryIdAtendimentoEntrega != value)
					_TemporaryIdAtendimentoEntrega = value;
			}
		}
		
		/// <summary>
		/// Parent reference, filled by LoadParent; assigning it raises only PropertyChanged and
		/// leaves IdAtendimento as it is.
		/// </summary>
		private LjvAtendimento _LjvAtendimento;
    	
    	/// <summary>
		/// Reference data object 'LjvAtendimento'
		/// </summary>
        [Include]
        [XmlAttribute]
        [Display(AutoGenerateField=false)]
        [DataMember(EmitDefaultValue = true, Name = "LjvAtendimento")]
        [XmlIgnore]
        [SoapIgnore()]
        [Association("FK_LjvAtendimento_LjvAtendimentoEntrega", "IdAtendimento", "IdAtendimento", IsForeignKey=true)]	
        public LjvAtendimento LjvAtendimento
		{
		    get
			{
			    return this._LjvAtendimento;
			}	
			set
			{
				if(_LjvAtendimento != value)
				{
					_LjvAtendimento = value;

					RaisePropertyChanged("LjvAtendimento");
				}
			}
		}
		
		/// <summary>
		/// Address children; the getter replaces null with an empty list, so readers never get
		/// null, and the setter compares references, so assigning the same list instance raises
		/// nothing.
		/// </summary>
		private IEnumerable<LjvAtendimentoEntregaEndereco> _LjvAtendimentoEntregaEnderecoList;
    	
    	/// <summary>
		/// One To Many RelationShip
		/// </summary>
        [Include]
        [XmlAttribute]
        [Composition]
        [Display(AutoGenerateField=false)]
        [DataMember(EmitDefaultValue = true, Name = "LjvAtendimentoEntregaEnderecoList")]
        [XmlIgnore]
        [SoapIgnore()]
        [Association("FK_LjvAtendimentoEntrega_LjvAtendimentoEntregaEndereco", "IdAtendimentoEntrega", "IdAtendimentoEntrega", IsForeignKey=false)]	
		public IEnumerable<LjvAtendimentoEntregaEndereco> LjvAtendimentoEntregaEnderecoList
		{
			get
			{
				if(_LjvAtendimentoEntregaEnderecoList == null)
					_LjvAtendimentoEntregaEnderecoList = new List<LjvAtendimentoEntregaEndereco>();
				return this._LjvAtendimentoEntregaEnderecoList;
			}
			set
			{
				if(_LjvAtendimentoEntregaEnderecoList != value)
				{
					_LjvAtendimentoEntregaEnderecoList = value;
					RaisePropertyChanged("LjvAtendimentoEntregaEnderecoList");
				}
			}
		}
		
		/// <summary>
		/// Carrier children, with the same lazy empty-list getter and reference-compared setter as
		/// the address list.
		/// </summary>
		private IEnumerable<LjvAtendimentoEntregaTransportadora> _LjvAtendimentoEntregaTransportadoraList;
    	
    	/// <summary>
		/// One To Many RelationShip
		/// </summary>
        [Include]
        [XmlAttribute]
        [Composition]
        [Display(AutoGenerateField=false)]
        [DataMember(EmitDefaultValue = true, Name = "LjvAtendimentoEntregaTransportadoraList")]
        [XmlIgnore]
        [SoapIgnore()]
        [Association("FK_LjvAtendimentoEntrega_LjvAtendimentoEntregaTransportadora", "IdAtendimentoEntrega", "IdAtendimentoEntrega", IsForeignKey=false)]	
		public IEnumerable<LjvAtendimentoEntregaTransportadora> LjvAtendimentoEntregaTransportadoraList
		{
			get
			{
				if(_LjvAtendimentoEntregaTransportadoraList == null)
					_LjvAtendimentoEntregaTransportadoraList = new List<LjvAtendimentoEntregaTransportadora>();
				return this._LjvAtendimentoEntregaTransportadoraList;
			}
			set
			{
				if(_LjvAtendimentoEntregaTransportadoraList != value)
				{
					_LjvAtendimentoEntregaTransportadoraList = value;
					RaisePropertyChanged("LjvAtendimentoEntregaTransportadoraList");
				}
			}
		}

        /// <summary>
        /// Create metadata for this entity.
        /// </summary>
        /// <returns></returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base maps and adds an entry for this entity set only if none exists;
            // an entry that already exists gets the property maps appended to it.
            var ebc = base.CreateMetaDataMaps();

            var ebi = ebc.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_ENTREGA").FirstOrDefault();
            if (ebi == null) {
                ebi = new EdmEntityMetaData();
                ebi.CheckExistence = false;
                ebi.EdmEntityType = typeof(SolsaDex.BM.LJV_ATENDIMENTO_ENTREGA);
                ebi.QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA";
            
                ebc.Add(ebi);
            }
            // Five scalar columns are mapped; the navigation properties and the temporary key are
            // left out.
            ebi.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA.ID_CRM_PFJ", Source = "IdCrmPfj", Target = "ID_CRM_PFJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA" });
            ebi.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA.INDICADOR_PRESENCA", Source = "IndicadorPresenca", Target = "INDICADOR_PRESENCA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA" });
            ebi.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA.NOME_CLIENTE_VAREJO", Source = "NomeClienteVarejo", Target = "NOME_CLIENTE_VAREJO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA" });
            // Only this map is flagged IsKey, matching the [Key] property.
            ebi.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA", Source = "IdAtendimentoEntrega", Target = "ID_ATENDIMENTO_ENTREGA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA" });
            // The foreign key map names the parent's entity set and relation, not this entity's,
            // with IsFK set.
            ebi.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_ATENDIMENTO", Source = "IdAtendimento", Target = "ID_ATENDIMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            return ebc;
        }       
        
	}
}
