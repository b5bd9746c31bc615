/*
 * Groups four double values (vServ, vBCRet, pICMSRet, vICMSRet) with two codes, CFOP and cMunFG,
 * kept as strings. Nothing is computed. Each property passes its value straight to and from its
 * field. The serialized shape follows only the property names, their types and the attributes on
 * them.
 */
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[System.Serializable()]
	[DataContract(IsReference=false, Name="DadosRetTransp")]
	public class DadosRetTransp
	{
			
		/// <summary>
		/// Unset doubles read 0, and EmitDefaultValue true still serializes them, so a missing
		/// value and a real 0 look the same on the wire.
		/// </summary>
		private double _vServ;
		/// <summary>
		/// No relation is enforced among these values. With vBCRet 200 and pICMSRet 12, vICMSRet
		/// stays 0 until something assigns it.
		/// </summary>
		private double _vBCRet;
		private double _pICMSRet;
		private double _vICMSRet;
		/// <summary>
		/// As strings, both codes keep leading zeros and accept any text. Neither is checked for
		/// length or for digits only.
		/// </summary>
		private string _CFOP;
		private string _cMunFG;
		
		
		[DataMemberAttribute(EmitDefaultValue=true, Name="vServ")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public double vServ
		{
			get
			{
				return this._vServ;
			}
			set
			{
				this._vServ = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="vBCRet")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public double vBCRet
		{
			get
			{
				return this._vBCRet;
			}
			set
			{
				this._vBCRet = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="pICMSRet")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public double pICMSRet
		{
			get
			{
				return this._pICMSRet;
			}
			set
			{
				this._pICMSRet = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="vICMSRet")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public double vICMSRet
		{
			get
			{
				return this._vICMSRet;
			}
			set
			{
				this._vICMSRet = value;
			}
		}

		
		/// <summary>
		/// Null when never set, and then written as a null entry by the data-contract serializer,
		/// since EmitDefaultValue is true.
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue=true, Name="CFOP")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string CFOP
		{
			get
			{
				return this._CFOP;
			}
			set
			{
				this._CFOP = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="cMunFG")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string cMunFG
		{
			get
			{
				return this._cMunFG;
			}
			set
			{
				this._cMunFG = value;
			}
		}
	}
}
