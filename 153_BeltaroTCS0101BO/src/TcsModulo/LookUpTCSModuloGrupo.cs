/*
 * Describes one lookup row for TCS_MODULO_GRUPO: a description paired with its integer key. The
 * FunctionalPoint strings map each property to a table column used as its filter key. The
 * data-annotation attributes set display labels, order and validation limits. Both setters assign
 * only when the value differs, and they raise no change notification.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsModulo
{
    [Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up TCS_MODULO_GRUPO];DisplayName[Look Up TCS_MODULO_GRUPO];" +
		"Height[0];Width[0];Entities[TCS_MODULO_GRUPO:IdGrupoModulo];" +
		"EdmEntityName[TCS_MODULO_GRUPO]")]
    public class LookUpTcsModuloGrupo
    {
		#region :: Properties ::
		/// <summary>
		/// Starts as null, and the setter stores any value it is given, including null.
		/// </summary>
		private string _DescGrupoModulo;

		/// <summary>
		/// StringLength(60) rejects descriptions over 60 characters when validation runs. Display
		/// Order 0 puts this field before the id, which has Order 1.
		/// </summary>
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];" +
			  "FilterDataKey[TCS_MODULO_GRUPO.DESC_GRUPO_MODULO]")]
		[System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Descrição", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		public string DescGrupoModulo
		{
			get
			{
				return _DescGrupoModulo;
			}
			set
			{
				// This uses ordinal string equality, so a value differing only in case is still
				// stored.
				if (_DescGrupoModulo != value)
				{
					_DescGrupoModulo = value;
				}
			}
		}

		private int _IdGrupoModulo;

		/// <summary>
		/// Key() makes this the entity identity, matching Entities[TCS_MODULO_GRUPO:IdGrupoModulo]
		/// on the class; it stays 0 until set.
		/// </summary>
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];" +
			  "FilterDataKey[TCS_MODULO_GRUPO.ID_GRUPO_MODULO]")]
		[System.Runtime.Serialization.DataMember()]
		[Key()]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Grupo de Módulos", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]

		public int IdGrupoModulo
		{
			get
			{
				return _IdGrupoModulo;
			}
			set
			{
				if (_IdGrupoModulo != value)
				{
					_IdGrupoModulo = value;
				}
			}
		}
		#endregion
    }
}
