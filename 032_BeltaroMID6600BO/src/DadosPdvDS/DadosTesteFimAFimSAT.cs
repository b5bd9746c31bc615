/*
 * Pairs a dadosVenda string with a codigoDeAtivacao string as one serializable request object. In
 * DadosVendaSAT, dadosVenda is a DadosNFCe object; here the same member name holds plain text, so
 * the two types are not interchangeable.
 */
using Beltaro.Tools;

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS {
    [Serializable()]
    [DataContract(IsReference=false, Name="DadosTesteFimAFimSAT")]
    public class DadosTesteFimAFimSAT {
        
        /// <summary>
        /// Raw text. Nothing here parses it or checks its structure, and null is written as a
        /// member.
        /// </summary>
        private string _dadosVenda;
        
        /// <summary>
        /// Same shape as the member in DadosConsultarStatusSAT: an unchecked string passed through
        /// as set.
        /// </summary>
        private string _codigoDeAtivacao;
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="dadosVenda", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string dadosVenda {
            get {
                return this._dadosVenda;
            }
            set {
                this._dadosVenda = value;
            }
        }
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="codigoDeAtivacao", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string codigoDeAtivacao {
            get {
                return this._codigoDeAtivacao;
            }
            set {
                this._codigoDeAtivacao = value;
            }
        }
    }
}
