/*
 * Defines a lookup row for TBC_GRUPO_ECONOMICO with a description string and an integer key, each
 * a plain stored property. Serialization and display come from the attributes: DataMember and
 * XmlAttribute expose both properties, Display orders the description before the key, and the
 * FunctionalPoint text ties each property to its filter column.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.Resources.Localization;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
	/// <summary>
	/// LookUpTbcGrupoEconomico is the client proxy class for the LookUpTbcGrupoEconomico entity.
    /// ClassDescription[Look Up TBC_GRUPO_ECONOMICO] and DisplayName[Look Up TBC_GRUPO_ECONOMICO]
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Look Up TBC_GRUPO_ECONOMICO];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
	public class LookUpTbcGrupoEconomico
	{
		/// <summary>
		/// Creates a new instance of the LookUpTbcGrupoEconomico class.
		/// </summary>
		public LookUpTbcGrupoEconomico()
		{
		}
		
		/// <summary>
		/// Limited to 60 characters; the setter compares by string value, so repeating the same
		/// text does not rewrite the field.
		/// </summary>
		[DataMemberAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "Desc Grupo Economico", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [StringLengthAttribute(60)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
		public string DescGrupoEconomico
		{
			get
			{
                return this._DescGrupoEconomico;
			}
			set
			{
				if ((this._DescGrupoEconomico != value))
				{
                    this._DescGrupoEconomico = value;
                }
			}
		}
        private string _DescGrupoEconomico;
		
		/// <summary>
		/// The Key attribute makes this the row identity, matching the IdGpecon entry of the
		/// class-level Entities list; an unset value reads as 0.
		/// </summary>
		[DataMemberAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "Id Gpecon", Description = "", GroupName = "", Order = 1, AutoGenerateField = true, ResourceType = null)]
        [Key()]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		public int IdGpecon
		{
			get
			{
                return this._IdGpecon;
			}
			set
			{
				if ((this._IdGpecon != value))
				{
                    this._IdGpecon = value;
                }
			}
		}
        private int _IdGpecon;
    }
}
