/*
 * StatusSefaz holds six string values: cStat, Descricao, three Indicador fields and
 * Data_Ultima_Consulta. Each setter stores its input as is. The class does no conversion,
 * validation or cross-checking, and raises no notifications. It serializes through DataContract,
 * through XML attributes and through binary serialization of its fields. The explicit DataMember
 * names keep the wire names fixed if properties are renamed.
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
    /// Class StatusSefaz.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "StatusSefaz.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
    [DataContract(IsReference = false, Name = @"StatusSefaz")]
    public class StatusSefaz
    {
        #region "-- Local Variables --"

        /// <summary>
        /// All six fields are strings, cStat included. Numeric-looking codes keep leading zeros,
        /// and any comparison callers make is textual unless they convert first.
        /// </summary>
        private string _cStat;
        
        private string _Descricao;
        
        /// <summary>
        /// The three Indicador fields are independent strings. Nothing here restricts them to a set
        /// of values or relates them to cStat.
        /// </summary>
        private string _Indicador_Autorizacao;
        
        private string _Indicador_Canc_Inut;
        
        private string _Indicador_Consulta;
        
        /// <summary>
        /// Data_Ultima_Consulta is text, not DateTime. There is no parsing or time-zone handling,
        /// so ordering or age checks must be done by callers.
        /// </summary>
        private string _Data_Ultima_Consulta;
        
        #endregion
        
        #region "-- Public Properties --"

        /// <summary>
		/// Gets or sets the value for cStat.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = false,EmitDefaultValue = true, Name = "cStat")]
        [Editable(true)]
        public string cStat
        {
            get
            {
                // The getter may return null, since no constructor or default assigns cStat.
                return _cStat;
            }
            set
            {
				// No trimming is done, so "100" and " 100" would be stored as different values.
				_cStat = value;
            }
        }
        
        /// <summary>
		/// Gets or sets the value for Descricao.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = false,EmitDefaultValue = true, Name = "Descricao")]
        [Editable(true)]
        public string Descricao
        {
            get
            {
                return _Descricao;
            }
            set
            {
				// Descricao is free text with no length limit applied here.
				_Descricao = value;
            }
        }
        
        /// <summary>
		/// Gets or sets the value for Indicador_Autorizacao.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = false,EmitDefaultValue = true, Name = "Indicador_Autorizacao")]
        [Editable(true)]
        public string Indicador_Autorizacao
        {
            get
            {
                return _Indicador_Autorizacao;
            }
            set
            {
				// A null indicator is left out of the XML because it is an attribute. DataContract
				// output still writes it, since EmitDefaultValue is true.
				_Indicador_Autorizacao = value;
            }
        }
        
        /// <summary>
		/// Gets or sets the value for Indicador_Canc_Inut.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = false,EmitDefaultValue = true, Name = "Indicador_Canc_Inut")]
        [Editable(true)]
        public string Indicador_Canc_Inut
        {
            get
            {
                return _Indicador_Canc_Inut;
            }
            set
            {
				// Indicador_Canc_Inut is accepted as given, with no link to Indicador_Autorizacao.
				_Indicador_Canc_Inut = value;
            }
        }
        
        /// <summary>
		/// Gets or sets the value for Indicador_Consulta.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = false,EmitDefaultValue = true, Name = "Indicador_Consulta")]
        [Editable(true)]
        public string Indicador_Consulta
        {
            get
            {
                return _Indicador_Consulta;
            }
            set
            {
				// Indicador_Consulta is stored unchanged, and its value is never interpreted
				// inside this class.
				_Indicador_Consulta = value;
            }
        }
        
        /// <summary>
		/// Gets or sets the value for Data_Ultima_Consulta.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = false,EmitDefaultValue = true, Name = "Data_Ultima_Consulta")]
        [Editable(true)]
        public string Data_Ultima_Consulta
        {
            get
            {
                return _Data_Ultima_Consulta;
            }
            set
            {
				// Any string, including one that is not a date at all, is accepted and kept as it
				// is.
				_Data_Ultima_Consulta = value;
            }
        }

        #endregion
    }
}
