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
    /// No DomainService Dados.pdv a entidade InfIntermed Representa a Tabela INFINTERMED
    /// </summary>

    [Serializable()]
    [DataContract(IsReference = false, Name = "InfIntermed")]
    public class InfIntermed
    {

        #region Properties
        #region CNPJ
        /// <summary>
        /// Kept as a string so leading zeros survive; as a number, a CNPJ starting with "00" would
        /// lose them. Check digits and punctuation are not validated here.
        /// </summary>
        private string _CNPJ;
        /// <summary>
        /// CNPJ do Intermediador da Transação (agenciador, plataforma de delivery, marketplace e similar de serviços e de negócios)
        /// </summary>
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "CNPJ", EmitDefaultValue = true)]
        [XmlAttribute()]
        public string CNPJ
        {
            get { return this._CNPJ; }
            set { this._CNPJ = value; }
        }
        #endregion CNPJ

        #region idCadIntTran
        private string _idCadIntTran;
        /// <summary>
        /// Identificador cadastrado no intermediador
        /// </summary>
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "idCadIntTran", EmitDefaultValue = true)]
        [XmlAttribute()]
        public string idCadIntTran
        {
            // idCadIntTran is independent of CNPJ here, so either may be set without the other.
            get { return this._idCadIntTran; }
            set { this._idCadIntTran = value; }
        }
        #endregion idCadIntTran

        #endregion #Properties
    }
}
