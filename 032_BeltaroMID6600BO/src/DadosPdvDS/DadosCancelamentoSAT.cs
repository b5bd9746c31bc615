/*
 * Carries one cancellation request as three pass-through members: a DadosEvento payload, an
 * iSession integer and a json object. Nothing is checked, defaulted or derived here, so the caller
 * must fill every member before passing the object on.
 */
using Beltaro.Tools;

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS {
    [Serializable()]
    [DataContract(IsReference=false, Name="DadosCancelamentoSAT")]
    public class DadosCancelamentoSAT {
        
        private DadosEvento _dadosCancelamento;
        
        /// <summary>
        /// Starts at 0 and is not validated. With EmitDefaultValue set to true, an unset session is
        /// still written as 0 rather than omitted.
        /// </summary>
        private int _iSession;
        
        /// <summary>
        /// Holds its type's default until assigned, and that default is still emitted because
        /// EmitDefaultValue is true. DadosVendaSAT has a member of the same name and type.
        /// </summary>
        private json _json;
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="dadosCancelamento", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public DadosEvento dadosCancelamento {
            get {
                return this._dadosCancelamento;
            }
            set {
                this._dadosCancelamento = value;
            }
        }
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="iSession", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int iSession {
            get {
                return this._iSession;
            }
            set {
                this._iSession = value;
            }
        }

        [XmlAttribute()]
        [DataMemberAttribute(Name = "json", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public json json {
            get {
                return this._json;
            }
            set {
                this._json = value;
            }
        }
    }
}
