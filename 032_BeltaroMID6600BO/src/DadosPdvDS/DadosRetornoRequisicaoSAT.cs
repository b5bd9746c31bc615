/*
 * Reports the outcome of a request through three members: a success flag, a result string and an
 * exception object. The class only stores what it is given and does not keep them consistent. For
 * example, bSucesso can be true while ex is set, or false while ex is null.
 */
using Beltaro.Tools;

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    [Serializable()]
    [DataContract(IsReference=false, Name="DadosRetornoRequisicaoSAT")]
    public class DadosRetornoRequisicaoSAT {
        
        /// <summary>
        /// False on a new instance, so an object that was never filled in reads as not successful.
        /// </summary>
        private bool _bSucesso;
        
        /// <summary>
        /// May be null or empty whether bSucesso is true or false. Nothing here links the two.
        /// </summary>
        private string _sRetorno;
        
        private System.Exception _ex;
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="bSucesso", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool bSucesso {
            get {
                return this._bSucesso;
            }
            set {
                this._bSucesso = value;
            }
        }
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="sRetorno", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string sRetorno {
            get {
                return this._sRetorno;
            }
            set {
                this._sRetorno = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore stops XmlSerializer from writing this member, so XML output carries only
        /// bSucesso and sRetorno. The member is still listed as a data-contract member.
        /// </summary>
        [XmlIgnore()]
        [DataMemberAttribute(Name="ex", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public System.Exception ex {
            get {
                return this._ex;
            }
            set {
                this._ex = value;
            }
        }
    }
}
