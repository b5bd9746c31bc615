/*
 * Groups an XML string, a numeric cuit, token and sign strings, a certificate byte array with its
 * password, and a nullable flag for serialization. Every property stores its value as given. Only
 * simularAutenticacao is mapped to an XML element, and it can carry an explicit null. All the
 * others are XML attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[Serializable]
	[DataContract(IsReference=false, Name="DadosARG")]
	public class DadosARG
	{
		
		private string _xml;
		/// <summary>
		/// A long, so the value 0 is indistinguishable from a cuit that was never set. Because
		/// EmitDefaultValue is true, that 0 is still serialized.
		/// </summary>
		private long _cuit;
		private string _token;
		private string _sign;
		/// <summary>
		/// Stored and returned by reference. Callers that reuse or clear the array affect this
		/// object, and XmlSerializer writes it as base64 text.
		/// </summary>
		private byte[] _certificado;
		private string _certificadoSenha;
		/// <summary>
		/// Nullable so that three states exist: true, false and not set (null). Code reading it
		/// must handle null, for example with GetValueOrDefault(), which gives false.
		/// </summary>
		private bool? _simularAutenticacao;
	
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
		[DataMember(EmitDefaultValue=true, Name="cuit")]
		public long cuit
	    {
	        get
			{
				return _cuit;
			}
	        set
			{
				_cuit = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="token")]
		public string token
	    {
	        get
			{
				return _token;
			}
	        set
			{
				_token = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="sign")]
		public string sign
	    {
	        get
			{
				return _sign;
			}
	        set
			{
				_sign = value;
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
		[DataMember(EmitDefaultValue=true, Name="certificadoSenha")]
		public string certificadoSenha
	    {
	        get
			{
				return _certificadoSenha;
			}
	        set
			{
				_certificadoSenha = value;
			}
	    }
	
		/// <summary>
		/// IsNullable = true makes XmlSerializer write a null as an element with xsi:nil="true"
		/// instead of omitting it.
		/// </summary>
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlElement(IsNullable = true)]
		[DataMember(EmitDefaultValue=true, Name="simularAutenticacao")]
		public bool? simularAutenticacao
	    {
	        get
			{
				return _simularAutenticacao;
			}
	        set
			{
				_simularAutenticacao = value;
			}
	    }
	}
}
