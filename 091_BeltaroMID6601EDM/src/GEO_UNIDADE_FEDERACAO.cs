/*
 * Represents one row of the GEO_UNIDADE_FEDERACAO entity in the BeltaroMID6601EDM model as an
 * Entity Framework EntityObject, so an ObjectContext can track, save and serialize it. Each scalar
 * setter sends a write through the same steps: a partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. The key
 * ID_UF runs these steps only when its value actually changes. Navigation properties keep no
 * fields of their own: they ask the RelationshipManager for the collection or reference of a named
 * association, so their name strings must match the model. The static factory fills every
 * non-nullable scalar in one call.
 */
namespace Beltaro.MID6601.EDM
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="GEO_UNIDADE_FEDERACAO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class GEO_UNIDADE_FEDERACAO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GEO_UNIDADE_FEDERACAO object.
        /// </summary>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="sIGLA_UF">Initial value of the SIGLA_UF property.</param>
        /// <param name="dESC_UF">Initial value of the DESC_UF property.</param>
        /// <param name="iD_PAIS">Initial value of the ID_PAIS property.</param>
        /// <param name="iD_UF">Initial value of the ID_UF property.</param>
        public static GEO_UNIDADE_FEDERACAO CreateGEO_UNIDADE_FEDERACAO(global::System.Boolean iNATIVO, global::System.String sIGLA_UF, global::System.String dESC_UF, global::System.Int16 iD_PAIS, global::System.Int16 iD_UF)
        {
            // Builds the object through the public setters rather than the fields, so each
            // assignment below gets the same hooks, notifications and validation as any later
            // write. LX_CODIGO_IDIOMA and COD_UF_IBGE are left null, and no relationship is set.
            GEO_UNIDADE_FEDERACAO geO_UNIDADE_FEDERACAO = new GEO_UNIDADE_FEDERACAO();
            geO_UNIDADE_FEDERACAO.INATIVO = iNATIVO;
            // SetValidValue with isNullable false rejects null, so a null sIGLA_UF throws a
            // ConstraintException here and the object, with only INATIVO set, is never returned.
            // An empty string passes.
            geO_UNIDADE_FEDERACAO.SIGLA_UF = sIGLA_UF;
            geO_UNIDADE_FEDERACAO.DESC_UF = dESC_UF;
            geO_UNIDADE_FEDERACAO.ID_PAIS = iD_PAIS;
            // ID_UF starts at 0 and its setter skips everything for an unchanged value. For iD_UF
            // = 0 no hook or notification fires, while iD_UF = 7 goes through the full sequence;
            // either way the field ends up holding the argument.
            geO_UNIDADE_FEDERACAO.ID_UF = iD_UF;
            // The returned object is not attached to any context; it is tracked only after a
            // caller adds or attaches it.
            return geO_UNIDADE_FEDERACAO;
        }

        #endregion

        #region Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> LX_CODIGO_IDIOMA
        {
            get
            {
                return _LX_CODIGO_IDIOMA;
            }
            set
            {
                // The Changing hook sees the incoming value while the field still holds the old
                // one, so a partial implementation can inspect it, or reject it by throwing,
                // before the change tracker hears of it.
                OnLX_CODIGO_IDIOMAChanging(value);
                // Must run before the assignment, while the field still holds the old value, so
                // the state entry can keep that as the original value; it also raises
                // PropertyChanging.
                ReportPropertyChanging("LX_CODIGO_IDIOMA");
                // For a nullable Int16, SetValidValue returns its argument unchanged, so null is a
                // legal value here, in line with IsNullable=true.
                _LX_CODIGO_IDIOMA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_CODIGO_IDIOMA");
                // Raised only after the field holds the new value, so PropertyChanged listeners
                // and the change tracker read the updated value.
                ReportPropertyChanged("LX_CODIGO_IDIOMA");
                OnLX_CODIGO_IDIOMAChanged();
            }
        }
        /// <summary>
        /// Null by default, and the factory leaves it that way.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _LX_CODIGO_IDIOMA;
        /// <summary>
        /// A partial method with no implementing body in another part of the class does nothing
        /// when called, so these hooks cost nothing until a body is written.
        /// </summary>
        partial void OnLX_CODIGO_IDIOMAChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnLX_CODIGO_IDIOMAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                // A Boolean cannot be null, so SetValidValue has nothing to reject; INATIVO is
                // false on a new object until the factory or a caller sets it.
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        /// <summary>
        /// Plain bool field, false by default.
        /// </summary>
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SIGLA_UF
        {
            get
            {
                return _SIGLA_UF;
            }
            set
            {
                OnSIGLA_UFChanging(value);
                ReportPropertyChanging("SIGLA_UF");
                // isNullable false makes SetValidValue throw a ConstraintException for null. By
                // then the Changing hook and ReportPropertyChanging have already run, but the
                // field keeps its previous value.
                _SIGLA_UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "SIGLA_UF");
                ReportPropertyChanged("SIGLA_UF");
                OnSIGLA_UFChanged();
            }
        }
        /// <summary>
        /// Null on a new object, even though the column is non-nullable; only a setter call with a
        /// non-null value fills it.
        /// </summary>
        private global::System.String _SIGLA_UF;
        partial void OnSIGLA_UFChanging(global::System.String value);
        partial void OnSIGLA_UFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_UF
        {
            get
            {
                return _DESC_UF;
            }
            set
            {
                OnDESC_UFChanging(value);
                ReportPropertyChanging("DESC_UF");
                // Same null rule as SIGLA_UF: any non-null string is accepted, including an empty
                // one, because no length or content check happens here.
                _DESC_UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESC_UF");
                ReportPropertyChanged("DESC_UF");
                OnDESC_UFChanged();
            }
        }
        private global::System.String _DESC_UF;
        partial void OnDESC_UFChanging(global::System.String value);
        partial void OnDESC_UFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ID_PAIS
        {
            get
            {
                return _ID_PAIS;
            }
            set
            {
                OnID_PAISChanging(value);
                ReportPropertyChanging("ID_PAIS");
                // Unlike the key ID_UF, this setter has no equality check, so writing the current
                // number again still runs the full hook and notification sequence.
                _ID_PAIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PAIS");
                ReportPropertyChanged("ID_PAIS");
                OnID_PAISChanged();
            }
        }
        private global::System.Int16 _ID_PAIS;
        partial void OnID_PAISChanging(global::System.Int16 value);
        partial void OnID_PAISChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ID_UF
        {
            get
            {
                return _ID_UF;
            }
            set
            {
                // Guard for the entity key. An identical value returns at once, so no hook or
                // notification fires. The change tracker refuses a real key change on an entity it
                // tracks in a state other than Added, and this guard keeps a same-value
                // assignment, such as 5 over 5, from reaching that check.
                if (_ID_UF != value)
                {
                    OnID_UFChanging(value);
                    ReportPropertyChanging("ID_UF");
                    _ID_UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_UF");
                    ReportPropertyChanged("ID_UF");
                    OnID_UFChanged();
                }
            }
        }
        /// <summary>
        /// Default 0 is what the guard compares against on a new object.
        /// </summary>
        private global::System.Int16 _ID_UF;
        partial void OnID_UFChanging(global::System.Int16 value);
        partial void OnID_UFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_UF_IBGE
        {
            get
            {
                return _COD_UF_IBGE;
            }
            set
            {
                OnCOD_UF_IBGEChanging(value);
                ReportPropertyChanging("COD_UF_IBGE");
                // isNullable true lets null through, so COD_UF_IBGE is the only string property
                // here that may be cleared; the factory never sets it.
                _COD_UF_IBGE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "COD_UF_IBGE");
                ReportPropertyChanged("COD_UF_IBGE");
                OnCOD_UF_IBGEChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _COD_UF_IBGE;
        partial void OnCOD_UF_IBGEChanging(global::System.String value);
        partial void OnCOD_UF_IBGEChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_5", "MID_CADASTRO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_CADASTRO> MCADASTRO_LISTA
        {
            // XmlIgnore and SoapIgnore keep XML and SOAP serializers away from the relationships,
            // while DataMember includes them in DataContract serialization. There,
            // IsReference=true on the class lets a parent and its children point at each other
            // without endless recursion.
            get
            {
                // No field backs the collection: the RelationshipManager returns the collection
                // for this association and target role, creating an empty one on first request.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_5", "MID_CADASTRO");
            }
            set
            {
                // A null assignment is ignored rather than clearing the relationship. A non-null
                // collection is attached through InitializeRelatedCollection, which is what
                // DataContract deserialization reaches through this setter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_5", "MID_CADASTRO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PRODUTO_UF_2", "MID_PRODUTO_UF")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_PRODUTO_UF> MPRODUTO_UF_LISTA
        {
            get
            {
                // The first string is the association name with the model namespace prefix, and
                // the second names the target role. Both must match the model exactly for the
                // RelationshipManager to find the relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_PRODUTO_UF>("BeltaroMID6601EDM.XFK_MID_PRODUTO_UF_2", "MID_PRODUTO_UF");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_PRODUTO_UF>("BeltaroMID6601EDM.XFK_MID_PRODUTO_UF_2", "MID_PRODUTO_UF", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PFJ_1", "MID_PFJ")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_PFJ> MPFJ_LISTA
        {
            get
            {
                // Same pattern as the other collections, differing only in element type,
                // association and role.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_PFJ_1", "MID_PFJ");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_PFJ_1", "MID_PFJ", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_LOG_10", "MID_LOG")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_LOG> MLOG_LISTA
        {
            get
            {
                // Changing the association string in only one of the getter and setter would make
                // them address different relationships.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_LOG>("BeltaroMID6601EDM.XFK_MID_LOG_10", "MID_LOG");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_LOG>("BeltaroMID6601EDM.XFK_MID_LOG_10", "MID_LOG", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_TOKEN_6", "MID_TOKEN")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_TOKEN> MTOKEN_LISTA
        {
            get
            {
                // Reading the property gives the live collection, so adding or removing items in
                // it changes this entity's relationships in the context.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_TOKEN>("BeltaroMID6601EDM.XFK_MID_TOKEN_6", "MID_TOKEN");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_TOKEN>("BeltaroMID6601EDM.XFK_MID_TOKEN_6", "MID_TOKEN", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_GEO_MUNICIPIO_1", "GEO_MUNICIPIO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<GEO_MUNICIPIO> GEO_MUNICIPIO_LISTA
        {
            get
            {
                // Returns the GEO_MUNICIPIO rows linked through XFK_GEO_MUNICIPIO_1; null
                // assignments to the setter below are dropped as for the other lists.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GEO_MUNICIPIO>("BeltaroMID6601EDM.XFK_GEO_MUNICIPIO_1", "GEO_MUNICIPIO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GEO_MUNICIPIO>("BeltaroMID6601EDM.XFK_GEO_MUNICIPIO_1", "GEO_MUNICIPIO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SERVICO_1", "MID_SERVICO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_SERVICO> MSERVICO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_SERVICO>("BeltaroMID6601EDM.XFK_MID_SERVICO_1", "MID_SERVICO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_SERVICO>("BeltaroMID6601EDM.XFK_MID_SERVICO_1", "MID_SERVICO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_GEO_UNIDADE_FEDERACAO_1", "MID_PROCESSO_SERVIDOR_ESTADO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_PROCESSO_SERVIDOR_ESTADO> MID_PROCESSO_SERVIDOR_ESTADO
        {
            get
            {
                // Named after its element type rather than with the _LISTA suffix the other
                // collections use; since DataMember takes the property name by default, renaming
                // it changes the serialized contract.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_PROCESSO_SERVIDOR_ESTADO>("BeltaroMID6601EDM.XFK_GEO_UNIDADE_FEDERACAO_1", "MID_PROCESSO_SERVIDOR_ESTADO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_PROCESSO_SERVIDOR_ESTADO>("BeltaroMID6601EDM.XFK_GEO_UNIDADE_FEDERACAO_1", "MID_PROCESSO_SERVIDOR_ESTADO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PARAM_UF", "MID_PARAM")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_PARAM> MID_PARAM
        {
            get
            {
                // Also named after its element type; the association XFK_MID_PARAM_UF has no
                // numeric suffix in its name, which must still be matched exactly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_PARAM>("BeltaroMID6601EDM.XFK_MID_PARAM_UF", "MID_PARAM");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_PARAM>("BeltaroMID6601EDM.XFK_MID_PARAM_UF", "MID_PARAM", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_GEO_UNIDADE_FEDERACAO_11", "GEO_PAIS")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GEO_PAIS GEO_PAIS
        {
            get
            {
                // Returns the single related GEO_PAIS through its EntityReference; Value is null
                // when no row is related or the related row has not been loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_PAIS>("BeltaroMID6601EDM.XFK_GEO_UNIDADE_FEDERACAO_11", "GEO_PAIS").Value;
            }
            // Writes straight to Value, so assigning null removes the link to the GEO_PAIS row
            // instead of being ignored as in the collection setters.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_PAIS>("BeltaroMID6601EDM.XFK_GEO_UNIDADE_FEDERACAO_11", "GEO_PAIS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GEO_PAIS> GEO_PAISReference
        {
            get
            {
                // Exposes the EntityReference itself for callers that need Load, IsLoaded or
                // EntityKey rather than the object. BrowsableAttribute(false) hides it from
                // designer property grids.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_PAIS>("BeltaroMID6601EDM.XFK_GEO_UNIDADE_FEDERACAO_11", "GEO_PAIS");
            }
            set
            {
                // As with the collections, null is ignored and a non-null reference is attached by
                // InitializeRelatedReference. This property has DataMember but, unlike the other
                // navigation properties, no XmlIgnore or SoapIgnore.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GEO_PAIS>("BeltaroMID6601EDM.XFK_GEO_UNIDADE_FEDERACAO_11", "GEO_PAIS", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
