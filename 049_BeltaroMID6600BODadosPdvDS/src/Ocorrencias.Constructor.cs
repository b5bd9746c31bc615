/*
 * Records an int TipoOcorrencia with two strings named JsonEnvio and JsonRetorno. All three are
 * stored as given with no parsing or validation of the text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[Serializable]
	[DataContract(IsReference=false, Name="Ocorrencias")]
	public class Ocorrencias
	{
		
		/// <summary>
		/// A plain int with default 0. An unset instance serializes as type 0.
		/// </summary>
		private int _TipoOcorrencia;
		/// <summary>
		/// Held as raw text, not a parsed object. When written as an XML attribute, quotes and
		/// other special characters in it are escaped by the serializer and restored on read.
		/// </summary>
		private string _JsonEnvio;
		private string _JsonRetorno;
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="TipoOcorrencia")]
		public int TipoOcorrencia
	    {
	        get
			{
				return _TipoOcorrencia;
			}
	        set
			{
				_TipoOcorrencia = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="JsonEnvio")]
		public string JsonEnvio
	    {
	        get
			{
				return _JsonEnvio;
			}
	        set
			{
				_JsonEnvio = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="JsonRetorno")]
		public string JsonRetorno
	    {
	        get
			{
				return _JsonRetorno;
			}
	        set
			{
				_JsonRetorno = value;
			}
	    }
	}
}
