/*
 * Holds a pDevol double, an IPI string and a vIPIDevol double for serialization. No relation
 * between the three values is enforced or computed here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[Serializable]
	[DataContract(IsReference=false, Name="ItemImpostoDevol")]
	public class ItemImpostoDevol
	{
		
		private double _pDevol;
		/// <summary>
		/// A string, unlike the two doubles around it, so no numeric format or range is imposed on
		/// it.
		/// </summary>
		private string _IPI;
		/// <summary>
		/// Independent of pDevol in this class: setting one never updates the other.
		/// </summary>
		private double _vIPIDevol;
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="pDevol")]
		public double pDevol
	    {
	        get
			{
				return _pDevol;
			}
	        set
			{
				_pDevol = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="IPI")]
		public string IPI
	    {
	        get
			{
				return _IPI;
			}
	        set
			{
				_IPI = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="vIPIDevol")]
		public double vIPIDevol
	    {
	        get
			{
				return _vIPIDevol;
			}
	        set
			{
				_vIPIDevol = value;
			}
	    }
	}
}
