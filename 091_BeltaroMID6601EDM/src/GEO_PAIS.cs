/*
 * Maps one row of the GEO_PAIS entity type in the BeltaroMID6601EDM model onto an Entity Framework
 * EntityObject tracked by an ObjectContext. Its scalar setters follow the same sequence as the
 * other entity classes: partial Changing hook, ReportPropertyChanging, SetValidValue, field write,
 * ReportPropertyChanged, partial Changed hook. ID_PAIS is the Int16 key. The single navigation
 * property exposes the GEO_UNIDADE_FEDERACAO collection through association
 * XFK_GEO_UNIDADE_FEDERACAO_11. CreateGEO_PAIS fills the four non-nullable scalars; the rest stay
 * null until set.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityType(NamespaceName="BeltaroMID6601EDM", Name="GEO_PAIS")]
    public partial class GEO_PAIS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GEO_PAIS object.
        /// </summary>
        /// <param name="iD_PAIS">Initial value of the ID_PAIS property.</param>
        /// <param name="dESC_PAIS">Initial value of the DESC_PAIS property.</param>
        /// <param name="dESC_PAIS_ONU">Initial value of the DESC_PAIS_ONU property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static GEO_PAIS CreateGEO_PAIS(global::System.Int16 iD_PAIS, global::System.String dESC_PAIS, global::System.String dESC_PAIS_ONU, global::System.Boolean iNATIVO)
        {
            // The factory sets each property through its setter, so a null dESC_PAIS or
            // dESC_PAIS_ONU throws a ConstraintException and no object is returned. The nullable
            // members are left at null.
            GEO_PAIS gEO_PAIS = new GEO_PAIS();
            gEO_PAIS.ID_PAIS = iD_PAIS;
            gEO_PAIS.DESC_PAIS = dESC_PAIS;
            gEO_PAIS.DESC_PAIS_ONU = dESC_PAIS_ONU;
            gEO_PAIS.INATIVO = iNATIVO;
            return gEO_PAIS;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Int16 key (EntityKeyProperty=true), limited to -32768 to 32767. It identifies the object
        /// in the ObjectContext, so it is normally fixed before the entity is attached.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_PAIS
        {
            get
            {
                return _ID_PAIS;
            }
            set
            {
                // The equality check makes rewriting the current key a no-op. For example, setting
                // 7 over 7 runs no hooks and no change reporting. Only a real change goes on to
                // ReportPropertyChanging.
                if (_ID_PAIS != value)
                {
                    OnID_PAISChanging(value);
                    ReportPropertyChanging("ID_PAIS");
                    _ID_PAIS = StructuralObject.SetValidValue(value, "ID_PAIS");
                    ReportPropertyChanged("ID_PAIS");
                    OnID_PAISChanged();
                }
            }
        }
        private global::System.Int16 _ID_PAIS;
        partial void OnID_PAISChanging(global::System.Int16 value);
        partial void OnID_PAISChanged();
    
        /// <summary>
        /// Nullable Int16 with no navigation property of its own in this class. It is stored and
        /// tracked like any other scalar.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> ID_MOEDA_INDICADOR
        {
            get
            {
                return _ID_MOEDA_INDICADOR;
            }
            set
            {
                OnID_MOEDA_INDICADORChanging(value);
                ReportPropertyChanging("ID_MOEDA_INDICADOR");
                // For Nullable<Int16>, SetValidValue performs no null check, so null is stored as
                // given.
                _ID_MOEDA_INDICADOR = StructuralObject.SetValidValue(value, "ID_MOEDA_INDICADOR");
                ReportPropertyChanged("ID_MOEDA_INDICADOR");
                OnID_MOEDA_INDICADORChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _ID_MOEDA_INDICADOR;
        partial void OnID_MOEDA_INDICADORChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnID_MOEDA_INDICADORChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_PAIS
        {
            get
            {
                return _DESC_PAIS;
            }
            set
            {
                // The Changing hook runs before anything is reported, so an implementation can
                // inspect or react to the proposed value while the old one is still in the field.
                OnDESC_PAISChanging(value);
                ReportPropertyChanging("DESC_PAIS");
                // The false flag makes null throw here, after the hook and ReportPropertyChanging
                // have run but before the field changes.
                _DESC_PAIS = StructuralObject.SetValidValue(value, false, "DESC_PAIS");
                ReportPropertyChanged("DESC_PAIS");
                OnDESC_PAISChanged();
            }
        }
        private global::System.String _DESC_PAIS;
        partial void OnDESC_PAISChanging(global::System.String value);
        partial void OnDESC_PAISChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_PAIS_ONU
        {
            get
            {
                return _DESC_PAIS_ONU;
            }
            set
            {
                OnDESC_PAIS_ONUChanging(value);
                ReportPropertyChanging("DESC_PAIS_ONU");
                // Same non-null rule as DESC_PAIS. Both strings must be supplied for the factory
                // to succeed.
                _DESC_PAIS_ONU = StructuralObject.SetValidValue(value, false, "DESC_PAIS_ONU");
                ReportPropertyChanged("DESC_PAIS_ONU");
                OnDESC_PAIS_ONUChanged();
            }
        }
        private global::System.String _DESC_PAIS_ONU;
        partial void OnDESC_PAIS_ONUChanging(global::System.String value);
        partial void OnDESC_PAIS_ONUChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SIGLA_PAIS
        {
            get
            {
                return _SIGLA_PAIS;
            }
            set
            {
                OnSIGLA_PAISChanging(value);
                ReportPropertyChanging("SIGLA_PAIS");
                // True as the nullability flag lets null through, matching IsNullable=true on the
                // property.
                _SIGLA_PAIS = StructuralObject.SetValidValue(value, true, "SIGLA_PAIS");
                ReportPropertyChanged("SIGLA_PAIS");
                OnSIGLA_PAISChanged();
            }
        }
        private global::System.String _SIGLA_PAIS;
        partial void OnSIGLA_PAISChanging(global::System.String value);
        partial void OnSIGLA_PAISChanged();
    
        /// <summary>
        /// Same shape as CODIGO_DE_AREA on GEO_MUNICIPIO, but declared separately. The two
        /// properties are not linked by any code in these classes.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> CODIGO_DE_AREA
        {
            get
            {
                return _CODIGO_DE_AREA;
            }
            set
            {
                OnCODIGO_DE_AREAChanging(value);
                ReportPropertyChanging("CODIGO_DE_AREA");
                _CODIGO_DE_AREA = StructuralObject.SetValidValue(value, "CODIGO_DE_AREA");
                ReportPropertyChanged("CODIGO_DE_AREA");
                OnCODIGO_DE_AREAChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _CODIGO_DE_AREA;
        partial void OnCODIGO_DE_AREAChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnCODIGO_DE_AREAChanged();
    
        /// <summary>
        /// Nullable Int16 whose column name keeps the LX_ prefix, given verbatim in the attribute
        /// and the change notifications.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> LX_CODIGO_IDIOMA
        {
            get
            {
                return _LX_CODIGO_IDIOMA;
            }
            set
            {
                OnLX_CODIGO_IDIOMAChanging(value);
                ReportPropertyChanging("LX_CODIGO_IDIOMA");
                _LX_CODIGO_IDIOMA = StructuralObject.SetValidValue(value, "LX_CODIGO_IDIOMA");
                ReportPropertyChanged("LX_CODIGO_IDIOMA");
                OnLX_CODIGO_IDIOMAChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _LX_CODIGO_IDIOMA;
        partial void OnLX_CODIGO_IDIOMAChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnLX_CODIGO_IDIOMAChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_PAIS_BC
        {
            get
            {
                return _COD_PAIS_BC;
            }
            set
            {
                OnCOD_PAIS_BCChanging(value);
                ReportPropertyChanging("COD_PAIS_BC");
                // Nullable string: null is accepted because the flag is true.
                _COD_PAIS_BC = StructuralObject.SetValidValue(value, true, "COD_PAIS_BC");
                ReportPropertyChanged("COD_PAIS_BC");
                OnCOD_PAIS_BCChanged();
            }
        }
        private global::System.String _COD_PAIS_BC;
        partial void OnCOD_PAIS_BCChanging(global::System.String value);
        partial void OnCOD_PAIS_BCChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_PAIS_SISCOMEX
        {
            get
            {
                return _COD_PAIS_SISCOMEX;
            }
            set
            {
                OnCOD_PAIS_SISCOMEXChanging(value);
                ReportPropertyChanging("COD_PAIS_SISCOMEX");
                // Nullable string validated the same way as COD_PAIS_BC.
                _COD_PAIS_SISCOMEX = StructuralObject.SetValidValue(value, true, "COD_PAIS_SISCOMEX");
                ReportPropertyChanged("COD_PAIS_SISCOMEX");
                OnCOD_PAIS_SISCOMEXChanged();
            }
        }
        private global::System.String _COD_PAIS_SISCOMEX;
        partial void OnCOD_PAIS_SISCOMEXChanging(global::System.String value);
        partial void OnCOD_PAIS_SISCOMEXChanged();
    
        /// <summary>
        /// Non-nullable bool that defaults to false on a new instance unless the factory or a
        /// caller sets it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Collection side of XFK_GEO_UNIDADE_FEDERACAO_11. The getter returns the
        /// RelationshipManager's collection for role GEO_UNIDADE_FEDERACAO, which contains only
        /// entities already loaded or added.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_GEO_UNIDADE_FEDERACAO_11", "GEO_UNIDADE_FEDERACAO")]
        public EntityCollection<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_GEO_UNIDADE_FEDERACAO_11", "GEO_UNIDADE_FEDERACAO");
            }
            set
            {
                // Null is ignored, keeping the current collection. A non-null collection is
                // installed through InitializeRelatedCollection, the path used when a deserialized
                // entity arrives with its related items.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_GEO_UNIDADE_FEDERACAO_11", "GEO_UNIDADE_FEDERACAO", value);
                }
            }
        }

        #endregion
    }
}
