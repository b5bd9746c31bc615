/*
 * Represents one row that links a user, keyed by a Guid, to a profile, keyed by an int, along with
 * the profile's description text used in lookups. The two ids form the composite key. The user
 * side is also exposed as a navigation object tied to UidUsuario through a foreign-key
 * association. Each scalar setter follows the same sequence: return early if the value is
 * unchanged, validate, raise the changing event, store, then raise the changed event.
 * CreateMetaDataMaps extends the metadata list built by the base entity with column mappings for
 * both key properties, and the state rule properties hold per-field visual rules for the user
 * interface.
 */
using System.Linq;
// TcsUsuarioPerfil.cs
namespace Beltaro.TCS0101.BO.TcsUsuario
{

    using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
        using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Data;
	using Beltaro.Resources.Localization;

	/// <summary>
	/// Entidade que representa a tabela <b>TCS_USUARIO_PERFIL</b> no banco de dados.
	/// </summary>
    
	[FunctionalPoint("ClassDescription[ ];DisplayName[Perfil];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[TCS_PERFIL:IdPerfil];SubQueryInfo[Select 1 From TCS_USUARIO_PERFIL as #Alias#  where #Alias#.TCS_USUARIO.UID_USUARIO == #ParentAlias#.UID_USUARIO];EdmEntityName[TCS_USUARIO_PERFIL];EdmParentEntityName[TCS_USUARIO];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "TCS_USUARIO_PERFIL.TCS_PERFIL.ID_PERFIL,TCS_USUARIO_PERFIL.TCS_USUARIO.UID_USUARIO", IsUpdatable = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
	[Serializable]
	[DataContract(IsReference = false, Name = "TcsUsuarioPerfil")]
		
	public class TcsUsuarioPerfil: Entity
	{
		#region Attributes

		/// <summary>
		/// Backing fields; IdPerfil and UidUsuario together identify the row, so changing either
		/// one makes the entity stand for a different user-profile pair.
		/// </summary>
		private int _IdPerfil;
		private Guid _UidUsuario;
		private string _DescPerfil;
		private TcsUsuario _TcsUsuario;
		#endregion

		#region Properties

		#region Basic Properties

		/// <summary>
		/// Gets or sets the DESC_PERFIL property value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescPerfil#false#::LookUpTcsPerfil##false#false#TCS_PERFIL#TCS_PERFIL#Beltaro.TCS0101.BO.TcsUsuario#IQueryable", EdmKey = "TCS_USUARIO_PERFIL.TCS_PERFIL.DESC_PERFIL")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_PERFIL.TCS_PERFIL.DESC_PERFIL]")]
		[Display(Name = "Perfil", ResourceType = null, Description = "", GroupName = "", AutoGenerateField = true, Order = 2 )]
		[DataMember(IsRequired = true, Name = "DescPerfil", EmitDefaultValue = true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[Editable(true)]
		public string DescPerfil
		{
			get
			{
				return this._DescPerfil;
			}
			set
			{
				// String inequality compares contents, so assigning equal text, even as a
				// different instance, skips validation and raises no events.
				if (_DescPerfil != value)
				{
					// Validation runs while the field still holds the old value, and before any
					// listener is told that a change is coming.
					this.ValidateProperty("DescPerfil", value);
					this.RaiseDataMemberChanging("DescPerfil");
					this._DescPerfil = value;
					this.RaiseDataMemberChanged("DescPerfil");
				}                
			}
		}

		[DataMember(IsRequired = true, Name = "IdPerfil", EmitDefaultValue = true)]
		/// <summary>
		/// Gets or sets the ID_PERFIL property value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdPerfil#true#::LookUpTcsPerfil##false#false#TCS_PERFIL#TCS_PERFIL#Beltaro.TCS0101.BO.TcsUsuario#IQueryable", EdmKey = "TCS_USUARIO_PERFIL.TCS_PERFIL.ID_PERFIL")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_PERFIL.TCS_PERFIL.ID_PERFIL]")]
		[Display(Name = "Perfil", ShortName = "", ResourceType = null, Description = "", GroupName = "", AutoGenerateField = false, Order = 3 )]
		[Key]
		[XmlAttribute]
		[RoundtripOriginal]
		[Editable(true)]
		public int IdPerfil
		{
			get
			{
				return this._IdPerfil;
			}
			set
			{
				// Assigning the current id does nothing; for example, setting 7 when _IdPerfil is
				// already 7 triggers neither ValidateProperty nor either event.
				if (this._IdPerfil != value)
				{
					this.ValidateProperty("IdPerfil", value);
					this.RaiseDataMemberChanging("IdPerfil");
					this._IdPerfil = value;
					this.RaiseDataMemberChanged("IdPerfil");
				}                
			}
		}

		[DataMember(IsRequired = true, Name = "UidUsuario", EmitDefaultValue = true)]
		/// <summary>
		/// Gets or sets the UID_USUARIO property value.
		/// </summary>
		
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "TCS_USUARIO_PERFIL.TCS_USUARIO.UID_USUARIO" )]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_PERFIL.TCS_USUARIO.UID_USUARIO]")]
		[Display(Name = "Uid Usuario", ShortName = "", ResourceType = null, Description = "", GroupName = "", AutoGenerateField = false, Order = 5 )]
		[Key]
		[XmlAttribute]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public Guid UidUsuario
		{
			get
			{
				return this._UidUsuario;
			}
			set
			{
				// Same guarded sequence as IdPerfil; Guid comparison is by value, so a newly
				// parsed Guid equal to the stored one changes nothing.
				if (this._UidUsuario != value)
				{
					this.ValidateProperty("UidUsuario", value);
					this.RaiseDataMemberChanging("UidUsuario");
					this._UidUsuario = value;
					this.RaiseDataMemberChanged("UidUsuario");
				}                
			}
		}

		/// <summary>
		/// The association pairs this entity's UidUsuario with the related user's UidUsuario; the
		/// object is left out of XML and SOAP serialization but stays a data member, and Include
		/// lets the domain service return it alongside this entity.
		/// </summary>
		[DataMember(Name = "TcsUsuario", EmitDefaultValue = true)]
		[Association("FK_TcsUsuario_TcsUsuarioPerfil", "UidUsuario", "UidUsuario", IsForeignKey = true)]
		[Display(AutoGenerateField = false)]
		[XmlAttribute]
		[XmlIgnore]
		[SoapIgnore]
		[Include]
		public TcsUsuario TcsUsuario
		{
			get { return this._TcsUsuario; }
			set 
			{
				// Setting the navigation object does not touch UidUsuario, so keeping the object
				// and the key in agreement is up to the caller.
				if ((_TcsUsuario == value) == false)
				{
					_TcsUsuario = value;
					// The new value is also not routed through the changing/changed data member
					// events used by the scalar setters.
					RaisePropertyChanged("TcsUsuario");
				}
			}
		}

		#endregion

		#endregion

		#region Methods

		/// <summary>
		/// Create a \List of <see cref="EdmEntityMetaData" /> class with the mapped properties.
		/// </summary>
		/// <returns>A \List of <see cref="EdmEntityMetaData" />.</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the maps the base entity builds, so anything it already registers for
			// this type is kept and only extended here.
			List<EdmEntityMetaData> result = base.CreateMetaDataMaps();

			// Looks for an entry already describing the TCS0101.TCS_USUARIO_PERFIL set; if several
			// match, only the first one receives the property maps below.
			var md = result.Where(e => (e.QualifiedEntitySetName == "TCS0101.TCS_USUARIO_PERFIL")).FirstOrDefault();
			if (md == null)
			{
				// When the base supplies no entry, a new one bound to the EDM type
				// TCS_USUARIO_PERFIL is appended with CheckExistence off, so the property maps
				// below always have a target.
				md = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_USUARIO_PERFIL), QualifiedEntitySetName = "TCS0101.TCS_USUARIO_PERFIL" };
				result.Add(md);
			}
			// Maps IdPerfil to column ID_PERFIL as both key and foreign key, resolved through the
			// TCS_PERFIL relation in the TCS0101.TCS_PERFIL set.
			md.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdPerfil", Target = "ID_PERFIL", TargetKeyName = "ID_PERFIL", IsKey = true, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_PERFIL", RelationPropertyName = "TCS_PERFIL" });
			// Likewise maps UidUsuario to UID_USUARIO through the TCS_USUARIO relation, so the two
			// maps together describe the same composite key the Key attributes declare.
			md.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UidUsuario", Target = "UID_USUARIO", TargetKeyName = "UID_USUARIO", IsKey = true, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_USUARIO", RelationPropertyName = "TCS_USUARIO" });

			// The returned list is the instance produced by the base call, now holding the added
			// entry or the extra maps.
			return result;
		}

		#region Event Handlers

		/// <summary>
		/// Called after the IInsertable method Add for TcsUsuarioPerfil entity, after FillWithNew internal method and before including the TcsUsuarioPerfil entity itself into the context.
		/// </summary>
		public void OnAfterAdd()
		{
		}

		/// <summary>
		/// Called before the IDeletable Delete method for TcsUsuarioPerfil entity is executed.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		#endregion

		#endregion

		#region Properties
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// This entity exposes no business context control; the getter always returns null.
				return null;
			}
		}

		/// <summary>
		/// Visual rule for the description field; the setter raises a notification only when the
		/// rule actually changes.
		/// </summary>
		VisualStateRule _DescPerfilStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DescPerfilStateRule
		{
			get
			{
				return this._DescPerfilStateRule;
			}
			set
			{
				// The state rules are UI-only: excluded from XML and data contract serialization,
				// so they are not sent across the service boundary and are reset to None on a
				// received copy.
				if (this._DescPerfilStateRule != value)
				{
					this._DescPerfilStateRule = value;
					RaisePropertyChanged("DescPerfilStateRule");
				}
			}
		}
		/// <summary>
		/// Visual rule for the profile id, with the same change-checked notification as the
		/// description rule.
		/// </summary>
		VisualStateRule _IdPerfilStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdPerfilStateRule
		{
			get
			{
				return this._IdPerfilStateRule;
			}
			set
			{
				if (this._IdPerfilStateRule != value)
				{
					this._IdPerfilStateRule = value;
					RaisePropertyChanged("IdPerfilStateRule");
				}
			}
		}
		/// <summary>
		/// Visual rule for the user id, with the same change check before RaisePropertyChanged.
		/// </summary>
		VisualStateRule _UidUsuarioStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule UidUsuarioStateRule
		{
			get
			{
				return this._UidUsuarioStateRule;
			}
			set
			{
				if (this._UidUsuarioStateRule != value)
				{
					this._UidUsuarioStateRule = value;
					RaisePropertyChanged("UidUsuarioStateRule");
				}
			}
		}
		#endregion
	}
}
