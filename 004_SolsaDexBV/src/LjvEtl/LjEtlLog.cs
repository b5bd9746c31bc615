/*
 * Holds one LJ_ETL_LOG row as a plain data carrier: a nullable timestamp, an error text, a method
 * name and the IdEtlLog key. Each is a field-backed or auto property with no validation, annotated
 * for DataContract, XmlSerializer, DataAnnotations and the Beltaro.Tools column mapping like the
 * other LjvEtl classes.
 */
namespace SolsaDex.BV.LjvEtl
{
    using System;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;

	[Serializable]
	[DataContractAttribute(IsReference = false, Name = "LjEtlLog")]
	public class LjEtlLog                                                   
	{
		
				    /// <summary>
				    /// Nullable, so a log entry may carry no time at all. Nothing here fills in the
				    /// current time when the value is left null.
				    /// </summary>
				    private global::System.Nullable<global::System.DateTime> _DataHoraLog;
				
				[DataMemberAttribute(Name = "DataHoraLog", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Data Hora Log", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG.DATA_HORA_LOG")]				
					public Nullable<DateTime> DataHoraLog
						{
							get
							{
								return _DataHoraLog;
							}
							set
							{
								_DataHoraLog = value;
							}
						}
				    /// <summary>
				    /// Erro and Metodo take any string, including null or empty. Both are written
				    /// as XML attributes, so markup characters in an error text are escaped.
				    /// </summary>
				    private global::System.String _Erro;
				
				[DataMemberAttribute(Name = "Erro", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Erro", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG.ERRO")]				
					public string Erro
						{
							get
							{
								return _Erro;
							}
							set
							{
								_Erro = value;
							}
						}
				            
                /// <summary>
                /// The only [Key] member in this class. It starts at 0, so new instances share the
                /// same key until the id is assigned.
                /// </summary>
                [DataMemberAttribute(Name = "IdEtlLog", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Id Etl Log", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
						[Key]
                [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG.ID_ETL_LOG")]
                public int IdEtlLog { get; set;  }
            
				    private global::System.String _Metodo;
				
				[DataMemberAttribute(Name = "Metodo", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Metodo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG.METODO")]				
					public string Metodo
						{
							get
							{
								return _Metodo;
							}
							set
							{
								_Metodo = value;
							}
						}
            
    	}
}
