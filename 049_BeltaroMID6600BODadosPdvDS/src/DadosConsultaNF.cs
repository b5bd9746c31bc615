/*
 * Holds the inputs and per-status note counts of a fiscal note query as one flat serializable
 * record. Every public property reads and writes its own private backing field, with no checks,
 * conversion or derived values. The same instance carries the query inputs (CNPJ, Produto, the
 * date range and Serie) alongside the counts and Mensagem, and no field is computed from another.
 * The data contract, XML attribute and Serializable markings expose this state to three
 * serializers, each keyed differently: by explicit DataMember names, by property names, and by
 * private field names.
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
[DataContract(IsReference = false, Name = "DadosConsultaNF")]
[BeltaroPublicationView(PrimaryKeys = "DadosConsultaNF.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
	public partial class DadosConsultaNF
	{
		/// <summary>
		/// Because the class is [Serializable], the runtime formatter stores these private fields
		/// under their own names. Renaming any underscore field therefore changes that serialized
		/// form, even though the DataMember and XML names stay the same.
		/// </summary>
		private string _CNPJ;
		private int _Produto;
		/// <summary>
		/// The period bounds are kept as text. Nothing here parses them or checks that DataInicial
		/// is not after DataFinal, so the format is whatever the caller writes.
		/// </summary>
		private string _DataInicial;
		private string _DataFinal;
		private string _Serie;
		/// <summary>
		/// The counters are plain ints that start at 0. Because EmitDefaultValue is true, an unset
		/// counter is still written as 0 instead of being dropped, so a reader cannot tell "never
		/// filled" apart from "zero notes".
		/// </summary>
		private int _Autorizadas;
		private int _Canceladas;
		private int _Denegadas;
		private int _Inutilizadas;
		private int _Rejeitadas;
		private int _SemProtocolo;
		/// <summary>
		/// Mensagem starts as null. XmlSerializer omits a null attribute entirely, while the data
		/// contract serializer writes it as nil because EmitDefaultValue is true.
		/// </summary>
		private string _Mensagem;
		private int _AutorizadasOnline;
		private int _AutorizadasOffline;
		private int _AutorizadasForaPrazo;
		/// <summary>
		/// The totals are stored, not summed. For example, setting AutorizadasOnline=3 and
		/// AutorizadasOffline=2 leaves TotalAutorizadas at 0 until a caller assigns it.
		/// </summary>
		private int _TotalEmitidas;
		private int _TotalAutorizadas;
		private int _Contingencia;
		private int _CanceladasOff;
		
		/// <summary>
		/// Cnpj da Empresa
		/// </summary>
		[DataMember(Name = "CNPJ" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public string CNPJ
		{
			// CNPJ is stored exactly as given, with no trimming, masking or digit check, and a
			// null value stays null.
			get { return _CNPJ; }
			set { _CNPJ = value; }
		}
		
		/// <summary>
		/// Produto relacionado a marca
		/// </summary>
		[DataMember(Name = "Produto" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public int Produto
		{
			// Produto stays 0 when never assigned, and that 0 is serialized like any real value.
			get { return _Produto; }
			set { _Produto = value; }
		}
		
		/// <summary>
		/// Data inicial do periodo para consulta de notas
		/// </summary>
		[DataMember(Name = "DataInicial" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public string DataInicial
		{
			get { return _DataInicial; }
			set { _DataInicial = value; }
		}
		
		/// <summary>
		/// Data final do periodo para a consulta de notas
		/// </summary>
		[DataMember(Name = "DataFinal" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public string DataFinal
		{
			get { return _DataFinal; }
			set { _DataFinal = value; }
		}
		
		/// <summary>
		/// Série da nota fiscal
		/// </summary>
		[DataMember(Name = "Serie" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public string Serie
		{
			// Serie is text, so a value like "001" keeps its leading zeros, which an int field
			// would drop.
			get { return _Serie; }
			set { _Serie = value; }
		}
		
		/// <summary>
		/// Número de notas autorizadas
		/// </summary>
		[DataMember(Name = "Autorizadas" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public int Autorizadas
		{
			get { return _Autorizadas; }
			set { _Autorizadas = value; }
		}
		
		/// <summary>
		/// Número de notas canceladas
		/// </summary>
		[DataMember(Name = "Canceladas" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public int Canceladas
		{
			get { return _Canceladas; }
			set { _Canceladas = value; }
		}
		
		/// <summary>
		/// Número de notas negadas
		/// </summary>
		[DataMember(Name = "Denegadas" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public int Denegadas
		{
			get { return _Denegadas; }
			set { _Denegadas = value; }
		}
		
		/// <summary>
		/// Número de notas inutilizadas
		/// </summary>
		[DataMember(Name = "Inutilizadas" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public int Inutilizadas
		{
			// The setter accepts any int, including negatives. No relation to the other counters
			// is enforced.
			get { return _Inutilizadas; }
			set { _Inutilizadas = value; }
		}
		
		/// <summary>
		/// Número de notas rejeitadas
		/// </summary>
		[DataMember(Name = "Rejeitadas" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public int Rejeitadas
		{
			get { return _Rejeitadas; }
			set { _Rejeitadas = value; }
		}
		
		/// <summary>
		/// Número de notas sem protocolo
		/// </summary>
		[DataMember(Name = "SemProtocolo" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public int SemProtocolo
		{
			get { return _SemProtocolo; }
			set { _SemProtocolo = value; }
		}
		
		/// <summary>
		/// Campo de mensagem
		/// </summary>
		[DataMember(Name = "Mensagem" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public string Mensagem
		{
			// The getter returns the stored reference directly, so callers see null when no
			// message was set.
			get { return _Mensagem; }
			set { _Mensagem = value; }
		}
		
		/// <summary>
		/// Número de notas autorizadas online
		/// </summary>
		[DataMember(Name = "AutorizadasOnline" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public int AutorizadasOnline
		{
			get { return _AutorizadasOnline; }
			set { _AutorizadasOnline = value; }
		}
		
		/// <summary>
		/// Número de notas autorizadas offline
		/// </summary>
		[DataMember(Name = "AutorizadasOffline" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public int AutorizadasOffline
		{
			// AutorizadasOffline and AutorizadasOnline are independent fields. Nothing checks that
			// together they match Autorizadas or TotalAutorizadas.
			get { return _AutorizadasOffline; }
			set { _AutorizadasOffline = value; }
		}
		
		/// <summary>
		/// Número de notas autorizadas fora do prazo mínimo de emissão
		/// </summary>
		[DataMember(Name = "AutorizadasForaPrazo" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public int AutorizadasForaPrazo
		{
			get { return _AutorizadasForaPrazo; }
			set { _AutorizadasForaPrazo = value; }
		}
		
		/// <summary>
		/// Número de notas emitidas
		/// </summary>
		[DataMember(Name = "TotalEmitidas" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public int TotalEmitidas
		{
			// TotalEmitidas is only what a caller assigns. It is not derived from the status
			// counts above.
			get { return _TotalEmitidas; }
			set { _TotalEmitidas = value; }
		}
		
		/// <summary>
		/// Número total de notas autorizadas
		/// </summary>
		[DataMember(Name = "TotalAutorizadas" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public int TotalAutorizadas
		{
			get { return _TotalAutorizadas; }
			set { _TotalAutorizadas = value; }
		}
		
		/// <summary>
		/// Número de notas autorizadas em contingência
		/// </summary>
		[DataMember(Name = "Contingencia" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public int Contingencia
		{
			// Contingencia is a separate counter, with no link enforced to the online or offline
			// authorization counts.
			get { return _Contingencia; }
			set { _Contingencia = value; }
		}
		
		/// <summary>
		/// Número de notas canceladas em Offline
		/// </summary>
		[DataMember(Name = "CanceladasOff" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public int CanceladasOff
		{
			// Like every counter here, this accepts any value. Nothing ties it to Canceladas, so a
			// maintainer adding such a rule must add it in the setter.
			get { return _CanceladasOff; }
			set { _CanceladasOff = value; }
		}
	}
}
