/*
 * Holds CNPJ, Contato, Email, Fone, ID_CSRT and CSRT as a serializable data holder with no
 * behaviour. Every property is a direct get/set over its private field, so callers handle all
 * validation and nulls. Unlike DadosAssinaturaSAT, it has no Beltaro publication attributes, only
 * DataContract, Display, Editable and XmlAttribute markings.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Newtonsoft.Json;

using System.Xml;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[Serializable]
	[DataContract(IsReference = false, Name = "ResponsavelTecnico")]
	public class ResponsavelTecnico 
	{
		private string _CNPJ;
		/// <summary>
		/// DataMember names are fixed strings that match the property names, so renaming a property
		/// does not change its serialized name unless Name is edited too.
		/// </summary>
		[DataMember(Name = "CNPJ", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute]
		[Editable(true)]
		public string CNPJ
		{
			get
			{
				return _CNPJ;
			}
			set
			{
				_CNPJ = value;
			}
		}

		private string _Contato;
        [DataMember(Name = "Contato", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute]
		[Editable(true)]
		public string Contato
		{
			get
			{
				return _Contato;
			}
			set
			{
				_Contato = value;
			}
		}

		private string _Email;
        [DataMember(Name = "Email", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute]
		[Editable(true)]
		public string Email
		{
			get
			{
				return _Email;
			}
			set
			{
				_Email = value;
			}
		}

		private string _Fone;
        [DataMember(Name = "Fone", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute]
		[Editable(true)]
		public string Fone
		{
			get
			{
				return _Fone;
			}
			set
			{
				_Fone = value;
			}
		}

		/// <summary>
		/// ID_CSRT is the only member that is not a string. Because it is Nullable&lt;int&gt;, it
		/// stays null rather than 0 when never set, and with EmitDefaultValue = true that null is
		/// still emitted.
		/// </summary>
		private Nullable<int> _ID_CSRT;
		[DataMember(Name = "ID_CSRT", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute]
		[Editable(true)]
		public Nullable<int> ID_CSRT
		{
			get
			{
				return _ID_CSRT;
			}
			set
			{
				_ID_CSRT = value;
			}
		}

		/// <summary>
		/// CSRT is stored exactly as given, and nothing here ties it to ID_CSRT, so either one can
		/// be set or left null without the other.
		/// </summary>
		private string _CSRT;
        [DataMember(Name = "CSRT", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute]
		[Editable(true)]
		public string CSRT
		{
			get
			{
				return _CSRT;
			}
			set
			{
				_CSRT = value;
			}
		}
	}

}
