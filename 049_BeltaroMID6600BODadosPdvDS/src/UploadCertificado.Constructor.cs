/*
 * Carries a certificate byte array, its password string, a responsavel string, a byte property and
 * a CnpjMock string for serialization. Each property stores and returns its field as given, with
 * no validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[Serializable]
	[DataContract(IsReference=false, Name="UploadCertificado")]
	public class UploadCertificado
	{
		
		/// <summary>
		/// The same array instance is kept and returned. XmlSerializer emits it as base64 text, so
		/// the serialized form is about a third larger than the raw bytes.
		/// </summary>
		private byte[] _certificado;
		private string _senha;
		private string _responsavel;
		/// <summary>
		/// A byte rather than a bool, so it can hold any value from 0 to 255 and defaults to 0.
		/// Nothing in this class limits it to two states.
		/// </summary>
		private byte _EmitidoPelaBeltaro;
		/// <summary>
		/// A plain string with no format check. Null by default, and still serialized because
		/// EmitDefaultValue is true.
		/// </summary>
		private string _CnpjMock;
	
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
		[DataMember(EmitDefaultValue=true, Name="responsavel")]
		public string responsavel
	    {
	        get
			{
				return _responsavel;
			}
	        set
			{
				_responsavel = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="EmitidoPelaBeltaro")]
		public byte EmitidoPelaBeltaro
	    {
	        get
			{
				return _EmitidoPelaBeltaro;
			}
	        set
			{
				_EmitidoPelaBeltaro = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="CnpjMock")]
		public string CnpjMock
	    {
	        get
			{
				return _CnpjMock;
			}
	        set
			{
				_CnpjMock = value;
			}
	    }
	}
}
