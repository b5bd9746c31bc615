/*
 * Holds one LJ_ETL_LOG_STATUS row whose members repeat values found on other LjvEtl classes:
 * CodigoFilial and XmlArquivo as on LjEtlArquivo, and CodRetorno and CriticaProcesso as on
 * LjEtlProcesso, plus IdEtlArquivo and IdEtlTipo. Nothing in this class copies those values
 * across, so whoever builds an instance sets each property separately. IdEtlLogStatus is the only
 * [Key] member, and every setter stores its value without checks.
 */
namespace SolsaDex.BV.LjvEtl
{
    using System;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;

	/// <summary>
	/// IsReference = false writes the object by value. Since it holds only scalars, no shared or
	/// cyclic references arise.
	/// </summary>
	[Serializable]
	[DataContractAttribute(IsReference = false, Name = "LjEtlLogStatus")]
	public class LjEtlLogStatus                                                   
	{
		
				    private global::System.String _CodigoFilial;
				
				[DataMemberAttribute(Name = "CodigoFilial", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Codigo Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.CODIGO_FILIAL")]				
					public string CodigoFilial
						{
							get
							{
								return _CodigoFilial;
							}
							set
							{
								_CodigoFilial = value;
							}
						}
				    /// <summary>
				    /// A plain int with no range or set of allowed values enforced here. An unset
				    /// instance reports 0, which EmitDefaultValue = true still writes out.
				    /// </summary>
				    private global::System.Int32 _CodRetorno;
				
				[DataMemberAttribute(Name = "CodRetorno", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Cod Retorno", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.COD_RETORNO")]				
					public int CodRetorno
						{
							get
							{
								return _CodRetorno;
							}
							set
							{
								_CodRetorno = value;
							}
						}
				    private global::System.String _CriticaProcesso;
				
				[DataMemberAttribute(Name = "CriticaProcesso", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Critica Processo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.CRITICA_PROCESSO")]				
					public string CriticaProcesso
						{
							get
							{
								return _CriticaProcesso;
							}
							set
							{
								_CriticaProcesso = value;
							}
						}
				    /// <summary>
				    /// Shares its name and int type with LjEtlArquivo.IdEtlArquivo, but nothing
				    /// here checks that the value matches an existing LjEtlArquivo. Its EdmKey has
				    /// the two-segment form, whereas LjEtlProcesso.IdEtlArquivo uses three segments
				    /// naming LJ_ETL_ARQUIVO.
				    /// </summary>
				    private global::System.Int32 _IdEtlArquivo;
				
				[DataMemberAttribute(Name = "IdEtlArquivo", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Id Etl Arquivo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.ID_ETL_ARQUIVO")]				
					public int IdEtlArquivo
						{
							get
							{
								return _IdEtlArquivo;
							}
							set
							{
								_IdEtlArquivo = value;
							}
						}
				            
                /// <summary>
                /// [Key] marks this auto-property as the entity key. It defaults to 0 until
                /// assigned.
                /// </summary>
                [DataMemberAttribute(Name = "IdEtlLogStatus", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Id Etl Log Status", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
						[Key]
                [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS")]
                public int IdEtlLogStatus { get; set;  }
            
				    /// <summary>
				    /// Int16 like LjEtlArquivo.IdEtlTipo, so values copied between them need no
				    /// cast. Its EdmKey here has two segments rather than three.
				    /// </summary>
				    private global::System.Int16 _IdEtlTipo;
				
				[DataMemberAttribute(Name = "IdEtlTipo", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Id Etl Tipo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.ID_ETL_TIPO")]				
					public Int16 IdEtlTipo
						{
							get
							{
								return _IdEtlTipo;
							}
							set
							{
								_IdEtlTipo = value;
							}
						}
				    /// <summary>
				    /// May hold a full XML text. As an [XmlAttribute] string, its markup is escaped
				    /// when XmlSerializer writes it.
				    /// </summary>
				    private global::System.String _XmlArquivo;
				
				[DataMemberAttribute(Name = "XmlArquivo", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Xml Arquivo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.XML_ARQUIVO")]				
					public string XmlArquivo
						{
							get
							{
								return _XmlArquivo;
							}
							set
							{
								_XmlArquivo = value;
							}
						}
            
    	}
}
