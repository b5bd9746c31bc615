/*
 * Carries one record of three values for serialization by DataContract and XML serializers under
 * the same member names: a text code cCredPresumido and two optional numbers, pCredPresumido and
 * vCredPresumido. Nothing here computes the numbers or checks them against each other, and null
 * stands for a value that was never given.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    [Serializable]
    [DataContract(IsReference=false, Name="CreditoPresumido")]
    public class CreditoPresumido
    {
        #region Campos
        private string _cCredPresumido;
        /// <summary>
        /// Nullable fields start as null rather than 0, so an unset number can be told apart from
        /// an explicit 0.0.
        /// </summary>
        private double? _pCredPresumido;
        private double? _vCredPresumido;
        #endregion

        #region Propriedades

        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="cCredPresumido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        public string cCredPresumido
        {
            get
            {
                return this._cCredPresumido;
            }
            set
            {
                this._cCredPresumido = value;
            }
        }

        /// <summary>
        /// With EmitDefaultValue=true, DataContractSerializer still writes a null pCredPresumido,
        /// as an element marked nil, instead of leaving it out.
        /// </summary>
        [DataMember(Name="pCredPresumido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public double? pCredPresumido
        {
            get
            {
                return this._pCredPresumido;
            }
            set
            {
                this._pCredPresumido = value;
            }
        }

        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="vCredPresumido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        public double? vCredPresumido
        {
            get
            {
                return this._vCredPresumido;
            }
            set
            {
                this._vCredPresumido = value;
            }
        }

        #endregion

    }

}
