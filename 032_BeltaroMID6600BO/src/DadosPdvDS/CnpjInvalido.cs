/*
 * Holds two text values, Mensagem and Cnpj, as a plain data carrier that DataContract
 * serialization writes as named members and XmlSerializer writes as attributes. It has no logic,
 * validation or shared state; each property only reads or writes its backing field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// IsReference=false means two references to one instance are serialized as separate copies,
    /// not as one shared object.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false, Name="CnpjInvalido")]
    public class CnpjInvalido
    {
        #region Campos
        private string _Mensagem;
        private string _Cnpj;
        #endregion

        #region Propriedades

        [XmlAttribute()]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="Mensagem", EmitDefaultValue=true)]
        [Editable(true)]
        public string Mensagem
        {
            get
            {
                return this._Mensagem;
            }
            set
            {
                this._Mensagem = value;
            }
        }

        /// <summary>
        /// EmitDefaultValue=true writes the member even when the string is null, so DataContract
        /// output carries the Cnpj name whether or not it was set.
        /// </summary>
        [DataMember(Name="Cnpj", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        public string Cnpj
        {
            get
            {
                return this._Cnpj;
            }
            set
            {
                this._Cnpj = value;
            }
        }

        #endregion

    }

}
