/*
 * Holds one scheduling record as a plain data object with five values and no behavior: a Guid key,
 * a date, an application code and two URL strings. Each property is exposed to
 * DataContractSerializer under its DataMember name and to XmlSerializer as an XML attribute, so
 * the same instance serializes both ways. Setters store values exactly as given, with no checks.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
	/// <summary>
	/// View Class for Agenda
	/// </summary>
	[Serializable]
	[DataContract(Name="Agenda", IsReference=false)]
	[BeltaroPublicationView(PrimaryKeys = "Agenda.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
	public class Agenda
	{
		/// <summary>
		/// Starts at DateTime.MinValue until set, and since the setter accepts any value, that
		/// default is serialized just like a real date.
		/// </summary>
		private DateTime _DataAgendamento;
		/// <summary>
		/// Null and empty strings are both accepted; with XmlSerializer a null value leaves the
		/// attribute out, while DataContractSerializer writes it as nil.
		/// </summary>
		private String _CodigoAplicacao;
		private String _URLComunicacao;
		/// <summary>
		/// Stays Guid.Empty unless assigned; because EmitDefaultValue is true,
		/// DataContractSerializer writes that empty Guid rather than omitting it.
		/// </summary>
		private System.Guid _IdAgenda;
		private String _URLAutorizacao;

		/// <summary>
		/// DataAgendamento
		/// </summary>
		[DataMember(Name="DataAgendamento", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
		public DateTime DataAgendamento
		{
			get { return this._DataAgendamento; }
			set
			{
				this._DataAgendamento = value;
			}
		}

		/// <summary>
		/// CodigoAplicacao
		/// </summary>
		[DataMember(Name="CodigoAplicacao", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
		public String CodigoAplicacao
		{
			get { return this._CodigoAplicacao; }
			set
			{
				this._CodigoAplicacao = value;
			}
		}

		/// <summary>
		/// URLComunicacao
		/// </summary>
		[DataMember(Name="URLComunicacao", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
		public String URLComunicacao
		{
			get { return this._URLComunicacao; }
			set
			{
				this._URLComunicacao = value;
			}
		}

		/// <summary>
		/// IdAgenda
		/// </summary>
		[DataMember(Name="IdAgenda", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
		[Key]
		public System.Guid IdAgenda
		{
			// Backs the only property in this class marked [Key], so this Guid is the value that
			// identifies an Agenda.
			get { return this._IdAgenda; }
			set
			{
				this._IdAgenda = value;
			}
		}

		/// <summary>
		/// URLAutorizacao
		/// </summary>
		[DataMember(Name="URLAutorizacao", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
		public String URLAutorizacao
		{
			get { return this._URLAutorizacao; }
			set
			{
				this._URLAutorizacao = value;
			}
		}
	}
}
