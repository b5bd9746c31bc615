/*
 * Carries the inputs of a key lookup: the last NSU already seen, two optional integer values and a
 * CNPJ string. Every property reads and writes its private field unchanged, with no range or
 * format check.
 */
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[System.Serializable()]
	[DataContract(IsReference=false, Name="ConsultaDestinacao")]
	public class ConsultaDestinacao
	{
			
		/// <summary>
		/// An int defaults to 0, so a new instance carries 0 unless set, and EmitDefaultValue true
		/// still sends that 0.
		/// </summary>
		private int _UltimoNSU;
		/// <summary>
		/// Nullable so that "no value" (null) stays distinct from an explicit 0. Both properties
		/// keep whatever value the caller assigns.
		/// </summary>
		private System.Nullable<int> _SituacaoNFe;
		private System.Nullable<int> _SituacaoManifestacao;
		/// <summary>
		/// Stored as plain text with no length or digit check, so any string, or null, passes
		/// through as given.
		/// </summary>
		private string _CNPJ;
		
		
		[DataMemberAttribute(EmitDefaultValue=true, Name="UltimoNSU")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public int UltimoNSU
		{
			get
			{
				return this._UltimoNSU;
			}
			set
			{
				this._UltimoNSU = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="SituacaoNFe")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public System.Nullable<int> SituacaoNFe
		{
			get
			{
				return this._SituacaoNFe;
			}
			set
			{
				this._SituacaoNFe = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="SituacaoManifestacao")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public System.Nullable<int> SituacaoManifestacao
		{
			get
			{
				return this._SituacaoManifestacao;
			}
			set
			{
				this._SituacaoManifestacao = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="CNPJ")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string CNPJ
		{
			get
			{
				return this._CNPJ;
			}
			set
			{
				this._CNPJ = value;
			}
		}
	}
}
