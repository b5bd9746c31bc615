/*
 * Represents one row of the LOJA_ENTRADAS_DIF table as an entity, with a child list of
 * LojaEntradasProdutoDif rows. Children belong to a parent when both their Filial and
 * RomaneioProduto equal the parent's. FillDetails loads that child list from the domain service.
 * AdjustHierarchyForSaving rebuilds the parent/child links inside a submitted change set when
 * children arrive unlinked. Each column property setter follows one pattern: compare, validate,
 * raise changing, assign, raise changed. A per-column VisualStateRule field accompanies the data
 * fields.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using SolsaDex.EDM;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using System.Collections.Generic;
namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
	/// <summary>
	/// Business Object que representa a entidade SolsaDex.EDM.LOJA_ENTRADAS_DIF
	/// </summary>
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaEntradasDomainService:LxStatusEntrada];CompositionHierarchy[LojaEntradasDif,LojaEntradasDif.LojaEntradasProdutoDif];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_ENTRADAS_DIF];EdmParentEntityName[];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
	public partial class LojaEntradasDif : Beltaro.Data.Entity
	{
		#region Preenchimento da Composição de LojaEntradasProdutoDif
		/// <summary>
		/// Método que preenche as composições de LojaEntradasDif
		/// </summary>
		/// <param name="context">LjEtlLojaEntradasDomainService</param>
		/// <param name="serializedEntitySearch" type="string">entity search serializado para ser utilizado no metodo de GetByEntitySearch</param>
		public virtual void FillDetails(LjEtlLojaEntradasDomainService context, string serializedEntitySearch = null)
		{			
			// The domain service query runs with the serialized search as given, which defaults to
			// null. The parent filter is then applied in memory on both key columns, so the
			// service may return rows of other parents that are discarded here. ToArray takes a
			// snapshot that replaces whatever list was there before. The == comparisons are
			// ordinal string equality, so a null Filial matches only children whose Filial is also
			// null.
			this.LojaEntradasProdutoDifList = context.GetLojaEntradasProdutoDifByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.Filial == this.Filial && r.RomaneioProduto == this.RomaneioProduto).ToArray();
		}
		#endregion
		
		#region Adjust Hierarchy For Saving
		/// <summary>
		/// Ajusta objetos hierarquicos que podem não vir associados no metodo de save
		/// </summary>
		/// <param name=""entity"" type=""ChangeSetEntry"">Entrada do changeset</param>
		/// <param name=""changeSet"" type=""ChangeSet"">Changeset criado pelo Update</param>		
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Stays false unless this call actually links children, so the caller can tell whether
			// the change set was altered.
			bool returnValue = false;
			
			// Picks only orphaned children: entries of the child type with no parent reference, no
			// Associations and no OriginalAssociations. Their Filial and RomaneioProduto must also
			// match this parent. Children the framework has already linked are left out, so they
			// are never linked twice.
			var childrenEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaEntradasProdutoDif && ((LojaEntradasProdutoDif)e.Entity).LojaEntradasDif == null && e.Associations == null && e.OriginalAssociations == null && ((LojaEntradasProdutoDif)e.Entity).Filial == this.Filial && ((LojaEntradasProdutoDif)e.Entity).RomaneioProduto == this.RomaneioProduto).ToList();
			
			// Both conditions must hold. With no orphans there is nothing to link. A parent whose
			// child list already has items is left untouched and the method returns false, even if
			// orphans with its keys exist.
			if (childrenEntities.Count > 0 && LojaEntradasProdutoDifList.Count() == 0)
			{
				// The parent's list becomes exactly the matched orphans, in change set order.
				LojaEntradasProdutoDifList = childrenEntities.Select(e => (LojaEntradasProdutoDif)e.Entity).ToList();			
				// Associations in a change set refer to other entries by their position in
				// ChangeSetEntries, not by object. This list collects the child positions for the
				// parent's side of the link.
				var childrenEntitiesIndexList = new List<int>();
				// The parent's own position, written into every child's association. Example: with
				// the parent at entry 0 and orphans at entries 2 and 3, each child gets
				// {"LojaEntradasDif": [0]} and the parent gets {"LojaEntradasProdutoDifList": [2,
				// 3]}.
				var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var childEntity in childrenEntities)
				{
					// Positions are added in the same order as childrenEntities, so the index
					// array lines up with the list assigned just above.
					childrenEntitiesIndexList.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
					((LojaEntradasProdutoDif)childEntity.Entity).LojaEntradasDif = this;
					// A fresh dictionary is safe to create here because the filter admitted only
					// entries whose Associations was null.
					childEntity.Associations = new Dictionary<string, int[]>();
					childEntity.Associations.Add("LojaEntradasDif", new int[] { parentIndex });
				}
					
				// Set before the parent's own association is written.
				returnValue = true;
					
				// The parent entry may already carry associations for other members, so an
				// existing dictionary is kept and only extended.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
					
				// Dictionary.Add throws ArgumentException if the parent entry already has a
				// "LojaEntradasProdutoDifList" key.
				entity.Associations.Add("LojaEntradasProdutoDifList", childrenEntitiesIndexList.ToArray());
			}
			// Returns false when no orphans matched or the parent already had children. Returns
			// true after both sides of the link are written.
			return returnValue;
		}
		#endregion
		
		#region Propriedades
		/// <summary>
		/// Propriedade correspondente à coluna CGC_FORNECEDOR no banco de dados
		/// </summary>
		private string _CgcFornecedor;
		/// <summary>
		/// The 19 here matches BeltaroStringLength(19) below. Both must change together if the
		/// column width changes.
		/// </summary>
		[FunctionalPoint(@"Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.CGC_FORNECEDOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.CGC_FORNECEDOR")]
		[DataMember(EmitDefaultValue = true, Name = "CgcFornecedor")]
		[XmlAttribute()]
		[Editable(true)]		
		[Display(Name = "Cgc Fornecedor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(19)]
		public string CgcFornecedor
		{
			get
			{				
				return _CgcFornecedor;
			}
			set
			{
				// When the new value equals the current one, the setter skips validation and
				// raises no events, so assigning the same value again has no effect.
				if (_CgcFornecedor != value)
				{
                    // Validation runs on the incoming value before any event or assignment. If it
                    // throws, _CgcFornecedor keeps its old value and no change events are raised.
                    this.ValidateProperty("CgcFornecedor", value);
					// Changing is raised while the field still holds the old value, and Changed is
					// raised after assignment. Listeners therefore see the old value first and the
					// new one second.
					RaiseDataMemberChanging("CgcFornecedor");
					_CgcFornecedor = value;
					RaiseDataMemberChanged("CgcFornecedor");
				}
			}
		}
		
		/// <summary>
		/// Propriedade correspondente à coluna CHAVE_NFE no banco de dados
		/// </summary>
		private string _ChaveNfe;
		/// <summary>
		/// The precision 44 matches BeltaroStringLength(44). A longer key is rejected by validation
		/// in the setter.
		/// </summary>
		[FunctionalPoint(@"Precision[44:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.CHAVE_NFE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.CHAVE_NFE")]
		[DataMember(EmitDefaultValue = true, Name = "ChaveNfe")]
		[XmlAttribute()]
		[Editable(true)]		
		[Display(Name = "Chave Nfe", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(44)]
		public string ChaveNfe
		{
			get
			{				
				return _ChaveNfe;
			}
			set
			{
				// String != is an ordinal, case-sensitive comparison, so "abc" to "ABC" counts as
				// a change. So does null to empty string.
				if (_ChaveNfe != value)
				{
                    // The literal "ChaveNfe" appears in the validation call and both events.
                    // Renaming the property means updating all three literals together.
                    this.ValidateProperty("ChaveNfe", value);
					RaiseDataMemberChanging("ChaveNfe");
					_ChaveNfe = value;
					RaiseDataMemberChanged("ChaveNfe");
				}
			}
		}
		
		/// <summary>
		/// Propriedade correspondente à coluna CODIGO_CLIENTE no banco de dados
		/// </summary>
		private string _CodigoCliente;
		/// <summary>
		/// The length 14 is enforced both here and by BeltaroStringLength(14).
		/// </summary>
		[FunctionalPoint(@"Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.CODIGO_CLIENTE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.CODIGO_CLIENTE")]
		[DataMember(EmitDefaultValue = true, Name = "CodigoCliente")]
		[XmlAttribute()]
		[Editable(true)]		
		[Display(Name = "Codigo Cliente", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(14)]
		public string CodigoCliente
		{
			get
			{				
				return _CodigoCliente;
			}
			set
			{
				if (_CodigoCliente != value)
				{
                    // Same sequence as the other setters. Validation precedes the Changing event,
                    // so a rejected code never reaches listeners.
                    this.ValidateProperty("CodigoCliente", value);
					RaiseDataMemberChanging("CodigoCliente");
					_CodigoCliente = value;
					RaiseDataMemberChanged("CodigoCliente");
				}
			}
		}
		
		/// <summary>
		/// Propriedade correspondente à coluna CODIGO_TAB_PRECO no banco de dados
		/// </summary>
		private string _CodigoTabPreco;
		/// <summary>
		/// This column holds at most 2 characters, as BeltaroStringLength(2) enforces.
		/// </summary>
		[FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.CODIGO_TAB_PRECO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.CODIGO_TAB_PRECO")]
		[DataMember(EmitDefaultValue = true, Name = "CodigoTabPreco")]
		[XmlAttribute()]
		[Editable(true)]		
		[Display(Name = "Codigo Tab Preco", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(2)]
		public string CodigoTabPreco
		{
			get
			{				
				return _CodigoTabPreco;
			}
			set
			{
				if (_CodigoTabPreco != value)
				{
                    // A value longer than the two characters allowed by the length attribute is
                    // checked here, before the field is written.
                    this.ValidateProperty("CodigoTabPreco", value);
					RaiseDataMemberChanging("CodigoTabPreco");
					_CodigoTabPreco = value;
					RaiseDataMemberChanged("CodigoTabPreco");
				}
			}
		}
		
		/// <summary>
		/// Propriedade correspondente à coluna DATA_ENTRADA_CONFERIDA no banco de dados
		/// </summary>
		private DateTime? _DataEntradaConferida;
		/// <summary>
		/// Nullable date shown with the short date format "d" in a date text box. IsNull[true]
		/// allows the column to stay empty.
		/// </summary>
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.DATA_ENTRADA_CONFERIDA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.DATA_ENTRADA_CONFERIDA")]
		[DataMember(EmitDefaultValue = true, Name = "DataEntradaConferida")]
		[XmlAttribute()]
		[Editable(true)]		
		[Display(Name = "Data Entrada Conferida", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public DateTime? DataEntradaConferida
		{
			get
			{				
				return _DataEntradaConferida;
			}
			set
			{
				// Nullable comparison: null to a date, or a date to null, counts as a change. Two
				// nulls compare equal and are skipped.
				if (_DataEntradaConferida != value)
				{
                    this.ValidateProperty("DataEntradaConferida", value);
					RaiseDataMemberChanging("DataEntradaConferida");
					_DataEntradaConferida = value;
					RaiseDataMemberChanged("DataEntradaConferida");
				}
			}
		}
		
		/// <summary>
		/// Propriedade correspondente à coluna DATA_PARA_TRANSFERENCIA no banco de dados
		/// </summary>
		private DateTime? _DataParaTransferencia;
		/// <summary>
		/// Same nullable short date setup as DataEntradaConferida, with its own filter key.
		/// </summary>
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.DATA_PARA_TRANSFERENCIA")]
		[DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
		[XmlAttribute()]
		[Editable(true)]		
		[Display(Name = "Data Para Transferencia", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public DateTime? DataParaTransferencia
		{
			get
			{				
				return _DataParaTransferencia;
			}
			set
			{
				// A change of time of day alone still differs, because the comparison uses the
				// full DateTime and not only the displayed date.
				if (_DataParaTransferencia != value)
				{
                    this.ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// Propriedade correspondente à coluna DATA_SAIDA no banco de dados
		/// </summary>
		private DateTime? _DataSaida;
		/// <summary>
		/// Nullable short date like the other date columns. Only the filter key and display order
		/// differ.
		/// </summary>
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.DATA_SAIDA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.DATA_SAIDA")]
		[DataMember(EmitDefaultValue = true, Name = "DataSaida")]
		[XmlAttribute()]
		[Editable(true)]		
		[Display(Name = "Data Saida", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public DateTime? DataSaida
		{
			get
			{				
				return _DataSaida;
			}
			set
			{
				// Follows the same validate, changing, assign, changed sequence as the other
				// setters.
				if (_DataSaida != value)
				{
                    this.ValidateProperty("DataSaida", value);
					RaiseDataMemberChanging("DataSaida");
					_DataSaida = value;
					RaiseDataMemberChanged("DataSaida");
				}
			}
		}
		
		/// <summary>
		/// Propriedade correspondente à coluna DESC_TIPO_ENTRADA_SAIDA no banco de dados
		/// </summary>
		private string _DescTipoEntradaSaida;
		/// <summary>
		/// The 40 matches BeltaroStringLength(40) below.
		/// </summary>
		[FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.DESC_TIPO_ENTRADA_SAIDA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.DESC_TIPO_ENTRADA_SAIDA")]
		[DataMember(EmitDefaultValue = true, Name = "DescTipoEntradaSaida")]
		[XmlAttribute()]
		[Editable(true)]		
		[Display(Name = "Desc Tipo Entrada Saida", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(40)]
		public string DescTipoEntradaSaida
		{
			get
			{				
				return _DescTipoEntradaSaida;
			}
			set
			{
				if (_DescTipoEntradaSaida != value)
				{
                    // Validation happens against the 40-character limit before the description is
                    // stored.
                    this.ValidateProperty("DescTipoEntradaSaida", value);
					RaiseDataMemberChanging("DescTipoEntradaSaida");
					_DescTipoEntradaSaida = value;
					RaiseDataMemberChanged("DescTipoEntradaSaida");
				}
			}
		}
		
		/// <summary>
		/// Propriedade correspondente à coluna EMISSAO no banco de dados
		/// </summary>
		private DateTime _Emissao;
		/// <summary>
		/// Emission is a non-nullable DateTime and is marked required in IsNull, DataMember and
		/// BeltaroRequired. An unset value stays at DateTime.MinValue rather than null.
		/// </summary>
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.EMISSAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.EMISSAO")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Emissao")]
		[XmlAttribute()]
		[Editable(true)]		
		[Display(Name = "Emissao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		public DateTime Emissao
		{
			// Before any assignment this returns default(DateTime), which is DateTime.MinValue,
			// not null.
			get
			{				
				return _Emissao;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind. A local and a UTC value
				// with the same ticks count as unchanged and raise no events.
				if (_Emissao != value)
				{
                    this.ValidateProperty("Emissao", value);
					RaiseDataMemberChanging("Emissao");
					_Emissao = value;
					RaiseDataMemberChanged("Emissao");
				}
			}
		}
		
		/// <summary>
		/// Propriedade correspondente à coluna ENTRADA_CANCELADA no banco de dados
		/// </summary>
		private bool _EntradaCancelada;
		/// <summary>
		/// Non-nullable flag shown as a check box. IsNull[false] and IsRequired mark it required,
		/// and it defaults to false when never set.
		/// </summary>
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.ENTRADA_CANCELADA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.ENTRADA_CANCELADA")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "EntradaCancelada")]
		[XmlAttribute()]
		[Editable(true)]		
		[Display(Name = "Entrada Cancelada", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		public bool EntradaCancelada
		{
			get
			{				
				return _EntradaCancelada;
			}
			set
			{
				// Change events fire only when the flag actually flips.
				if (_EntradaCancelada != value)
				{
                    this.ValidateProperty("EntradaCancelada", value);
					RaiseDataMemberChanging("EntradaCancelada");
					_EntradaCancelada = value;
					RaiseDataMemberChanged("EntradaCancelada");
				}
			}
		}
		
		/// <summary>
		/// Propriedade correspondente à coluna ENTRADA_CONFERIDA no banco de dados
		/// </summary>
		private bool _EntradaConferida;
		/// <summary>
		/// Same check box and required setup as EntradaCancelada, with its own filter key and
		/// display order.
		/// </summary>
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.ENTRADA_CONFERIDA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.ENTRADA_CONFERIDA")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "EntradaConferida")]
		[XmlAttribute()]
		[Editable(true)]		
		[Display(Name = "Entrada Conferida", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		public bool EntradaConferida
		{
			get
			{				
				return _EntradaConferida;
			}
			set
			{
				// Mirrors the EntradaCancelada setter. Only a real change of the flag triggers
				// validation and events.
				if (_EntradaConferida != value)
				{
                    this.ValidateProperty("EntradaConferida", value);
					RaiseDataMemberChanging("EntradaConferida");
					_EntradaConferida = value;
					RaiseDataMemberChanged("EntradaConferida");
				}
			}
		}
		
		/// <summary>
		/// Backing fields for the remaining columns. Their nullable types follow the column
		/// nullability, as on the properties above.
		/// </summary>
		private int? _EntradaPor;
		private bool _EntradaSemProdutos;
		private decimal? _FatorPreco;
		/// <summary>
		/// _Filial, with _RomaneioProduto below, has the same names as the Filial and
		/// RomaneioProduto pair that FillDetails and AdjustHierarchyForSaving compare against each
		/// child's Filial and RomaneioProduto.
		/// </summary>
		private string _Filial;
		private string _FilialOrigem;
		private string _Fornecedor;
		/// <summary>
		/// The class-level FunctionalPoint names LxStatusEntrada as the replication key for
		/// LjEtlLojaEntradasDomainService.
		/// </summary>
		private byte? _LxStatusEntrada;
		private string _NumeroNfTransferencia;
		private string _Obs;
		private short? _PedidoStatusLoja;
		private int? _QtdeNaoConferida;
		private int? _QtdeTotal;
		private string _Responsavel;
		private string _RomaneioNfSaida;
		/// <summary>
		/// The InjectClientsideCode attribute on the class carries GetIdentity code that replaces
		/// null _filial and _romaneioProduto with empty strings.
		/// </summary>
		private string _RomaneioProduto;
		private string _SerieNfEntrada;
		#endregion
		#region RulesStateMachines
		
		/// <summary>
		/// One VisualStateRule per column, named after the property it belongs to. Each holds that
		/// column's visual state on this instance.
		/// </summary>
		private VisualStateRule _CgcFornecedorStateRule;
		
		private VisualStateRule _ChaveNfeStateRule;
		
		private VisualStateRule _CodigoClienteStateRule;
		
		private VisualStateRule _CodigoTabPrecoStateRule;
		
		private VisualStateRule _DataEntradaConferidaStateRule;
		
		private VisualStateRule _DataParaTransferenciaStateRule;
		
		private VisualStateRule _DataSaidaStateRule;
		
		private VisualStateRule _DescTipoEntradaSaidaStateRule;
		
		private VisualStateRule _EmissaoStateRule;
		
		private VisualStateRule _EntradaCanceladaStateRule;
		
		private VisualStateRule _EntradaConferidaStateRule;
		
		private VisualStateRule _EntradaPorStateRule;
		
		private VisualStateRule _EntradaSemProdutosStateRule;
		
		private VisualStateRule _FatorPrecoStateRule;
		
		/// <summary>
		/// The rule for the Filial column, one of the two key columns used to match children.
		/// </summary>
		private VisualStateRule _FilialStateRule;
		
		private VisualStateRule _FilialOrigemStateRule;
		
		private VisualStateRule _FornecedorStateRule;
		
		private VisualStateRule _LxStatusEntradaStateRule;
		
		private VisualStateRule _NumeroNfTransferenciaStateRule;
		
		private VisualStateRule _ObsStateRule;
		
		private VisualStateRule _PedidoStatusLojaStateRule;
		
		private VisualStateRule _QtdeNaoConferidaStateRule;
		
		private VisualStateRule _QtdeTotalStateRule;
		
		private VisualStateRule _ResponsavelStateRule;
		
		private VisualStateRule _RomaneioNfSaidaStateRule;
		
		/// <summary>
		/// The rule for RomaneioProduto, the other key column used to match children.
		/// </summary>
		private VisualStateRule _RomaneioProdutoStateRule;
		
		private VisualStateRule _SerieNfEntradaStateRule;
		
		/// <summary>
		/// Rules also exist for StatusTransito, TipoEntradaSaida, ValorNaoConferido and ValorTotal,
		/// which have no backing field declared here.
		/// </summary>
		private VisualStateRule _StatusTransitoStateRule;
		
		private VisualStateRule _TipoEntradaSaidaStateRule;
		
		private VisualStateRule _ValorNaoConferidoStateRule;
		
		private VisualStateRule _ValorTotalStateRule;
		
		/// <summary>
		/// The child list gets its own rule type, LojaEntradasProdutoDifVisualStateRule, rather
		/// than VisualStateRule. It matches the LojaEntradasDif.LojaEntradasProdutoDif composition
		/// named in the class attribute.
		/// </summary>
		private LojaEntradasProdutoDifVisualStateRule _LojaEntradasProdutoDifListStateRule;
		#endregion
	}
}
