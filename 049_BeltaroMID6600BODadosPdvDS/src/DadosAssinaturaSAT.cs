/*
 * Carries four string values, CNPJ, SerieSAT, Assinatura and Mensagem, as a plain data holder with
 * no logic of its own. Each property only reads or writes its private backing field, so no value
 * is checked, trimmed or defaulted, and an unset property stays null. The attributes decide how
 * the object is serialized: DataContract serialization uses the listed member names, and
 * XmlSerializer writes each property as an XML attribute rather than an element.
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

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// Serializable allows serialization of the private backing fields, independently of the
	/// DataContract member names declared on the properties below.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "DadosAssinaturaSAT"), BeltaroPublicationView(PrimaryKeys = "DadosAssinaturaSAT.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
	public class DadosAssinaturaSAT 
	{
		private string _CNPJ;
        [DataMember(Name = "CNPJ", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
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

		private string _SerieSAT;
        [DataMember(Name = "SerieSAT", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string SerieSAT
		{
			get
			{
				return _SerieSAT;
			}
			set
			{
				_SerieSAT = value;
			}
		}

		private string _Assinatura;
        [DataMember(Name = "Assinatura", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string Assinatura
		{
			get
			{
				return _Assinatura;
			}
			set
			{
				_Assinatura = value;
			}
		}

		private string _Mensagem;
		/// <summary>
		/// With EmitDefaultValue = true, a null Mensagem is still written by the DataContract
		/// serializer rather than omitted, and the same holds for the other three members.
		/// </summary>
		[DataMember(Name = "Mensagem", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string Mensagem
		{
			get
			{
				return _Mensagem;
			}
			set
			{
				_Mensagem = value;
			}
		}
	}

}
