/*
 * Carries one string key, Filial, for a FILIAIS lookup; the attributes mark it for data-contract
 * and XML-attribute serialization, as the entity key, with display name "Filial" and a
 * 25-character limit.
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
	[FunctionalPoint("ClassDescription[Look Up FILIAIS];DisplayName[Look Up FILIAIS];Height[0];Width[0];EdmEntityName[FILIAIS]")]
	public class LookUpFiliais
	{

		#region Primitive Properties

		private string _Filial;
		[DataMemberAttribute()]
		[KeyAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Filial", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[StringLengthAttribute(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FILIAIS.FILIAL]")]
		public string Filial
		{
			get { return _Filial; }
			// Assigns only when the value differs and does nothing else, so setting the same value
			// again has no effect.
			set
			{
				if (_Filial != value)
				{
					_Filial = value;
				}
			}
		}

		#endregion

	}
}
