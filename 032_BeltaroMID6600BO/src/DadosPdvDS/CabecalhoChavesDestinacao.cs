/*
 * Holds one reply header for a key lookup: the NSU count, two text fields, a list of
 * ChavesDestinacao entries and a compressed text copy of that list. Each scalar property reads and
 * writes its private field with no checks. The data-contract and XmlSerializer attributes decide
 * the wire shape. The only logic is the list getter, which never hands back null.
 */
using System.Collections.Generic;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[System.Serializable()]
	[DataContract(IsReference=false, Name="CabecalhoChavesDestinacao")]
	public class CabecalhoChavesDestinacao
	{
			
		/// <summary>
		/// Being an int, an unset NSU reads 0, and EmitDefaultValue true means that 0 is still
		/// written rather than left out.
		/// </summary>
		private int _NSU;
		private string _IndCont;
		private string _xMotivo;
		/// <summary>
		/// Can hold null after the setter runs; only the getter below replaces it.
		/// </summary>
		private System.Collections.Generic.IEnumerable<ChavesDestinacao> _ChavesDestinacaoList;
		
		
		[DataMemberAttribute(EmitDefaultValue=true, Name="NSU")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public int NSU
		{
			get
			{
				return this._NSU;
			}
			set
			{
				this._NSU = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="IndCont")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string IndCont
		{
			get
			{
				return this._IndCont;
			}
			set
			{
				this._IndCont = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="xMotivo")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string xMotivo
		{
			get
			{
				return this._xMotivo;
			}
			set
			{
				this._xMotivo = value;
			}
		}
		
		/// <summary>
		/// Carries only DataMember, with no XmlAttribute or display metadata, unlike the scalar
		/// properties above.
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue=true, Name="ChavesDestinacaoList")]
		public IEnumerable<ChavesDestinacao> ChavesDestinacaoList
		{
		    get
		    {
		        // The first read on a fresh instance, or after null was assigned, stores and
		        // returns a new empty List, so callers can enumerate without a null check.
		        // Assigning null and then reading gives an empty list, not the earlier items.
		        if (this._ChavesDestinacaoList == null)
		        {
		           this._ChavesDestinacaoList = new List<ChavesDestinacao>();
		        }
		        return this._ChavesDestinacaoList;
		    }
		    set
		    {
		        this._ChavesDestinacaoList = value;
		    }
		}
		

		/// <summary>The key list compressed (the caller decodes it), as the central API sends it.</summary>
		[DataMember(EmitDefaultValue = true, Name = "Retorno_Compactado")]
		public string Retorno_Compactado { get; set; }
	}
}
