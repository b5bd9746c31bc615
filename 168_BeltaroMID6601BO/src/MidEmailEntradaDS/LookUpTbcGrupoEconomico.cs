/*
 * Carries one lookup row for the TBC_GRUPO_ECONOMICO entity: a description plus its integer key
 * IdGpecon. Both are exposed as data contract members and XML attributes, in Display order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;
using System.Xml.Serialization;
namespace Beltaro.MID6601.BO.MidEmailEntradaDS
{
	[Serializable]
    [DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Look Up TBC_GRUPO_ECONOMICO];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
	public class LookUpTbcGrupoEconomico
	{
		#region Primitive Properties
		
		/// <summary>
		/// StringLength(60) is enforced only by DataAnnotations validation, so the setter stores a
		/// 61-character description unchanged and the object fails only when it is validated.
		/// </summary>
		private string _DescGrupoEconomico;
        [DataMember]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
		[Display(Name = "Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[Editable(true)]
		[StringLength(60)]
		public string DescGrupoEconomico
		{
			get
			{
				return _DescGrupoEconomico;
			}
			set
			{
				if (_DescGrupoEconomico != value)
				{
					_DescGrupoEconomico = value;
				}
			}
		}


        private int _IdGpecon;
        [DataMember]
		[Key]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		[Display(Name = "Id Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[Editable(true)]
		public int IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				if (_IdGpecon != value)
				{
					_IdGpecon = value;
				}
			}
		}
		#endregion
	}
}
