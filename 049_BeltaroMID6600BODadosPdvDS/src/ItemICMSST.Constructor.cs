/*
 * Holds one item's orig byte, CST string and a set of monetary and percentage values for
 * serialization. The first four doubles always carry a number, defaulting to 0. The remaining nine
 * are nullable, so a null stays apart from a real 0. Properties only store and return their
 * fields, and no value is calculated or checked against another.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[Serializable]
	[DataContract(IsReference=false, Name="ItemICMSST")]
	public class ItemICMSST
	{
		
		/// <summary>
		/// A byte, so only 0 to 255 fit; assigning a larger int needs an explicit cast that
		/// silently wraps unless the code runs in a checked context.
		/// </summary>
		private byte _orig;
		/// <summary>
		/// Kept as a string, so leading zeros in a code survive a round trip where an int would
		/// drop them.
		/// </summary>
		private string _CST;
		/// <summary>
		/// This double and the next three are not nullable. Unset and 0.0 look the same, and both
		/// are serialized.
		/// </summary>
		private double _vBCSTRet;
		private double _vICMSSTRet;
		private double _vBCSTDest;
		private double _vICMSSTDest;
		/// <summary>
		/// This nullable double and the eight after it use null for not set. With EmitDefaultValue
		/// true, DataContract serialization still writes a null as a nil element rather than
		/// skipping it.
		/// </summary>
		private double? _pST;
		private double? _vICMSSubstituto;
		private double? _vBCFCPSTRet;
		private double? _pFCPSTRet;
		private double? _vFCPSTRet;
		private double? _pRedBCEfet;
		private double? _vBCEfet;
		private double? _pICMSEfet;
		private double? _vICMSEfet;
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="orig")]
		public byte orig
	    {
	        get
			{
				return _orig;
			}
	        set
			{
				_orig = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="CST")]
		public string CST
	    {
	        get
			{
				return _CST;
			}
	        set
			{
				_CST = value;
			}
	    }
	
		/// <summary>
		/// Amounts use binary double, so decimal values such as 0.1 are not exact. Sums of several
		/// fields can show tiny rounding differences, for example 0.1 + 0.2 gives
		/// 0.30000000000000004.
		/// </summary>
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="vBCSTRet")]
		public double vBCSTRet
	    {
	        get
			{
				return _vBCSTRet;
			}
	        set
			{
				_vBCSTRet = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="vICMSSTRet")]
		public double vICMSSTRet
	    {
	        get
			{
				return _vICMSSTRet;
			}
	        set
			{
				_vICMSSTRet = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="vBCSTDest")]
		public double vBCSTDest
	    {
	        get
			{
				return _vBCSTDest;
			}
	        set
			{
				_vBCSTDest = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="vICMSSTDest")]
		public double vICMSSTDest
	    {
	        get
			{
				return _vICMSSTDest;
			}
	        set
			{
				_vICMSSTDest = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="pST")]
		public double? pST
	    {
	        get
			{
				return _pST;
			}
	        set
			{
				_pST = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="vICMSSubstituto")]
		public double? vICMSSubstituto
	    {
	        get
			{
				return _vICMSSubstituto;
			}
	        set
			{
				_vICMSSubstituto = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="vBCFCPSTRet")]
		public double? vBCFCPSTRet
	    {
	        get
			{
				return _vBCFCPSTRet;
			}
	        set
			{
				_vBCFCPSTRet = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="pFCPSTRet")]
		public double? pFCPSTRet
	    {
	        get
			{
				return _pFCPSTRet;
			}
	        set
			{
				_pFCPSTRet = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="vFCPSTRet")]
		public double? vFCPSTRet
	    {
	        get
			{
				return _vFCPSTRet;
			}
	        set
			{
				_vFCPSTRet = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="pRedBCEfet")]
		public double? pRedBCEfet
	    {
	        get
			{
				return _pRedBCEfet;
			}
	        set
			{
				_pRedBCEfet = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="vBCEfet")]
		public double? vBCEfet
	    {
	        get
			{
				return _vBCEfet;
			}
	        set
			{
				_vBCEfet = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="pICMSEfet")]
		public double? pICMSEfet
	    {
	        get
			{
				return _pICMSEfet;
			}
	        set
			{
				_pICMSEfet = value;
			}
	    }
	
		/// <summary>
		/// As the last nullable member, this follows the same null-means-absent rule. Code that
		/// computes with it must handle null first, since double? arithmetic with a null operand
		/// yields null.
		/// </summary>
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="vICMSEfet")]
		public double? vICMSEfet
	    {
	        get
			{
				return _vICMSEfet;
			}
	        set
			{
				_vICMSEfet = value;
			}
	    }
	}
}
