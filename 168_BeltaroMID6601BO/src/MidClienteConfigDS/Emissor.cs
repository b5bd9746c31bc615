/*
 * Describes one issuer as a serializable data object: two strings, a byte, a flag and an integer
 * key, each exposed to DataContractSerializer and to XmlSerializer as an XML attribute. Its
 * IdCadastro key has the same name and type as the key of Cadastro, the only link between the two
 * classes visible here. Setters store values unchanged.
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
	/// View Class for Emissor
	/// </summary>
	[Serializable]
	[DataContract(Name="Emissor", IsReference=false)]
	[BeltaroPublicationView(PrimaryKeys = "Emissor.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
	public class Emissor
	{
		/// <summary>
		/// A null value leaves the XML attribute out under XmlSerializer; no format or length is
		/// enforced.
		/// </summary>
		private String _Cnpj;
		private String _NomeFantasia;
		/// <summary>
		/// Holds 0 to 255; the code gives the values no meaning, and an unset field serializes as
		/// 0.
		/// </summary>
		private Byte _LxTipoFilial;
		/// <summary>
		/// False until set, and that false is written out, so an unset flag looks the same as an
		/// explicit false.
		/// </summary>
		private Boolean _IsMatriz;
		/// <summary>
		/// Its property is marked [Key], making it the identifying value of an Emissor; it is 0
		/// until assigned, and that 0 is serialized.
		/// </summary>
		private Int32 _IdCadastro;

		/// <summary>
		/// Cnpj
		/// </summary>
		[DataMember(Name="Cnpj", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
		public String Cnpj
		{
			get { return this._Cnpj; }
			set
			{
				this._Cnpj = value;
			}
		}

		/// <summary>
		/// NomeFantasia
		/// </summary>
		[DataMember(Name="NomeFantasia", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
		public String NomeFantasia
		{
			get { return this._NomeFantasia; }
			set
			{
				this._NomeFantasia = value;
			}
		}

		/// <summary>
		/// LxTipoFilial
		/// </summary>
		[DataMember(Name="LxTipoFilial", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
		public Byte LxTipoFilial
		{
			get { return this._LxTipoFilial; }
			set
			{
				this._LxTipoFilial = value;
			}
		}

		/// <summary>
		/// IsMatriz
		/// </summary>
		[DataMember(Name="IsMatriz", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
		public Boolean IsMatriz
		{
			get { return this._IsMatriz; }
			set
			{
				this._IsMatriz = value;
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
			get { return this._IdCadastro; }
			set
			{
				this._IdCadastro = value;
			}
		}
	}
}
