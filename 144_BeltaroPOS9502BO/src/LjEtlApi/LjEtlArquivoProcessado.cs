/*
 * Carries a single int identifier marked as the [Key], so a serialized instance holds just that
 * number. An unset instance reads as 0, and because EmitDefaultValue is true the data-contract
 * serializer still writes that 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtlApi
{
    [Serializable()]
    [DataContract(IsReference = false, Name = "LjEtlArquivoProcessado")]
    public class LjEtlArquivoProcessado 
    {
        
		private int _IdEtlArquivo;
		/// <summary>
        /// Id Etl Arquivo
        /// </summary>
        [Editable(true)]
		[DataMember(Name = "IdEtlArquivo", EmitDefaultValue = true)]
        [Key]		
        [Display(Name = "Id Etl Arquivo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_PROCESSADO.ID_ETL_ARQUIVO")]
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
    }
}
