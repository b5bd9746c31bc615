/*
 * Pairs a Retorno_SAT object with an integer return code as a serializable reply. Unlike the other
 * concentrator replies, it has no json member.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    [Serializable()]
    [DataContract(IsReference=false, Name="RetornoSATConcentradorSAT")]
    public class RetornoSATConcentradorSAT
    {
        /// <summary>
        /// Its type's default until assigned. The value is stored and returned as given, with no
        /// check.
        /// </summary>
        private Retorno_SAT _ret_sat;

        /// <summary>
        /// 0 on a new instance, and written even at 0 because EmitDefaultValue is true.
        /// </summary>
        private int _codRetorno;

        [XmlAttributeAttribute()]
        [DataMemberAttribute(Name = "ret_sat", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public Retorno_SAT ret_sat
        {
            get
            {
                return this._ret_sat;
            }
            set
            {
                this._ret_sat = value;
            }
        }

        [XmlAttributeAttribute()]
        [DataMemberAttribute(Name = "codRetorno", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int codRetorno
        {
            get
            {
                return this._codRetorno;
            }
            set
            {
                this._codRetorno = value;
            }
        }
    }
}
