/*
 * Carries one MID_CADASTRO lookup row as a serializable data contract: a CnpjCpf string and an
 * integer IdCadastro. Each property just wraps its private field. Attributes mark IdCadastro as
 * the key, expose both properties as XML attributes and data members, and set their display order
 * and filter keys.
 */
using System;
using System.Data.Entity;
using System.Runtime.Serialization;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using System.Xml.Serialization;
using System.Security.Principal;
using Beltaro.Data;

namespace Beltaro.MID6601.BO.MidNotaNfeEpecDS
{
	#region BO LookUpCadastroEmissor
	[Serializable()]
	[DataContract(IsReference=false)]
	[FunctionalPoint(@"ClassDescription[Look Up MID_CADASTRO];DisplayName[Look Up MID_CADASTRO];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
	public class LookUpCadastroEmissor
	{
		private System.String _CnpjCpf;
		#region Public Properties
		[XmlAttribute()]
		[Display(Name = "Cnpj Cpf", Description = "", Order = 0, AutoGenerateField = true)]
		[StringLength( 20 )]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
		[Editable(true)]
		[DataMember()]
		public System.String CnpjCpf
		{
			get
			{
				return this._CnpjCpf;
			}
			set
			{
				// Assigning the value already held does nothing; no change notification is raised
				// either way.
				if(this._CnpjCpf != value)
				{
					this._CnpjCpf = value;
				}
			}
		}
		private System.Int32 _IdCadastro;
		/// <summary>
		/// The key identifies the lookup row; a new instance holds 0 until it is set.
		/// </summary>
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
		[DataMember()]
		[Display(Name = "Id Cadastro", Description = "", Order = 1, AutoGenerateField = true)]
		public System.Int32 IdCadastro
		{
			get
			{
				return this._IdCadastro;
			}
			set
			{
				if(this._IdCadastro != value)
				{
					this._IdCadastro = value;
				}
			}
		}
		
		#endregion
	}
	#endregion
}
