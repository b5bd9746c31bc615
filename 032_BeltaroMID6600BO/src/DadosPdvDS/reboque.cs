/*
 * Holds three text values, placa, UF and RNTC. Each is stored and returned unchanged, with no
 * length, case or format check.
 */
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[System.Serializable()]
	[DataContract(IsReference=false, Name="reboque")]
	public class reboque
	{
			
		/// <summary>
		/// Unset strings stay null. EmitDefaultValue true makes the data-contract serializer write
		/// them as null entries rather than omit them.
		/// </summary>
		private string _placa;
		private string _UF;
		private string _RNTC;
		
		
		/// <summary>
		/// The DataMember names match the property names, lowercase included. Renaming a property
		/// here without keeping Name would change the serialized key.
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue=true, Name="placa")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string placa
		{
			get
			{
				return this._placa;
			}
			set
			{
				this._placa = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="UF")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string UF
		{
			get
			{
				return this._UF;
			}
			set
			{
				this._UF = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="RNTC")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string RNTC
		{
			get
			{
				return this._RNTC;
			}
			set
			{
				this._RNTC = value;
			}
		}
	}
}
