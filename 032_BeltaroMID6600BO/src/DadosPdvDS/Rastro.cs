/*
 * Describes one batch record: a lot identifier nLote, a quantity qLote, two dates dFab and dVal
 * kept as text, and cAgreg. Properties store and return their fields with no checks. A dVal
 * earlier than dFab, or a negative qLote, is kept exactly as given.
 */
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[System.Serializable()]
	[DataContract(IsReference=false, Name="Rastro")]
	public class Rastro
	{
			
		private string _nLote;
		/// <summary>
		/// A double, so fractional quantities fit. It reads 0 when unset, and that 0 is still
		/// emitted because EmitDefaultValue is true.
		/// </summary>
		private double _qLote;
		/// <summary>
		/// The dates are plain strings, neither parsed nor compared here, so their format is
		/// whatever the code filling them writes.
		/// </summary>
		private string _dFab;
		private string _dVal;
		/// <summary>
		/// Null until assigned, and then serialized as null rather than omitted.
		/// </summary>
		private string _cAgreg;
		
		
		[DataMemberAttribute(EmitDefaultValue=true, Name="nLote")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string nLote
		{
			get
			{
				return this._nLote;
			}
			set
			{
				this._nLote = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="qLote")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public double qLote
		{
			get
			{
				return this._qLote;
			}
			set
			{
				this._qLote = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="dFab")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string dFab
		{
			get
			{
				return this._dFab;
			}
			set
			{
				this._dFab = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="dVal")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string dVal
		{
			get
			{
				return this._dVal;
			}
			set
			{
				this._dVal = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="cAgreg")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string cAgreg
		{
			get
			{
				return this._cAgreg;
			}
			set
			{
				this._cAgreg = value;
			}
		}
	}
}
