/*
 * Describes one volume group: text fields qVol, esp, marca and nVol, two weights pesoL and pesoB
 * as doubles, and a list of lacres. The scalar properties pass values straight to and from their
 * fields. The lacresList getter is the only logic, and it always hands callers a non-null
 * sequence.
 */
using System.Collections.Generic;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[System.Serializable()]
	[DataContract(IsReference=false, Name="vol")]
	public class vol
	{
			
		/// <summary>
		/// qVol is a string, unlike the double weights, so it is neither summed nor checked as a
		/// number here.
		/// </summary>
		private string _qVol;
		private string _esp;
		private string _marca;
		private string _nVol;
		/// <summary>
		/// pesoL and pesoB are independent, and nothing relates them. For example, pesoL 12.5 with
		/// pesoB 10 is stored as given.
		/// </summary>
		private double _pesoL;
		private double _pesoB;
		/// <summary>
		/// Can be null after the setter. It can also hold any IEnumerable, including a deferred
		/// query that runs again each time it is enumerated.
		/// </summary>
		private System.Collections.Generic.IEnumerable<lacres> _lacresList;
		
		
		[DataMemberAttribute(EmitDefaultValue=true, Name="qVol")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string qVol
		{
			get
			{
				return this._qVol;
			}
			set
			{
				this._qVol = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="esp")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string esp
		{
			get
			{
				return this._esp;
			}
			set
			{
				this._esp = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="marca")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string marca
		{
			get
			{
				return this._marca;
			}
			set
			{
				this._marca = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="nVol")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string nVol
		{
			get
			{
				return this._nVol;
			}
			set
			{
				this._nVol = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="pesoL")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public double pesoL
		{
			get
			{
				return this._pesoL;
			}
			set
			{
				this._pesoL = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="pesoB")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public double pesoB
		{
			get
			{
				return this._pesoB;
			}
			set
			{
				this._pesoB = value;
			}
		}
		
		/// <summary>
		/// Only DataMember applies here, with no XmlAttribute or display metadata.
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue=true, Name="lacresList")]
		public IEnumerable<lacres> lacresList
		{
		    get
		    {
		        // The null check followed by assignment means the first read creates an empty
		        // List, and later reads return that same instance until the setter replaces it.
		        if (this._lacresList == null)
		        {
		           this._lacresList = new List<lacres>();
		        }
		        return this._lacresList;
		    }
		    set
		    {
		        this._lacresList = value;
		    }
		}
		
	}
}
