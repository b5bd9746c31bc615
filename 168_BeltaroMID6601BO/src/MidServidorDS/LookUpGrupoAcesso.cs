namespace Beltaro.MID6601.BO.MidServidorDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

	/// <summary>
	///     The access-group lookup of the server's UidGrupoAcesso (TCS_GRUPO_ACESSO of the authorization model),
	///     in the shape of the part's other LookUp classes; MidServidor.OnLookUpingLookUpGrupoAcesso fills it.
	/// </summary>
	[FunctionalPoint("ClassDescription[Look Up TCS_GRUPO_ACESSO];DisplayName[Grupo de Acesso];Height[0];Width[0];Entities[TCS_GRUPO_ACESSO:UidGrupoAcesso];EdmEntityName[TCS_GRUPO_ACESSO]")]
	[DataContract(IsReference = false)]
	[Serializable]
    public class LookUpGrupoAcesso
    {
		private string _DescrGrupoAcesso;
		private Guid _UidGrupoAcesso;

		[Editable(true), XmlAttribute, DataMember]
		[Display(Name = "Descr Grupo Acesso", Description="", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_GRUPO_ACESSO.DESCRICAO_GRUPO]")]
		public string DescrGrupoAcesso
		{
			get
			{
				return this._DescrGrupoAcesso;
			}
			set
			{
				if (this._DescrGrupoAcesso != value)
				{
					this._DescrGrupoAcesso = value;
				}
			}
		}

		[Display(Name = "Uid Grupo Acesso", Description="", Order = 1, AutoGenerateField = true), DataMember, Key, XmlAttribute, Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO]")]
		public Guid UidGrupoAcesso
		{
			get
			{
				return this._UidGrupoAcesso;
			}
			set
			{
				if (this._UidGrupoAcesso != value)
				{
					this._UidGrupoAcesso = value;
				}
			}
		}
	}
}
