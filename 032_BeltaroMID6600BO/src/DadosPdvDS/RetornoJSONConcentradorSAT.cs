/*
 * Of the three concentrator reply shapes, this one has no RetornoPadrao member, unlike
 * RetornoPadraoConcentradorSAT. It carries json where RetornoSATConcentradorSAT carries
 * Retorno_SAT. All three share the codRetorno integer. XmlAttributeAttribute is the full name of
 * the XmlAttribute used in the other files and behaves the same.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// Retorna o JSON de retorno do concentrador SAT presente no CollectSAT do PDV
	/// </summary>
	/// <remarks>Filtra o que é importante pra gente apenas o JSON e seu código de retorno</remarks>
    [Serializable()]
    [DataContract(IsReference=false, Name="RetornoJSONConcentradorSAT")]
    public class RetornoJSONConcentradorSAT
    {
        /// <summary>
        /// Its type's default until assigned, then returned exactly as set.
        /// </summary>
        private json _retJSON;

        /// <summary>
        /// 0 on a new instance. Nothing here maps the code to success or failure, so the reader of
        /// the object interprets it.
        /// </summary>
        private int _codRetorno;

        [XmlAttributeAttribute()]
        [DataMemberAttribute(Name = "retJSON", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public json retJSON
        {
            get
            {
                return this._retJSON;
            }
            set
            {
                this._retJSON = value;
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
