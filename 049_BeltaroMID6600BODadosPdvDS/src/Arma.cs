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
    /// No DomainService Dados.pdv a entidade Arma Representa a Tabela ARMA
    /// </summary>

    [Serializable()]
    [DataContract(IsReference = false, Name = "Arma")]
    public class Arma
    {

        #region Properties
        #region tpArma
        /// <summary>
        /// The class is serialized three ways. Because of [Serializable], the private fields are
        /// copied, so renaming _tpArma or the other fields breaks binary data already stored. The
        /// DataMember names set the contract names on the wire.
        /// </summary>
        private int _tpArma;
        /// <summary>
        /// Tipo de propriedade de arma de fogo: 0 - uso permitido; 1 - uso restrito
        /// </summary>
        [XmlAttribute()]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "tpArma", EmitDefaultValue = true)]
        public int tpArma
        {
            // An int defaults to 0 and EmitDefaultValue is true. An instance whose type was never
            // set is still written out as 0, which the summary lists as permitted use.
            get { return this._tpArma; }
            set { this._tpArma = value; }
        }
        #endregion tpArma

        #region nSerie
        private string _nSerie;
        /// <summary>
        /// Número de série da arma de fogo
        /// </summary>
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "nSerie", EmitDefaultValue = true)]
        [XmlAttribute()]
        public string nSerie
        {
            // No length or format check happens here; any string, including null, is stored as
            // given.
            get { return this._nSerie; }
            set { this._nSerie = value; }
        }
        #endregion nSerie

        #region nCano
        private string _nCano;
        /// <summary>
        /// Número de série do cano
        /// </summary>
        [XmlAttribute()]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "nCano", EmitDefaultValue = true)]
        public string nCano
        {
            get { return this._nCano; }
            set { this._nCano = value; }
        }
        #endregion nCano

        #region descr
        private string _descr;
        /// <summary>
        /// Descrição completa da arma de fogo,compreendendo: calibre, capacidade de cîmara, comprimento de cano,alma(lisa ou raiada),marca, tipo de funcionamento, etc.
        /// </summary>
        [DataMember(Name = "descr", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public string descr
        {
            get { return this._descr; }
            set { this._descr = value; }
        }
        #endregion descr

        #endregion #Properties
    }
}
