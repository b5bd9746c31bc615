/*
 * Wraps a single integer, numeroSessao, so it can travel as one serializable object. No validation
 * or defaulting happens here.
 */
using Beltaro.Tools;

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS {
    [Serializable()]
    [DataContract(IsReference=false, Name="DadosConsultarNumeroSessaoSAT")]
    public class DadosConsultarNumeroSessaoSAT {
        
        /// <summary>
        /// 0 on a new instance, and that 0 is serialized like any other value.
        /// </summary>
        private int _numeroSessao;
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="numeroSessao", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int numeroSessao {
            get {
                return this._numeroSessao;
            }
            set {
                this._numeroSessao = value;
            }
        }
    }
}
