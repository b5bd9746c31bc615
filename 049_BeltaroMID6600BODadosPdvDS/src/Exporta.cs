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
    /// No DomainService Dados.pdv a entidade Exporta Representa a Tabela EXPORTA
    /// </summary>

    [Serializable()]
    [DataContract(IsReference = false, Name = "Exporta")]
    public class Exporta
    {

        #region Properties
        #region UFSaidaPais
        /// <summary>
        /// The DataMember names are the wire names. Changing a Name string breaks existing clients
        /// even if the property keeps its own name.
        /// </summary>
        private string _UFSaidaPais;
        /// <summary>
        /// Informar a sigla da UF de Embarque ou de transposição de fronteira
        /// </summary>
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "UFSaidaPais", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        public string UFSaidaPais
        {
            // Stored as given with no check against a list of state codes, so an empty or
            // lower-case value passes through unchanged.
            get { return this._UFSaidaPais; }
            set { this._UFSaidaPais = value; }
        }
        #endregion UFSaidaPais

        #region xLocExporta
        private string _xLocExporta;
        /// <summary>
        /// Informar o Local de Embarque ou de transposição de fronteira
        /// </summary>
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "xLocExporta", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        public string xLocExporta
        {
            // XmlSerializer leaves out a null attribute, while the data contract serializer still
            // writes the member because EmitDefaultValue is true.
            get { return this._xLocExporta; }
            set { this._xLocExporta = value; }
        }
        #endregion xLocExporta

        #region xLocDespacho
        private string _xLocDespacho;
        /// <summary>
        /// Informar o Local de Despacho
        /// </summary>
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "xLocDespacho", EmitDefaultValue = true)]
        [XmlAttribute()]
        public string xLocDespacho
        {
            get { return this._xLocDespacho; }
            set { this._xLocDespacho = value; }
        }
        #endregion xLocDespacho

        #endregion #Properties
    }
}
