#pragma warning disable 1591
namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
	using System;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Transactions;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;
	using Beltaro.Data;
	
	/// <summary>
	/// This class was generated automatically and represents the final business entity as needed for its modification and query.
	/// </summary>
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LorveRexEstoqueSugestaoProdutoDomainService:LxStatusRegistro];CompositionHierarchy[EstoqueSugestaoProduto,EstoqueSugestaoProduto.EstoqueSugestaoTransferencia];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[ESTOQUE_SUGESTAO_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_filialDestino == null) _filialDestino =  String.Empty;
            if (_produto == null) _produto =  String.Empty;
            if (_sugestaoTransferencia == null) _sugestaoTransferencia =  String.Empty;")]
	public partial class EstoqueSugestaoProduto: Beltaro.Data.Entity 
	{
		/// <summary>
		/// Field used to set and retrieve information about the state of Cor Produto.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Cor Produto.
		/// </summary>
		private string _CorProduto;
		/// <summary>
		/// Field used to set and retrieve information about the state of Data Para Transferencia.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Data Para Transferencia.
		/// </summary>
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		/// <summary>
		/// Field used to set and retrieve information about the state of Filial.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _FilialStateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Filial.
		/// </summary>
		private string _Filial;
		/// <summary>
		/// Field used to set and retrieve information about the state of Filial Destino.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _FilialDestinoStateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Filial Destino.
		/// </summary>
		private string _FilialDestino;
		/// <summary>
		/// Field used to set and retrieve information about the state of Produto.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _ProdutoStateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Produto.
		/// </summary>
		private string _Produto;
		/// <summary>
		/// Field used to set and retrieve information about the state of Qtde.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _QtdeStateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Qtde.
		/// </summary>
		private System.Nullable<decimal> _Qtde;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 1.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa1StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 1.
		/// </summary>
		private System.Nullable<decimal> _Sa1;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 10.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa10StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 10.
		/// </summary>
		private System.Nullable<int> _Sa10;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 11.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa11StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 11.
		/// </summary>
		private System.Nullable<int> _Sa11;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 12.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa12StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 12.
		/// </summary>
		private System.Nullable<int> _Sa12;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 13.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa13StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 13.
		/// </summary>
		private System.Nullable<int> _Sa13;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 14.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa14StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 14.
		/// </summary>
		private System.Nullable<int> _Sa14;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 15.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa15StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 15.
		/// </summary>
		private System.Nullable<int> _Sa15;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 16.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa16StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 16.
		/// </summary>
		private System.Nullable<int> _Sa16;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 17.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa17StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 17.
		/// </summary>
		private System.Nullable<int> _Sa17;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 18.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa18StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 18.
		/// </summary>
		private System.Nullable<int> _Sa18;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 19.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa19StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 19.
		/// </summary>
		private System.Nullable<int> _Sa19;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 2.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa2StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 2.
		/// </summary>
		private System.Nullable<int> _Sa2;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 20.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa20StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 20.
		/// </summary>
		private System.Nullable<int> _Sa20;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 21.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa21StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 21.
		/// </summary>
		private System.Nullable<int> _Sa21;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 22.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa22StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 22.
		/// </summary>
		private System.Nullable<int> _Sa22;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 23.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa23StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 23.
		/// </summary>
		private System.Nullable<int> _Sa23;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 24.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa24StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 24.
		/// </summary>
		private System.Nullable<int> _Sa24;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 25.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa25StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 25.
		/// </summary>
		private System.Nullable<int> _Sa25;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 26.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa26StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 26.
		/// </summary>
		private System.Nullable<int> _Sa26;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 27.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa27StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 27.
		/// </summary>
		private System.Nullable<int> _Sa27;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 28.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa28StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 28.
		/// </summary>
		private System.Nullable<int> _Sa28;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 29.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa29StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 29.
		/// </summary>
		private System.Nullable<int> _Sa29;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 3.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa3StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 3.
		/// </summary>
		private System.Nullable<int> _Sa3;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 30.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa30StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 30.
		/// </summary>
		private System.Nullable<int> _Sa30;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 31.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa31StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 31.
		/// </summary>
		private System.Nullable<int> _Sa31;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 32.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa32StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 32.
		/// </summary>
		private System.Nullable<int> _Sa32;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 33.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa33StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 33.
		/// </summary>
		private System.Nullable<int> _Sa33;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 34.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa34StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 34.
		/// </summary>
		private System.Nullable<int> _Sa34;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 35.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa35StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 35.
		/// </summary>
		private System.Nullable<int> _Sa35;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 36.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa36StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 36.
		/// </summary>
		private System.Nullable<int> _Sa36;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 37.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa37StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 37.
		/// </summary>
		private System.Nullable<int> _Sa37;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 38.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa38StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 38.
		/// </summary>
		private System.Nullable<int> _Sa38;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 39.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa39StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 39.
		/// </summary>
		private System.Nullable<int> _Sa39;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 4.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa4StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 4.
		/// </summary>
		private System.Nullable<int> _Sa4;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 40.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa40StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 40.
		/// </summary>
		private System.Nullable<int> _Sa40;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 41.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa41StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 41.
		/// </summary>
		private System.Nullable<int> _Sa41;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 42.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa42StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 42.
		/// </summary>
		private System.Nullable<int> _Sa42;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 43.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa43StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 43.
		/// </summary>
		private System.Nullable<int> _Sa43;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 44.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa44StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 44.
		/// </summary>
		private System.Nullable<int> _Sa44;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 45.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa45StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 45.
		/// </summary>
		private System.Nullable<int> _Sa45;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 46.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa46StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 46.
		/// </summary>
		private System.Nullable<int> _Sa46;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 47.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa47StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 47.
		/// </summary>
		private System.Nullable<int> _Sa47;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 48.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa48StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 48.
		/// </summary>
		private System.Nullable<int> _Sa48;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 5.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa5StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 5.
		/// </summary>
		private System.Nullable<int> _Sa5;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 6.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa6StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 6.
		/// </summary>
		private System.Nullable<int> _Sa6;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 7.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa7StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 7.
		/// </summary>
		private System.Nullable<int> _Sa7;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 8.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa8StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 8.
		/// </summary>
		private System.Nullable<int> _Sa8;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 9.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Sa9StateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sa 9.
		/// </summary>
		private System.Nullable<int> _Sa9;
		/// <summary>
		/// Field used to set and retrieve information about the state of Status Sugestao.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _StatusSugestaoStateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Status Sugestao.
		/// </summary>
		private string _StatusSugestao;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sugestao Transferencia.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _SugestaoTransferenciaStateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Sugestao Transferencia.
		/// </summary>
		private string _SugestaoTransferencia;
		/// <summary>
		/// Field used to set and retrieve information about the state of Filtro Rep.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Filtro Rep.
		/// </summary>
		private string _FiltroRep;
		/// <summary>
		/// Field used to set and retrieve information about the state of Tabela Rep.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Tabela Rep.
		/// </summary>
		private string _TabelaRep;
		/// <summary>
		/// Field used to set and retrieve information about the state of Estoque Sugestao Transferencia List.
		/// </summary>
		private EstoqueSugestaoTransferenciaVisualStateRule _EstoqueSugestaoTransferenciaListStateRule;
		/// <summary>
		/// Field used to set and retrieve information about the state of Estoque Sugestao Transferencia List.
		/// </summary>
		private IEnumerable<EstoqueSugestaoTransferencia> _EstoqueSugestaoTransferenciaList;
		
		/// <summary>
		/// Called by the CreateFrom method and fills the details for the entity, from the service.
		/// </summary>
		public virtual void FillDetails(LorveRexEstoqueSugestaoProdutoDomainService context, string serializedEntitySearch = null)
		{
			// Loads every transfer-suggestion record the search returns, then keeps only those
			// whose SugestaoTransferencia matches this entity's. The filter runs in memory after
			// the service call, so the service returns the full searched set first. ToArray
			// materialises the result so the list does not re-run the query each time it is
			// enumerated.
			EstoqueSugestaoTransferenciaList = context.GetEstoqueSugestaoTransferenciaByEntitySearchNoAssociations(serializedEntitySearch).Where(
				r =>
				r.SugestaoTransferencia == this.SugestaoTransferencia).ToArray();
		}
		
		/// <summary>
		/// Called by the SaveChanges method in the domain service, allows to move FKs down the hierarchy classes.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Stays false unless this entity adopts at least one child entry. The domain service's
			// SaveChanges reads the return value to tell whether the change set was rewritten.
			var modified = false;
			// Picks the change-set entries that are transfer-suggestion children not yet linked to
			// any parent. Such an entry has no EstoqueSugestaoProduto reference, no Associations
			// and no OriginalAssociations, and it has the same SugestaoTransferencia as this
			// entity. Entries that already carry associations are left alone, so a child already
			// tied to another parent is never claimed twice.
			var relatedChangeSetEntries = changeSet.ChangeSetEntries.Where(
				e => e.Entity is EstoqueSugestaoTransferencia && ((EstoqueSugestaoTransferencia)e.Entity).EstoqueSugestaoProduto == null && e.Associations == null && e.OriginalAssociations == null
				&& ((EstoqueSugestaoTransferencia)e.Entity).SugestaoTransferencia == this.SugestaoTransferencia).ToList();
			// Adopts children only when some matching entries exist and this entity's own list is
			// empty. A list that already holds items is never replaced. Count() enumerates the
			// list, so this line throws if EstoqueSugestaoTransferenciaList is null at save time.
			if (relatedChangeSetEntries.Count > 0 && this.EstoqueSugestaoTransferenciaList.Count() == 0)
			{
				// Replaces the empty list with the children taken from the change set, in the
				// order they appear there.
				this.EstoqueSugestaoTransferenciaList = relatedChangeSetEntries.Select(
					e => e.Entity as EstoqueSugestaoTransferencia).ToList();
					// Collects each child's position in the change set. These become the parent's
					// association entry, so the parent and its children refer to each other by
					// change-set index.
					var indexes = new List<int>();
					// This entity's own position in the change set. Every adopted child records
					// this single index under its "EstoqueSugestaoProduto" association. For
					// example, if the parent sits at index 0 and its children sit at indexes 3 and
					// 5, each child gets { 0 }, and the parent's list association gets { 3, 5 }.
					var index = changeSet.ChangeSetEntries.IndexOf(entity);
					// For each adopted child, this loop sets both the object reference and the
					// index-based association, so that code reading either one sees the same
					// parent.
					foreach (var relatedEntity in relatedChangeSetEntries)
					{
						// Looks up the index in the full change set, not in the filtered list,
						// because the association arrays refer to change-set positions.
						indexes.Add(changeSet.ChangeSetEntries.IndexOf(relatedEntity));
						((EstoqueSugestaoTransferencia)relatedEntity.Entity).EstoqueSugestaoProduto = this;
						// The filter already guarantees that Associations was null, so assigning a
						// new dictionary here overwrites nothing. The association key has to match
						// the name of the child's navigation member.
						relatedEntity.Associations = new Dictionary<string, int[]>();
						((Dictionary<string, int[]>)relatedEntity.Associations).Add("EstoqueSugestaoProduto", new[]{ index });
					}
					// Set only once at least one child has been linked inside this branch.
					modified = true;
					// The parent may already have associations for other members. A new dictionary
					// is created only when none exists, so existing keys are kept. If the parent
					// already had an "EstoqueSugestaoTransferenciaList" key, Dictionary.Add would
					// throw an ArgumentException.
					if(entity.Associations == null)
					{
						entity.Associations = new Dictionary<string, int[]>();
					}
					((Dictionary<string, int[]>)entity.Associations).Add("EstoqueSugestaoTransferenciaList", indexes.ToArray());
				}
			// Returns true only when this call adopted children and wrote associations on this
			// entity and on those children.
			return modified;
		}
		
		/// <summary>
		/// Provides access to the Cor Produto field.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.COR_PRODUTO")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CorProduto", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroStringLength(10)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cor Produto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.COR_PRODUTO]")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public string CorProduto
		{
			// Key field. A null or empty backing value is normalised to string.Empty on read, so
			// callers and key comparisons never see null.
			get
			{
				// Mutates the backing field inside a getter. After the first read, a null value is
				// stored as empty.
				if (_CorProduto.IsNullOrEmpty()) {
					_CorProduto = string.Empty;
				}
				return _CorProduto;
			}
			set
			{
				// String comparison by value. Assigning the same text again skips validation and
				// raises no change events.
				if (_CorProduto != value)
				{
					// Validation runs before the Changing notification and before the store. A
					// value that fails validation therefore never reaches the field or raises
					// events.
					ValidateProperty("CorProduto", value);
					RaiseDataMemberChanging("CorProduto");
					// The raw value is stored, and that includes null. The getter turns it back
					// into empty on the next read.
					_CorProduto = value;
					RaiseDataMemberChanged("CorProduto");
				}
			}
		}
		
		/// <summary>
		/// Provides access to the Data Para Transferencia field.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.DATA_PARA_TRANSFERENCIA")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Para Transferencia", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			// Nullable date. The getter returns it unchanged, null included.
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// Lifted nullable equality. Null equals null and differs from any date, so
				// clearing a value that is already null raises no events.
				if (!(_DataParaTransferencia == value))
				{
					// Same order as the key setters: validate, then raise Changing, store the
					// value, raise Changed.
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// Provides access to the Filial field.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.FILIAL")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Filial", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filial", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[Beltaro.Tools.FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.FILIAL]")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public string Filial
		{
			// Key field with the same null-to-empty rule as CorProduto, so that every composite
			// key part reads as non-null.
			get
			{
				if (_Filial.IsNullOrEmpty()) {
					_Filial = string.Empty;
				}
				return _Filial;
			}
			set
			{
				// Re-assigning an identical branch code is a no-op.
				if (_Filial != value)
				{
					// Validates against the declared rules before any change notification is
					// raised.
					ValidateProperty("Filial", value);
					RaiseDataMemberChanging("Filial");
					_Filial = value;
					RaiseDataMemberChanged("Filial");
				}
			}
		}
		
		/// <summary>
		/// Provides access to the Filial Destino field.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.FILIAL_DESTINO")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="FilialDestino", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filial Destino", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[Beltaro.Tools.FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.FILIAL_DESTINO]")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public string FilialDestino
		{
			// Destination branch key. Like Filial, it is normalised to empty on read.
			get
			{
				if (_FilialDestino.IsNullOrEmpty()) {
					_FilialDestino = string.Empty;
				}
				return _FilialDestino;
			}
			set
			{
				// Changes are detected by ordinal string equality, so values that differ only in
				// case count as different.
				if (_FilialDestino != value)
				{
					// Validation comes first, so an invalid value leaves the previous key in
					// place.
					ValidateProperty("FilialDestino", value);
					RaiseDataMemberChanging("FilialDestino");
					_FilialDestino = value;
					RaiseDataMemberChanged("FilialDestino");
				}
			}
		}
		
		/// <summary>
		/// Provides access to the Produto field.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.PRODUTO")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Produto", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroStringLength(12)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Produto", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.PRODUTO]")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public string Produto
		{
			// Product key part. A null or empty value reads back as string.Empty.
			get
			{
				if (_Produto.IsNullOrEmpty()) {
					_Produto = string.Empty;
				}
				return _Produto;
			}
			set
			{
				// Setting the same product code again does not fire change notifications.
				if (_Produto != value)
				{
					// Validates before the value is stored.
					ValidateProperty("Produto", value);
					RaiseDataMemberChanging("Produto");
					_Produto = value;
					RaiseDataMemberChanged("Produto");
				}
			}
		}
		
		/// <summary>
		/// Provides access to the Qtde field.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.QTDE")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="Qtde", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[Beltaro.Tools.FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.QTDE]")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Nullable<decimal> Qtde
		{
			// Total quantity, a nullable decimal. The getter applies no null normalisation.
			get
			{
				return _Qtde;
			}
			set
			{
				// Lifted equality. Null compared with 0 counts as different, so changing null to 0
				// raises change events.
				if (!(_Qtde == value))
				{
					// Validate, then notify Changing, store, and notify Changed, in that order.
					ValidateProperty("Qtde", value);
					RaiseDataMemberChanging("Qtde");
					_Qtde = value;
					RaiseDataMemberChanged("Qtde");
				}
			}
		}
		
		/// <summary>
		/// Provides access to the Sa 1 field.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_1")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="Sa1", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sa 1", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[Beltaro.Tools.FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_1]")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Nullable<decimal> Sa1
		{
			// Sa1 is a nullable decimal, whereas Sa10 and Sa11 are nullable ints. Converting
			// between them needs care with fractional values.
			get
			{
				return _Sa1;
			}
			set
			{
				// A change from null to 0, or from 0 to null, counts as a change.
				if (!(_Sa1 == value))
				{
					// Validation runs before the value is stored.
					ValidateProperty("Sa1", value);
					RaiseDataMemberChanging("Sa1");
					_Sa1 = value;
					RaiseDataMemberChanged("Sa1");
				}
			}
		}
		
		/// <summary>
		/// Provides access to the Sa 10 field.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_10")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="Sa10", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sa 10", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_10]")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Nullable<int> Sa10
		{
			// Nullable int size quantity. It is returned as stored.
			get
			{
				return _Sa10;
			}
			set
			{
				// Lifted nullable comparison. Equal values, and null against null, are skipped.
				if (!(_Sa10 == value))
				{
					// Validates before raising the Changing event.
					ValidateProperty("Sa10", value);
					RaiseDataMemberChanging("Sa10");
					_Sa10 = value;
					RaiseDataMemberChanged("Sa10");
				}
			}
		}
		
		/// <summary>
		/// Provides access to the Sa 11 field.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_11")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="Sa11", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sa 11", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_11]")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Nullable<int> Sa11
		{
			// Nullable int size quantity, returned as stored.
			get
			{
				return _Sa11;
			}
			set
			{
				// Lifted nullable comparison. An unchanged value raises no events.
				if (!(_Sa11 == value))
				{
					// Validation comes first, so an invalid value never replaces the stored one.
					ValidateProperty("Sa11", value);
					RaiseDataMemberChanging("Sa11");
					_Sa11 = value;
					RaiseDataMemberChanged("Sa11");
				}
			}
		}
	}
}
#pragma warning restore 1591
