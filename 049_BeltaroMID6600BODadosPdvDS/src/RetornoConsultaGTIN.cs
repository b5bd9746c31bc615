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
    /// No DomainService Dados.pdv a entidade RetornoConsultaGTIN Representa a Tabela RETORNOCONSULTAGTIN
    /// </summary>

    [Serializable()]
    [DataContract(IsReference = false, Name = "RetornoConsultaGTIN")]
    public class RetornoConsultaGTIN
    {

        #region Properties
        #region dhResp
        /// <summary>
        /// Every member is a string, so no value in the lookup reply is parsed, range-checked or
        /// converted here. A malformed reply is carried as is.
        /// </summary>
        private string _dhResp;
        /// <summary>
        /// Data e hora início da transmissão
        /// </summary>
        [DataMember(Name = "dhResp", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public string dhResp
        {
            // Kept as text rather than DateTime, so the received timestamp is stored exactly and
            // nothing here interprets it. Callers that compare times must parse it themselves.
            get { return this._dhResp; }
            set { this._dhResp = value; }
        }
        #endregion dhResp

        #region NCM
        private string _NCM;
        /// <summary>
        /// Código NCM de oito dígitos, exceto códigos do Ex ou '00' no caso de ausência de Código NCM   válido. Regra de Validação - O valor informado deve existir no cadastro de NCM, disponível  no Portal da Nota Fiscal.' Pode ser informado "00"
        /// </summary>
        [DataMember(Name = "NCM", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public string NCM
        {
            // A string keeps the leading zeros of the eight-digit code and also holds the
            // two-character "00" the summary allows; as a number, "00" would collapse to 0.
            get { return this._NCM; }
            set { this._NCM = value; }
        }
        #endregion NCM

        #region xProd
        private string _xProd;
        /// <summary>
        /// Descrição do produto conforme cadastro do GTIN'.  Nota: Obrigatório informar "SEM GTIN"   quando o produto não possuir um GTIN ou o mesmo não tiver sido informado pelo emitente da NF-e.'
        /// </summary>
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "xProd", EmitDefaultValue = true)]
        [XmlAttribute()]
        public string xProd
        {
            get { return this._xProd; }
            set { this._xProd = value; }
        }
        #endregion xProd

        #region tpGtin
        private string _tpGtin;
        /// <summary>
        /// Tipo de GTIN'#xD;2 - GTIN de Produto;14 - GTIN de Embalagem em nível de fardo ou múltiplo#xD;Nota: Gerado um erro quando o tipo do GTIN não for encontrado.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "tpGtin", EmitDefaultValue = true)]
        public string tpGtin
        {
            // Compared as text, so "14" and "014" are different values here even though both read
            // as the same number.
            get { return this._tpGtin; }
            set { this._tpGtin = value; }
        }
        #endregion tpGtin

        #region CEST
        private string _CEST;
        /// <summary>
        /// Regra de Validação A partir de 31/07/2016, operações com produtos bebidas alcoólicas, cigarros e outros produtos sujeitos ao Regime da Substituição Tributária, exceto operações com os Insumos e Embalagens, nas hipóteses dos subitens 5.1, 5.2 e 5.3 do Convênio ICMS 92/15, vigente a partir de 31/07/2015, deve ser informado o Código Especificador da Substituição Tributária (CEST).Operações com bebidas alcoólicas: o campo "Código CEST" não é obrigatório para empresário da indústria ou empresário atacadista ou empresário deb#xD;Operações com cigarros: o CEST é obrigatório apenas para os empresários que realizem saídas para empresário atacadista, equiparado a atacadista ou empresário não-contribuinte: O campo "Código CEST" não é obrigatório para empresário da indústria ou empresário atacadista#xD; O campo "Código CEST" não é obrigatório em operações com produtos cigarros destinados a ZFM.
        /// </summary>
        [DataMember(Name = "CEST", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public string CEST
        {
            // May be null or empty for the exempt operations the summary lists; nothing here
            // enforces when it is required.
            get { return this._CEST; }
            set { this._CEST = value; }
        }
        #endregion CEST

        #region cStat
        private string _cStat;
        /// <summary>
        /// Código do status da resposta Tabela 'Status de Retorno da Consulta GTIN'
        /// </summary>
        [DataMember(Name = "cStat", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public string cStat
        {
            // Match cStat by string equality against the status table rather than converting it,
            // so an unexpected non-numeric code does not throw.
            get { return this._cStat; }
            set { this._cStat = value; }
        }
        #endregion cStat

        #region xMotivo
        private string _xMotivo;
        /// <summary>
        /// Descrição do status da resposta Tabela 'Status de Retorno da Consulta GTIN'
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "xMotivo", EmitDefaultValue = true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public string xMotivo
        {
            get { return this._xMotivo; }
            set { this._xMotivo = value; }
        }
        #endregion xMotivo

        #endregion #Properties
    }
}
