/*
 * Adds sixteen column properties to the partial LojaVendaPgto entity. Each is backed by an
 * underscore-prefixed field of the class and carries attributes for data-contract and XML
 * serialization, display order, editability, and a FunctionalPoint descriptor whose FilterDataKey
 * and EdmKey name a LOJA_VENDA_PGTO column. Every setter runs the same steps in the same order:
 * compare with the stored field, call ValidateProperty, raise the changing notification, assign,
 * then raise the changed notification. An unchanged value skips all of these steps. Getters return
 * the field as stored, except LancamentoCaixa, which swaps a null-or-empty field for string.Empty
 * first. LancamentoCaixa is the only key, and it and DescontoPgtoCanc are the only members marked
 * required.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Tools;
	using Beltaro.Data;

	public partial class LojaVendaPgto : Beltaro.Data.Entity
	{

		/// <summary>
		/// Nullable date column. Its FunctionalPoint descriptor is one semicolon-separated list of
		/// Name[value] pairs; here DataFormatString[d] and ObjectClass[DateTimeTextBox] pair with
		/// the DateTime? type. Because EmitDefaultValue is true, the data contract writes this
		/// member even when it holds null.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.DATA_PARA_TRANSFERENCIA]")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.DATA_PARA_TRANSFERENCIA")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public global::System.Nullable<global::System.DateTime> DataParaTransferencia
		{
			// The getter has no side effects: it hands back whatever the field holds, including
			// null.
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// This is a lifted comparison on DateTime?. Two nulls count as equal, and null
				// against any date counts as a change. Two dates are compared by Ticks alone, so
				// writing 10:00 Utc over 10:00 Local with the same tick count is a no-op: the
				// stored Kind stays Local and nothing is raised.
				if ((_DataParaTransferencia != value))
				{
				   // Validation runs before any notification or write. If ValidateProperty throws,
				   // the field keeps its old value and neither change notification fires.
				   ValidateProperty("DataParaTransferencia", value);
				   // The changing notification is raised while the field still holds the old
				   // value, so a handler reading the property at this point sees the previous
				   // date.
				   RaiseDataMemberChanging("DataParaTransferencia");
				   _DataParaTransferencia = value;
				   // The changed notification comes only after the assignment, so handlers reading
				   // DataParaTransferencia here already get the new value.
				   RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		 
		/// <summary>
		/// Nullable money-style column. The descriptor gives Precision[14:2] and
		/// DataFormatString[N2]. Nothing in this property rounds or trims to two decimals; the
		/// value is stored exactly as assigned.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "DescontoPgto", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.DESCONTO_PGTO]")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desconto Pgto", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.DESCONTO_PGTO")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public global::System.Nullable<decimal> DescontoPgto
		{
			get
			{
				return _DescontoPgto;
			}
			set
			{
				// Decimal equality is numeric and ignores scale. With 5.0m stored, assigning 5.00m
				// compares equal, so the setter exits early and the field keeps 5.0m. Null against
				// 0m counts as a change.
				if ((_DescontoPgto != value))
				{
				   // Same gate as the other setters: a throw here leaves _DescontoPgto untouched
				   // and raises no notification.
				   ValidateProperty("DescontoPgto", value);
				   RaiseDataMemberChanging("DescontoPgto");
				   _DescontoPgto = value;
				   RaiseDataMemberChanged("DescontoPgto");
				}
			}
		}
		 	
		
		/// <summary>
		/// One of the two required members. IsRequired = true on the data member makes
		/// DataContractSerializer reject input that lacks this element. The property type is
		/// non-nullable decimal, matching IsNull[false] in the descriptor, and
		/// BeltaroRequiredAttribute is added with ForceAlways = false.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescontoPgtoCanc", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.DESCONTO_PGTO_CANC]")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desconto Pgto Canc", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.DESCONTO_PGTO_CANC")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public decimal DescontoPgtoCanc
		{
			get
			{
				return _DescontoPgtoCanc;
			}
			set
			{
				// The type is non-nullable, so there is no null case. Only a numerically different
				// decimal passes this check; 0.00m assigned over 0m, for example, is a no-op.
				if ((_DescontoPgtoCanc != value))
				{
				   // ValidateProperty receives the boxed decimal under the name DescontoPgtoCanc.
				   // That name must match the string used in the two notification calls below,
				   // since all three identify the same member.
				   ValidateProperty("DescontoPgtoCanc", value);
				   RaiseDataMemberChanging("DescontoPgtoCanc");
				   _DescontoPgtoCanc = value;
				   RaiseDataMemberChanged("DescontoPgtoCanc");
				}
			}
		}
				
		
		/// <summary>
		/// Second nullable date column, with the same descriptor shape as DataParaTransferencia:
		/// DataFormatString[d] and DateTimeTextBox, at display order 9.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Digitacao", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.DIGITACAO]")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Digitacao", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.DIGITACAO")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public global::System.Nullable<global::System.DateTime> Digitacao
		{
			get
			{
				return _Digitacao;
			}
			set
			{
				// Clearing the date (date to null) and setting it for the first time (null to
				// date) both pass this check and raise both notifications. Assigning null over
				// null does nothing.
				if ((_Digitacao != value))
				{
				   // A throw from ValidateProperty stops the setter before
				   // RaiseDataMemberChanging, so listeners never see a half-finished change.
				   ValidateProperty("Digitacao", value);
				   RaiseDataMemberChanging("Digitacao");
				   _Digitacao = value;
				   RaiseDataMemberChanged("Digitacao");
				}
			}
		}
		 
		/// <summary>
		/// Nullable decimal whose descriptor says Precision[3:2] and DataFormatString[N2]. The
		/// setter itself applies no range or scale check; the only gate before the write is the
		/// ValidateProperty call.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Fator", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[3:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.FATOR]")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Fator", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.FATOR")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public global::System.Nullable<decimal> Fator
		{
			get
			{
				return _Fator;
			}
			set
			{
				// Same scale-insensitive decimal comparison as DescontoPgto: 1.5m and 1.50m are
				// equal here, so the second assignment is skipped.
				if ((_Fator != value))
				{
				   ValidateProperty("Fator", value);
				   RaiseDataMemberChanging("Fator");
				   // The field is written only after the changing notification, keeping the
				   // Changing-then-Changed order every setter here follows.
				   _Fator = value;
				   RaiseDataMemberChanged("Fator");
				}
			}
		}
		 					
		/// <summary>
		/// The only property here with AutoGenerateField = false on DisplayAttribute, unlike the
		/// other fifteen. Its descriptor lists ObjectClass[TextBox] and Precision[12:0] even though
		/// the value is a Guid?.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "GuidVendaSat", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.GUID_VENDA_SAT]")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Guid Venda Sat", Description = "", Order = 11, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.GUID_VENDA_SAT")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public global::System.Nullable<global::System.Guid> GuidVendaSat
		{
			get
			{
				return _GuidVendaSat;
			}
			set
			{
				// Nullable Guid comparison: two nulls are equal, null against any Guid differs,
				// and two Guids are equal only when all sixteen bytes match.
				if ((_GuidVendaSat != value))
				{
				   // The Guid is boxed into ValidateProperty before any state change, keeping the
				   // validate-before-notify order.
				   ValidateProperty("GuidVendaSat", value);
				   RaiseDataMemberChanging("GuidVendaSat");
				   _GuidVendaSat = value;
				   RaiseDataMemberChanged("GuidVendaSat");
				}
			}
		}
		 
		/// <summary>
		/// Nullable int column with ObjectClass[NumericTextBox] and Precision[12:0]. No width limit
		/// is enforced by this property beyond the range of int.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdDocumentoEcfTroca", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.ID_DOCUMENTO_ECF_TROCA]")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Documento Ecf Troca", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.ID_DOCUMENTO_ECF_TROCA")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public global::System.Nullable<int> IdDocumentoEcfTroca
		{
			get
			{
				return _IdDocumentoEcfTroca;
			}
			set
			{
				// Lifted int comparison: assigning the same number, or null over null, is skipped;
				// any other transition, including null to 0, raises both notifications.
				if ((_IdDocumentoEcfTroca != value))
				{
				   ValidateProperty("IdDocumentoEcfTroca", value);
				   RaiseDataMemberChanging("IdDocumentoEcfTroca");
				   _IdDocumentoEcfTroca = value;
				   RaiseDataMemberChanged("IdDocumentoEcfTroca");
				}
			}
		}
		 
		/// <summary>
		/// Companion of IdDocumentoEcfTroca with the identical int? shape, at display order 13.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdDocumentoEcfVale", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.ID_DOCUMENTO_ECF_VALE]")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Documento Ecf Vale", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.ID_DOCUMENTO_ECF_VALE")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public global::System.Nullable<int> IdDocumentoEcfVale
		{
			get
			{
				return _IdDocumentoEcfVale;
			}
			set
			{
				// Same nullable-int rule as above: setting 0 where null was stored counts as a
				// change and fires the full validate-notify-write sequence.
				if ((_IdDocumentoEcfVale != value))
				{
				   ValidateProperty("IdDocumentoEcfVale", value);
				   RaiseDataMemberChanging("IdDocumentoEcfVale");
				   _IdDocumentoEcfVale = value;
				   RaiseDataMemberChanged("IdDocumentoEcfVale");
				}
			}
		}
		 				
		/// <summary>
		/// String column capped by BeltaroStringLength(20), which matches Precision[20:0] in the
		/// descriptor. The setter does not truncate: a longer value reaches ValidateProperty
		/// unchanged.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdEquipamento", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.ID_EQUIPAMENTO]")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Equipamento", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.ID_EQUIPAMENTO")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroStringLength(20)] 
		public string IdEquipamento
		{
			get
			{
				return _IdEquipamento;
			}
			set
			{
				// String != is ordinal and case-sensitive, so "abc" assigned over "ABC" counts as
				// a change. Null and "" also differ, so assigning "" over null raises both
				// notifications.
				if ((_IdEquipamento != value))
				{
				   ValidateProperty("IdEquipamento", value);
				   RaiseDataMemberChanging("IdEquipamento");
				   _IdEquipamento = value;
				   RaiseDataMemberChanged("IdEquipamento");
				}
			}
		}
		 
		
		/// <summary>
		/// The only key member, and also required by both the data contract and
		/// BeltaroRequiredAttribute. It is a string capped by BeltaroStringLength(7), matching
		/// Precision[7:0]. Its descriptor is the only one here with IsAutomaticSequency[true].
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.KeyAttribute]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "LancamentoCaixa", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.LANCAMENTO_CAIXA]")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Lancamento Caixa", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.LANCAMENTO_CAIXA")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[global::Beltaro.Tools.BeltaroStringLength(7)] 
		public string LancamentoCaixa
		{
			get
			{
				// This getter writes to the field directly, with no validation and no
				// notifications, whenever IsNullOrEmpty reports true. Trace: the field is null, a
				// read stores and returns "", then assigning null passes the != check, raises both
				// notifications and stores null again, and the next read turns it back into "".
				if (_LancamentoCaixa.IsNullOrEmpty()) { _LancamentoCaixa = string.Empty; }
				return _LancamentoCaixa;
			}
			set
			{
				// The comparison reads the raw field, not the getter. On an instance that has
				// never been read, a null field against "" differs, so assigning "" raises
				// notifications even though the getter would already have returned "".
				if ((_LancamentoCaixa != value))
				{
				   // The key value goes through ValidateProperty like any other member. Nothing
				   // here stops the key from changing after it is first set.
				   ValidateProperty("LancamentoCaixa", value);
				   RaiseDataMemberChanging("LancamentoCaixa");
				   _LancamentoCaixa = value;
				   RaiseDataMemberChanged("LancamentoCaixa");
				}
			}
		}
		 
		/// <summary>
		/// Nullable int column shaped like the IdDocumentoEcf pair, with NumericTextBox and
		/// Precision[12:0], at display order 19.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "NumeroCcf", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.NUMERO_CCF]")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Numero Ccf", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.NUMERO_CCF")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public global::System.Nullable<int> NumeroCcf
		{
			get
			{
				return _NumeroCcf;
			}
			set
			{
				// Null against any number is a change; the same number, or null over null, returns
				// without touching the field.
				if ((_NumeroCcf != value))
				{
				   ValidateProperty("NumeroCcf", value);
				   RaiseDataMemberChanging("NumeroCcf");
				   _NumeroCcf = value;
				   RaiseDataMemberChanged("NumeroCcf");
				}
			}
		}
		 				
		/// <summary>
		/// String column limited by BeltaroStringLength(9), matching Precision[9:0]. It is shown
		/// with ObjectClass[TextBox] rather than NumericTextBox, so the value is kept as text
		/// exactly as assigned.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "NumeroCupomFiscal", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]		
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.NUMERO_CUPOM_FISCAL]")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Numero Cupom Fiscal", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.NUMERO_CUPOM_FISCAL")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroStringLength(9)] 
		public string NumeroCupomFiscal
		{
			get
			{
				// Unlike LancamentoCaixa, this getter does no substitution, so callers can receive
				// null.
				return _NumeroCupomFiscal;
			}
			set
			{
				// Ordinal string comparison: "000123" and "123" are different values here, so both
				// are stored as given and each assignment of one over the other raises
				// notifications.
				if ((_NumeroCupomFiscal != value))
				{
				   ValidateProperty("NumeroCupomFiscal", value);
				   RaiseDataMemberChanging("NumeroCupomFiscal");
				   _NumeroCupomFiscal = value;
				   RaiseDataMemberChanged("NumeroCupomFiscal");
				}
			}
		}
		 
		/// <summary>
		/// One of four string columns in this file sized at 15 characters, with
		/// BeltaroStringLength(15) and Precision[15:0]. All four share the same setter sequence.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "NumeroFiscalCancelamento", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.NUMERO_FISCAL_CANCELAMENTO]")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Numero Fiscal Cancelamento", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.NUMERO_FISCAL_CANCELAMENTO")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroStringLength(15)] 
		public string NumeroFiscalCancelamento
		{
			get
			{
				return _NumeroFiscalCancelamento;
			}
			set
			{
				// Null and "" are distinct here. Assigning "" over a null field raises both
				// notifications, while a repeat of "" is skipped.
				if ((_NumeroFiscalCancelamento != value))
				{
				   // A throw from ValidateProperty, for example on a value over the configured
				   // length, would leave the old value and raise nothing, because the write comes
				   // after this call.
				   ValidateProperty("NumeroFiscalCancelamento", value);
				   RaiseDataMemberChanging("NumeroFiscalCancelamento");
				   _NumeroFiscalCancelamento = value;
				   RaiseDataMemberChanged("NumeroFiscalCancelamento");
				}
			}
		}
		 
		/// <summary>
		/// String column sized at 15, at display order 22. Its getter and setter follow the same
		/// pattern as NumeroFiscalCancelamento.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "NumeroFiscalIpi", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.NUMERO_FISCAL_IPI]")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Numero Fiscal Ipi", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.NUMERO_FISCAL_IPI")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroStringLength(15)] 
		public string NumeroFiscalIpi
		{
			get
			{
				return _NumeroFiscalIpi;
			}
			set
			{
				// Ordinal, case-sensitive comparison, so only an exactly identical string or a
				// repeated null is treated as no change.
				if ((_NumeroFiscalIpi != value))
				{
				   ValidateProperty("NumeroFiscalIpi", value);
				   RaiseDataMemberChanging("NumeroFiscalIpi");
				   _NumeroFiscalIpi = value;
				   RaiseDataMemberChanged("NumeroFiscalIpi");
				}
			}
		}
		 
		/// <summary>
		/// String column sized at 15, at display order 23, editable and not required.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "NumeroFiscalTroca", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.NUMERO_FISCAL_TROCA]")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Numero Fiscal Troca", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.NUMERO_FISCAL_TROCA")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroStringLength(15)] 
		public string NumeroFiscalTroca
		{
			get
			{
				return _NumeroFiscalTroca;
			}
			set
			{
				// Same equality rule: a null field and an empty string are different values, so
				// clearing with "" versus null is visible to change listeners.
				if ((_NumeroFiscalTroca != value))
				{
				   ValidateProperty("NumeroFiscalTroca", value);
				   RaiseDataMemberChanging("NumeroFiscalTroca");
				   // The write sits between the two notifications, so a Changing handler still
				   // reads the old string and a Changed handler reads the new one.
				   _NumeroFiscalTroca = value;
				   RaiseDataMemberChanged("NumeroFiscalTroca");
				}
			}
		}
		
		/// <summary>
		/// Last of the fifteen-character string columns, at display order 24, the highest order
		/// used by these properties.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "NumeroFiscalVenda", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.NUMERO_FISCAL_VENDA]")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Numero Fiscal Venda", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.NUMERO_FISCAL_VENDA")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroStringLength(15)] 
		public string NumeroFiscalVenda
		{
			get
			{
				return _NumeroFiscalVenda;
			}
			set
			{
				// Only a value that differs by ordinal comparison reaches validation. Assigning
				// the current string again costs no validation call and raises no notification.
				if ((_NumeroFiscalVenda != value))
				{
				   // ValidateProperty must come first: if it throws, RaiseDataMemberChanging is
				   // never reached and _NumeroFiscalVenda keeps its previous content.
				   ValidateProperty("NumeroFiscalVenda", value);
				   RaiseDataMemberChanging("NumeroFiscalVenda");
				   _NumeroFiscalVenda = value;
				   RaiseDataMemberChanged("NumeroFiscalVenda");
				}
			}
		}
		
	}
}
