/*
 * Holds a sale's DadosNFCe data and a json value as a serializable data contract, with plain
 * property wrappers over two private fields and no logic beyond construction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.MIDe.Client.Core.Common.External.Model
{
	[Serializable]
	[DataContract(IsReference = false, Name = "DadosVendaSAT")]
	public class DadosVendaSAT
	{
		public DadosVendaSAT()
			: this(true)
		{
		}

		public DadosVendaSAT(bool setDefaults)
		{
			// Passing false skips these assignments, but both fields still start null as
			// reference-type defaults, so either path gives the same state.
			if (setDefaults)
			{
				dadosVenda = null;
				json = null;
			}
		}

		private DadosNFCe _dadosVenda;

		/// <summary>
		/// EmitDefaultValue true makes the data contract serializer write this member even when it
		/// is null.
		/// </summary>
		[DataMember(Name = "dadosVenda", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "",
			Description = "",
			Order = 0,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null)]
		public DadosNFCe dadosVenda
		{
			get
			{
				return _dadosVenda;
			}
			set
			{
				_dadosVenda = value;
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
