/*
 * Holds one record of LJV_ATENDIMENTO columns, which the attribute keys reach through
 * LJV_ATENDIMENTO_PGTO, as a partial entity built on Beltaro.Data.Entity. Each of the fifteen
 * properties in this part keeps its value in a private field. Every write goes through the same
 * setter sequence: leave when the value is unchanged, call ValidateProperty with the incoming
 * value, call RaiseDataMemberChanging, assign, then call RaiseDataMemberChanged. The base class
 * supplies those three calls, and every setter here depends on that order. The attributes drive
 * serialization, display and column mapping; no code in this file reads them.
 */
using System;

namespace SolsaDex.BV.LjvEtlAtendimento {
	#region Entidades

	/// <summary>
	/// LJV_ATENDIMENTO_PGTO
	/// </summary>
	public partial class Etl04_LjvAtendimentoPgtoParentComposition: global::Beltaro.Data.Entity {
	
		#region DataMembers
		
		/// <summary>
		/// Nullable backing field, so a new instance starts at null rather than 0. Its DataMember
		/// has no IsRequired, so a serialized payload that omits the member leaves it null.
		/// </summary>
		private System.Int64? _IdCrmPfj;
		/// <summary>
		/// ID_CRM_PFJ
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdCrmPfj",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Crm Pfj",Description="",Order=10,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_CRM_PFJ];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_ATENDIMENTO.ID_CRM_PFJ")]
		public System.Int64? IdCrmPfj {
			// The getter returns the stored field as is, with no loading, conversion or
			// notification.
			get { return _IdCrmPfj; }
			set {
				// This is the lifted comparison on Int64?. Null against null counts as equal and
				// returns with no calls. Null against 5, or 5 against null, counts as different
				// and runs the full sequence. Writing 5 twice runs validation and events only the
				// first time.
				if(_IdCrmPfj != value) {
					// Validation sees the proposed value before anything changes. If it throws,
					// the later lines are never reached, so the field keeps its old value and
					// neither change notification goes out.
					ValidateProperty("IdCrmPfj", value);
					// The changing notification is sent while the field still holds the old value,
					// so a listener that reads IdCrmPfj here sees the value being replaced.
					RaiseDataMemberChanging("IdCrmPfj");
					_IdCrmPfj = value;
					// The changed notification comes after the assignment so that listeners read
					// the new value. Moving it above the assignment would hand them the stale one.
					RaiseDataMemberChanged("IdCrmPfj");
				}
			}
		}
		/// <summary>
		/// The string field starts at null. Null and the empty string are different values to the
		/// comparison below, so moving between them counts as a change and raises both
		/// notifications.
		/// </summary>
		private System.String _IdentificadorMobile;
		/// <summary>
		/// IDENTIFICADOR_MOBILE
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdentificadorMobile",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Identificador Mobile",Description="",Order=24,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroStringLength(40)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.IDENTIFICADOR_MOBILE];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_ATENDIMENTO.IDENTIFICADOR_MOBILE")]
		public System.String IdentificadorMobile {
			get { return _IdentificadorMobile; }
			set {
				// String inequality compares contents ordinally, not references. A new string
				// "ABC" assigned over a stored "ABC" raises nothing, while "abc" over "ABC" counts
				// as a change because case matters.
				if(_IdentificadorMobile != value) {
					// The property carries BeltaroStringLength(40), and that check sits in the
					// attributes read by validation, not in this setter. The setter itself never
					// trims or truncates.
					ValidateProperty("IdentificadorMobile", value);
					RaiseDataMemberChanging("IdentificadorMobile");
					_IdentificadorMobile = value;
					// The name passed to ValidateProperty and to both notifications must match the
					// property name exactly. If the property is renamed and these literals are
					// left alone, listeners are told about a member that no longer exists.
					RaiseDataMemberChanged("IdentificadorMobile");
				}
			}
		}
		/// <summary>
		/// Nullable Int32 field. Going from null to 0 is a change, because a lifted comparison
		/// never treats null as equal to 0, and going from 0 back to null is a change as well.
		/// </summary>
		private System.Int32? _IdFilialPfj;
		/// <summary>
		/// ID_FILIAL_PFJ
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdFilialPfj",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Filial Pfj",Description="",Order=12,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_FILIAL_PFJ];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_ATENDIMENTO.ID_FILIAL_PFJ")]
		public System.Int32? IdFilialPfj {
			get { return _IdFilialPfj; }
			set {
				// The same null-aware check as the other nullable numbers applies here. Only a
				// real difference, including a switch to or from null, reaches validation and the
				// notifications.
				if(_IdFilialPfj != value) {
					ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}
		/// <summary>
		/// Unlike the nullable Int32 properties, this field cannot hold null, and its DataMember
		/// sets IsRequired. Deserialization through the DataContractSerializer therefore fails when
		/// the member is missing, and a new instance starts at 0.
		/// </summary>
		private System.Int32 _IdGpecon;
		/// <summary>
		/// ID_GPECON
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,Name="IdGpecon",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Gpecon",Description="",Order=13,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_GPECON];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_ATENDIMENTO.ID_GPECON")]
		public System.Int32 IdGpecon {
			get { return _IdGpecon; }
			set {
				// A fresh entity already holds 0, so assigning 0 to it counts as no change: no
				// validation runs and no notification is raised. The first non-zero value does run
				// the full sequence.
				if(_IdGpecon != value) {
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		/// <summary>
		/// The attribute caps this column at 20 characters, half the limit on IdentificadorMobile.
		/// For a 25-character value, nothing here cuts it down, and whether it is rejected depends
		/// only on what ValidateProperty does with that attribute.
		/// </summary>
		private System.String _IdIntegracaoReshop;
		/// <summary>
		/// ID_INTEGRACAO_RESHOP
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdIntegracaoReshop",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Integracao Reshop",Description="",Order=15,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroStringLength(20)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_INTEGRACAO_RESHOP];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_ATENDIMENTO.ID_INTEGRACAO_RESHOP")]
		public System.String IdIntegracaoReshop {
			get { return _IdIntegracaoReshop; }
			set {
				// Same ordinal, content-based comparison as the other string property. Null and ""
				// still count as different values.
				if(_IdIntegracaoReshop != value) {
					ValidateProperty("IdIntegracaoReshop", value);
					RaiseDataMemberChanging("IdIntegracaoReshop");
					_IdIntegracaoReshop = value;
					RaiseDataMemberChanged("IdIntegracaoReshop");
				}
			}
		}
		/// <summary>
		/// Nullable Int16 field, holding values from -32768 to 32767. A caller with a wider integer
		/// must cast before assigning, and an unchecked cast wraps: (short)40000 arrives here as
		/// -25536.
		/// </summary>
		private System.Int16? _IdMotivoCancelamento;
		/// <summary>
		/// ID_MOTIVO_CANCELAMENTO
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdMotivoCancelamento",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Motivo Cancelamento",Description="",Order=16,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO")]
		public System.Int16? IdMotivoCancelamento {
			get { return _IdMotivoCancelamento; }
			set {
				// Validation receives the Int16? as given, so any limit beyond the type's own
				// range has to come from ValidateProperty, not from this setter.
				if(_IdMotivoCancelamento != value) {
					ValidateProperty("IdMotivoCancelamento", value);
					RaiseDataMemberChanging("IdMotivoCancelamento");
					_IdMotivoCancelamento = value;
					RaiseDataMemberChanged("IdMotivoCancelamento");
				}
			}
		}
		/// <summary>
		/// Same type and pattern as IdMotivoCancelamento, but with its own field and member name,
		/// so changing one never raises notifications for the other.
		/// </summary>
		private System.Int16? _IdMotivoDevolucao;
		/// <summary>
		/// ID_MOTIVO_DEVOLUCAO
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdMotivoDevolucao",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Motivo Devolucao",Description="",Order=17,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO")]
		public System.Int16? IdMotivoDevolucao {
			get { return _IdMotivoDevolucao; }
			set {
				// A change from 3 to null, or from null to 3, passes this test. A change from 3 to
				// 3 does not.
				if(_IdMotivoDevolucao != value) {
					ValidateProperty("IdMotivoDevolucao", value);
					RaiseDataMemberChanging("IdMotivoDevolucao");
					_IdMotivoDevolucao = value;
					RaiseDataMemberChanged("IdMotivoDevolucao");
				}
			}
		}
		/// <summary>
		/// Nullable Int32 field. Clearing it to null after a number was set is a real change and
		/// runs validation with a null value.
		/// </summary>
		private System.Int32? _IdOperacaoVenda;
		/// <summary>
		/// ID_OPERACAO_VENDA
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdOperacaoVenda",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Operacao Venda",Description="",Order=18,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_OPERACAO_VENDA];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_ATENDIMENTO.ID_OPERACAO_VENDA")]
		public System.Int32? IdOperacaoVenda {
			get { return _IdOperacaoVenda; }
			set {
				// Listeners subscribed through the base class are told only when the stored number
				// actually differs. Repeated identical loads of the same row stay silent.
				if(_IdOperacaoVenda != value) {
					ValidateProperty("IdOperacaoVenda", value);
					RaiseDataMemberChanging("IdOperacaoVenda");
					_IdOperacaoVenda = value;
					RaiseDataMemberChanged("IdOperacaoVenda");
				}
			}
		}
		/// <summary>
		/// Nullable Int32 field with the same null-aware behaviour as the other optional
		/// identifiers in this entity.
		/// </summary>
		private System.Int32? _IdTabPreco;
		/// <summary>
		/// ID_TAB_PRECO
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdTabPreco",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Tab Preco",Description="",Order=19,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_TAB_PRECO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_ATENDIMENTO.ID_TAB_PRECO")]
		public System.Int32? IdTabPreco {
			get { return _IdTabPreco; }
			set {
				// The order validate, changing, assign, changed is kept here as in every setter.
				// Putting the assignment before ValidateProperty would store a value even when
				// validation throws.
				if(_IdTabPreco != value) {
					ValidateProperty("IdTabPreco", value);
					RaiseDataMemberChanging("IdTabPreco");
					_IdTabPreco = value;
					RaiseDataMemberChanged("IdTabPreco");
				}
			}
		}
		/// <summary>
		/// Nullable Boolean, so there are three states: null, false and true. Going from null to
		/// false is a change, so code that treats null as false still receives notifications on
		/// that write.
		/// </summary>
		private System.Boolean? _IndicaFalhaOperacaoReshop;
		/// <summary>
		/// INDICA_FALHA_OPERACAO_RESHOP
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IndicaFalhaOperacaoReshop",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Falha Operacao Reshop",Description="",Order=25,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.INDICA_FALHA_OPERACAO_RESHOP];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_ATENDIMENTO.INDICA_FALHA_OPERACAO_RESHOP")]
		public System.Boolean? IndicaFalhaOperacaoReshop {
			get { return _IndicaFalhaOperacaoReshop; }
			set {
				// The lifted comparison on bool? treats null against null as equal. Only moves
				// between different states reach validation.
				if(_IndicaFalhaOperacaoReshop != value) {
					ValidateProperty("IndicaFalhaOperacaoReshop", value);
					RaiseDataMemberChanging("IndicaFalhaOperacaoReshop");
					_IndicaFalhaOperacaoReshop = value;
					RaiseDataMemberChanged("IndicaFalhaOperacaoReshop");
				}
			}
		}
		/// <summary>
		/// Another three-state flag. It starts at null on a new instance, and both false and true
		/// count as changes from there.
		/// </summary>
		private System.Boolean? _IndicaSomenteTroca;
		/// <summary>
		/// INDICA_SOMENTE_TROCA
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IndicaSomenteTroca",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Somente Troca",Description="",Order=24,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.INDICA_SOMENTE_TROCA];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_ATENDIMENTO.INDICA_SOMENTE_TROCA")]
		public System.Boolean? IndicaSomenteTroca {
			get { return _IndicaSomenteTroca; }
			set {
				// Setting true over true, or null over null, returns at once, so no listener hears
				// of it.
				if(_IndicaSomenteTroca != value) {
					ValidateProperty("IndicaSomenteTroca", value);
					RaiseDataMemberChanging("IndicaSomenteTroca");
					_IndicaSomenteTroca = value;
					RaiseDataMemberChanged("IndicaSomenteTroca");
				}
			}
		}
		/// <summary>
		/// A plain Boolean that cannot hold null, with IsRequired on its DataMember. A new instance
		/// holds false, and serialized payloads must carry the member for the
		/// DataContractSerializer to accept them.
		/// </summary>
		private System.Boolean _IndicaUpSell;
		/// <summary>
		/// INDICA_UP_SELL
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,Name="IndicaUpSell",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Up Sell",Description="",Order=23,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.INDICA_UP_SELL];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_ATENDIMENTO.INDICA_UP_SELL")]
		public System.Boolean IndicaUpSell {
			get { return _IndicaUpSell; }
			set {
				// Because the starting value is false, assigning false to a fresh entity raises
				// nothing. Only a later true, or a return to false after true, triggers the
				// sequence.
				if(_IndicaUpSell != value) {
					ValidateProperty("IndicaUpSell", value);
					RaiseDataMemberChanging("IndicaUpSell");
					_IndicaUpSell = value;
					RaiseDataMemberChanged("IndicaUpSell");
				}
			}
		}
		/// <summary>
		/// A Byte field that cannot hold null, so values run from 0 to 255 and a new instance
		/// starts at 0. An unchecked cast from an int wraps, for example (byte)256 becomes 0.
		/// </summary>
		private System.Byte _LxAtendimentoOrigem;
		/// <summary>
		/// LX_ATENDIMENTO_ORIGEM
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,Name="LxAtendimentoOrigem",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Atendimento Origem",Description="",Order=20,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LX_ATENDIMENTO_ORIGEM];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_ATENDIMENTO.LX_ATENDIMENTO_ORIGEM")]
		public System.Byte LxAtendimentoOrigem {
			get { return _LxAtendimentoOrigem; }
			set {
				// After a wrap, the comparison sees only the wrapped value. Assigning (byte)256 to
				// a fresh entity therefore looks like 0 over 0 and raises nothing.
				if(_LxAtendimentoOrigem != value) {
					ValidateProperty("LxAtendimentoOrigem", value);
					RaiseDataMemberChanging("LxAtendimentoOrigem");
					_LxAtendimentoOrigem = value;
					RaiseDataMemberChanged("LxAtendimentoOrigem");
				}
			}
		}
		/// <summary>
		/// Same Byte pattern as LxAtendimentoOrigem: required in its DataMember, 0 by default, and
		/// limited to 0 to 255 by the type itself.
		/// </summary>
		private System.Byte _LxPedidoOrigem;
		/// <summary>
		/// LX_PEDIDO_ORIGEM
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,Name="LxPedidoOrigem",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Pedido Origem",Description="",Order=21,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LX_PEDIDO_ORIGEM];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_ATENDIMENTO.LX_PEDIDO_ORIGEM")]
		public System.Byte LxPedidoOrigem {
			get { return _LxPedidoOrigem; }
			set {
				// Each of the three Byte properties compares and stores only its own field.
				// Updating them together raises separate validation and notifications for each one
				// that changes.
				if(_LxPedidoOrigem != value) {
					ValidateProperty("LxPedidoOrigem", value);
					RaiseDataMemberChanging("LxPedidoOrigem");
					_LxPedidoOrigem = value;
					RaiseDataMemberChanged("LxPedidoOrigem");
				}
			}
		}
		/// <summary>
		/// The last Byte field in this part: it starts at 0, cannot be null, and its DataMember
		/// marks it required.
		/// </summary>
		private System.Byte _LxStatusAtendimento;
		/// <summary>
		/// LX_STATUS_ATENDIMENTO
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,Name="LxStatusAtendimento",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Status Atendimento",Description="",Order=18,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LX_STATUS_ATENDIMENTO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_ATENDIMENTO.LX_STATUS_ATENDIMENTO")]
		public System.Byte LxStatusAtendimento {
			get { return _LxStatusAtendimento; }
			set {
				// Assigning 0 to a freshly built entity is ignored here, as with the other Byte
				// fields. Any other value runs the full validate, notify, store and notify
				// sequence.
				if(_LxStatusAtendimento != value) {
					ValidateProperty("LxStatusAtendimento", value);
					RaiseDataMemberChanging("LxStatusAtendimento");
					_LxStatusAtendimento = value;
					RaiseDataMemberChanged("LxStatusAtendimento");
				}
			}
		}
	
		#endregion
	
	}
	#endregion

}
