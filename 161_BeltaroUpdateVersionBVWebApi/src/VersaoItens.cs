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
	/// Contains the data fields for the <see cref="VersaoItens"/>.
	/// </summary>
	[DataContract(IsReference = false, Name = "VersaoItens")]
	[Serializable()]
	public class VersaoItens
	{
		#region Fields

		/// <summary>
		/// Gets or sets the property IdVersao of type System.Int32.
		/// </summary>
		[DataMember(Name = "IdVersao", EmitDefaultValue = true), Editable(true), Key()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true)]
		public int IdVersao
		{
			// IdVersao is the Key, but a version normally has several items. If one record per
			// item is used, the same IdVersao repeats, so it does not identify a single
			// VersaoItens instance.
			get { return _IdVersao; }
			set { _IdVersao = value; }
		}
		private int _IdVersao;

		/// <summary>
		/// Gets or sets the property SeqExecucao of type System.Int32.
		/// </summary>
		[DataMember(Name = "SeqExecucao", EmitDefaultValue = true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true)]
		public int SeqExecucao
		{
			// SeqExecucao is int here but Int16 in UpdAplicativoVersaoItem. Values taken from that
			// record always fit, but values set here may exceed 32767 and cannot go back without
			// overflow.
			get { return _SeqExecucao; }
			set { _SeqExecucao = value; }
		}
		private int _SeqExecucao;

		/// <summary>
		/// Gets or sets the property Url of type System.String.
		/// </summary>
		[DataMember(Name = "Url", EmitDefaultValue = true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true)]
		public string Url
		{
			// This property is named Url, whereas the table record calls it UrlItem. The
			// DataMember names differ too, so the two types do not share this member on the wire.
			get { return _Url; }
			set { _Url = value; }
		}
		private string _Url;

		/// <summary>
		/// Gets or sets the property ComandoExecucao of type System.String.
		/// </summary>
		[DataMember(Name = "ComandoExecucao", EmitDefaultValue = true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true)]
		public string ComandoExecucao
		{
			// The command string is carried unchanged as an attribute. Null is omitted by
			// XmlSerializer but emitted by the data contract.
			get { return _ComandoExecucao; }
			set { _ComandoExecucao = value; }
		}
		private string _ComandoExecucao;

		/// <summary>
		/// Gets or sets the property DescVersaoTipo of type System.String.
		/// </summary>
		[DataMember(Name = "DescVersaoTipo", EmitDefaultValue = true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true)]
		public string DescVersaoTipo
		{
			// The name here is DescVersaoTipo, while UpdAplicativoVersaoItem uses
			// DescVersaoItemTipo. A mapping between the two must pair them explicitly.
			get { return _DescVersaoTipo; }
			set { _DescVersaoTipo = value; }
		}
		private string _DescVersaoTipo;

		/// <summary>
		/// Gets or sets the property ArquivoLocal of type System.String.
		/// </summary>
		[DataMember(Name = "ArquivoLocal", EmitDefaultValue = true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true)]
		public string ArquivoLocal
		{
			// ArquivoLocal is the local path. NomeArquivo and NomeArquivoUrl are held separately,
			// and nothing in this class derives one from another, so each must be filled on its
			// own.
			get { return _ArquivoLocal; }
			set { _ArquivoLocal = value; }
		}
		private string _ArquivoLocal;

		/// <summary>
		/// Gets or sets the property NomeArquivo of type System.String.
		/// </summary>
		[DataMember(Name = "NomeArquivo", EmitDefaultValue = true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true)]
		public string NomeArquivo
		{
			// A plain file name is kept apart from ArquivoLocal. No consistency between the two is
			// enforced here.
			get { return _NomeArquivo; }
			set { _NomeArquivo = value; }
		}
		private string _NomeArquivo;

		/// <summary>
		/// Gets or sets the property IdVersaoItemTipo of type System.Int32.
		/// </summary>
		[DataMember(Name = "IdVersaoItemTipo", EmitDefaultValue = true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true)]
		public int IdVersaoItemTipo
		{
			// This is int here against Int16 in UpdAplicativoVersaoItem. Reading from the item
			// widens safely, but writing back needs a cast and must stay in the Int16 range.
			get { return _IdVersaoItemTipo; }
			set { _IdVersaoItemTipo = value; }
		}
		private int _IdVersaoItemTipo;

		/// <summary>
		/// Gets or sets the property NomeArquivoUrl of type System.String.
		/// </summary>
		[DataMember(Name = "NomeArquivoUrl", EmitDefaultValue = true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true)]
		public string NomeArquivoUrl
		{
			// This is a separate string from Url. It is not computed from it, so changing Url does
			// not update it.
			get { return _NomeArquivoUrl; }
			set { _NomeArquivoUrl = value; }
		}
		private string _NomeArquivoUrl;

		/// <summary>
		/// Gets or sets the property NomeComercial of type System.String.
		/// </summary>
		[DataMember(Name = "NomeComercial", EmitDefaultValue = true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 3, AutoGenerateField = true)]
		public string NomeComercial
		{
			// Display Order 3 and 4 on NomeComercial and NomeTecnico match UpdAplicativoVersao and
			// Versao. All other members here use 0, so generated UIs list those unordered fields
			// first.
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
			// IdAplicativo is Int16, consistent with the other three records, so values copy
			// without casts among them.
			get { return _IdAplicativo; }
			set { _IdAplicativo = value; }
		}
		private Int16 _IdAplicativo;

		#endregion Fields
	}
}
