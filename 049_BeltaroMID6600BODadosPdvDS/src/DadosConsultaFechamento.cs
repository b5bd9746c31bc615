/*
 * Carries one set of values for a DadosConsultaFechamento result: two date strings, the ints
 * nInicial, nFinal, Autorizadas and Canceladas, and the strings CNPJ, Serie and Mensagem. The
 * class never computes, checks or links these values. Each setter stores exactly what it gets and
 * raises no change notification, so whoever fills the object is responsible for keeping the values
 * consistent. The attributes let one instance travel through DataContractSerializer, XmlSerializer
 * and [Serializable] binary serialization. The explicit DataMember names keep the wire names fixed
 * even if a C# property is renamed.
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
    /// Class DadosConsultaFechamento.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "DadosConsultaFechamento.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
    [DataContract(IsReference = false, Name = @"DadosConsultaFechamento")]
    public class DadosConsultaFechamento
    {
        #region "-- Local Variables --"

        /// <summary>
        /// Binary serialization under [Serializable] writes these backing fields, not the
        /// properties. Renaming a field therefore changes that format, while the DataContract and
        /// XML names stay tied to the property attributes.
        /// </summary>
        private string _CNPJ;

        /// <summary>
        /// DataInicial and DataFinal are kept as strings, not DateTime. Nothing here parses them,
        /// so the text format is whatever the producer wrote, and any date or range check is left
        /// to callers.
        /// </summary>
        private string _DataInicial;

        private string _DataFinal;
        
        /// <summary>
        /// nInicial and nFinal both default to 0 and are never compared with each other. A pair
        /// such as nInicial = 50, nFinal = 10 is stored exactly as given.
        /// </summary>
        private int _nInicial;
        
        private int _nFinal;
        
        /// <summary>
        /// Autorizadas and Canceladas are independent counts. Neither is derived from nor limited
        /// by the nInicial..nFinal pair.
        /// </summary>
        private int _Autorizadas;
        
        private int _Canceladas;
        
        private string _Serie;
        
        /// <summary>
        /// Mensagem starts as null. Because it is an XmlAttribute, a null string produces no
        /// attribute at all while an empty string produces an empty one, so XML keeps the two
        /// apart.
        /// </summary>
        private string _Mensagem;
        
        #endregion
        
        #region "-- Public Properties --"

        /// <summary>
		/// Gets or sets the value for CNPJ.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = false,EmitDefaultValue = true, Name = "CNPJ")]
        [Editable(true)]
        public string CNPJ
        {
            get
            {
                return _CNPJ;
            }
            set
            {
				// With IsRequired = false, incoming DataContract data without CNPJ simply leaves
				// the field null. With EmitDefaultValue = true, a null value is still written on
				// output.
				_CNPJ = value;
            }
        }
        
        /// <summary>
		/// Gets or sets the value for DataInicial.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = false,EmitDefaultValue = true, Name = "DataInicial")]
        [Editable(true)]
        public string DataInicial
        {
            get
            {
                return _DataInicial;
            }
            set
            {
				// No parsing happens on assignment, so a malformed date string is accepted here
				// and only fails wherever a caller tries to interpret it.
				_DataInicial = value;
            }
        }
        
        /// <summary>
		/// Gets or sets the value for DataFinal.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = false,EmitDefaultValue = true, Name = "DataFinal")]
        [Editable(true)]
        public string DataFinal
        {
            get
            {
                return _DataFinal;
            }
            set
            {
				_DataFinal = value;
            }
        }
        
        /// <summary>
		/// Gets or sets the value for nInicial.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = false,EmitDefaultValue = true, Name = "nInicial")]
        [Editable(true)]
        public int nInicial
        {
            get
            {
                return _nInicial;
            }
            set
            {
				// EmitDefaultValue = true writes 0 like any other number. A receiver therefore
				// cannot tell an nInicial that was never set from one that really is 0.
				_nInicial = value;
            }
        }
        
        /// <summary>
		/// Gets or sets the value for nFinal.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = false,EmitDefaultValue = true, Name = "nFinal")]
        [Editable(true)]
        public int nFinal
        {
            get
            {
                return _nFinal;
            }
            set
            {
				// Any int is accepted, negatives included. No bound is enforced here.
				_nFinal = value;
            }
        }
        
        /// <summary>
		/// Gets or sets the value for Autorizadas.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = false,EmitDefaultValue = true, Name = "Autorizadas")]
        [Editable(true)]
        public int Autorizadas
        {
            get
            {
                return _Autorizadas;
            }
            set
            {
				// The stored count is taken as given and is not reconciled with Canceladas or with
				// the numeric range.
				_Autorizadas = value;
            }
        }
        
        /// <summary>
		/// Gets or sets the value for Canceladas.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = false,EmitDefaultValue = true, Name = "Canceladas")]
        [Editable(true)]
        public int Canceladas
        {
            get
            {
                return _Canceladas;
            }
            set
            {
				_Canceladas = value;
            }
        }
        
        /// <summary>
		/// Gets or sets the value for Serie.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = false,EmitDefaultValue = true, Name = "Serie")]
        [Editable(true)]
        public string Serie
        {
            get
            {
                return _Serie;
            }
            set
            {
				// Serie is kept as text, so leading zeros or spaces survive exactly as sent.
				_Serie = value;
            }
        }
        
        /// <summary>
		/// Gets or sets the value for Mensagem.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = false,EmitDefaultValue = true, Name = "Mensagem")]
        [Editable(true)]
        public string Mensagem
        {
            get
            {
                return _Mensagem;
            }
            set
            {
				// The setter does not trim or limit the length of the message.
				_Mensagem = value;
            }
        }

        #endregion
    }
}
