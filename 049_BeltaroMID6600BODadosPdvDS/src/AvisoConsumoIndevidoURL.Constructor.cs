/*
 * Wraps a single URL string as a DataContract item, used as the element type of
 * AvisoConsumoIndevido's list; the string is stored as given with no format check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[Serializable]
	[DataContract(IsReference=false, Name="AvisoConsumoIndevidoURL")]
	public class AvisoConsumoIndevidoURL
	{
		
		private string _URL;
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="URL")]
		public string URL
	    {
	        get
			{
				return _URL;
			}
	        set
			{
				_URL = value;
			}
	    }
	}
}
