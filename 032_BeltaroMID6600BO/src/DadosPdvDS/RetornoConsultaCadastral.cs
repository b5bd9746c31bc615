/*
 * Carries a result made of three boolean flags, PodeEmitirNFe, PodeEmitirCTe and Habilitado, plus
 * a nested RetornoPadrao object. The flags start false, so an instance that was never filled
 * reports every flag as false, which cannot be told apart from a real negative answer.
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
    [DataContract(Name = "RetornoConsultaCadastral", IsReference = false)]
    public class RetornoConsultaCadastral
    {
		#region Private Attributes

		        private bool _PodeEmitirNFe;
        
        private bool _PodeEmitirCTe;
        
        private bool _Habilitado;
        
        private RetornoPadrao _RetornoPadrao;
        
		#endregion

		#region Public Attributes


        		/// <summary>
        		/// A bool has no null state, so these flags cannot express an unknown answer.
        		/// </summary>
        		[DataMember(Name = "PodeEmitirNFe", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public bool PodeEmitirNFe
        {
            get { return _PodeEmitirNFe; }
            set { _PodeEmitirNFe = value; }
        }
        
        		[DataMember(Name = "PodeEmitirCTe", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public bool PodeEmitirCTe
        {
            get { return _PodeEmitirCTe; }
            set { _PodeEmitirCTe = value; }
        }
        
        		[DataMember(Name = "Habilitado", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public bool Habilitado
        {
            get { return _Habilitado; }
            set { _Habilitado = value; }
        }
        
        		/// <summary>
        		/// RetornoPadrao stays null until it is assigned. It has no XmlAttribute, so
        		/// XmlSerializer writes it as a child element, and with EmitDefaultValue = true a
        		/// null value is still emitted as a data member.
        		/// </summary>
        		[DataMember(Name = "RetornoPadrao", EmitDefaultValue = true)]
		
        public RetornoPadrao RetornoPadrao
        {
            get { return _RetornoPadrao; }
            set { _RetornoPadrao = value; }
        }
        
		#endregion

    }
}
