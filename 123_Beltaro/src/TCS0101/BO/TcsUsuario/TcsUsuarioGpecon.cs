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
	/// A camada Negócios provê um modelo do seu domínio através de um conjunto de entidades que estão expostas com o nome "TcsUsuarioGpecon". A camada de apresentação pode utilizar este conjunto de entidades através da classe TcsUsuarioDomainContext.
	/// <para>Ponto Funcional Geral: ClassDescription[ ];DisplayName[Grupo Econômico];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdUsuarioGpecon];ReadOnly[false];Entities[TCS_USUARIO_GPECON:IdUsuarioGpecon|TBC_GRUPO_ECONOMICO:IdGpeconUsuario];SubQueryInfo[Select 1 From TCS_USUARIO_GPECON as #Alias#  where #Alias#.TCS_USUARIO.UID_USUARIO == #ParentAlias#.UID_USUARIO];EdmEntityName[TCS_USUARIO_GPECON];EdmParentEntityName[TCS_USUARIO];IsIQueryable[true]</para>
	/// </summary>
	[BeltaroPublicationViewAttribute(EdmName = "Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys = "TCS_USUARIO_GPECON.ID_USUARIO_GPECON")]
	[DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario", Name = "TcsUsuarioGpecon")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Grupo Econômico];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdUsuarioGpecon];ReadOnly[false];Entities[TCS_USUARIO_GPECON:IdUsuarioGpecon|TBC_GRUPO_ECONOMICO:IdGpeconUsuario];SubQueryInfo[Select 1 From TCS_USUARIO_GPECON as #Alias#  where #Alias#.TCS_USUARIO.UID_USUARIO == #ParentAlias#.UID_USUARIO];EdmEntityName[TCS_USUARIO_GPECON];EdmParentEntityName[TCS_USUARIO];IsIQueryable[true]")]
	public sealed class TcsUsuarioGpecon : Entity
	{
		
		#region Primitive Properties
		
		/// <summary>
		/// Description shown for the linked economic group; required and at most 60 characters.
		/// </summary>
		private string _descGrupoEconomico;
		/// <summary>
		/// There are no comments for DescGrupoEconomico in the schema.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_GPECON.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", LookUpInfo = "System.String#DescGrupoEconomico#false#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.TCS0101.BO.TcsUsuario#IQueryable")]
		[Display(AutoGenerateField = true, Name = "Grupo Econômico", Order = 1)]
		[Editable(true)]
		[XmlAttributeAttribute()]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_GPECON.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(60)]
		[RoundtripOriginal]
		public string DescGrupoEconomico
		{
			get
			{
				return this._descGrupoEconomico;
			}
			set
			{
				// Every setter skips equal values, so assigning the current value raises no change
				// events and does not mark the entity modified.
				if ((this._descGrupoEconomico != value))
				{
					this.RaiseDataMemberChanging("DescGrupoEconomico");
					// Validation runs between Changing and the write, so a value that fails the
					// required or 60-character rules is never stored and no Changed event is
					// raised.
					this.ValidateProperty("DescGrupoEconomico", value);
					this._descGrupoEconomico = value;
					this.RaiseDataMemberChanged("DescGrupoEconomico");
				}
			}
		}
		
		/// <summary>
		/// Identifier of the linked economic group, picked through the same lookup as the
		/// description.
		/// </summary>
		private int _idGpeconUsuario;
		/// <summary>
		/// There are no comments for IdGpeconUsuario in the schema.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_GPECON.TBC_GRUPO_ECONOMICO.ID_GPECON", LookUpInfo = "Int32#IdGpecon#true#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.TCS0101.BO.TcsUsuario#IQueryable")]
		[Display(AutoGenerateField = true, Name = "Id Gpecon", Order = 3)]
		[Editable(true)]
		[XmlAttributeAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_GPECON.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal]
		public int IdGpeconUsuario
		{
			get
			{
				return this._idGpeconUsuario;
			}
			set
			{
				if ((this._idGpeconUsuario != value))
				{
					this.RaiseDataMemberChanging("IdGpeconUsuario");
					this.ValidateProperty("IdGpeconUsuario", value);
					this._idGpeconUsuario = value;
					this.RaiseDataMemberChanged("IdGpeconUsuario");
				}
			}
		}
		
		/// <summary>
		/// Key of the link itself; the metadata marks it as automatically numbered.
		/// </summary>
		private int _idUsuarioGpecon;
		/// <summary>
		/// There are no comments for IdUsuarioGpecon in the schema.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_GPECON.ID_USUARIO_GPECON", LookUpInfo = "")]
		[Display(AutoGenerateField = true, Name = "Id Usuario Gpecon", Order = 2)]
		[Editable(true)]
		[XmlAttributeAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_GPECON.ID_USUARIO_GPECON]")]
		[Key]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal]
		public int IdUsuarioGpecon
		{
			get
			{
				return this._idUsuarioGpecon;
			}
			set
			{
				if ((this._idUsuarioGpecon != value))
				{
					this.RaiseDataMemberChanging("IdUsuarioGpecon");
					this.ValidateProperty("IdUsuarioGpecon", value);
					this._idUsuarioGpecon = value;
					this.RaiseDataMemberChanged("IdUsuarioGpecon");
				}
			}
		}
		
		/// <summary>
		/// Not mapped to a column and hidden from generated screens; it is the key the entity-level
		/// metadata names as temporary, used for records not yet saved.
		/// </summary>
		private int _temporaryIdUsuarioGpecon;

		/// <summary>
		/// Temporary key to handle new entities on update operations.
		/// </summary>
		[Display(AutoGenerateField = false, Name = "Id Usuario Gpecon (Tmp)", Order = 2, Description = "Temporary Key")]
		[Editable(true)]
		[XmlAttributeAttribute()]
		public int TemporaryIdUsuarioGpecon
		{
			get
			{
				return this._temporaryIdUsuarioGpecon;
			}
			set
			{
				if ((this._temporaryIdUsuarioGpecon != value))
				{
					this.RaiseDataMemberChanging("TemporaryIdUsuarioGpecon");
					this.ValidateProperty("TemporaryIdUsuarioGpecon", value);
					this._temporaryIdUsuarioGpecon = value;
					this.RaiseDataMemberChanged("TemporaryIdUsuarioGpecon");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to the parent user, kept in step by the TcsUsuario setter.
		/// </summary>
		private global::System.Guid _uidUsuario;
		/// <summary>
		/// There are no comments for UidUsuario in the schema.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_GPECON.TCS_USUARIO.UID_USUARIO", LookUpInfo = "")]
		[Display(AutoGenerateField = false, Name = "Uid Usuario", Order = 3)]
		[Editable(true)]
		[XmlAttributeAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_GPECON.TCS_USUARIO.UID_USUARIO]")]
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
		[Association("FK_TcsUsuario_TcsUsuarioGpecon", "UidUsuario", "UidUsuario", IsForeignKey=true)]
		[Display(AutoGenerateField = false)]
		[XmlAttributeAttribute()]
		[XmlIgnore()]
		public TcsUsuario TcsUsuario
		{
			get
			{
				if ((this._tcsUsuario == null))
				{
					// Created on first access; the filter ties the loaded parent to the current
					// UidUsuario, so it follows later changes to that key.
					this._tcsUsuario = new EntityRef<TcsUsuario>(this, "TcsUsuario", this.FilterTcsUsuario);
				}
				return this._tcsUsuario.Entity;
			}
			set
			{
				// Read through the getter so the EntityRef is created before the setter below
				// writes to _tcsUsuario.Entity; without it the writes would hit a null field.
				TcsUsuario previous = this.TcsUsuario;
				if ((previous != value))
				{
					// Validation runs before any state changes, so a rejected parent leaves the
					// old link, key and list membership untouched.
					this.ValidateProperty("TcsUsuario", value);
					if ((previous != null))
					{
						this._tcsUsuario.Entity = null;
						// The old parent's list must drop this record before the foreign key
						// changes, so a user never keeps a link that now points at another user.
						previous.TcsUsuarioGpeconList.Remove(this);
					}
					if ((value != null))
					{
						// The foreign key is copied from the new parent before the reference is
						// stored, so FilterTcsUsuario already matches the new parent when the
						// EntityRef is set.
						this.UidUsuario = value.UidUsuario;
					}
					else
					{
						// Clearing the parent resets the foreign key to Guid.Empty, so the record
						// then refers to no user rather than keeping the previous one's key.
						this.UidUsuario = default(global::System.Guid);
					}
					this._tcsUsuario.Entity = value;
					if ((value != null))
					{
						// Adding to the parent's list comes last, after both key and reference
						// point at the new user, so anything reacting to the list change sees a
						// consistent link.
						value.TcsUsuarioGpeconList.Add(this);
					}
					this.RaisePropertyChanged("TcsUsuario");
				}
			}
		}
		#endregion

		#region Identity
		
		/// <summary>
		/// The identity value is required by Entity Framework and WCF RIA Services to enable object tracking. Typically, the <see cref="IdUsuarioGpecon"/> property value is used as the value of the <see cref="Entity.GetIdentity"/> method.
		/// </summary>
		public override object GetIdentity()
		{
			// Identity is the single key IdUsuarioGpecon, so two unsaved records that share the
			// same key value cannot be told apart in one entity set.
			return this._idUsuarioGpecon;
		}
		
		#endregion
#region Private TcsUsuario Methods
		/// <summary>
		/// A user matches when its UidUsuario equals this record's foreign key; an unlinked record
		/// holds Guid.Empty and so matches only a user with that key.
		/// </summary>
		private bool FilterTcsUsuario(TcsUsuario entity)
		{
			return (entity.UidUsuario == this.UidUsuario);
		}
#endregion
		
	}
	#endregion

	#region VisualStateRule
	/// <summary>
	/// A camada Negócios provê um modelo do seu domínio através de um conjunto de entidades que estão expostas com o nome "TcsUsuarioGpeconVisualStateRule". A camada de apresentação pode utilizar este conjunto de entidades através da classe TcsUsuarioDomainContext.
	/// </summary>
	[DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario")]
	public sealed class TcsUsuarioGpeconVisualStateRule : ComplexObject
	{
	}
	#endregion
}
