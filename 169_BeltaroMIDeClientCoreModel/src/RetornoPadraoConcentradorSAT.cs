/*
 * Bundles a RetornoPadrao result, a json object and an integer return code into a single data
 * contract; all three are auto-properties with no logic, the two objects mapping to XML elements
 * and the code to an attribute.
 */
using Beltaro.MID6600.BO;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Beltaro.MIDe.Client.Core.Model
{
    /// <summary>
    /// Classe de Retorno de Concentrador de SAT
    /// </summary>
	[DataContract(IsReference = false, Name = "RetornoPadraoConcentradorSAT")]
    public class RetornoPadraoConcentradorSAT
    {
        #region Propriedades
	    [DataMember(Name = "ret_padrao", EmitDefaultValue = true)]
	    [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
	    [Editable(true)]
	    [System.Xml.Serialization.XmlElement]
	    public Beltaro.MIDe.Client.Core.Model.RetornoPadrao ret_padrao { get; set; }

	    [DataMember(Name = "oJSON", EmitDefaultValue = true)]
	    [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
	    [Editable(true)]
	    [System.Xml.Serialization.XmlElement]
	    public Beltaro.MID6600.BO.DadosPdvDS.json oJSON { get; set; }

	    /// <summary>
	    /// codRetorno is a non-nullable int, so 0 is both its default and a value that gets
	    /// written, since EmitDefaultValue is true.
	    /// </summary>
	    [DataMember(Name = "codRetorno", EmitDefaultValue = true)]
	    [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
	    [Editable(true)]
	    [System.Xml.Serialization.XmlAttribute]
	    public int codRetorno { get; set; }
        #endregion
    }
}
