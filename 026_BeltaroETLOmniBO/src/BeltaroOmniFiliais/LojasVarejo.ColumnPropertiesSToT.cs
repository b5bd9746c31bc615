/*
 * Holds a run of column-backed properties of LojasVarejo. Each one pairs a private backing field
 * with a public property whose attributes carry display order, length limits, serializer names and
 * a table.column key of the form LOJAS_VAREJO.COLUMN. Every setter follows one sequence: skip when
 * the new value equals the stored one, otherwise call ValidateProperty, RaiseDataMemberChanging,
 * store the value, then RaiseDataMemberChanged. Listeners on the changing notice therefore still
 * read the old value, and listeners on the changed notice read the new one. SenhaTecnica and
 * SenhaVenda also call a partial hook after the changed notice; the other fifteen properties do
 * not, and display orders run without gaps from 71 to 87.
 */
using System;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Xml.Serialization;
using Beltaro.Tools;


namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
	public partial class LojasVarejo : Beltaro.Data.Entity
	{
		/// <summary>
		/// XmlAttribute makes XmlSerializer write this property as an attribute on the entity
		/// element rather than as a child element. The string-length limit of 128 matches
		/// Precision[128:0] in the FunctionalPoint text, and nothing in this file ties the two
		/// numbers or the EdmKey together, so a column width change has to be made in each place.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Senha Tecnica", Description = "", Order = 71, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(128)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="SenhaTecnica", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SENHA_TECNICA")]
		[FunctionalPoint("Precision[128:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SENHA_TECNICA]")]
		public System.String SenhaTecnica
		{
			// Returns the backing field exactly as stored with no default substitution, so an
			// instance whose property was never assigned reads null.
			get
			{
				return this._SenhaTecnica;
			}
			set
			{
				// String inequality compares contents ordinally, so assigning an equal but
				// distinct string instance does nothing: no validation and no notices. Null and ""
				// count as different, so moving between them runs the full sequence.
				if ((this._SenhaTecnica != value))
				{
					// Validation runs before the changing notice and before the store. If it
					// rejects the value by throwing, the field keeps its old value and no notice
					// has gone out.
					this.ValidateProperty("SenhaTecnica", value);
					// Raised while _SenhaTecnica still holds the old value. Moving the assignment
					// above this call would hand listeners the new value on both notices. The name
					// is passed as a string literal, so renaming the property requires editing
					// each literal in the setter to match.
					this.RaiseDataMemberChanging("SenhaTecnica");
					this._SenhaTecnica = value;
					this.RaiseDataMemberChanged("SenhaTecnica");
					// Runs last, after the changed notice, so an implementation in another part of
					// the class sees the stored value and knows listeners have already been told.
					// If no part implements it, the language drops the call entirely.
					this.OnSenhaTecnicaChanged();
				}
			}
		}
		/// <summary>
		/// Backing field for SenhaTecnica. Writing it directly bypasses validation and both
		/// notices, so code inside the class that needs tracking should go through the property.
		/// </summary>
		private System.String _SenhaTecnica;
		/// <summary>
		/// Partial hook with no body here. By language rules it must return void, and only the
		/// SenhaTecnica setter calls it.
		/// </summary>
		partial void OnSenhaTecnicaChanged();
		/// <summary>
		/// Same pattern as SenhaTecnica, with a limit of 10 characters matching Precision[10:0] and
		/// display order 72. EmitDefaultValue=true on the DataMember makes DataContractSerializer
		/// write the member even when it is null.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Senha Venda", Description = "", Order = 72, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(10)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="SenhaVenda", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SENHA_VENDA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SENHA_VENDA]")]
		public System.String SenhaVenda
		{
			get
			{
				return this._SenhaVenda;
			}
			set
			{
				// Same guard as above: an unchanged value, including null replaced by null,
				// returns without validating or notifying.
				if ((this._SenhaVenda != value))
				{
					this.ValidateProperty("SenhaVenda", value);
					this.RaiseDataMemberChanging("SenhaVenda");
					this._SenhaVenda = value;
					this.RaiseDataMemberChanged("SenhaVenda");
					// Second and last of the per-property hooks in this file. Like the first, it
					// fires only after a real change has been stored and announced.
					this.OnSenhaVendaChanged();
				}
			}
		}
		private System.String _SenhaVenda;
		/// <summary>
		/// Called only from the SenhaVenda setter, after RaiseDataMemberChanged.
		/// </summary>
		partial void OnSenhaVendaChanged();
		/// <summary>
		/// From SequenciaClientes on, setters end at the changed notice with no partial hook.
		/// Adding one means declaring a partial method and calling it after RaiseDataMemberChanged,
		/// to keep the order used by the first two properties.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Sequencia Clientes", Description = "", Order = 73, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(8)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="SequenciaClientes", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_CLIENTES")]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_CLIENTES]")]
		public System.String SequenciaClientes
		{
			get
			{
				return this._SequenciaClientes;
			}
			set
			{
				if ((this._SequenciaClientes != value))
				{
					this.ValidateProperty("SequenciaClientes", value);
					this.RaiseDataMemberChanging("SequenciaClientes");
					this._SequenciaClientes = value;
					// Last step for this property, so any reaction to a change has to come from
					// listeners on the two notices.
					this.RaiseDataMemberChanged("SequenciaClientes");
				}
			}
		}
		private System.String _SequenciaClientes;
		/// <summary>
		/// Limit of 13 characters, the same width as SequenciaPreVenda and wider than the 8 used by
		/// most of the sequence properties.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Sequencia Dav", Description = "", Order = 74, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(13)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="SequenciaDav", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_DAV")]
		[FunctionalPoint("Precision[13:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_DAV]")]
		public System.String SequenciaDav
		{
			get
			{
				return this._SequenciaDav;
			}
			set
			{
				if ((this._SequenciaDav != value))
				{
					this.ValidateProperty("SequenciaDav", value);
					this.RaiseDataMemberChanging("SequenciaDav");
					this._SequenciaDav = value;
					this.RaiseDataMemberChanged("SequenciaDav");
				}
			}
		}
		private System.String _SequenciaDav;
		/// <summary>
		/// Limit of 8, shared with SequenciaClientes, SequenciaReserva, SequenciaSaidas,
		/// SequenciaTicket and SequenciaTiket.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Sequencia Entradas", Description = "", Order = 75, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(8)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="SequenciaEntradas", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_ENTRADAS")]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_ENTRADAS]")]
		public System.String SequenciaEntradas
		{
			get
			{
				return this._SequenciaEntradas;
			}
			set
			{
				if ((this._SequenciaEntradas != value))
				{
					this.ValidateProperty("SequenciaEntradas", value);
					this.RaiseDataMemberChanging("SequenciaEntradas");
					this._SequenciaEntradas = value;
					this.RaiseDataMemberChanged("SequenciaEntradas");
				}
			}
		}
		private System.String _SequenciaEntradas;
		/// <summary>
		/// Limit of 6, shared with SequenciaRecibo. The FunctionalPoint text repeats it as
		/// Precision[6:0].
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Sequencia Fatura", Description = "", Order = 76, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(6)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="SequenciaFatura", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_FATURA")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_FATURA]")]
		public System.String SequenciaFatura
		{
			get
			{
				return this._SequenciaFatura;
			}
			set
			{
				if ((this._SequenciaFatura != value))
				{
					this.ValidateProperty("SequenciaFatura", value);
					this.RaiseDataMemberChanging("SequenciaFatura");
					this._SequenciaFatura = value;
					this.RaiseDataMemberChanged("SequenciaFatura");
				}
			}
		}
		private System.String _SequenciaFatura;
		/// <summary>
		/// Unlike the neighbouring sequence properties, this one is an Int32? with no string-length
		/// attribute. Its width appears only as Precision[12:0], and it is marked for a
		/// NumericTextBox rather than a TextBox.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Sequencia Pedido", Description = "", Order = 77, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="SequenciaPedido", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_PEDIDO")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_PEDIDO]")]
		public System.Nullable<System.Int32> SequenciaPedido
		{
			get
			{
				return this._SequenciaPedido;
			}
			set
			{
				// Nullable comparison is lifted. Going from null to 5 or from 5 to null counts as
				// a change; null to null and 5 to 5 are skipped.
				if ((this._SequenciaPedido != value))
				{
					this.ValidateProperty("SequenciaPedido", value);
					this.RaiseDataMemberChanging("SequenciaPedido");
					this._SequenciaPedido = value;
					this.RaiseDataMemberChanged("SequenciaPedido");
				}
			}
		}
		private System.Nullable<System.Int32> _SequenciaPedido;
		/// <summary>
		/// Back to a string, with a limit of 13 and display order 78.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Sequencia Pre Venda", Description = "", Order = 78, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(13)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="SequenciaPreVenda", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_PRE_VENDA")]
		[FunctionalPoint("Precision[13:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_PRE_VENDA]")]
		public System.String SequenciaPreVenda
		{
			get
			{
				return this._SequenciaPreVenda;
			}
			set
			{
				if ((this._SequenciaPreVenda != value))
				{
					this.ValidateProperty("SequenciaPreVenda", value);
					this.RaiseDataMemberChanging("SequenciaPreVenda");
					this._SequenciaPreVenda = value;
					this.RaiseDataMemberChanged("SequenciaPreVenda");
				}
			}
		}
		private System.String _SequenciaPreVenda;
		/// <summary>
		/// Limit of 6 like SequenciaFatura, at display order 79.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Sequencia Recibo", Description = "", Order = 79, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(6)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="SequenciaRecibo", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_RECIBO")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_RECIBO]")]
		public System.String SequenciaRecibo
		{
			get
			{
				return this._SequenciaRecibo;
			}
			set
			{
				if ((this._SequenciaRecibo != value))
				{
					this.ValidateProperty("SequenciaRecibo", value);
					this.RaiseDataMemberChanging("SequenciaRecibo");
					this._SequenciaRecibo = value;
					this.RaiseDataMemberChanged("SequenciaRecibo");
				}
			}
		}
		private System.String _SequenciaRecibo;
		/// <summary>
		/// Limit of 8 at display order 80. Its EdmKey also serves as the FilterDataKey, as it does
		/// for every property here.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Sequencia Reserva", Description = "", Order = 80, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(8)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="SequenciaReserva", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_RESERVA")]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_RESERVA]")]
		public System.String SequenciaReserva
		{
			get
			{
				return this._SequenciaReserva;
			}
			set
			{
				if ((this._SequenciaReserva != value))
				{
					this.ValidateProperty("SequenciaReserva", value);
					this.RaiseDataMemberChanging("SequenciaReserva");
					this._SequenciaReserva = value;
					this.RaiseDataMemberChanged("SequenciaReserva");
				}
			}
		}
		private System.String _SequenciaReserva;
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Sequencia Saidas", Description = "", Order = 81, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(8)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="SequenciaSaidas", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_SAIDAS")]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_SAIDAS]")]
		public System.String SequenciaSaidas
		{
			get
			{
				return this._SequenciaSaidas;
			}
			set
			{
				if ((this._SequenciaSaidas != value))
				{
					this.ValidateProperty("SequenciaSaidas", value);
					this.RaiseDataMemberChanging("SequenciaSaidas");
					this._SequenciaSaidas = value;
					this.RaiseDataMemberChanged("SequenciaSaidas");
				}
			}
		}
		private System.String _SequenciaSaidas;
		/// <summary>
		/// SequenciaTicket and the following SequenciaTiket are separate properties with their own
		/// fields, keys and notices. Setting one never touches the other.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Sequencia Ticket", Description = "", Order = 82, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(8)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="SequenciaTicket", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_TICKET")]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_TICKET]")]
		public System.String SequenciaTicket
		{
			get
			{
				return this._SequenciaTicket;
			}
			set
			{
				if ((this._SequenciaTicket != value))
				{
					this.ValidateProperty("SequenciaTicket", value);
					this.RaiseDataMemberChanging("SequenciaTicket");
					this._SequenciaTicket = value;
					this.RaiseDataMemberChanged("SequenciaTicket");
				}
			}
		}
		private System.String _SequenciaTicket;
		/// <summary>
		/// The DataMember name, EdmKey, FilterDataKey and every setter literal use the spelling
		/// Tiket, so this property binds to SEQUENCIA_TIKET and not to the SEQUENCIA_TICKET column
		/// used just above.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Sequencia Tiket", Description = "", Order = 83, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(8)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="SequenciaTiket", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_TIKET")]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_TIKET]")]
		public System.String SequenciaTiket
		{
			get
			{
				return this._SequenciaTiket;
			}
			set
			{
				if ((this._SequenciaTiket != value))
				{
					this.ValidateProperty("SequenciaTiket", value);
					this.RaiseDataMemberChanging("SequenciaTiket");
					this._SequenciaTiket = value;
					this.RaiseDataMemberChanged("SequenciaTiket");
				}
			}
		}
		private System.String _SequenciaTiket;
		/// <summary>
		/// A byte? whose Precision[3:0] covers its whole range, since 255, the largest byte, has
		/// three digits. It is shown in a NumericTextBox.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Sugere Adm", Description = "", Order = 84, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="SugereAdm", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SUGERE_ADM")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SUGERE_ADM]")]
		public System.Nullable<System.Byte> SugereAdm
		{
			get
			{
				return this._SugereAdm;
			}
			set
			{
				// Lifted comparison as in SequenciaPedido: clearing a stored 0 to null counts as a
				// change and raises both notices.
				if ((this._SugereAdm != value))
				{
					this.ValidateProperty("SugereAdm", value);
					this.RaiseDataMemberChanging("SugereAdm");
					this._SugereAdm = value;
					this.RaiseDataMemberChanged("SugereAdm");
				}
			}
		}
		private System.Nullable<System.Byte> _SugereAdm;
		/// <summary>
		/// Same shape as SugereAdm: a byte? with three-digit precision and a numeric box, at
		/// display order 85.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Sugere Adm Desabilita", Description = "", Order = 85, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="SugereAdmDesabilita", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SUGERE_ADM_DESABILITA")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SUGERE_ADM_DESABILITA]")]
		public System.Nullable<System.Byte> SugereAdmDesabilita
		{
			get
			{
				return this._SugereAdmDesabilita;
			}
			set
			{
				if ((this._SugereAdmDesabilita != value))
				{
					this.ValidateProperty("SugereAdmDesabilita", value);
					this.RaiseDataMemberChanging("SugereAdmDesabilita");
					this._SugereAdmDesabilita = value;
					this.RaiseDataMemberChanged("SugereAdmDesabilita");
				}
			}
		}
		private System.Nullable<System.Byte> _SugereAdmDesabilita;
		/// <summary>
		/// The only required, non-nullable property here. DataMember IsRequired=true makes
		/// DataContractSerializer fail deserialization when SuspVenda is absent, and the
		/// FunctionalPoint text records IsNull[false] and a CheckBox.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Susp Venda", Description = "", Order = 86, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="SuspVenda", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SUSP_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SUSP_VENDA]")]
		public System.Boolean SuspVenda
		{
			get
			{
				return this._SuspVenda;
			}
			set
			{
				// A bool field starts false, so setting false on a fresh instance changes nothing
				// and raises no notice. Only a switch to true, or a later return to false, goes
				// through validation and notification.
				if ((this._SuspVenda != value))
				{
					this.ValidateProperty("SuspVenda", value);
					this.RaiseDataMemberChanging("SuspVenda");
					this._SuspVenda = value;
					this.RaiseDataMemberChanged("SuspVenda");
				}
			}
		}
		/// <summary>
		/// Not nullable, so it has no unset state distinct from false.
		/// </summary>
		private System.Boolean _SuspVenda;
		/// <summary>
		/// An Int16? shown in a NumericTextBox with Precision[6:0]. It is last in the display
		/// order, at 87.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Ticket Agrupado", Description = "", Order = 87, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="TicketAgrupado", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.TICKET_AGRUPADO")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.TICKET_AGRUPADO]")]
		public System.Nullable<System.Int16> TicketAgrupado
		{
			get
			{
				return this._TicketAgrupado;
			}
			set
			{
				// Same lifted comparison as the other nullable properties. A move between two
				// non-null values, such as 10 to 11, validates and notifies.
				if ((this._TicketAgrupado != value))
				{
					this.ValidateProperty("TicketAgrupado", value);
					this.RaiseDataMemberChanging("TicketAgrupado");
					this._TicketAgrupado = value;
					this.RaiseDataMemberChanged("TicketAgrupado");
				}
			}
		}
		/// <summary>
		/// Backing field for TicketAgrupado, null until something assigns it.
		/// </summary>
		private System.Nullable<System.Int16> _TicketAgrupado;
	}
}
