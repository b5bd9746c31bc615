/*
 * Holds one observation as a field name and its text. ObsItem nests two of these, obsCont and
 * obsFisco, as XML elements, and each instance writes xCampo and xTexto as attributes of that
 * element and as data contract members.
 */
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
    /// No DomainService Dados.pdv a entidade ObsItemDetail Representa a Tabela OBSITEMDETAIL
    /// </summary>

    [Serializable()]
    [DataContract(IsReference = false, Name = "ObsItemDetail")]
    public class ObsItemDetail
    {

        #region Properties
        #region xCampo
        /// <summary>
        /// Starts null. Because EmitDefaultValue is true, the data contract serializer still writes
        /// the member when it is null, while XmlSerializer leaves out a null attribute.
        /// </summary>
        private string _xCampo;
        /// <summary>
        /// Identificação do campo
        /// </summary>
        [XmlAttribute()]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "xCampo", EmitDefaultValue = true)]
        [Editable(true)]
        public string xCampo
        {
            get { return this._xCampo; }
            set { this._xCampo = value; }
        }
        #endregion xCampo

        #region xTexto
        /// <summary>
        /// The content is kept as a single attribute string, so any text placed here is serialized
        /// inline on the element rather than as child nodes.
        /// </summary>
        private string _xTexto;
        /// <summary>
        /// Conteúdo do campo.
        /// </summary>
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "xTexto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        public string xTexto
        {
            get { return this._xTexto; }
            set { this._xTexto = value; }
        }
        #endregion xTexto

        #endregion #Properties
    }
}
