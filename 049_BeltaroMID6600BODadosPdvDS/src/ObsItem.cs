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
    /// No DomainService Dados.pdv a entidade ObsItem Representa a Tabela OBSITEM
    /// </summary>

    [Serializable()]
    [DataContract(IsReference = false, Name = "ObsItem")]
    public class ObsItem
    {

        #region Properties
        #region obsCont
        /// <summary>
        /// IsReference is false. One ObsItemDetail instance assigned to both obsCont and obsFisco
        /// is written twice by the data contract serializer and comes back as two separate objects.
        /// </summary>
        private ObsItemDetail _obsCont;
        /// <summary>
        /// Campo de uso livre para o contribuinte informar o que considerar pertinente.
        /// </summary>
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "obsCont", EmitDefaultValue = true)]
        [XmlElement()]
        public ObsItemDetail obsCont
        {
            get { return this._obsCont; }
            set { this._obsCont = value; }
        }
        #endregion obsCont

        #region obsFisco
        /// <summary>
        /// Both fields default to null. Because EmitDefaultValue is true, the data contract
        /// serializer still writes an unset one as a nil entry.
        /// </summary>
        private ObsItemDetail _obsFisco;
        /// <summary>
        /// Campo de uso livre do Fisco. Informar o nome do campo no atributo xCampo e o conteúdo do campo no grupo de campo xTexto
        /// </summary>
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "obsFisco", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlElement()]
        public ObsItemDetail obsFisco
        {
            get { return this._obsFisco; }
            set { this._obsFisco = value; }
        }
        #endregion obsFisco

        #endregion #Properties
    }
}
