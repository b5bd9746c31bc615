/*
 * Describes a read-only lookup row of MID_OPERACAO_LIMITE with three values (its key, service
 * group and quantity) as a plain data object that WCF RIA Services and XML or data-contract
 * serializers can carry to a client. Each property only reads or writes its own backing field.
 * Construction does nothing beyond calling the OnCreated hook, so the object holds no other state
 * and needs no call order.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidNotaConsumoDS
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Data.Entity;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.Server.ApplicationServices;
	using Beltaro.Tools;


	// The LookUpMidOperacaoLimite entity type is a subset of the MID_OPERACAO_LIMITE entity type that
	// exposes the key, service group and quantity for efficient lookups.

    [Serializable]
	[FunctionalPointAttribute("ClassDescription[Look Up MID_OPERACAO_LIMITE];DisplayName[Look Up MID_OPERACAO_LIMITE];Height[0];Width[0];Entities[MID_OPERACAO_LIMITE:IdOperacaoLimite];EdmEntityName[MID_OPERACAO_LIMITE]")]
    [DataContractAttribute(IsReference=false)]
	public partial class LookUpMidOperacaoLimite
	{
		#region Private Fields

		/// <summary>
		/// Backing fields start at zero. LxGrupoServico is a byte, so it holds only 0 to 255, and a
		/// wider int must be converted before it can be assigned.
		/// </summary>
		private int _IdOperacaoLimite;
		private byte _LxGrupoServico;
		private int _Qtde;

		#endregion

		#region Extensibility Method Definitions

		/// <summary>
		/// This method is invoked from the constructor once initialization is complete.
		/// </summary>
		partial void OnCreated();

		#endregion

		#region Base Constructor
		/// <summary>
		/// Default constructor for the LookUpMidOperacaoLimite type.
		/// </summary>
		public LookUpMidOperacaoLimite()
		{
			// OnCreated is a partial method. When no part of the class gives it a body, the call
			// is dropped entirely; when one does, it runs after the fields already hold their
			// default values.
			OnCreated();
		}

		#endregion

		#region Entity Properties

		/// <summary>
		/// KeyAttribute makes IdOperacaoLimite the identity RIA Services uses to tell entities
		/// apart, so two rows with the same value are treated as the same entity.
		/// </summary>
		[FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_OPERACAO_LIMITE.ID_OPERACAO_LIMITE]")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Id Operacao Limite", Order=0, ResourceType=null)]
        [DataMemberAttribute()]
        [KeyAttribute()]
        public int IdOperacaoLimite
        {
            get
            {
                return this._IdOperacaoLimite;
            }
            set
            {
                // The inequality test only skips a redundant store. No change notification is
                // raised, so setting any value has the same visible effect as a plain assignment.
                if ((this._IdOperacaoLimite != value))
                {
                    this._IdOperacaoLimite = value;
                }
            }
        }

		[FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_OPERACAO_LIMITE.LX_GRUPO_SERVICO]")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Grupo Serviço", Order=1, ResourceType=null)]
        [DataMemberAttribute()]
        public byte LxGrupoServico
        {
            get
            {
                return this._LxGrupoServico;
            }
            set
            {
                if ((this._LxGrupoServico != value))
                {
                    this._LxGrupoServico = value;
                }
            }
        }

		/// <summary>
		/// The Display Order values 0, 1 and 2 set the field order in automatically generated UI:
		/// key, then service group, then quantity.
		/// </summary>
		[FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_OPERACAO_LIMITE.QTDE]")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Qtde", Order=2, ResourceType=null)]
        [DataMemberAttribute()]
        public int Qtde
        {
            get
            {
                return this._Qtde;
            }
            set
            {
                if ((this._Qtde != value))
                {
                    this._Qtde = value;
                }
            }
        }

		#endregion

	}
}
#pragma warning restore 1591
