using System;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Data;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// No DomainService Dados.pdv a entidade Compra Representa a Tabela COMPRA
    /// </summary>

    [Serializable()]
    [DataContract(IsReference = false, Name = "Compra")]
    public class Compra
    {

        #region Properties
        #region xNEmp
        /// <summary>
        /// Each of these three references is free text. Nothing here ties xNEmp, xPed and xCont
        /// together or requires any of them, so all three may be null at once.
        /// </summary>
        private string _xNEmp;
        /// <summary>
        /// Valores de nota de empenho fornecido para a fatura comercial
        /// </summary>
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "xNEmp", EmitDefaultValue = true)]
        [XmlAttribute()]
        public string xNEmp
        {
            get { return this._xNEmp; }
            set { this._xNEmp = value; }
        }
        #endregion xNEmp

        #region xPed
        private string _xPed;
        /// <summary>
        /// Valores de pedido para a fatura comercial
        /// </summary>
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "xPed", EmitDefaultValue = true)]
        [XmlAttribute()]
        public string xPed
        {
            // Kept as a string so leading zeros and letters in an order number survive; as a
            // number, "00123" would become 123.
            get { return this._xPed; }
            set { this._xPed = value; }
        }
        #endregion xPed

        #region xCont
        private string _xCont;
        /// <summary>
        /// Valores de contrato para a fatura comercial
        /// </summary>
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "xCont", EmitDefaultValue = true)]
        [XmlAttribute()]
        public string xCont
        {
            get { return this._xCont; }
            set { this._xCont = value; }
        }
        #endregion xCont

        #endregion #Properties
    }
}
