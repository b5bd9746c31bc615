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
	/// Contains the data fields for the <see cref="UpdAplicativoVersaoItem"/>.
	/// </summary>
	/// <remarks>
	/// The table name to which this class maps is UPD_APLICATIVO_VERSAO_ITEM. <br/>
	/// </remarks>
	[DataContract(IsReference = false, Name= "UpdAplicativoVersaoItem")]
	[Serializable()]
	public class UpdAplicativoVersaoItem
	{
		#region Fields

		/// <summary>
		/// Gets or sets the property ArquivoLocal of type System.String.
		/// </summary>
		[DataMember(Name="ArquivoLocal", EmitDefaultValue=true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO_ITEM.ARQUIVO_LOCAL")]
		[XmlAttribute()]
		[Display(Name = "Arquivo Local", Description = "", Order = 1, AutoGenerateField = true)]
		public System.String ArquivoLocal
		{
			// A null path is omitted from XML attributes but still emitted in the data contract,
			// because EmitDefaultValue is true.
			get { return _ArquivoLocal; }
			set { _ArquivoLocal = value; }
		}
		private System.String _ArquivoLocal;

		/// <summary>
		/// Gets or sets the property ComandoExecucao of type System.String.
		/// </summary>
		[DataMember(Name="ComandoExecucao", EmitDefaultValue=true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO_ITEM.COMANDO_EXECUCAO")]
		[XmlAttribute()]
		[Display(Name = "Comando Execucao", Description = "", Order = 2, AutoGenerateField = true)]
		public System.String ComandoExecucao
		{
			// The command is plain text carried as an XML attribute. The XmlSerializer escapes
			// quotes and angle brackets on write and restores them on read, so the stored text
			// round-trips unchanged.
			get { return _ComandoExecucao; }
			set { _ComandoExecucao = value; }
		}
		private System.String _ComandoExecucao;

		/// <summary>
		/// Gets or sets the property DescVersaoItemTipo of type System.String.
		/// </summary>
		[DataMember(Name="DescVersaoItemTipo", EmitDefaultValue=true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO_ITEM.UPD_VERSAO_ITEM_TIPO.DESC_VERSAO_ITEM_TIPO")]
		[XmlAttribute()]
		[Display(Name = "Desc Versao Item Tipo", Description = "", Order = 1, AutoGenerateField = true)]
		public System.String DescVersaoItemTipo
		{
			// Per its EdmKey this text comes from the related UPD_VERSAO_ITEM_TIPO row. It
			// describes the type selected by IdVersaoItemTipo, and the two should be changed
			// together.
			get { return _DescVersaoItemTipo; }
			set { _DescVersaoItemTipo = value; }
		}
		private System.String _DescVersaoItemTipo;

		/// <summary>
		/// Gets or sets the property IdAplicativoVersao of type System.Int32.
		/// </summary>
		[DataMember(Name="IdAplicativoVersao", EmitDefaultValue=true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO_ITEM.UPD_APLICATIVO_VERSAO.ID_APLICATIVO_VERSAO")]
		[XmlAttribute()]
		[Display(Name = "Id Aplicativo Versao", Description = "", Order = 5, AutoGenerateField = true)]
		public System.Int32 IdAplicativoVersao
		{
			// This is the reference to the owning UpdAplicativoVersao.IdAplicativoVersao. A value
			// of 0 is serialized like any other value and does not mean "no parent" to the
			// serializer.
			get { return _IdAplicativoVersao; }
			set { _IdAplicativoVersao = value; }
		}
		private System.Int32 _IdAplicativoVersao;

		/// <summary>
		/// Gets or sets the property IdAplicativoVersaoItem of type System.Int32.
		/// </summary>
		[DataMember(Name="IdAplicativoVersaoItem", EmitDefaultValue=true), Editable(true), Key()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO_ITEM.ID_APLICATIVO_VERSAO_ITEM")]
		[XmlAttribute()]
		[Display(Name = "Id Aplicativo Versao Item", Description = "", Order = 4, AutoGenerateField = true)]
		public System.Int32 IdAplicativoVersaoItem
		{
			// This is the item's own Key. It is distinct from IdAplicativoVersao above, which is
			// shared by every item of one version.
			get { return _IdAplicativoVersaoItem; }
			set { _IdAplicativoVersaoItem = value; }
		}
		private System.Int32 _IdAplicativoVersaoItem;

		/// <summary>
		/// Gets or sets the property IdVersaoItemTipo of type System.Int16.
		/// </summary>
		[DataMember(Name="IdVersaoItemTipo", EmitDefaultValue=true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO_ITEM.UPD_VERSAO_ITEM_TIPO.ID_VERSAO_ITEM_TIPO")]
		[XmlAttribute()]
		[Display(Name = "Id Versao Item Tipo", Description = "", Order = 2, AutoGenerateField = true)]
		public System.Int16 IdVersaoItemTipo
		{
			// This is Int16 here, while VersaoItens.IdVersaoItemTipo is int. Copying from
			// VersaoItens into this record needs a cast, and values outside -32768 to 32767 do not
			// fit.
			get { return _IdVersaoItemTipo; }
			set { _IdVersaoItemTipo = value; }
		}
		private System.Int16 _IdVersaoItemTipo;

		/// <summary>
		/// Gets or sets the property SeqExecucao of type System.Int16.
		/// </summary>
		[DataMember(Name="SeqExecucao", EmitDefaultValue=true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO_ITEM.SEQ_EXECUCAO")]
		[XmlAttribute()]
		[Display(Name = "Seq Execucao", Description = "", Order = 6, AutoGenerateField = true)]
		public System.Int16 SeqExecucao
		{
			// SeqExecucao is Int16 in this record but int in VersaoItens. Copying a value above
			// 32767 back into this record overflows, for example 40000 cast unchecked becomes
			// -25536.
			get { return _SeqExecucao; }
			set { _SeqExecucao = value; }
		}
		private System.Int16 _SeqExecucao;

		/// <summary>
		/// Gets or sets the property UrlItem of type System.String.
		/// </summary>
		[DataMember(Name="UrlItem", EmitDefaultValue=true), Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO_ITEM.URL_ITEM")]
		[XmlAttribute()]
		[Display(Name = "Url Item", Description = "", Order = 7, AutoGenerateField = true)]
		public System.String UrlItem
		{
			// The item's download location is held only as a string. Nothing in this class parses
			// or validates it.
			get { return _UrlItem; }
			set { _UrlItem = value; }
		}
		private System.String _UrlItem;

		#endregion Fields
	}
}
