/*
 * Lookup row for till control records that carries only the key IdCaixaCtrl. It is exposed to data
 * contract and XML serialization and described by FunctionalPoint metadata.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtlCaixaLancamento
{
	[DataContract(IsReference = false)]
	[Serializable()]
    [FunctionalPoint("ClassDescription[Look Up LJV_CAIXA_CTRL];DisplayName[Look Up LJV_CAIXA_CTRL];Height[0];Width[0];Entities[LJV_CAIXA_CTRL:IdCaixaCtrl];EdmEntityName[LJV_CAIXA_CTRL]")]
	public class LookUpLjvCaixaCtrl
	{
		#region Propriedades

		private System.Guid _IdCaixaCtrl;
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Caixa Ctrl", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CAIXA_CTRL.ID_CAIXA_CTRL]")]
		public System.Guid IdCaixaCtrl 
		{
			get
			{
				return this._IdCaixaCtrl; 
			}
			set
			{
				// Assigning an equal Guid leaves the field untouched, and nothing else, such as a
				// change notification, happens in either case.
				if (this._IdCaixaCtrl != value) 
				{
					this._IdCaixaCtrl = value;
				}
			}
		}

		#endregion

	}
}
