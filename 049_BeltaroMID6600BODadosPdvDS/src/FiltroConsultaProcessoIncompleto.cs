/*
 * Holds the date range that bounds a query for incomplete processes. It stores two strings over
 * private fields with no parsing, ordering check or validation, and serializes them under the same
 * DataMember and XML attribute names.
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
[DataContract(IsReference = false, Name = "FiltroConsultaProcessoIncompleto")]
[BeltaroPublicationView(PrimaryKeys = "FiltroConsultaProcessoIncompleto.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
	public class FiltroConsultaProcessoIncompleto
	{
		private string _DataInicial;
		private string _DataFinal;
		
		/// <summary>
		/// DataInicial da pesquisa a ser feita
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
		/// Data final da pesquisa a ser feita
		/// </summary>
		[DataMember(Name = "DataFinal" , EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
		[Display(GroupName = "", Name = "", Description = "", AutoGenerateField = true, Order = 0)]
		[Editable(true)]
		[XmlAttribute]
		public string DataFinal
		{
			// Both bounds are accepted in any order and format, and a null or empty DataFinal
			// passes through unchanged. Any range check therefore falls to the code that consumes
			// the filter.
			get { return _DataFinal; }
			set { _DataFinal = value; }
		}
	}
}
