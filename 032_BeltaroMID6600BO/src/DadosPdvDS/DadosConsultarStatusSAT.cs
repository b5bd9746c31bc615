/*
 * Wraps a single codigoDeAtivacao string as a serializable object. The value passes through
 * unchanged, with no check on its content or length.
 */
using Beltaro.Tools;

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS {
    [Serializable()]
    [DataContract(IsReference=false, Name="DadosConsultarStatusSAT")]
    public class DadosConsultarStatusSAT {
        
        /// <summary>
        /// Null until assigned. With EmitDefaultValue true, a null is still written as a member.
        /// </summary>
        private string _codigoDeAtivacao;
        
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
