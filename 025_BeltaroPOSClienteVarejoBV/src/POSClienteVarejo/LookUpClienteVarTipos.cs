/*
 * Carries a CLIENTE_VAR_TIPOS lookup row with a nullable flag and a string key; both are
 * serialized by data contract and as XML attributes, and the Order values 0 and 1 place the flag
 * before the key in generated displays.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;


namespace Beltaro.POSClienteVarejo.BV.POSClienteVarejo
{
	[Serializable()]
	[DataContractAttribute(IsReference=false)]
	[FunctionalPoint("ClassDescription[Look Up CLIENTE_VAR_TIPOS];DisplayName[Look Up CLIENTE_VAR_TIPOS];Height[0];Width[0];EdmEntityName[CLIENTE_VAR_TIPOS]")]
	public class LookUpClienteVarTipos
	{

		#region Primitive Properties

		/// <summary>
		/// Null is a third state beside true and false; the inequality check treats null and false
		/// as different, so setting false over null does assign.
		/// </summary>
		private System.Nullable<bool> _PermiteAlterarNaLoja;
		[DataMemberAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Permite Alterar Na Loja", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[CLIENTE_VAR_TIPOS.PERMITE_ALTERAR_NA_LOJA]")]
		public System.Nullable<bool> PermiteAlterarNaLoja
		{
			get { return _PermiteAlterarNaLoja; }
			set
			{
				if (_PermiteAlterarNaLoja != value)
				{
					_PermiteAlterarNaLoja = value;
				}
			}
		}

		/// <summary>
		/// Only this property, not the flag, carries KeyAttribute and the 25-character limit.
		/// </summary>
		private string _TipoVarejo;
		[DataMemberAttribute()]
		[KeyAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Tipo Varejo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[StringLengthAttribute(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CLIENTE_VAR_TIPOS.TIPO_VAREJO]")]
		public string TipoVarejo
		{
			get { return _TipoVarejo; }
			// Assigns only when the value differs and does nothing else.
			set
			{
				if (_TipoVarejo != value)
				{
					_TipoVarejo = value;
				}
			}
		}

		#endregion

	}
}
