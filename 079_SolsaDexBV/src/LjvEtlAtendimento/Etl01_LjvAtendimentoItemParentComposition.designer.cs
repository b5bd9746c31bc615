namespace SolsaDex.BV.LjvEtlAtendimento
{
	using System;
	using System.ComponentModel;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;

	public partial class Etl01_LjvAtendimentoItemParentComposition : Entity
	{
		#region Primitive Properties

		[DataMember(EmitDefaultValue = true, Name = @"ValorItensPedido")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO")]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Description=@"", Order=30, AutoGenerateField=true, Name=@"Valor Itens Pedido", GroupName=@"", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO" +
	    "_ITEM.LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO];IsMeasure[false]")]
		public Nullable<Decimal> ValorItensPedido
		{
			get
			{
				return this._ValorItensPedido;
			}
			set
			{
				if ((this._ValorItensPedido != value))
				{
					this.ValidateProperty("ValorItensPedido", value);
					this.RaiseDataMemberChanging("ValorItensPedido");
					this._ValorItensPedido = value;
					this.RaiseDataMemberChanged("ValorItensPedido");
				}
			}
		}

		[DataMember(EmitDefaultValue = true, Name = @"ValorItensRecebimento")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO")]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Description=@"", Order=29, AutoGenerateField=true, Name=@"Valor Itens Recebimento", GroupName=@"", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO" +
	    "_ITEM.LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO];IsMeasure[false]")]
		public Nullable<Decimal> ValorItensRecebimento
		{
			get
			{
				return this._ValorItensRecebimento;
			}
			set
			{
				if ((this._ValorItensRecebimento != value))
				{
					this.ValidateProperty("ValorItensRecebimento", value);
					this.RaiseDataMemberChanging("ValorItensRecebimento");
					this._ValorItensRecebimento = value;
					this.RaiseDataMemberChanged("ValorItensRecebimento");
				}
			}
		}

		[DataMember(EmitDefaultValue = true, Name = @"ValorItensValePresente")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE")]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Description=@"", Order=30, AutoGenerateField=true, Name=@"Valor Itens Vale Presente", GroupName=@"", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO" +
	    "_ITEM.LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE];IsMeasure[false]")]
		public Nullable<Decimal> ValorItensValePresente
		{
			get
			{
				return this._ValorItensValePresente;
			}
			set
			{
				if ((this._ValorItensValePresente != value))
				{
					this.ValidateProperty("ValorItensValePresente", value);
					this.RaiseDataMemberChanging("ValorItensValePresente");
					this._ValorItensValePresente = value;
					this.RaiseDataMemberChanged("ValorItensValePresente");
				}
			}
		}

		[DataMember(EmitDefaultValue = true, Name = @"ValorMercadoriaServico")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO")]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Description=@"", Order=31, AutoGenerateField=true, Name=@"Valor Mercadoria Servico", GroupName=@"", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO" +
	    "_ITEM.LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO];IsMeasure[false]")]
		public Nullable<Decimal> ValorMercadoriaServico
		{
			get
			{
				return this._ValorMercadoriaServico;
			}
			set
			{
				if ((this._ValorMercadoriaServico != value))
				{
					this.ValidateProperty("ValorMercadoriaServico", value);
					this.RaiseDataMemberChanging("ValorMercadoriaServico");
					this._ValorMercadoriaServico = value;
					this.RaiseDataMemberChanged("ValorMercadoriaServico");
				}
			}
		}

		[DataMember(EmitDefaultValue = true, Name = @"ValorTotal")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO.VALOR_TOTAL")]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Description=@"", Order=33, AutoGenerateField=true, Name=@"Valor Total", GroupName=@"", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO" +
	    "_ITEM.LJV_ATENDIMENTO.VALOR_TOTAL];IsMeasure[false]")]
		public Nullable<Decimal> ValorTotal
		{
			get
			{
				return this._ValorTotal;
			}
			set
			{
				if ((this._ValorTotal != value))
				{
					this.ValidateProperty("ValorTotal", value);
					this.RaiseDataMemberChanging("ValorTotal");
					this._ValorTotal = value;
					this.RaiseDataMemberChanged("ValorTotal");
				}
			}
		}
		#endregion
}
}
