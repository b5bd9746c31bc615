/*
 * Identifies one entry by a string serieNF and a long numeroNF for DadosConsultaRange's list. Both
 * values are stored exactly as assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[Serializable]
	[DataContract(IsReference=false, Name="DadosConsultaRangeNota")]
	public class DadosConsultaRangeNota
	{
		
		private string _serieNF;
		/// <summary>
		/// A long, so numbers beyond the int range fit; unset reads as 0 and is serialized as 0.
		/// </summary>
		private long _numeroNF;
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="serieNF")]
		public string serieNF
	    {
	        get
			{
				return _serieNF;
			}
	        set
			{
				_serieNF = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="numeroNF")]
		public long numeroNF
	    {
	        get
			{
				return _numeroNF;
			}
	        set
			{
				_numeroNF = value;
			}
	    }
	}
}
