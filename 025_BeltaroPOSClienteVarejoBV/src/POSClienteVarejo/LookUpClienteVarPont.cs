/*
 * Carries one string key, Pontualidade, for a CLIENTE_VAR_PONT lookup; the attributes mark it for
 * data-contract and XML-attribute serialization, as the entity key, with display name
 * "Pontualidade" and a 25-character limit.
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
	[FunctionalPoint("ClassDescription[Look Up CLIENTE_VAR_PONT];DisplayName[Look Up CLIENTE_VAR_PONT];Height[0];Width[0];EdmEntityName[CLIENTE_VAR_PONT]")]
	public class LookUpClienteVarPont
	{

		#region Primitive Properties

		private string _Pontualidade;
		[DataMemberAttribute()]
		[KeyAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Pontualidade", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[StringLengthAttribute(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CLIENTE_VAR_PONT.PONTUALIDADE]")]
		public string Pontualidade
		{
			get { return _Pontualidade; }
			// Assigns only when the value differs and does nothing else, so setting the same value
			// again has no effect.
			set
			{
				if (_Pontualidade != value)
				{
					_Pontualidade = value;
				}
			}
		}

		#endregion

	}
}
