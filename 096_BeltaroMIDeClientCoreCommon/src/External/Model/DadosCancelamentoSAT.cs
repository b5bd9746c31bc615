// The cancellation that the SAT concentrator hands on (GerenciadorSAT.CancelarUltimaVenda), written like DadosVendaSAT.
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.MID6600.BO.DadosPdvDS;
using DadosEvento = Beltaro.MIDe.Client.Core.Common.DadosEvento;

namespace Beltaro.MIDe.Client.Core.Common.External.Model
{
	[Serializable]
	[DataContract(IsReference = false, Name = "DadosCancelamentoSAT")]
	public class DadosCancelamentoSAT
	{
		/// <summary>
		/// Serializers need this parameterless form, and it applies the defaults.
		/// </summary>
		public DadosCancelamentoSAT()
			: this(true)
		{
		}

		public DadosCancelamentoSAT(bool setDefaults)
		{
			// Both members start null either way, so the flag changes nothing observable here.
			if (setDefaults)
			{
				dadosCancelamento = null;
				json = null;
			}
		}

		private DadosEvento _dadosCancelamento;

		/// <summary>
		/// EmitDefaultValue keeps this member in data-contract output even when it is null.
		/// </summary>
		[DataMember(Name = "dadosCancelamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "",
			Description = "",
			Order = 0,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null)]
		public DadosEvento dadosCancelamento
		{
			get
			{
				return _dadosCancelamento;
			}
			set
			{
				_dadosCancelamento = value;
			}
		}

		private json _json;

		[DataMember(Name = "json", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "",
			Description = "",
			Order = 0,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null)]
		public json json
		{
			get
			{
				return _json;
			}
			set
			{
				_json = value;
			}
		}
	}
}
