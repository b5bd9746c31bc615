/*
 * Carries one string key, TipoBloqueio, for a CLIENTE_VAR_BLOQ lookup; the attributes mark it for
 * data-contract and XML-attribute serialization, as the entity key, with display name "Tipo
 * Bloqueio" and a 25-character limit.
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
	[FunctionalPoint("ClassDescription[Look Up CLIENTE_VAR_BLOQ];DisplayName[Look Up CLIENTE_VAR_BLOQ];Height[0];Width[0];EdmEntityName[CLIENTE_VAR_BLOQ]")]
	public class LookUpClienteVarBloq
	{

		#region Primitive Properties

		private string _TipoBloqueio;
		[DataMemberAttribute()]
		[KeyAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Tipo Bloqueio", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[StringLengthAttribute(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CLIENTE_VAR_BLOQ.TIPO_BLOQUEIO]")]
		public string TipoBloqueio
		{
			get { return _TipoBloqueio; }
			// Assigns only when the value differs and does nothing else, so setting the same value
			// again has no effect.
			set
			{
				if (_TipoBloqueio != value)
				{
					_TipoBloqueio = value;
				}
			}
		}

		#endregion

	}
}
