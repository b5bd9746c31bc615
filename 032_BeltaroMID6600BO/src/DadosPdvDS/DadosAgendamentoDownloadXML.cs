/*
 * Carries a download scheduling request: a CNPJ, start and end dates as text, a product id, an
 * email address and a message. Each property stores and returns its field unchanged. Nothing here
 * parses the dates, checks that DataInicial comes before DataFinal, or checks the form of Email.
 */
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// Download scheduling request; unlike the sibling classes it has no BeltaroPublicationField,
	/// so only the serialization and display metadata apply.
	/// </summary>
	[System.Serializable()]
	[DataContract(IsReference=false, Name="DadosAgendamentoDownloadXML")]
	public class DadosAgendamentoDownloadXML
	{
			
		private string _CNPJ;
		/// <summary>
		/// The dates are strings, so any text is accepted and serialized as written, whether or not
		/// it parses as a date.
		/// </summary>
		private string _DataInicial;
		private string _DataFinal;
		/// <summary>
		/// Reads 0 when never set, and EmitDefaultValue true sends that 0, so a receiver cannot
		/// tell an unset id from an explicit 0.
		/// </summary>
		private int _IdProduto;
		private string _Email;
		private string _Mensagem;
		
		
		/// <summary>
		/// XmlAttribute makes XmlSerializer write this value as an attribute of the element rather
		/// than as a child element. Every scalar below follows the same pattern.
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue=true, Name="CNPJ")]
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

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="DataInicial")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string DataInicial
		{
			get
			{
				return this._DataInicial;
			}
			set
			{
				this._DataInicial = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="DataFinal")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string DataFinal
		{
			get
			{
				return this._DataFinal;
			}
			set
			{
				this._DataFinal = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="IdProduto")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public int IdProduto
		{
			get
			{
				return this._IdProduto;
			}
			set
			{
				this._IdProduto = value;
			}
		}

		
		[DataMemberAttribute(EmitDefaultValue=true, Name="Email")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				this._Email = value;
			}
		}

		
		/// <summary>
		/// Free text kept as given. When left null, EmitDefaultValue true means the data-contract
		/// serializer writes a null entry instead of leaving the member out.
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue=true, Name="Mensagem")]
		[XmlAttributeAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description="", Name="", Order=0, GroupName="", ResourceType=null)]
		public string Mensagem
		{
			get
			{
				return this._Mensagem;
			}
			set
			{
				this._Mensagem = value;
			}
		}
	}
}
