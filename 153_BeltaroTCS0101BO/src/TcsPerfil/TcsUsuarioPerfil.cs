/*
 * Defines a serializable entity that links a profile, keyed by IdPerfil, to a user, keyed by
 * UidUsuario and shown by NomeUsuario, for publication through a domain service. The three data
 * properties share one setter pattern. An unchanged value is ignored. Otherwise the value is
 * validated, a changing notification is raised, the value is stored and a changed notification is
 * raised, all through members of the Entity base. CreateMetaDataMaps adds to the base list of EDM
 * mappings an entry for the TCS_USUARIO_PERFIL set, which maps both key properties to their
 * columns as foreign keys. The TcsPerfil navigation property and the visual state rule properties
 * only raise a property-changed notification.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.BO.TcsPerfil
{
     using Beltaro.Data;
     using Beltaro.Tools;
     using System;
     using System.Collections.Generic;
     using System.Linq;
     using System.Runtime.Serialization;
     using System.ServiceModel.DomainServices.Server;
     using System.Xml.Serialization;
     using Beltaro.Resources.Localization;
     
    /// <summary>
    /// Classe UsuarioPerfil
    /// </summary>
     [Serializable()]
     [DataContract(Name = "TcsUsuarioPerfil", IsReference = false)]
     [BeltaroPublicationView(EdmName = "Beltaro.TCS0101.EDM.TCS0101", IsUpdatable = false, PrimaryKeys = @"TCS_USUARIO_PERFIL.TCS_PERFIL.ID_PERFIL,TCS_USUARIO_PERFIL.TCS_USUARIO.UID_USUARIO")]
     [FunctionalPoint("ClassDescription[ ];DisplayName[Usuário];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[TCS_USUARIO:UidUsuario];SubQueryInfo[Select 1 From TCS_USUARIO_PERFIL as #Alias#  where #Alias#.TCS_PERFIL.ID_PERFIL == #ParentAlias#.ID_PERFIL];EdmEntityName[TCS_USUARIO_PERFIL];EdmParentEntityName[TCS_PERFIL];IsIQueryable[true]")]
     public class TcsUsuarioPerfil : global::Beltaro.Data.Entity
     {

	        #region Construtores

           /// <summary>
           /// Leaves every field at its default until it is set: IdPerfil is 0, UidUsuario is
           /// Guid.Empty, and NomeUsuario, TcsPerfil and the state rules are null.
           /// </summary>
           public TcsUsuarioPerfil() {
		   }

        #endregion

        #region Campos


           /// <summary>
           /// Backing field for IdPerfil, one half of the composite key. UidUsuario is the other
           /// half, matching the PrimaryKeys list on the class attribute.
           /// </summary>
           private Int32 _IdPerfil;

           /// <summary>
           /// Backing field for the user name. The property attributes require it and limit it to
           /// 250 characters.
           /// </summary>
           private String _NomeUsuario;

           private System.Guid _UidUsuario;
 
           /// <summary>
           /// Holds the related profile, associated through IdPerfil. Setting it does not change
           /// _IdPerfil, and setting IdPerfil does not clear it, so the two can disagree.
           /// </summary>
           private TcsPerfil _TcsPerfil;

           /// <summary>
           /// Per-field visual state rules. Their properties are excluded from XML and data
           /// contract serialization, so these values are not sent with the entity.
           /// </summary>
           private VisualStateRule _IdPerfilStateRule;

           private VisualStateRule _NomeUsuarioStateRule;

           private VisualStateRule _UidUsuarioStateRule;
 #endregion

        #region Propriedades


		/// <summary>
	    /// Propriedade para IdPerfil
	    /// </summary>
	    [System.ComponentModel.DataAnnotations.KeyAttribute()]
          [XmlAttribute()]	
	      [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	     [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_PERFIL.TCS_PERFIL.ID_PERFIL]")]
	    [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey="TCS_USUARIO_PERFIL.TCS_PERFIL.ID_PERFIL")]
		    [BeltaroRequired(ForceAlways=false, ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdPerfil")]
			[System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, GroupName = "", Description = "", Name = "Id Perfil", Order = 3)]
        public Int32 IdPerfil
        {
            get
            {
                return this._IdPerfil;
            }
            set
            {
                // When the new value equals the current one, no validation runs and no
                // notifications are raised. For example, setting IdPerfil to 5 when it is already
                // 5 does nothing.
                if (this._IdPerfil != value)
                {
                    // Validation receives the candidate value before anything is stored. The field
                    // therefore still holds the old value while validation runs.
                    this.ValidateProperty("IdPerfil", value);
                    // The changing notification must come before the assignment and the changed
                    // notification after it, so listeners see the old value and then the new one.
                    this.RaiseDataMemberChanging("IdPerfil");
                    this._IdPerfil = value;
                    this.RaiseDataMemberChanged("IdPerfil");
                }
            }
        }

		/// <summary>
	    /// Propriedade para NomeUsuario
	    /// </summary>
          [XmlAttribute()]	
	      [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	     [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_PERFIL.TCS_USUARIO.NOME_USUARIO]")]
	    [BeltaroPublicationField(LookUpInfo="System.String#NomeUsuario#false#::LookUpTcsUsuario##false#false#TCS_USUARIO#TCS_USUARIO#Beltaro.TCS0101.BO.TcsPerfil#IQueryable", IsSuggestion=false, EdmKey="TCS_USUARIO_PERFIL.TCS_USUARIO.NOME_USUARIO")]
		    [BeltaroRequired(ForceAlways=false, ErrorMessage = "RequiredMessage")]
		    [BeltaroStringLength(250)]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "NomeUsuario")]
			[System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = true, GroupName = "", Description = "", Name = "Usuário", Order = 2)]
        public String NomeUsuario
        {
            get
            {
                return this._NomeUsuario;
            }
            set
            {
                // String inequality here compares content, not reference. An equal string or a
                // null replacing null is skipped.
                if (this._NomeUsuario != value)
                {
                    // Same validate, notify, store, notify order as IdPerfil. The required and
                    // 250-length rules are declared on this property.
                    this.ValidateProperty("NomeUsuario", value);
                    this.RaiseDataMemberChanging("NomeUsuario");
                    this._NomeUsuario = value;
                    this.RaiseDataMemberChanged("NomeUsuario");
                }
            }
        }

		/// <summary>
	    /// Propriedade para UidUsuario
	    /// </summary>
          [XmlAttribute()]	
	      [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	     [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_PERFIL.TCS_USUARIO.UID_USUARIO]")]
	    [BeltaroPublicationField(LookUpInfo="System.Guid#UidUsuario#true#::LookUpTcsUsuario##false#false#TCS_USUARIO#TCS_USUARIO#Beltaro.TCS0101.BO.TcsPerfil#IQueryable", IsSuggestion=false, EdmKey="TCS_USUARIO_PERFIL.TCS_USUARIO.UID_USUARIO")]
		    [BeltaroRequired(ForceAlways=false, ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "UidUsuario")]
			[System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, GroupName = "", Description = "", Name = "Uid Usuario", Order = 5)]
    	[System.ComponentModel.DataAnnotations.KeyAttribute()]
        public System.Guid UidUsuario
        {
            get
            {
                return this._UidUsuario;
            }
            set
            {
                // Guid values are compared by value, so reassigning an identical identifier raises
                // nothing.
                if (this._UidUsuario != value)
                {
                    // UidUsuario is the second key and follows the same sequence as the other data
                    // properties.
                    this.ValidateProperty("UidUsuario", value);
                    this.RaiseDataMemberChanging("UidUsuario");
                    this._UidUsuario = value;
                    this.RaiseDataMemberChanged("UidUsuario");
                }
            }
        }
			
 		[XmlAttribute()]			
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "TcsPerfil")]
		[System.ComponentModel.DataAnnotations.Association("FK_TcsPerfil_TcsUsuarioPerfil", "IdPerfil", "IdPerfil", IsForeignKey = true)]
		[IncludeAttribute()]
		[System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false)]
		[XmlIgnore()]
		[SoapIgnore()]
       public TcsPerfil TcsPerfil
       {
            get
            {
                return this._TcsPerfil;
            }
            set
            {
                // Unlike the data properties, this setter does no validation and raises only
                // RaisePropertyChanged, not the data-member changing and changed pair.
                if ((this._TcsPerfil != value))
                {
                    this._TcsPerfil = value;									
					this.RaisePropertyChanged("TcsPerfil");
                }
            }
        }




#endregion

        #region Métodos - CreateMetaDataMaps

	    /// <summary>
	    /// Metodo para criar o mapeamento de atributos com a EDM
	    /// </summary>
	    public override List<EdmEntityMetaData> CreateMetaDataMaps()
	    {	
	    	// Starts from the base mappings so that entries built by the base class are kept and
	    	// this entity's entry is merged into them.
	    	List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
	        // Looks up an existing entry for this entity set by its qualified name. FirstOrDefault
	        // yields null when the base list has none.
	        EdmEntityMetaData metaDataMap = metaDataMaps.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_USUARIO_PERFIL").FirstOrDefault();
	
	        if (metaDataMap == null)
            {
                // Creates the entry only when the base did not supply one, binding it to the
                // TCS_USUARIO_PERFIL EDM type with CheckExistence off.
                metaDataMap = new EdmEntityMetaData()
                {
					CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_USUARIO_PERFIL),
                    QualifiedEntitySetName = "TCS0101.TCS_USUARIO_PERFIL"
                };

                // The new entry joins the returned list, so the property maps added below reach
                // the caller in both cases.
                metaDataMaps.Add(metaDataMap);
	        }

                    // Appended whether the entry was found or created, with no check for an
                    // existing map with the same Source. IdPerfil maps to ID_PERFIL as a key and
                    // as a foreign key into TCS_PERFIL.
                    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                    	Source = "IdPerfil", Target = "ID_PERFIL", TargetKeyName = "ID_PERFIL",IsKey = true,
						IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_PERFIL", RelationPropertyName = "TCS_PERFIL"
                    });
 
                    // UidUsuario maps to UID_USUARIO as a key and as a foreign key into
                    // TCS_USUARIO, completing the two-column key.
                    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                    	Source = "UidUsuario", Target = "UID_USUARIO", TargetKeyName = "UID_USUARIO",IsKey = true,
						IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_USUARIO", RelationPropertyName = "TCS_USUARIO"
                    });


	        // Returns the same list instance obtained from the base, now holding this entity's
	        // entry.
	        return metaDataMaps;	        
	    }
#endregion

#region Metodos Auxiliares

        
        /// <summary>
        /// Empty hook: calling it has no effect on the entity.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Empty hook: calling it changes nothing before a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

      
#endregion

		#region Propriedades de Controle - Visual
       [XmlIgnore()]
       [IgnoreDataMember()]
	   public IBusinessContextControl BusinessControl
	   {
        	// Always returns null, so this entity exposes no business context control.
        	get {return null;}
	   }

       [XmlIgnore()]
       [IgnoreDataMember()]
	   public VisualStateRule IdPerfilStateRule
       {
            get
            {
                return this._IdPerfilStateRule;
            }

            set
            {
                // The equality guard means reassigning the same rule raises no property-changed
                // notification.
                if (this._IdPerfilStateRule != value)
                {
                    this._IdPerfilStateRule = value;
                    this.RaisePropertyChanged("IdPerfilStateRule");

                }

            }

        }

       [XmlIgnore()]
       [IgnoreDataMember()]
	   public VisualStateRule NomeUsuarioStateRule
       {
            get
            {
                return this._NomeUsuarioStateRule;
            }

            set
            {
                // Same guard-and-notify pattern as IdPerfilStateRule, applied to the user name
                // rule.
                if (this._NomeUsuarioStateRule != value)
                {
                    this._NomeUsuarioStateRule = value;
                    this.RaisePropertyChanged("NomeUsuarioStateRule");

                }

            }

        }

       [XmlIgnore()]
       [IgnoreDataMember()]
	   public VisualStateRule UidUsuarioStateRule
       {
            get
            {
                return this._UidUsuarioStateRule;
            }

            set
            {
                // Same guard-and-notify pattern for the UidUsuario rule. The notification name
                // matches the property name, so bindings refresh.
                if (this._UidUsuarioStateRule != value)
                {
                    this._UidUsuarioStateRule = value;
                    this.RaisePropertyChanged("UidUsuarioStateRule");

                }

            }

        }

#endregion



    }
}
