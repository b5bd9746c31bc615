/*
 * Holds one tax row (LJV_ATENDIMENTO_IMPOSTO) for a data-service layer. Fifteen plain
 * auto-properties carry the row's own values. Nine change-tracked decimal properties carry totals
 * that their attributes tie to the attendance record, reached through the parent item. Each
 * tracked setter skips equal values, then validates, raises a changing notification, stores the
 * value and raises a changed notification, in that order. CreateMetaDataMaps takes the base
 * class's list, finds or creates the entry for the tax entity set, and appends one property map
 * per auto-property, linking each property name to its column; the tracked totals get no map in
 * this method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

using Beltaro.Data;

namespace SolsaDex.BV.LjvEtlAtendimento
{
	[Serializable()]
	[DataContract(IsReference = false, Name = "LjvAtendimentoImposto")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimentoImposto];ReadOnly[false];Entities[LJV_ATENDIMENTO_IMPOSTO:IdAtendimentoImposto];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ATENDIMENTO_IMPOSTO_LISTA as #Alias#];EdmEntityName[LJV_ATENDIMENTO_IMPOSTO];EntityRelations[LJV_ATENDIMENTO_ITEM(LJV_ATENDIMENTO_ITEM)#LJV_ATENDIMENTO(LJV_ATENDIMENTO)#LJV_ATENDIMENTO_ITEM1(LJV_ATENDIMENTO_ITEM)];EdmParentEntityName[LJV_ATENDIMENTO_ITEM];IsIQueryable[true]")]
	public partial class LjvAtendimentoImpostoParentComposition : Entity
	{
		#region Propriedades

		/// <summary>
		/// Backing field for ValorCupomFiscal; null means no value. The property's attributes give
		/// it precision 14 with 2 decimals and N2 formatting. Its filter key runs imposto → item →
		/// attendance, so the value belongs to the attendance record rather than to this tax row.
		/// </summary>
		private Nullable<decimal> _ValorCupomFiscal;  
		/// <summary>
		/// Identifica o Total da Venda, Troca ou Devolução.   Os valores de Mercadorias, Presentes e Recebimentos  são opcionais
		/// </summary>
		[DataMember(Name = "ValorCupomFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.VALOR_CUPOM_FISCAL];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(Name = "Valor Cupom Fiscal", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_CUPOM_FISCAL")]
		[RoundtripOriginal]
		public Nullable<decimal> ValorCupomFiscal
		{
			get
			{
				// Returns the stored field as it is, with no loading or computation, so a read
				// before any assignment yields null.
				return _ValorCupomFiscal;
			}
			set
			{
				// The lifted != on Nullable<decimal> treats null vs null as equal and null vs any
				// number as different, so clearing an already-null value raises nothing. Decimal
				// equality ignores scale: with 1.0 stored, assigning 1.00 is skipped, and the
				// field keeps 1.0 with its single decimal place.
				if (_ValorCupomFiscal != value)
				{
					// Validation runs before the changing notification and before the assignment.
					// If it throws, the field keeps its old value and neither notification fires,
					// so listeners never see a rejected change.
					this.ValidateProperty("ValorCupomFiscal", value);
					// The changing notification fires while the field still holds the old value,
					// and the changed notification fires only after the store. Handlers of the
					// first can therefore read the prior value and handlers of the second the new
					// one; moving the assignment outside this pair would break that.
					this.RaiseDataMemberChanging("ValorCupomFiscal");
			    		_ValorCupomFiscal = value;
			    		this.RaiseDataMemberChanged("ValorCupomFiscal");
				}
			}
		}

		/// <summary>
		/// Backing field for ValorDescontoItens. Like the other tracked totals it is nullable with
		/// 14:2 precision and a filter key reached through item and attendance; display order 27
		/// places it among the totals in generated forms.
		/// </summary>
		private Nullable<decimal> _ValorDescontoItens;  
		/// <summary>
		/// Identifica o valor do desconto concedido para itens específicos do atendimento, como itens da promoção M por N ou desconto fidelidade.
		/// </summary>
		[DataMember(Name = "ValorDescontoItens", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.VALOR_DESCONTO_ITENS];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(Name = "Valor Desconto Itens", Description = "", Order = 27, AutoGenerateField = true, GroupName = "")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_DESCONTO_ITENS")]
		[RoundtripOriginal]
		public Nullable<decimal> ValorDescontoItens
		{
			get
			{
				return _ValorDescontoItens;
			}
			set
			{
				// Setting the discount to the value already stored, including null over null, runs
				// no validation and raises no notifications.
				if (_ValorDescontoItens != value)
				{
					this.ValidateProperty("ValorDescontoItens", value);
					this.RaiseDataMemberChanging("ValorDescontoItens");
			    		_ValorDescontoItens = value;
			    		this.RaiseDataMemberChanged("ValorDescontoItens");
				}
			}
		}

		/// <summary>
		/// Backing field for the subtotal discount, kept apart from the item-level discount in
		/// _ValorDescontoItens. Nothing here derives either discount from the other or from any
		/// total.
		/// </summary>
		private Nullable<decimal> _ValorDescontoSubtotal;  
		/// <summary>
		/// Identifica o valor do desconto concedido para o subtotal do atendimento (excetuando itens que não podem receber desconto).
		/// </summary>
		[DataMember(Name = "ValorDescontoSubtotal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(Name = "Valor Desconto Subtotal", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL")]
		[RoundtripOriginal]
		public Nullable<decimal> ValorDescontoSubtotal
		{
			get
			{
				return _ValorDescontoSubtotal;
			}
			set
			{
				if (_ValorDescontoSubtotal != value)
				{
					// The property name literal passed to validation and to both notifications
					// must match the property exactly. A rename that misses these strings still
					// compiles.
					this.ValidateProperty("ValorDescontoSubtotal", value);
					this.RaiseDataMemberChanging("ValorDescontoSubtotal");
			    		_ValorDescontoSubtotal = value;
			    		this.RaiseDataMemberChanged("ValorDescontoSubtotal");
				}
			}
		}

		/// <summary>
		/// Backing field for ValorImpostoAgregado. Its EdmKey names the attendance table, not
		/// LJV_ATENDIMENTO_IMPOSTO, and it is separate from ValorImposto, the row's own tax amount,
		/// which is a plain auto-property mapped below.
		/// </summary>
		private Nullable<decimal> _ValorImpostoAgregado;  
		/// <summary>
		/// Identifica o imposto retido adiantadamente pelo fabricante/substituto tributário da mercadoria.
		/// </summary>
		[DataMember(Name = "ValorImpostoAgregado", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(Name = "Valor Imposto Agregado", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO")]
		[RoundtripOriginal]
		public Nullable<decimal> ValorImpostoAgregado
		{
			get
			{
				return _ValorImpostoAgregado;
			}
			set
			{
				if (_ValorImpostoAgregado != value)
				{
					this.ValidateProperty("ValorImpostoAgregado", value);
					this.RaiseDataMemberChanging("ValorImpostoAgregado");
			    		_ValorImpostoAgregado = value;
			    		this.RaiseDataMemberChanged("ValorImpostoAgregado");
				}
			}
		}

		/// <summary>
		/// Backing field for the order-items total. This class computes nothing into it; it holds
		/// whatever the setter last accepted.
		/// </summary>
		private Nullable<decimal> _ValorItensPedido;  
		/// <summary>
		/// Identifica o Total de Itens de Pedidos.
		/// </summary>
		[DataMember(Name = "ValorItensPedido", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(Name = "Valor Itens Pedido", Description = "", Order = 30, AutoGenerateField = true, GroupName = "")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO")]
		[RoundtripOriginal]
		public Nullable<decimal> ValorItensPedido
		{
			get
			{
				return _ValorItensPedido;
			}
			set
			{
				if (_ValorItensPedido != value)
				{
					this.ValidateProperty("ValorItensPedido", value);
					this.RaiseDataMemberChanging("ValorItensPedido");
			    		_ValorItensPedido = value;
			    		this.RaiseDataMemberChanged("ValorItensPedido");
				}
			}
		}

		/// <summary>
		/// Backing field for ValorItensRecebimento. RoundtripOriginal on the property makes RIA
		/// Services send the originally loaded value back with updates, so the server receives both
		/// the original and the current value.
		/// </summary>
		private Nullable<decimal> _ValorItensRecebimento;  
		/// <summary>
		/// Identifica o total dos itens de cobrança no atendimento.
		/// </summary>
		[DataMember(Name = "ValorItensRecebimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(Name = "Valor Itens Recebimento", Description = "", Order = 29, AutoGenerateField = true, GroupName = "")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO")]
		[RoundtripOriginal]
		public Nullable<decimal> ValorItensRecebimento
		{
			get
			{
				return _ValorItensRecebimento;
			}
			set
			{
				if (_ValorItensRecebimento != value)
				{
					this.ValidateProperty("ValorItensRecebimento", value);
					this.RaiseDataMemberChanging("ValorItensRecebimento");
			    		_ValorItensRecebimento = value;
			    		this.RaiseDataMemberChanged("ValorItensRecebimento");
				}
			}
		}

		/// <summary>
		/// Backing field for ValorItensValePresente. XmlAttribute on the property writes it as an
		/// XML attribute, and EmitDefaultValue = true makes the data contract emit it even when
		/// null.
		/// </summary>
		private Nullable<decimal> _ValorItensValePresente;  
		/// <summary>
		/// Identifica o total dos itens de vale-presente (saída de vale ou devolução de vale) do atendimento
		/// </summary>
		[DataMember(Name = "ValorItensValePresente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(Name = "Valor Itens Vale Presente", Description = "", Order = 30, AutoGenerateField = true, GroupName = "")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE")]
		[RoundtripOriginal]
		public Nullable<decimal> ValorItensValePresente
		{
			get
			{
				return _ValorItensValePresente;
			}
			set
			{
				if (_ValorItensValePresente != value)
				{
					this.ValidateProperty("ValorItensValePresente", value);
					this.RaiseDataMemberChanging("ValorItensValePresente");
			    		_ValorItensValePresente = value;
			    		this.RaiseDataMemberChanged("ValorItensValePresente");
				}
			}
		}

		/// <summary>
		/// Backing field for ValorMercadoriaServico, shown at display order 31 and editable like
		/// the other totals.
		/// </summary>
		private Nullable<decimal> _ValorMercadoriaServico;  
		/// <summary>
		/// Valor encerrado para emissão da placa fiscal (NF de venda, NFCE, NFSE ou Cupom Fiscal) referente ao atendimento.
		/// </summary>
		[DataMember(Name = "ValorMercadoriaServico", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(Name = "Valor Mercadoria Servico", Description = "", Order = 31, AutoGenerateField = true, GroupName = "")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO")]
		[RoundtripOriginal]
		public Nullable<decimal> ValorMercadoriaServico
		{
			get
			{
				return _ValorMercadoriaServico;
			}
			set
			{
				if (_ValorMercadoriaServico != value)
				{
					this.ValidateProperty("ValorMercadoriaServico", value);
					this.RaiseDataMemberChanging("ValorMercadoriaServico");
			    		_ValorMercadoriaServico = value;
			    		this.RaiseDataMemberChanged("ValorMercadoriaServico");
				}
			}
		}

		/// <summary>
		/// Backing field for ValorTotal, the last tracked total, at display order 33. No code here
		/// checks it against the other totals.
		/// </summary>
		private Nullable<decimal> _ValorTotal;  
		/// <summary>
		/// Valor do total geral da operação do atendimento, incluindo pedido e cobranças.
		/// </summary>
		[DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.VALOR_TOTAL];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(Name = "Valor Total", Description = "", Order = 33, AutoGenerateField = true, GroupName = "")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_TOTAL")]
		[RoundtripOriginal]
		public Nullable<decimal> ValorTotal
		{
			get
			{
				return _ValorTotal;
			}
			set
			{
				if (_ValorTotal != value)
				{
					// ValorTotal goes through the same validate-then-notify sequence. No setter in
					// this class updates another property, so changing a component total leaves
					// ValorTotal as it was.
					this.ValidateProperty("ValorTotal", value);
					this.RaiseDataMemberChanging("ValorTotal");
			    		_ValorTotal = value;
			    		this.RaiseDataMemberChanged("ValorTotal");
				}
			}
		}

		/// <summary>
		/// Base de cálculo  a ser utilizada na apuração do imposto específico do item do atendimento.
		/// </summary>
		public Nullable<decimal> BaseImposto { get; set; }

		/// <summary>
		/// Código da modalidade de base de cálculo utilizada (valor da operação, pauta fiscal, preço tabelado…)
		/// </summary>
		public String CodModalidadeBase { get; set; }

		/// <summary>
		/// From here on the properties are plain auto-properties: setting them runs no validation
		/// and raises no change notification. Each one is published only through the property map
		/// added for it in CreateMetaDataMaps; this one goes to COD_SITUACAO_TRIBUTARIA.
		/// </summary>
		public String CodSituacaoTributaria { get; set; }

		/// <summary>
		/// Stored as given and mapped to FATOR_UNIDADE_TRIBUTAVEL; no code here applies the factor
		/// to any quantity or value.
		/// </summary>
		public Nullable<decimal> FatorUnidadeTributavel { get; set; }

		/// <summary>
		/// The only property whose map sets IsKey, and the key named by TemporaryKeyName and
		/// Entities in the class attribute. Being non-nullable, it carries the Guid default until
		/// assigned.
		/// </summary>
		public Guid IdAtendimentoImposto { get; set; }

		/// <summary>
		/// Links the row to its parent item. Its map is the only one flagged IsFK and the only one
		/// aimed at the LJV_ATENDIMENTO_ITEM set.
		/// </summary>
		public Guid IdAtendimentoItem { get; set; }

		/// <summary>
		/// IdImposto is a non-nullable Int16, so it reads 0 until set. IdImpostoRegra and
		/// IdUnidadeTributavel are nullable and read null.
		/// </summary>
		public Int16 IdImposto { get; set; }

		public Nullable<Int64> IdImpostoRegra { get; set; }

		public Nullable<Int16> IdUnidadeTributavel { get; set; }

		/// <summary>
		/// Mapped to LEGENDA_FISCAL with no length or content check in this class.
		/// </summary>
		public String LegendaFiscal { get; set; }

		/// <summary>
		/// PorcMargemAgregada and PorcReducaoBase are stored as given. Nothing here applies them to
		/// BaseImposto or limits them to a percentage range.
		/// </summary>
		public Nullable<decimal> PorcMargemAgregada { get; set; }

		public Nullable<decimal> PorcReducaoBase { get; set; }

		/// <summary>
		/// Alíquota a ser aplicada sobre a base de cálculo da apuração do imposto específico do item do atendimento.
		/// </summary>
		public Nullable<decimal> TaxaImposto { get; set; }

		/// <summary>
		/// Texto que explique alguma regra tributária aplicada para determinada mercadoria do lançamento fiscal
		/// </summary>
		public String TextoLegalComplementarNf { get; set; }

		/// <summary>
		/// 6.9.0- Valor do imposto resultado da apuração do item do atendimento.
		/// </summary>
		public Nullable<decimal> ValorImposto { get; set; }

		#endregion

		/// <summary>
		/// Builds on the list returned by the base implementation rather than a new one, so the
		/// base's entries stay in front and this method only appends. Each call creates fifteen new
		/// property map objects and attaches them to the tax entity's entry.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var publicationMap = base.CreateMetaDataMaps();
	
			// Looks up the entry by exact, case-sensitive set name. Where followed by
			// FirstOrDefault takes the first match if the base supplied several, and yields null
			// if there is none.
			var entityMap = publicationMap.Where( e => e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_IMPOSTO").FirstOrDefault();
			// When the base supplied no entry, one is created so the property maps below always
			// have a target; without it, the Add calls on entityMap would throw on null.
			if (entityMap == null)
			{
				entityMap = new EdmEntityMetaData();
				// CheckExistence is set false only on a newly created entry; an entry found in the
				// base list keeps whatever value it already had.
				entityMap.CheckExistence = false;
				// Ties the entry to the LJV_ATENDIMENTO_IMPOSTO model type. The set name on the
				// next line must equal both the lookup string above and the QualifiedEntitySetName
				// on the property maps below.
				entityMap.EdmEntityType = typeof(SolsaDex.BM.LJV_ATENDIMENTO_IMPOSTO);
				entityMap.QualifiedEntitySetName  = "SolsaDex.LJV_ATENDIMENTO_IMPOSTO";
				// The entry is added to the list before its property maps are filled in. The list
				// holds the same object, so maps added afterwards still appear in the returned
				// list.
				publicationMap.Add(entityMap);
			}
	
			// Each map links a property of this class by name (Source) to a column (Target) under
			// a table.column EdmKey. Source is a plain string, so renaming a property without
			// updating it still compiles but leaves the map naming a property that no longer
			// exists. This map publishes IdImposto as an updatable, non-key column of the tax set.
			var publicationEdmPropertyMap = new EdmEntityPropertydMap();
			publicationEdmPropertyMap.EdmKey ="LJV_ATENDIMENTO_IMPOSTO.ID_IMPOSTO";
			publicationEdmPropertyMap.Source = "IdImposto";
			publicationEdmPropertyMap.Target = "ID_IMPOSTO";
			publicationEdmPropertyMap.NoUpdatable= false;
			publicationEdmPropertyMap.IsKey = false;
	    	publicationEdmPropertyMap.IsFK = false;
			publicationEdmPropertyMap.QualifiedEntitySetName= "SolsaDex.LJV_ATENDIMENTO_IMPOSTO";
			publicationEdmPropertyMap.RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO";
			entityMap.PropertiesMap.Add(publicationEdmPropertyMap);

			// Property and column names differ here: TextoLegalComplementarNf is written to
			// TEXTO_LEGAL, so a column name cannot be inferred from the property name.
			var publicationEdmPropertyMap1 = new EdmEntityPropertydMap();
			publicationEdmPropertyMap1.EdmKey ="LJV_ATENDIMENTO_IMPOSTO.TEXTO_LEGAL";
			publicationEdmPropertyMap1.Source = "TextoLegalComplementarNf";
			publicationEdmPropertyMap1.Target = "TEXTO_LEGAL";
			publicationEdmPropertyMap1.NoUpdatable= false;
			publicationEdmPropertyMap1.IsKey = false;
	    	publicationEdmPropertyMap1.IsFK = false;
			publicationEdmPropertyMap1.QualifiedEntitySetName= "SolsaDex.LJV_ATENDIMENTO_IMPOSTO";
			publicationEdmPropertyMap1.RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO";
			entityMap.PropertiesMap.Add(publicationEdmPropertyMap1);

			// BaseImposto, TaxaImposto and ValorImposto are mapped as independent columns. Nothing
			// in the mapping computes ValorImposto from the base and the rate.
			var publicationEdmPropertyMap2 = new EdmEntityPropertydMap();
			publicationEdmPropertyMap2.EdmKey ="LJV_ATENDIMENTO_IMPOSTO.BASE_IMPOSTO";
			publicationEdmPropertyMap2.Source = "BaseImposto";
			publicationEdmPropertyMap2.Target = "BASE_IMPOSTO";
			publicationEdmPropertyMap2.NoUpdatable= false;
			publicationEdmPropertyMap2.IsKey = false;
	    	publicationEdmPropertyMap2.IsFK = false;
			publicationEdmPropertyMap2.QualifiedEntitySetName= "SolsaDex.LJV_ATENDIMENTO_IMPOSTO";
			publicationEdmPropertyMap2.RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO";
			entityMap.PropertiesMap.Add(publicationEdmPropertyMap2);

			var publicationEdmPropertyMap3 = new EdmEntityPropertydMap();
			publicationEdmPropertyMap3.EdmKey ="LJV_ATENDIMENTO_IMPOSTO.TAXA_IMPOSTO";
			publicationEdmPropertyMap3.Source = "TaxaImposto";
			publicationEdmPropertyMap3.Target = "TAXA_IMPOSTO";
			publicationEdmPropertyMap3.NoUpdatable= false;
			publicationEdmPropertyMap3.IsKey = false;
	    	publicationEdmPropertyMap3.IsFK = false;
			publicationEdmPropertyMap3.QualifiedEntitySetName= "SolsaDex.LJV_ATENDIMENTO_IMPOSTO";
			publicationEdmPropertyMap3.RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO";
			entityMap.PropertiesMap.Add(publicationEdmPropertyMap3);

			// ValorImposto goes to VALOR_IMPOSTO of the tax table. The similarly named
			// ValorImpostoAgregado total is not mapped in this method.
			var publicationEdmPropertyMap4 = new EdmEntityPropertydMap();
			publicationEdmPropertyMap4.EdmKey ="LJV_ATENDIMENTO_IMPOSTO.VALOR_IMPOSTO";
			publicationEdmPropertyMap4.Source = "ValorImposto";
			publicationEdmPropertyMap4.Target = "VALOR_IMPOSTO";
			publicationEdmPropertyMap4.NoUpdatable= false;
			publicationEdmPropertyMap4.IsKey = false;
	    	publicationEdmPropertyMap4.IsFK = false;
			publicationEdmPropertyMap4.QualifiedEntitySetName= "SolsaDex.LJV_ATENDIMENTO_IMPOSTO";
			publicationEdmPropertyMap4.RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO";
			entityMap.PropertiesMap.Add(publicationEdmPropertyMap4);

			var publicationEdmPropertyMap5 = new EdmEntityPropertydMap();
			publicationEdmPropertyMap5.EdmKey ="LJV_ATENDIMENTO_IMPOSTO.LEGENDA_FISCAL";
			publicationEdmPropertyMap5.Source = "LegendaFiscal";
			publicationEdmPropertyMap5.Target = "LEGENDA_FISCAL";
			publicationEdmPropertyMap5.NoUpdatable= false;
			publicationEdmPropertyMap5.IsKey = false;
	    	publicationEdmPropertyMap5.IsFK = false;
			publicationEdmPropertyMap5.QualifiedEntitySetName= "SolsaDex.LJV_ATENDIMENTO_IMPOSTO";
			publicationEdmPropertyMap5.RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO";
			entityMap.PropertiesMap.Add(publicationEdmPropertyMap5);

			// IdImpostoRegra is a nullable Int64 but is mapped with IsFK false, so this metadata
			// does not treat it as a relation to another set.
			var publicationEdmPropertyMap6 = new EdmEntityPropertydMap();
			publicationEdmPropertyMap6.EdmKey ="LJV_ATENDIMENTO_IMPOSTO.ID_IMPOSTO_REGRA";
			publicationEdmPropertyMap6.Source = "IdImpostoRegra";
			publicationEdmPropertyMap6.Target = "ID_IMPOSTO_REGRA";
			publicationEdmPropertyMap6.NoUpdatable= false;
			publicationEdmPropertyMap6.IsKey = false;
	    	publicationEdmPropertyMap6.IsFK = false;
			publicationEdmPropertyMap6.QualifiedEntitySetName= "SolsaDex.LJV_ATENDIMENTO_IMPOSTO";
			publicationEdmPropertyMap6.RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO";
			entityMap.PropertiesMap.Add(publicationEdmPropertyMap6);

			var publicationEdmPropertyMap7 = new EdmEntityPropertydMap();
			publicationEdmPropertyMap7.EdmKey ="LJV_ATENDIMENTO_IMPOSTO.PORC_REDUCAO_BASE";
			publicationEdmPropertyMap7.Source = "PorcReducaoBase";
			publicationEdmPropertyMap7.Target = "PORC_REDUCAO_BASE";
			publicationEdmPropertyMap7.NoUpdatable= false;
			publicationEdmPropertyMap7.IsKey = false;
	    	publicationEdmPropertyMap7.IsFK = false;
			publicationEdmPropertyMap7.QualifiedEntitySetName= "SolsaDex.LJV_ATENDIMENTO_IMPOSTO";
			publicationEdmPropertyMap7.RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO";
			entityMap.PropertiesMap.Add(publicationEdmPropertyMap7);

			var publicationEdmPropertyMap8 = new EdmEntityPropertydMap();
			publicationEdmPropertyMap8.EdmKey ="LJV_ATENDIMENTO_IMPOSTO.COD_MODALIDADE_BASE";
			publicationEdmPropertyMap8.Source = "CodModalidadeBase";
			publicationEdmPropertyMap8.Target = "COD_MODALIDADE_BASE";
			publicationEdmPropertyMap8.NoUpdatable= false;
			publicationEdmPropertyMap8.IsKey = false;
	    	publicationEdmPropertyMap8.IsFK = false;
			publicationEdmPropertyMap8.QualifiedEntitySetName= "SolsaDex.LJV_ATENDIMENTO_IMPOSTO";
			publicationEdmPropertyMap8.RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO";
			entityMap.PropertiesMap.Add(publicationEdmPropertyMap8);

			var publicationEdmPropertyMap9 = new EdmEntityPropertydMap();
			publicationEdmPropertyMap9.EdmKey ="LJV_ATENDIMENTO_IMPOSTO.PORC_MARGEM_AGREGADA";
			publicationEdmPropertyMap9.Source = "PorcMargemAgregada";
			publicationEdmPropertyMap9.Target = "PORC_MARGEM_AGREGADA";
			publicationEdmPropertyMap9.NoUpdatable= false;
			publicationEdmPropertyMap9.IsKey = false;
	    	publicationEdmPropertyMap9.IsFK = false;
			publicationEdmPropertyMap9.QualifiedEntitySetName= "SolsaDex.LJV_ATENDIMENTO_IMPOSTO";
			publicationEdmPropertyMap9.RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO";
			entityMap.PropertiesMap.Add(publicationEdmPropertyMap9);

			// IdUnidadeTributavel is also an identifier mapped with IsFK false, as an ordinary
			// updatable column.
			var publicationEdmPropertyMap10 = new EdmEntityPropertydMap();
			publicationEdmPropertyMap10.EdmKey ="LJV_ATENDIMENTO_IMPOSTO.ID_UNIDADE_TRIBUTAVEL";
			publicationEdmPropertyMap10.Source = "IdUnidadeTributavel";
			publicationEdmPropertyMap10.Target = "ID_UNIDADE_TRIBUTAVEL";
			publicationEdmPropertyMap10.NoUpdatable= false;
			publicationEdmPropertyMap10.IsKey = false;
	    	publicationEdmPropertyMap10.IsFK = false;
			publicationEdmPropertyMap10.QualifiedEntitySetName= "SolsaDex.LJV_ATENDIMENTO_IMPOSTO";
			publicationEdmPropertyMap10.RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO";
			entityMap.PropertiesMap.Add(publicationEdmPropertyMap10);

			// The only map with IsKey true. ID_ATENDIMENTO_IMPOSTO identifies the row, matching
			// the class attribute's key. Like the foreign-key map, it also sets TargetKeyName,
			// which the ordinary column maps leave unset.
			var publicationEdmPropertyMap11 = new EdmEntityPropertydMap();
			publicationEdmPropertyMap11.EdmKey ="LJV_ATENDIMENTO_IMPOSTO.ID_ATENDIMENTO_IMPOSTO";
			publicationEdmPropertyMap11.Source = "IdAtendimentoImposto";
			publicationEdmPropertyMap11.Target = "ID_ATENDIMENTO_IMPOSTO";
			publicationEdmPropertyMap11.TargetKeyName = "";
			publicationEdmPropertyMap11.NoUpdatable= false;
			publicationEdmPropertyMap11.IsKey = true;
	    	publicationEdmPropertyMap11.IsFK = false;
			publicationEdmPropertyMap11.QualifiedEntitySetName= "SolsaDex.LJV_ATENDIMENTO_IMPOSTO";
			publicationEdmPropertyMap11.RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO";
			entityMap.PropertiesMap.Add(publicationEdmPropertyMap11);

			var publicationEdmPropertyMap12 = new EdmEntityPropertydMap();
			publicationEdmPropertyMap12.EdmKey ="LJV_ATENDIMENTO_IMPOSTO.COD_SITUACAO_TRIBUTARIA";
			publicationEdmPropertyMap12.Source = "CodSituacaoTributaria";
			publicationEdmPropertyMap12.Target = "COD_SITUACAO_TRIBUTARIA";
			publicationEdmPropertyMap12.NoUpdatable= false;
			publicationEdmPropertyMap12.IsKey = false;
	    	publicationEdmPropertyMap12.IsFK = false;
			publicationEdmPropertyMap12.QualifiedEntitySetName= "SolsaDex.LJV_ATENDIMENTO_IMPOSTO";
			publicationEdmPropertyMap12.RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO";
			entityMap.PropertiesMap.Add(publicationEdmPropertyMap12);

			var publicationEdmPropertyMap13 = new EdmEntityPropertydMap();
			publicationEdmPropertyMap13.EdmKey ="LJV_ATENDIMENTO_IMPOSTO.FATOR_UNIDADE_TRIBUTAVEL";
			publicationEdmPropertyMap13.Source = "FatorUnidadeTributavel";
			publicationEdmPropertyMap13.Target = "FATOR_UNIDADE_TRIBUTAVEL";
			publicationEdmPropertyMap13.NoUpdatable= false;
			publicationEdmPropertyMap13.IsKey = false;
	    	publicationEdmPropertyMap13.IsFK = false;
			publicationEdmPropertyMap13.QualifiedEntitySetName= "SolsaDex.LJV_ATENDIMENTO_IMPOSTO";
			publicationEdmPropertyMap13.RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO";
			entityMap.PropertiesMap.Add(publicationEdmPropertyMap13);

			// Differs from the others in three ways: its EdmKey runs through LJV_ATENDIMENTO_ITEM,
			// it is flagged IsFK, and its set and relation name point at the item set.
			// IdAtendimentoItem is therefore stored as the link to the parent item rather than as
			// a plain column of the tax table.
			var publicationEdmPropertyMap14 = new EdmEntityPropertydMap();
			publicationEdmPropertyMap14.EdmKey ="LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM";
			publicationEdmPropertyMap14.Source = "IdAtendimentoItem";
			publicationEdmPropertyMap14.Target = "ID_ATENDIMENTO_ITEM";
			publicationEdmPropertyMap14.TargetKeyName = "";
			publicationEdmPropertyMap14.NoUpdatable= false;
			publicationEdmPropertyMap14.IsKey = false;
	    	publicationEdmPropertyMap14.IsFK = true;
			publicationEdmPropertyMap14.QualifiedEntitySetName= "SolsaDex.LJV_ATENDIMENTO_ITEM";
			publicationEdmPropertyMap14.RelationPropertyName = "LJV_ATENDIMENTO_ITEM";
			entityMap.PropertiesMap.Add(publicationEdmPropertyMap14);

	
			// The returned list holds the base entries plus at most one new entity entry, and that
			// entry has gained fifteen property maps from this call.
			return publicationMap;
		}
		#region Constructors

		/// <summary>
		/// The parameterless constructor leaves every field at its default: nullable values and
		/// strings null, IdImposto zero, and both Guid identifiers unassigned until a caller sets
		/// them.
		/// </summary>
		public LjvAtendimentoImpostoParentComposition()
		{
		}
		#endregion
	}
}
