/*
 * Represents one payment row of a store sale, identified by the three key fields CodigoFilial,
 * Terminal and LancamentoCaixa, and holds two child collections, LojaVendaParcelasList and
 * LojaVendaList. FillDetails loads both collections from the domain service by matching those
 * three fields, then asks each child to load its own details. AdjustHierarchyForSaving does the
 * reverse when saving: it finds loose child entries in a change set and links them to this entity
 * through index-based associations. Property setters follow one pattern: they compare with the
 * stored value, then validate, raise the changing event, assign and raise the changed event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    #region Constants
		
	#endregion
			
	#region Dependences 
	
	#endregion
	
	#region Entities
	/// <summary>
		/// View for LOJA_VENDA_PGTO (POS9508)
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LorveRexLojaVendaPgtoDomainService:LxStatusVenda];CompositionHierarchy[LojaVendaPgto,LojaVendaPgto.LojaVendaParcelas,LojaVendaParcelas.LojaVendaDadosCartao,LojaVendaParcelas.LojaVendaParcelasMfe,LojaVendaPgto.LojaVenda,LojaVenda.LojaVendaTroca,LojaVendaTroca.LojaVendaTrocaOrigem,LojaVendaTroca.LojaVendaTrocaOms,LojaVenda.LojaVendaProduto,LojaVenda.LojaVendaVendedores,LojaVenda.LojaVendaPromocao,LojaVendaPromocao.LojaVendaPromocaoCupom];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_VENDA_PGTO];EdmParentEntityName[];IsIQueryable[true]")]
		[InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;\r\n            if (_lancamentoCaixa == null) _lancamentoCaixa =  String.Empty;\r\n            if (_terminal == null) _terminal =  String.Empty;")]
		public partial class LojaVendaPgto : Entity
		{
			#region Local Properties
			
			/// <summary>
			/// Backing fields for the column properties. Nullable types hold columns whose values
			/// may be absent. _DescontoPgtoCanc and _VendaFinalizada are plain value types, so they
			/// default to zero and false.
			/// </summary>
			private System.String _CaixaVendedor;
			private System.Int16? _CanceladoFiscal;
			private System.String _CodFormaPgto;
			private System.String _CodigoFilial;
			private System.DateTime? _Data;
			private System.DateTime? _DataParaTransferencia;
			private Nullable<decimal> _DescontoPgto;
			private System.Decimal _DescontoPgtoCanc;
			private System.DateTime? _Digitacao;
			private Nullable<decimal> _Fator;
			private System.Guid? _GuidVendaSat;
			private System.Int32? _IdDocumentoEcfTroca;
			private System.Int32? _IdDocumentoEcfVale;
			private System.String _IdEquipamento;
			private System.String _LancamentoCaixa;
			private System.Int32? _NumeroCcf;
			private System.String _NumeroCupomFiscal;
			private System.String _NumeroFiscalCancelamento;
			private System.String _NumeroFiscalIpi;
			private System.String _NumeroFiscalTroca;
			private System.String _NumeroFiscalVenda;
			private System.String _NumeroFiscalVinculada;
			private System.String _NumeroNfOrdem;
			private System.String _PeriodoFechamento;
			private System.String _SerieNfCancelamento;
			private System.String _SerieNfEntrada;
			private System.String _SerieNfIpi;
			private System.String _SerieNfOrdem;
			private System.String _SerieNfSaida;
			private System.String _SerieNfVinculada;
			private System.String _Terminal;
			private Nullable<decimal> _TotalVenda;
			private Nullable<decimal> _ValorCancelado;
			private System.Boolean _VendaFinalizada;
			private System.String _FiltroRep;
			private System.String _TabelaRep;
			/// <summary>
			/// Child collections keyed by the same CodigoFilial, Terminal and LancamentoCaixa as
			/// this entity. FillDetails fills them with arrays, and AdjustHierarchyForSaving fills
			/// them with lists.
			/// </summary>
			private System.Collections.Generic.IEnumerable<LojaVenda> _LojaVendaList;
			private System.Collections.Generic.IEnumerable<LojaVendaParcelas> _LojaVendaParcelasList;
			#endregion
			
			#region Local Visual State Rules
			
			/// <summary>
			/// One visual state rule per column, plus rule types specific to the two child
			/// collections.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _CaixaVendedorStateRule;
			private Beltaro.Tools.VisualStateRule _CanceladoFiscalStateRule;
			private Beltaro.Tools.VisualStateRule _CodFormaPgtoStateRule;
			private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
			private Beltaro.Tools.VisualStateRule _DataStateRule;
			private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
			private Beltaro.Tools.VisualStateRule _DescontoPgtoStateRule;
			private Beltaro.Tools.VisualStateRule _DescontoPgtoCancStateRule;
			private Beltaro.Tools.VisualStateRule _DigitacaoStateRule;
			private Beltaro.Tools.VisualStateRule _FatorStateRule;
			private Beltaro.Tools.VisualStateRule _GuidVendaSatStateRule;
			private Beltaro.Tools.VisualStateRule _IdDocumentoEcfTrocaStateRule;
			private Beltaro.Tools.VisualStateRule _IdDocumentoEcfValeStateRule;
			private Beltaro.Tools.VisualStateRule _IdEquipamentoStateRule;
			private Beltaro.Tools.VisualStateRule _LancamentoCaixaStateRule;
			private Beltaro.Tools.VisualStateRule _NumeroCcfStateRule;
			private Beltaro.Tools.VisualStateRule _NumeroCupomFiscalStateRule;
			private Beltaro.Tools.VisualStateRule _NumeroFiscalCancelamentoStateRule;
			private Beltaro.Tools.VisualStateRule _NumeroFiscalIpiStateRule;
			private Beltaro.Tools.VisualStateRule _NumeroFiscalTrocaStateRule;
			private Beltaro.Tools.VisualStateRule _NumeroFiscalVendaStateRule;
			private Beltaro.Tools.VisualStateRule _NumeroFiscalVinculadaStateRule;
			private Beltaro.Tools.VisualStateRule _NumeroNfOrdemStateRule;
			private Beltaro.Tools.VisualStateRule _PeriodoFechamentoStateRule;
			private Beltaro.Tools.VisualStateRule _SerieNfCancelamentoStateRule;
			private Beltaro.Tools.VisualStateRule _SerieNfEntradaStateRule;
			private Beltaro.Tools.VisualStateRule _SerieNfIpiStateRule;
			private Beltaro.Tools.VisualStateRule _SerieNfOrdemStateRule;
			private Beltaro.Tools.VisualStateRule _SerieNfSaidaStateRule;
			private Beltaro.Tools.VisualStateRule _SerieNfVinculadaStateRule;
			private Beltaro.Tools.VisualStateRule _TerminalStateRule;
			private Beltaro.Tools.VisualStateRule _TotalVendaStateRule;
			private Beltaro.Tools.VisualStateRule _ValorCanceladoStateRule;
			private Beltaro.Tools.VisualStateRule _VendaFinalizadaStateRule;
			private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
			private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
			private LojaVendaParcelasVisualStateRule _LojaVendaParcelasListStateRule;
			private LojaVendaVisualStateRule _LojaVendaListStateRule;
			
			#endregion
		
			/// <summary>
			/// Loads both child collections in two stages. First it fetches every child row that
			/// matches the serialized search, without associations. It then keeps only the rows
			/// whose three key fields equal this entity's fields and stores them as an array. The
			/// installment rows load first, then the sale rows. When nothing matches, the result is
			/// an empty array rather than null.
			/// </summary>
			public virtual void FillDetails(LorveRexLojaVendaPgtoDomainService context, string serializedEntitySearch=null)
			{
				// The key filter runs in memory on the rows the service returns. The fields are
				// compared as strings with ==, which is case-sensitive, so "f01" does not match
				// "F01".
				LojaVendaParcelasList = context
				.GetLojaVendaParcelasByEntitySearchNoAssociations(serializedEntitySearch)
				.Where(r => (r.CodigoFilial == CodigoFilial && r.Terminal == Terminal && r.LancamentoCaixa == LancamentoCaixa)).ToArray<LojaVendaParcelas>();
				// Each child receives the same search string and repeats the load for its own
				// children, so one call fills the whole tree below this payment.
				foreach(var d in LojaVendaParcelasList)
				{
					d.FillDetails(context, serializedEntitySearch);
				}
				LojaVendaList = context
				.GetLojaVendaByEntitySearchNoAssociations(serializedEntitySearch)
				.Where(r => (r.CodigoFilial == CodigoFilial && r.Terminal == Terminal && r.LancamentoCaixa == LancamentoCaixa)).ToArray<LojaVenda>();
				foreach(var d in LojaVendaList)
				{
					d.FillDetails(context, serializedEntitySearch);
				}
			}
			
			/// <summary>
			/// Attaches child entries that arrived in a change set without any link to their
			/// parent. An entry qualifies when all of these hold: it is the right child type, its
			/// LojaVendaPgto is null, both its Associations and OriginalAssociations are null, and
			/// its three key fields match this entity. Returns true when at least one of the two
			/// collections was attached.
			/// </summary>
			public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
			{
				var result = false;
				var innerLojaVendaParcelasList = changeSet.ChangeSetEntries
					.Where(e => e.Entity is LojaVendaParcelas && ((LojaVendaParcelas)e.Entity).LojaVendaPgto == null && e.Associations == null && e.OriginalAssociations == null && ((LojaVendaParcelas)e.Entity).CodigoFilial == this.CodigoFilial && ((LojaVendaParcelas)e.Entity).Terminal == this.Terminal && ((LojaVendaParcelas)e.Entity).LancamentoCaixa == this.LancamentoCaixa)
					.ToList();
				// Attaching happens only when this entity's collection is still empty, so children
				// it already holds are never replaced.
				if(innerLojaVendaParcelasList.Count > 0 && this.LojaVendaParcelasList.Count() == 0)
				{
					// The collection now holds the child entities themselves, taken from the
					// change-set entries.
					this.LojaVendaParcelasList = innerLojaVendaParcelasList.Select(e => (LojaVendaParcelas)e.Entity).ToList();
					var referencedEntityPositions = new List<int>();
					// Associations point to entries by their index in ChangeSetEntries, so the
					// parent's own position is needed for the back-reference.
					var position = changeSet.ChangeSetEntries.IndexOf(entity);
					foreach(var innerEntity in innerLojaVendaParcelasList)
					{
						// Example: the parent is at index 0 and the children are at indexes 2 and
						// 5. Each child then gets "LojaVendaPgto" = [0], and the parent gets
						// "LojaVendaParcelasList" = [2, 5].
						referencedEntityPositions.Add(changeSet.ChangeSetEntries.IndexOf(innerEntity));
						((LojaVendaParcelas)innerEntity.Entity).LojaVendaPgto = this;
						// The filter above guarantees this entry had no Associations, so a new
						// dictionary is created for it.
						innerEntity.Associations = new Dictionary<string, int[]>();
						innerEntity.Associations.Add("LojaVendaPgto", new int[] { position });
						((LojaVendaParcelas)innerEntity.Entity).AdjustHierarchyForSaving(innerEntity, changeSet);
					}
					// Marks that at least one collection was attached.
					result = true;
					// The parent's dictionary may already exist, either from the change set or
					// from the installment block above. It is created only when missing so that
					// existing keys are kept.
					if(entity.Associations == null)
					{
						entity.Associations = new Dictionary<string, int[]>();
					}
					// Dictionary.Add requires that the key is not present yet.
					entity.Associations.Add("LojaVendaParcelasList", referencedEntityPositions.ToArray());
				}
				// Same matching for sale rows as for installments: same type check, no parent
				// reference, no associations and equal key fields.
				var innerLojaVendaList = changeSet.ChangeSetEntries
					.Where(e => e.Entity is LojaVenda && ((LojaVenda)e.Entity).LojaVendaPgto == null && e.Associations == null && e.OriginalAssociations == null && ((LojaVenda)e.Entity).CodigoFilial == this.CodigoFilial && ((LojaVenda)e.Entity).Terminal == this.Terminal && ((LojaVenda)e.Entity).LancamentoCaixa == this.LancamentoCaixa)
					.ToList();
				// The same empty-collection condition applies, separately for the sale rows.
				if(innerLojaVendaList.Count > 0 && this.LojaVendaList.Count() == 0)
				{
					this.LojaVendaList = innerLojaVendaList.Select(e => (LojaVenda)e.Entity).ToList();
					var referencedEntityPositions = new List<int>();
					// The parent's position is looked up again because each block runs on its own.
					var position = changeSet.ChangeSetEntries.IndexOf(entity);
					foreach(var innerEntity in innerLojaVendaList)
					{
						// The index of each child entry is recorded so the parent can reference
						// the whole list.
						referencedEntityPositions.Add(changeSet.ChangeSetEntries.IndexOf(innerEntity));
						((LojaVenda)innerEntity.Entity).LojaVendaPgto = this;
						// These sale entries also had no Associations, so each gets a fresh
						// dictionary pointing back to the parent.
						innerEntity.Associations = new Dictionary<string, int[]>();
						innerEntity.Associations.Add("LojaVendaPgto", new int[] { position });
						((LojaVenda)innerEntity.Entity).AdjustHierarchyForSaving(innerEntity, changeSet);
					}
					// The result is true if either block attached children.
					result = true;
					if(entity.Associations == null)
					{
						entity.Associations = new Dictionary<string, int[]>();
					}
					// Stored under a key distinct from the installment key, so both can exist on
					// the same parent entry.
					entity.Associations.Add("LojaVendaList", referencedEntityPositions.ToArray());
				}
				// False means no loose children were found, or both collections already held
				// entries.
				return result;
			}
			#region Simple Properties
			
			/// <summary>
						/// Store the description of each sale payment performed. Cashier of Beltaro POS don't need this information just Sigloja and Beltaro POS.<p /><b>Maps to database column</b>: POS9508.LOJA_VENDA_PGTO.CAIXA_VENDEDOR</p>
			/// </summary>
			[DataMemberAttribute(Name=@"CaixaVendedor", EmitDefaultValue = true)]
			[RoundtripOriginalAttribute()]
			[BeltaroStringLength(4)]
			[XmlAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name=@"Caixa Vendedor", Description=@"", Order=1, AutoGenerateField=true, GroupName = "", ResourceType=null)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.CAIXA_VENDEDOR")]
					[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.CAIXA_VENDEDOR]")]
			public System.String CaixaVendedor
			{
				// Returns the stored value as is; unlike CodigoFilial, no default is applied.
				get
				{
					return _CaixaVendedor;
				}
				set
				{
					// Assigning an equal value does nothing: no validation and no events run.
					// Otherwise validation and the changing event run while the old value is still
					// stored, and the changed event runs after assignment.
					if (_CaixaVendedor != value)
					{
						// Validation receives the new value before anything is stored.
						ValidateProperty("CaixaVendedor", value);
						RaiseDataMemberChanging("CaixaVendedor");
						_CaixaVendedor = value;
						RaiseDataMemberChanged("CaixaVendedor");
					}
				}
			}
			/// <summary>
						/// Fiscal cancel flag. If 1 then it has been sent the Z and it can't be cancelled.<p /><b>Maps to database column</b>: POS9508.LOJA_VENDA_PGTO.CANCELADO_FISCAL</p>
			/// </summary>
			[DataMemberAttribute(Name=@"CanceladoFiscal", EmitDefaultValue = true)]
			[RoundtripOriginalAttribute()]
			[XmlAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name=@"Cancelado Fiscal", Description=@"", Order=2, AutoGenerateField=true, GroupName = "", ResourceType=null)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.CANCELADO_FISCAL")]
					[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.CANCELADO_FISCAL]")]
			public System.Int16? CanceladoFiscal
			{
				// Returns the stored value, which may be null.
				get
				{
					return _CanceladoFiscal;
				}
				set
				{
					// Lifted comparison on Int16?: null and a number count as different, so
					// setting null over 1 raises events, while setting null over null does not.
					if (_CanceladoFiscal != value)
					{
						ValidateProperty("CanceladoFiscal", value);
						RaiseDataMemberChanging("CanceladoFiscal");
						_CanceladoFiscal = value;
						RaiseDataMemberChanged("CanceladoFiscal");
					}
				}
			}
			/// <summary>
						/// Payment method code.<p /><b>Maps to database column</b>: POS9508.LOJA_VENDA_PGTO.COD_FORMA_PGTO</p>
			/// </summary>
			[DataMemberAttribute(Name=@"CodFormaPgto", EmitDefaultValue = true)]
			[RoundtripOriginalAttribute()]
			[BeltaroStringLength(2)]
			[XmlAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name=@"Cod Forma Pgto", Description=@"", Order=3, AutoGenerateField=true, GroupName = "", ResourceType=null)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.COD_FORMA_PGTO")]
					[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.COD_FORMA_PGTO]")]
			public System.String CodFormaPgto
			{
				// Returns the stored code unchanged.
				get
				{
					return _CodFormaPgto;
				}
				set
				{
					// Strings are compared by value, so assigning an equal code raises no events.
					if (_CodFormaPgto != value)
					{
						ValidateProperty("CodFormaPgto", value);
						RaiseDataMemberChanging("CodFormaPgto");
						_CodFormaPgto = value;
						RaiseDataMemberChanged("CodFormaPgto");
					}
				}
			}
			/// <summary>
						/// Key. It defines the origin branch where the sale is placed<p /><b>Maps to database column</b>: POS9508.LOJA_VENDA_PGTO.CODIGO_FILIAL</p>
			/// </summary>
			[DataMemberAttribute(IsRequired = true, Name=@"CodigoFilial", EmitDefaultValue = true)]
			[RoundtripOriginalAttribute()]
			[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
			[BeltaroStringLength(6)]
			[XmlAttribute()]
			[KeyAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name=@"Codigo Filial", Description=@"", Order=4, AutoGenerateField=true, GroupName = "", ResourceType=null)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.CODIGO_FILIAL")]
					[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.CODIGO_FILIAL]")]
			public System.String CodigoFilial
			{
				// The getter replaces a null or empty field with String.Empty. Readers, including
				// the key comparisons in FillDetails and AdjustHierarchyForSaving, then always get
				// a string for this key field.
				get
				{
					if (_CodigoFilial.IsNullOrEmpty())
					{
						// The normalized value is written back, so later reads return the same
						// empty instance without another check.
						_CodigoFilial = String.Empty;
					}
					return _CodigoFilial;
				}
				set
				{
					// The comparison uses the raw field, not the getter. An unread null field and
					// an assigned empty string therefore count as different values.
					if (_CodigoFilial != value)
					{
						ValidateProperty("CodigoFilial", value);
						RaiseDataMemberChanging("CodigoFilial");
						// Assignment can store null again; only the next read turns it back into
						// an empty string.
						_CodigoFilial = value;
						RaiseDataMemberChanged("CodigoFilial");
					}
				}
			}
			/// <summary>
						/// Sales day. For sales with "D" state, it represents the date and time of registration and for the completed states, it is the date of completion of sale, however can be changed by Retaguarda (POS) and update state "P".<p /><b>Maps to database column</b>: POS9508.LOJA_VENDA_PGTO.DATA</p>
			/// </summary>
			[DataMemberAttribute(Name=@"Data", EmitDefaultValue = true)]
			[RoundtripOriginalAttribute()]
			[XmlAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name=@"Data", Description=@"", Order=5, AutoGenerateField=true, GroupName = "", ResourceType=null)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.DATA")]
					[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.DATA]")]
			public System.DateTime? Data
			{
				// Returns the stored date, which may be null.
				get
				{
					return _Data;
				}
				set
				{
					// Lifted comparison on DateTime? compares date and time together. Two values
					// on the same day but at different times are different and raise events.
					if (_Data != value)
					{
						ValidateProperty("Data", value);
						RaiseDataMemberChanging("Data");
						_Data = value;
						RaiseDataMemberChanged("Data");
					}
				}
			}
			
			#endregion
		}
	#endregion	
	#region SearchClasses
		
	#endregion
	#region FilterClasses
		
	#endregion
}
