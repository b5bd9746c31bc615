namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
    #region Usings

    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    #endregion Usings

    /// <summary>
    /// Functional Point Name: 						LookUp PRODUTOS_PRECOS
    /// Functional Point Group: 					8590
    /// Functional Point Number: 					20921
    /// Functional Point Type: 						Busca
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRODUTOS_PRECOS];DisplayName[Look Up PRODUTOS_PRECOS];Height[0];Width[0];EdmEntityName[PRODUTOS_PRECOS]")]
    public class LookUpProdutosPrecos
    {
        #region CodigoTabPreco

        /// <summary>
        /// Backing field for the key; it stays null until set.
        /// </summary>
        private string _CodigoTabPreco;

        /// <summary>
        /// Functional Point Code: 105677
        /// Field Type:  				BT - Texto Pequeno
        /// </summary>
        /// <remarks>
        /// IsEditable:  									false
        /// Size of the Field:  							2
        /// Criteria of Number Format:  					Compulsorily
        /// </remarks>
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRODUTOS_PRECOS.CODIGO_TAB_PRECO]")]
        [Display(Name = "Codigo Tab Preco", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(2)]
        [Editable(true)]
        public string CodigoTabPreco
        {
            // Returns the stored code as is; nothing here trims it or pads it to the two-character
            // length.
            get
            {
                return this._CodigoTabPreco;
            }

            set
            {
                // The assignment is skipped when the value is unchanged; no change notification is
                // raised either way.
                if (this._CodigoTabPreco != value)
                {
                    this._CodigoTabPreco = value;
                }
            }
        }

        #endregion CodigoTabPreco
    }
}
