/*
 * Wraps a single text value, nLacre, so that vol can carry a list of them. The property stores and
 * returns its field unchanged.
 */
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[System.Serializable()]
	[DataContract(IsReference=false, Name="lacres")]
	public class lacres
	{
			
		private string _nLacre;
		
		
		[DataMemberAttribute(EmitDefaultValue=true, Name="nLacre")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string nLacre
		{
			get
			{
				return this._nLacre;
			}
			set
			{
				this._nLacre = value;
			}
		}
	}
}
