/*
 * Carries one registration record, an integer key and two strings, as a serializable data object.
 * Each property round-trips through DataContractSerializer by its DataMember name and through
 * XmlSerializer as an attribute, and no setter validates anything.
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
	/// View Class for Cadastro
	/// </summary>
	[Serializable]
	[DataContract(Name="Cadastro", IsReference=false)]
	[BeltaroPublicationView(PrimaryKeys = "Cadastro.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
	public class Cadastro
	{
		/// <summary>
		/// Accepts null; XmlSerializer then omits the attribute entirely, whereas
		/// DataContractSerializer writes an explicit nil element.
		/// </summary>
		private String _UsuarioAutorizacao;
		private String _CnpjEmissor;
		/// <summary>
		/// Defaults to 0 until assigned, and that zero is still emitted because EmitDefaultValue is
		/// true, so a serialized 0 looks the same whether or not it was set.
		/// </summary>
		private Int32 _IdCadastro;

		/// <summary>
		/// UsuarioAutorizacao
		/// </summary>
		[DataMember(Name="UsuarioAutorizacao", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
		public String UsuarioAutorizacao
		{
			get { return this._UsuarioAutorizacao; }
			set
			{
				this._UsuarioAutorizacao = value;
			}
		}

		/// <summary>
		/// CnpjEmissor
		/// </summary>
		[DataMember(Name="CnpjEmissor", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
		public String CnpjEmissor
		{
			get { return this._CnpjEmissor; }
			set
			{
				this._CnpjEmissor = value;
			}
		}

		/// <summary>
		/// IdCadastro
		/// </summary>
		[DataMember(Name="IdCadastro", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
		[Key]
		public Int32 IdCadastro
		{
			// Marked [Key], so this integer identifies a Cadastro; Emissor carries an IdCadastro
			// property of the same name and type.
			get { return this._IdCadastro; }
			set
			{
				this._IdCadastro = value;
			}
		}
	}
}
