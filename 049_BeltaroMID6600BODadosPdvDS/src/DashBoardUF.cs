/*
 * Holds one entry of a DashBoardTotais list: two strings, UF and Modelo, and an int Qtde. All
 * three are XML attributes, so each entry serializes as a single DashBoardUF element with no
 * children.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    #region Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion Directives

	[DataContract(Name = "DashBoardUF", IsReference = false)]
    [Serializable()]
    public class DashBoardUF
    {

        #region Fields

        /// <summary>
        /// Nothing makes the UF and Modelo pair unique within a list, so two entries with the same
        /// pair are kept as separate rows.
        /// </summary>
        private string _UF;
        private string _Modelo;
        private int _Qtde;

        #endregion Fields

        #region Properties

		[XmlAttribute]
		[DataMember(Name = "UF", EmitDefaultValue = true)]
		[Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
		[Editable(true)]
		public string UF
		{
			get { return _UF; }
			set { _UF = value; }
		}

        [XmlAttribute]
		[DataMember(Name = "Modelo", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public string Modelo
        {
            get { return _Modelo; }
            set { _Modelo = value; }
        }

        /// <summary>
        /// An int that defaults to 0, with no check that keeps it non-negative.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "Qtde", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public int Qtde
        {
            get { return _Qtde; }
            set { _Qtde = value; }
        }

        #endregion Properties
    }
}
