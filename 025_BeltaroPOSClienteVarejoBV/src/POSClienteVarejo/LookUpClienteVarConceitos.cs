/*
 * Carries one string key, Conceito, for a CLIENTE_VAR_CONCEITOS lookup; the attributes mark it for
 * data-contract and XML-attribute serialization, as the entity key, with display name "Conceito"
 * and a 25-character limit.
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
	[FunctionalPoint("ClassDescription[Look Up CLIENTE_VAR_CONCEITOS];DisplayName[Look Up CLIENTE_VAR_CONCEITOS];Height[0];Width[0];EdmEntityName[CLIENTE_VAR_CONCEITOS]")]
	public class LookUpClienteVarConceitos
	{

		#region Primitive Properties

		private string _Conceito;
		[DataMemberAttribute()]
		[KeyAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Conceito", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[StringLengthAttribute(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CLIENTE_VAR_CONCEITOS.CONCEITO]")]
		public string Conceito
		{
			get { return _Conceito; }
			// Assigns only when the value differs and does nothing else, so setting the same value
			// again has no effect.
			set
			{
				if (_Conceito != value)
				{
					_Conceito = value;
				}
			}
		}

		#endregion

	}
}
