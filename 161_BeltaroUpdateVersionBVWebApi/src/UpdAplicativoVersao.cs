using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;


namespace Beltaro.UpdateVersion.BV.WebApi
{
	/// <summary>
	/// DataObject with business object persistency support.<br/>
	/// Contains the data fields for the <see cref="UpdAplicativoVersao"/>.
	/// </summary>
	/// <remarks>
	/// The table name to which this class maps is UPD_APLICATIVO_VERSAO. <br/>
	/// </remarks>
	[DataContract(IsReference = false, Name= "UpdAplicativoVersao")]
	[Serializable()]
	public class UpdAplicativoVersao
	{
		#region Fields

		/// <summary>
		/// Gets or sets the property DataCadastro of type System.DateTime.
		/// </summary>
		[DataMember(Name="DataCadastro", EmitDefaultValue=true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO.DATA_CADASTRO")]
		[XmlAttribute()]
		[Display(Name = "Data Cadastro", Description = "", Order = 1, AutoGenerateField = true)]
		public System.DateTime DataCadastro
		{
			// DataCadastro is a non-nullable DateTime, so an unset record carries
			// DateTime.MinValue rather than an absent value. Because EmitDefaultValue is true,
			// that minimum date is still written to the data contract, so readers cannot tell "not
			// set" apart from a real value by its absence.
			get { return _DataCadastro; }
			set { _DataCadastro = value; }
		}
		/// <summary>
		/// This backs the UPD_APLICATIVO_VERSAO.DATA_CADASTRO column named in EdmKey. Renaming the
		/// property leaves the DataMember Name pinned, so the wire name stays stable only while
		/// that attribute is kept.
		/// </summary>
		private System.DateTime _DataCadastro;

		/// <summary>
		/// Gets or sets the property DataLiberacaoAgendamento of type System.DateTime.
		/// </summary>
		[DataMember(Name="DataLiberacaoAgendamento", EmitDefaultValue=true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO.DATA_LIBERACAO_AGENDAMENTO")]
		[XmlElement(IsNullable = true)]
		[Display(Name = "Data Liberacao Agendamento", Description = "", Order = 2, AutoGenerateField = true)]
		public DateTime? DataLiberacaoAgendamento
		{
			// This is the only nullable value in these records, so null is the normal state when
			// no release schedule exists. Code reading it must handle HasValue being false before
			// using the date.
			get { return _DataLiberacaoAgendamento; }
			set { _DataLiberacaoAgendamento = value; }
		}
		private DateTime? _DataLiberacaoAgendamento;

		/// <summary>
		/// Gets or sets the property DescVersao of type System.String.
		/// </summary>
		[DataMember(Name="DescVersao", EmitDefaultValue=true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO.DESC_VERSAO")]
		[XmlAttribute()]
		[Display(Name = "Desc Versao", Description = "", Order = 3, AutoGenerateField = true)]
		public System.String DescVersao
		{
			// As a string it can be null. With XmlAttribute the XmlSerializer omits null
			// attributes, while the data contract still emits the member because EmitDefaultValue
			// is true, so the two transports differ on null.
			get { return _DescVersao; }
			set { _DescVersao = value; }
		}
		private System.String _DescVersao;

		/// <summary>
		/// Gets or sets the property IdAplicativo of type System.Int16.
		/// </summary>
		[DataMember(Name="IdAplicativo", EmitDefaultValue=true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO.UPD_APLICATIVO.ID_APLICATIVO")]
		[XmlAttribute()]
		[Display(Name = "Id Aplicativo", Description = "", Order = 1, AutoGenerateField = true)]
		public System.Int16 IdAplicativo
		{
			// Int16 limits the application id to the range -32768 to 32767. Any id read from a
			// wider source must fit that range before assignment, or an explicit cast will wrap or
			// a checked cast will throw.
			get { return _IdAplicativo; }
			set { _IdAplicativo = value; }
		}
		private System.Int16 _IdAplicativo;

		/// <summary>
		/// Gets or sets the property IdAplicativoVersao of type System.Int32.
		/// </summary>
		[DataMember(Name="IdAplicativoVersao", EmitDefaultValue=true), Editable(true), Key()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO.ID_APLICATIVO_VERSAO")]
		[XmlAttribute()]
		[Display(Name = "Id Aplicativo Versao", Description = "", Order = 5, AutoGenerateField = true)]
		public System.Int32 IdAplicativoVersao
		{
			// The Key attribute marks this as the record's identity. Its EdmKey ties it to
			// UPD_APLICATIVO_VERSAO.ID_APLICATIVO_VERSAO, and
			// UpdAplicativoVersaoItem.IdAplicativoVersao refers back to this value.
			get { return _IdAplicativoVersao; }
			set { _IdAplicativoVersao = value; }
		}
		/// <summary>
		/// An unsaved record holds 0 here, and 0 is serialized because EmitDefaultValue is true. A
		/// zero id therefore travels as a real value rather than as a missing key.
		/// </summary>
		private System.Int32 _IdAplicativoVersao;

		/// <summary>
		/// Gets or sets the property Inativo of type System.Boolean.
		/// </summary>
		[DataMember(Name="Inativo", EmitDefaultValue=true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO.INATIVO")]
		[XmlAttribute()]
		[Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true)]
		public System.Boolean Inativo
		{
			// A default-constructed record has Inativo false and so reads as active. Display Order
			// 5 is shared with IdAplicativoVersao, so generated UIs have no defined order between
			// the two.
			get { return _Inativo; }
			set { _Inativo = value; }
		}
		private System.Boolean _Inativo;

		/// <summary>
		/// Gets or sets the property NomeComercial of type System.String.
		/// </summary>
		[DataMember(Name="NomeComercial", EmitDefaultValue=true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO.UPD_APLICATIVO.NOME_COMERCIAL")]
		[XmlAttribute()]
		[Display(Name = "Nome Comercial", Description = "", Order = 3, AutoGenerateField = true)]
		public System.String NomeComercial
		{
			// The EdmKey path UPD_APLICATIVO_VERSAO.UPD_APLICATIVO.NOME_COMERCIAL marks this as a
			// value taken through the related application row, not a column of the version table
			// itself. The same holds for NomeTecnico and IdAplicativo.
			get { return _NomeComercial; }
			set { _NomeComercial = value; }
		}
		private System.String _NomeComercial;

		/// <summary>
		/// Gets or sets the property NomeTecnico of type System.String.
		/// </summary>
		[DataMember(Name="NomeTecnico", EmitDefaultValue=true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO.UPD_APLICATIVO.NOME_TECNICO")]
		[XmlAttribute()]
		[Display(Name = "Nome Tecnico", Description = "", Order = 4, AutoGenerateField = true)]
		public System.String NomeTecnico
		{
			get { return _NomeTecnico; }
			set { _NomeTecnico = value; }
		}
		private System.String _NomeTecnico;

		/// <summary>
		/// Gets or sets the property NumeroVersao of type System.String.
		/// </summary>
		[DataMember(Name="NumeroVersao", EmitDefaultValue=true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO.NUMERO_VERSAO")]
		[XmlAttribute()]
		[Display(Name = "Numero Versao", Description = "", Order = 6, AutoGenerateField = true)]
		public System.String NumeroVersao
		{
			// The version number is kept as free text, so comparing two versions as strings orders
			// them character by character. For example, "10" sorts before "9".
			get { return _NumeroVersao; }
			set { _NumeroVersao = value; }
		}
		private System.String _NumeroVersao;

		/// <summary>
		/// Gets or sets the property QuantidadeProrrogacao of type System.Int32.
		/// </summary>
		[DataMember(Name="QuantidadeProrrogacao", EmitDefaultValue=true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO.QUANTIDADE_PRORROGACAO")]
		[XmlAttribute()]
		[Display(Name = "Quantidade Prorrogacao", Description = "", Order = 6, AutoGenerateField = true)]
		public System.Int32 QuantidadeProrrogacao
		{
			// When unset this is 0, and 0 is still emitted. Receivers see the same value for "no
			// deferrals allowed" and "never filled in".
			get { return _QuantidadeProrrogacao; }
			set { _QuantidadeProrrogacao = value; }
		}
		private System.Int32 _QuantidadeProrrogacao;

		/// <summary>
		/// Gets or sets the property TempoAutomatico of type System.Int32.
		/// </summary>
		[DataMember(Name="TempoAutomatico", EmitDefaultValue=true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO.TEMPO_AUTOMATICO")]
		[XmlAttribute()]
		[Display(Name = "Tempo Automatico", Description = "", Order = 7, AutoGenerateField = true)]
		public System.Int32 TempoAutomatico
		{
			// The unit of this integer is not fixed by the type. Both the version record and
			// Versao carry it as Int32, so values pass between them without narrowing.
			get { return _TempoAutomatico; }
			set { _TempoAutomatico = value; }
		}
		private System.Int32 _TempoAutomatico;

		#endregion Fields

	}
}
