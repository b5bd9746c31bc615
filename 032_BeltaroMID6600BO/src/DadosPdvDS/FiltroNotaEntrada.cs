/*
 * Carries a set of optional filter values: a branch CNPJ, a date range, a number, a series and a
 * third-party CNPJ. Every field is nullable, either as a string or as Nullable<T>, so an unset
 * criterion can be told apart from a real value such as 0. Text criteria are serialized as XML
 * attributes and the nullable date and number fields as XML elements, because XmlSerializer cannot
 * write a Nullable<T> as an attribute. Nothing here ties DataInicial to DataFinal, so an inverted
 * range is accepted as given.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using Beltaro.MID6600.BO.DadosPdvDS;
namespace Beltaro.MID6600.BO.DadosPdvDS

{
    [Serializable]
    [DataContract(Name = "FiltroNotaEntrada", IsReference = false)]
    public class FiltroNotaEntrada
    {
		#region Private Attributes

		        private string _CnpjFilial;
        
        /// <summary>
        /// Nullable, so an absent start date stays null instead of becoming DateTime.MinValue. With
        /// XmlElement() and IsNullable left false, a null here is omitted from the XML rather than
        /// written as xsi:nil.
        /// </summary>
        private System.Nullable<System.DateTime> _DataInicial;
        
        private System.Nullable<System.DateTime> _DataFinal;
        
        /// <summary>
        /// Nullable&lt;int&gt; lets a caller leave the number unset; with a plain int, 0 could not
        /// be told apart from no filter.
        /// </summary>
        private System.Nullable<int> _Numero;
        
        private string _Serie;
        
        private string _CnpjTerceiro;
        
		#endregion

		#region Public Attributes


        		/// <summary>
        		/// EmitDefaultValue = true makes the data-contract serializer write every member,
        		/// null ones included.
        		/// </summary>
        		[DataMember(Name = "CnpjFilial", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public string CnpjFilial
        {
            get { return _CnpjFilial; }
            set { _CnpjFilial = value; }
        }
        
        		[DataMember(Name = "DataInicial", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlElement()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public System.Nullable<System.DateTime> DataInicial
        {
            get { return _DataInicial; }
            set { _DataInicial = value; }
        }
        
        		[DataMember(Name = "DataFinal", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlElement()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public System.Nullable<System.DateTime> DataFinal
        {
            get { return _DataFinal; }
            set { _DataFinal = value; }
        }
        
        		[DataMember(Name = "Numero", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlElement()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public System.Nullable<int> Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }
        
        		[DataMember(Name = "Serie", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public string Serie
        {
            get { return _Serie; }
            set { _Serie = value; }
        }
        
        		[DataMember(Name = "CnpjTerceiro", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public string CnpjTerceiro
        {
            get { return _CnpjTerceiro; }
            set { _CnpjTerceiro = value; }
        }
        
		#endregion

    }
}
