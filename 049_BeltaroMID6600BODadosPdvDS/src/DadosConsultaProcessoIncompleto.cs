/*
 * Carries one row from a query for notes whose processing is incomplete: the issuer CNPJ, emission
 * date, note number and series, together with the status text, return code, reason, return
 * timestamp and protocol number. Every property is a string over a private backing field with no
 * logic, so values leave exactly as they were set. The same state is exposed under DataMember
 * names, XML attribute names and, through [Serializable], the private field names.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
[Serializable()]
[DataContract(IsReference = false, Name = "DadosConsultaProcessoIncompleto")]
[BeltaroPublicationView(PrimaryKeys = "DadosConsultaProcessoIncompleto.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
	public class DadosConsultaProcessoIncompleto
	{
		/// <summary>
		/// Renaming these private fields changes the [Serializable] formatter output, because that
		/// formatter keys on field names rather than on DataMember names.
		/// </summary>
		private string _CNPJ;
		private string _Data;
		/// <summary>
		/// The note number is text, so ordering it compares strings. "10" sorts before "9" under an
		/// ordinal comparison, and leading zeros are preserved.
		/// </summary>
		private string _NrNota;
		private string _Serie;
		private string _Status;
		private string _cStat;
		private string _xMotivo;
		private string _dhRetorno;
		private string _nProt;
		
		/// <summary>
		/// CNPJ da Empresa
		/// </summary>
		[DataMember(Name = "CNPJ" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public string CNPJ
		{
			get { return _CNPJ; }
			set { _CNPJ = value; }
		}
		
		/// <summary>
		/// data de emissão da nota
		/// </summary>
		[DataMember(Name = "Data" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public string Data
		{
			// Data is free text with no parsing, so no date format or range is enforced here.
			get { return _Data; }
			set { _Data = value; }
		}
		
		/// <summary>
		/// numero da nota
		/// </summary>
		[DataMember(Name = "NrNota" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public string NrNota
		{
			get { return _NrNota; }
			set { _NrNota = value; }
		}
		
		/// <summary>
		/// numero de serie da nota
		/// </summary>
		[DataMember(Name = "Serie" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public string Serie
		{
			get { return _Serie; }
			set { _Serie = value; }
		}
		
		/// <summary>
		/// descritivo do Status
		/// </summary>
		[DataMember(Name = "Status" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public string Status
		{
			get { return _Status; }
			set { _Status = value; }
		}
		
		/// <summary>
		/// No caso de autorização/cancelar/inutilizar o motivo 100 siginifica que foi sucesso
		/// </summary>
		[DataMember(Name = "cStat" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public string cStat
		{
			// The code is held as text, so the success value in the summary matches only the exact
			// string "100". Values such as " 100" or "0100" are not equal to it under a string
			// comparison.
			get { return _cStat; }
			set { _cStat = value; }
		}
		
		/// <summary>
		/// Mensagem relacionada ao status da nota
		/// </summary>
		[DataMember(Name = "xMotivo" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public string xMotivo
		{
			get { return _xMotivo; }
			set { _xMotivo = value; }
		}
		
		/// <summary>
		/// dataHora do retorno do processo
		/// </summary>
		[DataMember(Name = "dhRetorno" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public string dhRetorno
		{
			// dhRetorno is an unparsed string, so any time zone or format it carries passes
			// through untouched.
			get { return _dhRetorno; }
			set { _dhRetorno = value; }
		}
		
		/// <summary>
		/// Protocolo de autorização da receita
		/// </summary>
		[DataMember(Name = "nProt" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public string nProt
		{
			// nProt stays null until assigned. In that case XmlSerializer omits the attribute,
			// while the data contract output writes it as nil.
			get { return _nProt; }
			set { _nProt = value; }
		}
	}
}
