using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.UpdateVersion.BV.WebApi
{
	/// <summary>
	/// DataObject with business object persistency support.<br/>
	/// Contains the data fields for the <see cref="Versao"/>.
	/// </summary>
	[DataContract(IsReference = false, Name = "Versao")]
	[Serializable()]
	public class Versao
	{
		#region Fields

		/// <summary>
		/// Gets or sets the property IdVersao of type System.Int32.
		/// </summary>
		[DataMember(Name = "IdVersao", EmitDefaultValue = true), Editable(true), Key()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[XmlAttribute()]
		[Display(Name = "IdVersao", Description = "", Order = 0, AutoGenerateField = true)]
		public int IdVersao
		{
			// This is the Key for Versao, but EdmKey is empty, so this record carries no column
			// mapping unlike UpdAplicativoVersao.
			get { return _IdVersao; }
			set { _IdVersao = value; }
		}
		private int _IdVersao;

		/// <summary>
		/// Gets or sets the property IdAgendamento of type System.Int32.
		/// </summary>
		[DataMember(Name = "IdAgendamento", EmitDefaultValue = true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true)]
		public int IdAgendamento
		{
			// With EmitDefaultValue true, an IdAgendamento of 0 is sent explicitly. Consumers
			// cannot use its absence to detect "no schedule".
			get { return _IdAgendamento; }
			set { _IdAgendamento = value; }
		}
		private int _IdAgendamento;

		/// <summary>
		/// Gets or sets the property QuantidadeProrrogacao of type System.Int32.
		/// </summary>
		[DataMember(Name = "QuantidadeProrrogacao", EmitDefaultValue = true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")] 
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true)]
		public int QuantidadeProrrogacao
		{
			// EdmKey here is the string "0" rather than a column path. Any tool that resolves
			// EdmKey values receives that literal.
			get { return _QuantidadeProrrogacao; }
			set { _QuantidadeProrrogacao = value; }
		}
		private int _QuantidadeProrrogacao;

		/// <summary>
		/// Gets or sets the property TempoAutomatico of type System.Int32.
		/// </summary>
		[DataMember(Name = "TempoAutomatico", EmitDefaultValue = true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")] 
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true)]
		public int TempoAutomatico
		{
			// This matches UpdAplicativoVersao.TempoAutomatico in type (Int32), so it can be
			// copied across directly. EdmKey is likewise the literal "0".
			get { return _TempoAutomatico; }
			set { _TempoAutomatico = value; }
		}
		private int _TempoAutomatico;

		/// <summary>
		/// Gets or sets the property NomeComercial of type System.String.
		/// </summary>
		[DataMember(Name = "NomeComercial", EmitDefaultValue = true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 3, AutoGenerateField = true)]
		public string NomeComercial
		{
			get { return _NomeComercial; }
			set { _NomeComercial = value; }
		}
		private string _NomeComercial;

		/// <summary>
		/// Gets or sets the property NomeTecnico of type System.String.
		/// </summary>
		[DataMember(Name = "NomeTecnico", EmitDefaultValue = true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 4, AutoGenerateField = true)]
		public string NomeTecnico
		{
			get { return _NomeTecnico; }
			set { _NomeTecnico = value; }
		}
		private string _NomeTecnico;

		/// <summary>
		/// Gets or sets the property IdAplicativo of type System.Int16.
		/// </summary>
		[DataMember(Name = "IdAplicativo", EmitDefaultValue = true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true)]
		public Int16 IdAplicativo
		{
			// This is Int16 like UpdAplicativoVersao.IdAplicativo, so assignments between the two
			// need no cast. Assigning from an int requires one, and it must be within the Int16
			// range.
			get { return _IdAplicativo; }
			set { _IdAplicativo = value; }
		}
		private Int16 _IdAplicativo;

		#endregion Fields
	}
}
