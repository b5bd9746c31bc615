/*
 * Holds a reply record with four plain get/set members: a CNPJ_CPF string, a DataHora string, an
 * integer Produto and a Mensagem string. Both CNPJ_CPF and DataHora are strings, so no masking,
 * digit check or date parsing happens here. Values arrive and leave exactly as assigned. A new
 * instance has three null strings and a Produto of 0, and all four are serialized even at those
 * defaults.
 */
using Beltaro.Tools;

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    [Serializable()]
    [DataContract(IsReference=false, Name="DadosRetornoAtivacao")]
    public class DadosRetornoAtivacao
    {
        
        /// <summary>
        /// One string field with no check on length or characters. Whatever the caller sets,
        /// including null or a value with punctuation, is stored and serialized unchanged.
        /// </summary>
        private string _CNPJ_CPF;
        
        /// <summary>
        /// Text, not DateTime, so no time zone or culture conversion is applied on the way in or
        /// out.
        /// </summary>
        private string _DataHora;
        
        /// <summary>
        /// Reads 0 on an unset instance. EmitDefaultValue true still writes that 0, so a missing
        /// product cannot be told apart from product 0.
        /// </summary>
        private int _Produto;
        
        /// <summary>
        /// Free text with no length limit here. A null message is written as a member rather than
        /// skipped.
        /// </summary>
        private string _Mensagem;
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="CNPJ_CPF", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string CNPJ_CPF {
            get {
                return this._CNPJ_CPF;
            }
            set {
                this._CNPJ_CPF = value;
            }
        }
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="DataHora", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DataHora {
            get {
                return this._DataHora;
            }
            set {
                this._DataHora = value;
            }
        }
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="Produto", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int Produto {
            get {
                return this._Produto;
            }
            set {
                this._Produto = value;
            }
        }
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="Mensagem", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Mensagem {
            get {
                return this._Mensagem;
            }
            set {
                this._Mensagem = value;
            }
        }
    }
}
