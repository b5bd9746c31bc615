/*
 * StatusSAT holds four values: Ultimo_CFe as a long and three strings (Mensagem_Retorno, Serie_SAT
 * and CNPJ_Emissor). Its setters store input unchanged, with no validation and no change
 * notification. DataContractSerializer, XmlSerializer as attributes, and binary serialization of
 * the fields can all carry an instance. The explicit DataMember names fix the wire names
 * independently of the C# identifiers.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    /// <summary>
    /// Class StatusSAT.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "StatusSAT.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
    [DataContract(IsReference = false, Name = @"StatusSAT")]
    public class StatusSAT
    {
        #region "-- Local Variables --"

        /// <summary>
        /// _Ultimo_CFe is a long, so it holds values past int.MaxValue (2147483647). It defaults to
        /// 0, and with EmitDefaultValue = true that 0 is written out, so an unset value looks like
        /// 0 to receivers.
        /// </summary>
        private long _Ultimo_CFe;
        
        /// <summary>
        /// The message defaults to null. As an XmlAttribute, a null string is left out of the XML
        /// entirely.
        /// </summary>
        private string _Mensagem_Retorno;

        private string _Serie_SAT;

        private string _CNPJ_Emissor;
        
        #endregion
        
        #region "-- Public Properties --"

        /// <summary>
		/// Gets or sets the value for Ultimo_CFe.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = false,EmitDefaultValue = true, Name = "Ultimo_CFe")]
        [Editable(true)]
        public long Ultimo_CFe
        {
            get
            {
                return _Ultimo_CFe;
            }
            set
            {
				// Any long is accepted, negatives included. No ordering with earlier values is
				// enforced.
				_Ultimo_CFe = value;
            }
        }
        
        /// <summary>
		/// Gets or sets the value for Mensagem_Retorno.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = false,EmitDefaultValue = true, Name = "Mensagem_Retorno")]
        [Editable(true)]
        public string Mensagem_Retorno
        {
            get
            {
                return _Mensagem_Retorno;
            }
            set
            {
				_Mensagem_Retorno = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for Serie_SAT.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = false, EmitDefaultValue = true, Name = "Serie_SAT")]
        [Editable(true)]
        public string Serie_SAT
        {
            get
            {
                return _Serie_SAT;
            }
            set
            {
                // Serie_SAT is kept as text, so leading zeros or spaces survive exactly as sent.
                _Serie_SAT = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for CNPJ_Emissor.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = false, EmitDefaultValue = true, Name = "CNPJ_Emissor")]
        [Editable(true)]
        public string CNPJ_Emissor
        {
            get
            {
                return _CNPJ_Emissor;
            }
            set
            {
                // CNPJ_Emissor is stored without any format or length check. Any validation of it
                // belongs to callers.
                _CNPJ_Emissor = value;
            }
        }
        #endregion
    }
}
