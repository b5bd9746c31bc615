/*
 * Carries the widest of the three concentrator reply shapes: a RetornoPadrao object, a json object
 * and an integer return code. No member is derived from another. ret_padrao and oJSON can
 * therefore disagree, or either can be unset, while codRetorno holds any value.
 */
using Beltaro.Tools;

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    [Serializable()]
    [DataContract(IsReference=false, Name="RetornoPadraoConcentradorSAT")]
    public class RetornoPadraoConcentradorSAT
    {
        /// <summary>
        /// Its type's default until assigned, and written even then because EmitDefaultValue is
        /// true.
        /// </summary>
        private RetornoPadrao _ret_padrao;

        /// <summary>
        /// Named oJSON here, but retJSON in RetornoJSONConcentradorSAT, so code that copies between
        /// the two must map the names by hand.
        /// </summary>
        private json _oJSON;

        /// <summary>
        /// Written under the name codRetorno, the same as in the other two concentrator reply
        /// classes. It is 0 until set.
        /// </summary>
        private int _codRetorno;

        [XmlAttributeAttribute()]
        [DataMemberAttribute(Name = "ret_padrao", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public RetornoPadrao ret_padrao
        {
            get
            {
                return this._ret_padrao;
            }
            set
            {
                this._ret_padrao = value;
            }
        }

        [XmlAttributeAttribute()]
        [DataMemberAttribute(Name = "oJSON", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public json oJSON
        {
            get
            {
                return this._oJSON;
            }
            set
            {
                this._oJSON = value;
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
