/*
 * Holds an identifier nFat and three double amounts, vOrig, vDesc and vLiq. Each is stored and
 * returned unchanged, and none is computed from the others.
 */
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[System.Serializable()]
	[DataContract(IsReference=false, Name="DadosFat")]
	public class DadosFat
	{
			
		/// <summary>
		/// Kept as text, so leading zeros survive and non-digit characters are accepted.
		/// </summary>
		private string _nFat;
		/// <summary>
		/// The amounts are independent. Setting vOrig to 100 and vDesc to 10 leaves vLiq at 0 until
		/// it is assigned, and that 0 is still serialized. Keeping the three consistent is the
		/// caller's job.
		/// </summary>
		private double _vOrig;
		private double _vDesc;
		/// <summary>
		/// These are binary doubles, so a value such as 0.1 is not exact. Sums built from them may
		/// need rounding before they are compared.
		/// </summary>
		private double _vLiq;
		
		
		[DataMemberAttribute(EmitDefaultValue=true, Name="nFat")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string nFat
		{
			get
			{
				return this._nFat;
			}
			set
			{
				this._nFat = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="vOrig")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public double vOrig
		{
			get
			{
				return this._vOrig;
			}
			set
			{
				this._vOrig = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="vDesc")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public double vDesc
		{
			get
			{
				return this._vDesc;
			}
			set
			{
				this._vDesc = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="vLiq")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public double vLiq
		{
			get
			{
				return this._vLiq;
			}
			set
			{
				this._vLiq = value;
			}
		}
	}
}
