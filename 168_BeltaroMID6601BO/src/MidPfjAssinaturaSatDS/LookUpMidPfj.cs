/*
 * Carries one lookup row of the MID_PFJ table: a document number string and the integer key of the
 * row. Each property is a plain wrapper over its own backing field, with no shared state and no
 * required call order. The attributes drive data-contract and XML serialization, validation, and
 * the functional-point metadata that ties each property to its MID_PFJ column.
 */
using System;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidPfjAssinaturaSatDS
{
    [Serializable]
    [DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up MID_PFJ];DisplayName[Look Up MID_PFJ];Height[0];Width[0];Entities[MID_PFJ:IdMidPfj];EdmEntityName[MID_PFJ]")]
    public class LookUpMidPfj
    {
		private string _CnpjCpf;
        /// <summary>
        /// StringLength(20) limits CnpjCpf to twenty characters during validation, and XmlAttribute
        /// writes the value as an XML attribute rather than as an element.
        /// </summary>
        [Display(Name = "Cnpj Cpf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember]
        [XmlAttribute()]
		[Editable(true)]
		[StringLength(20)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.CNPJ_CPF]")]
		public string CnpjCpf
		{
		    get
		    {
		        return _CnpjCpf;
		    }
		    set
		    {
		        if (_CnpjCpf != value)
		        {
		            _CnpjCpf = value;
		        }
		    }
		}

		private int _IdMidPfj;
        /// <summary>
        /// Key makes IdMidPfj the identity of the row, and a fresh instance carries 0 until a value
        /// is set.
        /// </summary>
        [Key]
        [DataMember]
        [XmlAttribute()]
		[Editable(true)]
        [Display(Name = "Id Mid Pfj", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.ID_MID_PFJ]")]
		public int IdMidPfj
		{
		    get
		    {
		        return _IdMidPfj;
		    }
		    set
		    {
		        if (_IdMidPfj != value)
		        {
		            _IdMidPfj = value;
		        }
		    }
		}
	}
}
