/*
 * Holds five values as one serializable object: two XML strings (xml and xmlAssinado), a tag
 * string, a certificate byte array and its password string. Each property is a plain get/set over
 * its private field with no checks, so null, empty or mismatched values pass through unchanged.
 * The members are exposed to DataContract serialization under the names shown and to XmlSerializer
 * as attributes. Renaming a DataMember name changes the wire format.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[Serializable]
	[DataContract(IsReference=false, Name="AssinaturaReinf")]
	public class AssinaturaReinf
	{
		
		private string _xml;
		private string _tag;
		/// <summary>
		/// The getter returns the same array instance it was given, so changing its bytes changes
		/// this object. XmlSerializer writes a byte array attribute as base64 text.
		/// </summary>
		private byte[] _certificado;
		private string _senha;
		private string _xmlAssinado;
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="xml")]
		public string xml
	    {
	        get
			{
				return _xml;
			}
	        set
			{
				_xml = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="tag")]
		public string tag
	    {
	        get
			{
				return _tag;
			}
	        set
			{
				_tag = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="certificado")]
		public byte[] certificado
	    {
	        get
			{
				return _certificado;
			}
	        set
			{
				_certificado = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="senha")]
		public string senha
	    {
	        get
			{
				return _senha;
			}
	        set
			{
				_senha = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="xmlAssinado")]
		public string xmlAssinado
	    {
	        get
			{
				return _xmlAssinado;
			}
	        set
			{
				_xmlAssinado = value;
			}
	    }
	}
}
