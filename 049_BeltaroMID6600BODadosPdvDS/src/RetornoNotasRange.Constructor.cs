/*
 * Represents one result row with cod_status and descr_status strings, a numeroNF/serieNF pair and
 * an int lxStatusNota. The pair has the same names and types as DadosConsultaRangeNota, so a row
 * can be matched to a requested entry by comparing both fields. Values are stored as given.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[Serializable]
	[DataContract(IsReference=false, Name="RetornoNotasRange")]
	public class RetornoNotasRange
	{
		
		/// <summary>
		/// Kept as a string, so codes keep any leading zeros and are compared as text, not numbers.
		/// </summary>
		private string _cod_status;
		private string _descr_status;
		/// <summary>
		/// A long like DadosConsultaRangeNota.numeroNF, so values copy between the two classes
		/// without conversion or overflow.
		/// </summary>
		private long _numeroNF;
		private string _serieNF;
		/// <summary>
		/// An int separate from cod_status. The two can be set independently, and nothing here
		/// keeps them consistent.
		/// </summary>
		private int _lxStatusNota;
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="cod_status")]
		public string cod_status
	    {
	        get
			{
				return _cod_status;
			}
	        set
			{
				_cod_status = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="descr_status")]
		public string descr_status
	    {
	        get
			{
				return _descr_status;
			}
	        set
			{
				_descr_status = value;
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
		[DataMember(EmitDefaultValue=true, Name="lxStatusNota")]
		public int lxStatusNota
	    {
	        get
			{
				return _lxStatusNota;
			}
	        set
			{
				_lxStatusNota = value;
			}
	    }
	}
}
