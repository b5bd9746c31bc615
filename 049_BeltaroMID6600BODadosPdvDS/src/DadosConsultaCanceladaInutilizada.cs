/*
 * Groups a query's inputs into one serializable object: a cnpj string, a produto int, two bool
 * flags and a list of DadosConsultaSerieNF entries that each hold one string. It has no logic of
 * its own, and each property reads and writes its own private field. The same members are offered
 * to the data contract serializer, XmlSerializer and binary formatting.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    #region Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion Directives

    /// <summary>
    /// With no Order on any DataMember, the data contract serializer writes members in alphabetical
    /// order, so reordering the properties in the file does not change that output.
    /// </summary>
    [DataContract(Name = "DadosConsultaCanceladaInutilizada", IsReference = false)]
    [Serializable()]
    public class DadosConsultaCanceladaInutilizada
    {
        #region Fields

        /// <summary>
        /// Fields keep their defaults until set: null for the string and the list, 0 for produto,
        /// and false for both flags.
        /// </summary>
        private string _cnpj;
        private int _produto;
        private bool _canceladas;
        private bool _inutilizadas;
        private IList<DadosConsultaSerieNF> _serieNfs;

        #endregion Fields

        #region Properties

        [XmlAttribute]
        [DataMember(Name = "cnpj", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public string cnpj
        {
            get { return _cnpj; }
            set { _cnpj = value; }
        }

        [XmlAttribute]
        [DataMember(Name = "produto", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public int produto
        {
            get { return _produto; }
            set { _produto = value; }
        }

        /// <summary>
        /// canceladas and inutilizadas are independent bools, and nothing stops both from being
        /// true or both false. A consumer has to decide what each of the four combinations means.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "canceladas", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public bool canceladas
        {
            get { return _canceladas; }
            set { _canceladas = value; }
        }

        [XmlAttribute]
        [DataMember(Name = "inutilizadas", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public bool inutilizadas
        {
            get { return _inutilizadas; }
            set { _inutilizadas = value; }
        }

        /// <summary>
        /// Typed as IList so a caller can assign any list implementation. The getter hands back
        /// that same instance, so later changes made through the caller's reference show through,
        /// and it stays null unless assigned.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "serieNfs", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public IList<DadosConsultaSerieNF> serieNfs
        {
            get { return _serieNfs; }
            set { _serieNfs = value; }
        }

        #endregion Properties
    }
}
