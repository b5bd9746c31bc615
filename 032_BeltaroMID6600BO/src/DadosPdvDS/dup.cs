/*
 * Holds nDup, a due date dVenc kept as text, and an amount vDup. Each property stores and returns
 * its field unchanged. The contract name is given explicitly as "dup", so renaming the C# class
 * does not change the name the data-contract serializer uses.
 */
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[System.Serializable()]
	[DataContract(IsReference=false, Name="dup")]
	public class dup
	{
			
		private string _nDup;
		/// <summary>
		/// Stored as a string, so the date is not parsed, and any text is accepted.
		/// </summary>
		private string _dVenc;
		/// <summary>
		/// Reads 0 when unset and is still serialized, so an unset amount and a 0 amount look the
		/// same.
		/// </summary>
		private double _vDup;
		
		
		[DataMemberAttribute(EmitDefaultValue=true, Name="nDup")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string nDup
		{
			get
			{
				return this._nDup;
			}
			set
			{
				this._nDup = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="dVenc")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string dVenc
		{
			get
			{
				return this._dVenc;
			}
			set
			{
				this._dVenc = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="vDup")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public double vDup
		{
			get
			{
				return this._vDup;
			}
			set
			{
				this._vDup = value;
			}
		}
	}
}
