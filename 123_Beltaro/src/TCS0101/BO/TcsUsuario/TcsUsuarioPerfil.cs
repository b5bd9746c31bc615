using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsUsuario
{
	#region Entity
	/// <summary>
	/// A camada Negócios provê um modelo do seu domínio através de um conjunto de entidades que estão expostas com o nome "TcsUsuarioPerfil". A camada de apresentação pode utilizar este conjunto de entidades através da classe TcsUsuarioDomainContext.
	/// <para>Ponto Funcional Geral: ClassDescription[ ];DisplayName[Perfil];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[TCS_PERFIL:IdPerfil];SubQueryInfo[Select 1 From TCS_USUARIO_PERFIL as #Alias#  where #Alias#.TCS_USUARIO.UID_USUARIO == #ParentAlias#.UID_USUARIO];EdmEntityName[TCS_USUARIO_PERFIL];EdmParentEntityName[TCS_USUARIO];IsIQueryable[true]</para>
	/// </summary>
	[BeltaroPublicationViewAttribute(EdmName = "Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys = "TCS_USUARIO_PERFIL.TCS_PERFIL.ID_PERFIL,TCS_USUARIO_PERFIL.TCS_USUARIO.UID_USUARIO")]
	[DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario", Name = "TcsUsuarioPerfil")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Perfil];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[TCS_PERFIL:IdPerfil];SubQueryInfo[Select 1 From TCS_USUARIO_PERFIL as #Alias#  where #Alias#.TCS_USUARIO.UID_USUARIO == #ParentAlias#.UID_USUARIO];EdmEntityName[TCS_USUARIO_PERFIL];EdmParentEntityName[TCS_USUARIO];IsIQueryable[true]")]
	public sealed class TcsUsuarioPerfil : Entity
	{
		
		#region Primitive Properties
		
		private string _descPerfil;
		/// <summary>
		/// There are no comments for DescPerfil in the schema.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_PERFIL.TCS_PERFIL.DESC_PERFIL", LookUpInfo = "System.String#DescPerfil#false#::LookUpTcsPerfil##false#false#TCS_PERFIL#TCS_PERFIL#Beltaro.TCS0101.BO.TcsUsuario#IQueryable")]
		[Display(AutoGenerateField = true, Name = "Perfil", Order = 2)]
		[Editable(true)]
		[XmlAttributeAttribute()]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_PERFIL.TCS_PERFIL.DESC_PERFIL]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(60)]
		[RoundtripOriginal]
		public string DescPerfil
		{
			get
			{
				return this._descPerfil;
			}
			set
			{
				// Equal values are skipped, so reassignment raises no events and does not mark the
				// entity modified.
				if ((this._descPerfil != value))
				{
					this.RaiseDataMemberChanging("DescPerfil");
					// Validation precedes the write, so a value failing the required or
					// 60-character rule is never stored.
					this.ValidateProperty("DescPerfil", value);
					this._descPerfil = value;
					this.RaiseDataMemberChanged("DescPerfil");
				}
			}
		}
		
		/// <summary>
		/// First part of the composite key; hidden from generated screens, set through the profile
		/// lookup.
		/// </summary>
		private int _idPerfil;
		/// <summary>
		/// There are no comments for IdPerfil in the schema.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_PERFIL.TCS_PERFIL.ID_PERFIL", LookUpInfo = "Int32#IdPerfil#true#::LookUpTcsPerfil##false#false#TCS_PERFIL#TCS_PERFIL#Beltaro.TCS0101.BO.TcsUsuario#IQueryable")]
		[Display(AutoGenerateField = false, Name = "Perfil", Order = 3)]
		[Editable(true)]
		[XmlAttributeAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_PERFIL.TCS_PERFIL.ID_PERFIL]")]
		[Key]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal]
		public int IdPerfil
		{
			get
			{
				return this._idPerfil;
			}
			set
			{
				if ((this._idPerfil != value))
				{
					this.RaiseDataMemberChanging("IdPerfil");
					this.ValidateProperty("IdPerfil", value);
					this._idPerfil = value;
					this.RaiseDataMemberChanged("IdPerfil");
				}
			}
		}
		
		/// <summary>
		/// Second part of the composite key and the foreign key to the parent user.
		/// </summary>
		private global::System.Guid _uidUsuario;
		/// <summary>
		/// There are no comments for UidUsuario in the schema.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_PERFIL.TCS_USUARIO.UID_USUARIO", LookUpInfo = "")]
		[Display(AutoGenerateField = false, Name = "Uid Usuario", Order = 5)]
		[Editable(true)]
		[XmlAttributeAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_PERFIL.TCS_USUARIO.UID_USUARIO]")]
		[Key]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal]
		public global::System.Guid UidUsuario
		{
			get
			{
				return this._uidUsuario;
			}
			set
			{
				if ((_uidUsuario != value))
				{
					this.RaiseDataMemberChanging("UidUsuario");
					this.ValidateProperty("UidUsuario", value);
					this._uidUsuario = value;
					this.RaiseDataMemberChanged("UidUsuario");
				}
			}
		}
		#endregion
		#region Navigation Properties
		
		private EntityRef<TcsUsuario> _tcsUsuario;
		/// <summary>
		/// There are no comments for TcsUsuario in the schema.
		/// </summary>
		[Association("FK_TcsUsuario_TcsUsuarioPerfil", "UidUsuario", "UidUsuario", IsForeignKey=true)]
		[Display(AutoGenerateField = false)]
		[XmlAttributeAttribute()]
		[XmlIgnore()]
		public TcsUsuario TcsUsuario
		{
			get
			{
				if ((this._tcsUsuario == null))
				{
					// The filter compares on UidUsuario, so the resolved parent follows changes to
					// that key.
					this._tcsUsuario = new EntityRef<TcsUsuario>(this, "TcsUsuario", this.FilterTcsUsuario);
				}
				return this._tcsUsuario.Entity;
			}
			set
			{
				// Reading the getter first creates the EntityRef, which the writes to
				// _tcsUsuario.Entity below depend on.
				TcsUsuario previous = this.TcsUsuario;
				if ((previous != value))
				{
					// Validation runs before any state changes, so a rejected parent leaves link,
					// key and list untouched.
					this.ValidateProperty("TcsUsuario", value);
					if ((previous != null))
					{
						this._tcsUsuario.Entity = null;
						// The old parent's profile list drops this record before the key changes,
						// so no user keeps a link that now belongs to another.
						previous.TcsUsuarioPerfilList.Remove(this);
					}
					if ((value != null))
					{
						// UidUsuario is part of this entity's key, so changing the parent also
						// changes the record's identity.
						this.UidUsuario = value.UidUsuario;
					}
					else
					{
						// With no parent the key part becomes Guid.Empty, which can collide with
						// another unlinked record for the same profile.
						this.UidUsuario = default(global::System.Guid);
					}
					this._tcsUsuario.Entity = value;
					if ((value != null))
					{
						// Added to the new parent's list only after key and reference agree, so
						// list observers see a consistent link.
						value.TcsUsuarioPerfilList.Add(this);
					}
					this.RaisePropertyChanged("TcsUsuario");
				}
			}
		}
		#endregion

		#region Identity
		
		/// <summary>
		/// The identity value is required by Entity Framework and WCF RIA Services to enable object tracking. Typically, the <see cref="IdPerfil"/> property value is used as the value of the <see cref="Entity.GetIdentity"/> method.
		/// </summary>
		public override object GetIdentity()
		{
			// Composite identity from profile and user, so the same profile may appear once per
			// user; a duplicate pair is one identity.
			return EntityKey.Create(this._idPerfil, this._uidUsuario);
		}
		
		#endregion
#region Private TcsUsuario Methods
		private bool FilterTcsUsuario(TcsUsuario entity)
		{
			return (entity.UidUsuario == this.UidUsuario);
		}
#endregion
		
	}
	#endregion

	#region VisualStateRule
	/// <summary>
	/// A camada Negócios provê um modelo do seu domínio através de um conjunto de entidades que estão expostas com o nome "TcsUsuarioPerfilVisualStateRule". A camada de apresentação pode utilizar este conjunto de entidades através da classe TcsUsuarioDomainContext.
	/// </summary>
	[DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario")]
	public sealed class TcsUsuarioPerfilVisualStateRule : ComplexObject
	{
	}
	#endregion
}
