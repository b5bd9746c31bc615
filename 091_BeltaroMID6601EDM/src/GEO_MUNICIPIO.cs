/*
 * Maps one row of the GEO_MUNICIPIO entity type in the BeltaroMID6601EDM model onto an Entity
 * Framework EntityObject, so an ObjectContext can track, serialize and save it. Every scalar
 * setter runs the same sequence: the partial Changing hook, ReportPropertyChanging, validation by
 * StructuralObject.SetValidValue, the field write, ReportPropertyChanged, then the partial Changed
 * hook. Navigation properties keep no fields of their own. They read and write through the
 * RelationshipManager, using association and role names that must match the model exactly.
 * CreateGEO_MUNICIPIO fills all five non-nullable scalars in one call.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityType(NamespaceName="BeltaroMID6601EDM", Name="GEO_MUNICIPIO")]
    public partial class GEO_MUNICIPIO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GEO_MUNICIPIO object.
        /// </summary>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="dESC_MUNICIPIO">Initial value of the DESC_MUNICIPIO property.</param>
        /// <param name="sIGLA_MUNICIPIO">Initial value of the SIGLA_MUNICIPIO property.</param>
        /// <param name="iD_UF_FK">Initial value of the ID_UF_FK property.</param>
        /// <param name="iD_MUNICIPIO">Initial value of the ID_MUNICIPIO property.</param>
        public static GEO_MUNICIPIO CreateGEO_MUNICIPIO(bool iNATIVO, global::System.String dESC_MUNICIPIO, global::System.String sIGLA_MUNICIPIO, global::System.Int16 iD_UF_FK, global::System.Int32 iD_MUNICIPIO)
        {
            // Each assignment below goes through the public setter, so hooks, change reporting and
            // validation run just as for any later write. A null dESC_MUNICIPIO or sIGLA_MUNICIPIO
            // makes the factory throw before it returns, and the order of the assignments does not
            // change the result.
            GEO_MUNICIPIO gEO_MUNICIPIO = new GEO_MUNICIPIO();
            gEO_MUNICIPIO.INATIVO = iNATIVO;
            gEO_MUNICIPIO.DESC_MUNICIPIO = dESC_MUNICIPIO;
            gEO_MUNICIPIO.SIGLA_MUNICIPIO = sIGLA_MUNICIPIO;
            gEO_MUNICIPIO.ID_UF_FK = iD_UF_FK;
            gEO_MUNICIPIO.ID_MUNICIPIO = iD_MUNICIPIO;
            return gEO_MUNICIPIO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Nullable Int16, so null is a legal value and is stored as given. The model marks the
        /// column IsNullable=true, which must stay in step with the Nullable type.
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
                // Reporting the change before the field is overwritten lets the state manager
                // record the original value. Reporting it afterwards marks the property modified
                // and raises PropertyChanged. Swapping these calls, or writing the field outside
                // them, leaves the tracker unaware of the edit, and SaveChanges would not send it.
                ReportPropertyChanging("CODIGO_DE_AREA");
                _CODIGO_DE_AREA = StructuralObject.SetValidValue(value, "CODIGO_DE_AREA");
                ReportPropertyChanged("CODIGO_DE_AREA");
                OnCODIGO_DE_AREAChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _CODIGO_DE_AREA;
        /// <summary>
        /// Partial hooks: if no other part of this class implements them, the compiler removes the
        /// calls. An implementation of the Changing hook sees the incoming value while the field
        /// still holds the old one.
        /// </summary>
        partial void OnCODIGO_DE_AREAChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnCODIGO_DE_AREAChanged();
    
        /// <summary>
        /// Non-nullable bool. A new object starts with false until the factory or a caller sets it.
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
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_MUNICIPIO
        {
            get
            {
                return _DESC_MUNICIPIO;
            }
            set
            {
                OnDESC_MUNICIPIOChanging(value);
                ReportPropertyChanging("DESC_MUNICIPIO");
                // Passing false as the nullability flag makes SetValidValue throw a
                // ConstraintException on null. By then the Changing hook and
                // ReportPropertyChanging have already run, but the field keeps its old value.
                _DESC_MUNICIPIO = StructuralObject.SetValidValue(value, false, "DESC_MUNICIPIO");
                ReportPropertyChanged("DESC_MUNICIPIO");
                OnDESC_MUNICIPIOChanged();
            }
        }
        private global::System.String _DESC_MUNICIPIO;
        partial void OnDESC_MUNICIPIOChanging(global::System.String value);
        partial void OnDESC_MUNICIPIOChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SIGLA_MUNICIPIO
        {
            get
            {
                return _SIGLA_MUNICIPIO;
            }
            set
            {
                OnSIGLA_MUNICIPIOChanging(value);
                ReportPropertyChanging("SIGLA_MUNICIPIO");
                // Null is rejected here as well, through the same false flag. An empty string
                // passes, because only null is checked.
                _SIGLA_MUNICIPIO = StructuralObject.SetValidValue(value, false, "SIGLA_MUNICIPIO");
                ReportPropertyChanged("SIGLA_MUNICIPIO");
                OnSIGLA_MUNICIPIOChanged();
            }
        }
        private global::System.String _SIGLA_MUNICIPIO;
        partial void OnSIGLA_MUNICIPIOChanging(global::System.String value);
        partial void OnSIGLA_MUNICIPIOChanged();
    
        /// <summary>
        /// Non-nullable Int16 holding a value of range -32768 to 32767. It is a plain scalar, and
        /// this setter does not touch the GEO_UNIDADE_FEDERACAO navigation below.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_UF_FK
        {
            get
            {
                return _ID_UF_FK;
            }
            set
            {
                OnID_UF_FKChanging(value);
                ReportPropertyChanging("ID_UF_FK");
                _ID_UF_FK = StructuralObject.SetValidValue(value, "ID_UF_FK");
                ReportPropertyChanged("ID_UF_FK");
                OnID_UF_FKChanged();
            }
        }
        private global::System.Int16 _ID_UF_FK;
        partial void OnID_UF_FKChanging(global::System.Int16 value);
        partial void OnID_UF_FKChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_MUNICIPIO_IBGE
        {
            get
            {
                return _COD_MUNICIPIO_IBGE;
            }
            set
            {
                OnCOD_MUNICIPIO_IBGEChanging(value);
                ReportPropertyChanging("COD_MUNICIPIO_IBGE");
                // Passing true as the nullability flag lets null through, matching IsNullable=true
                // on the attribute above.
                _COD_MUNICIPIO_IBGE = StructuralObject.SetValidValue(value, true, "COD_MUNICIPIO_IBGE");
                ReportPropertyChanged("COD_MUNICIPIO_IBGE");
                OnCOD_MUNICIPIO_IBGEChanged();
            }
        }
        private global::System.String _COD_MUNICIPIO_IBGE;
        partial void OnCOD_MUNICIPIO_IBGEChanging(global::System.String value);
        partial void OnCOD_MUNICIPIO_IBGEChanged();
    
        /// <summary>
        /// Entity key of this type (EntityKeyProperty=true). Its value identifies the object in the
        /// ObjectContext, so it is normally set before the entity is attached.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_MUNICIPIO
        {
            get
            {
                return _ID_MUNICIPIO;
            }
            set
            {
                // Writing the current value again skips everything. For example, assigning 42 when
                // the key is already 42 runs no hooks and reports no change. Only a different
                // value reaches ReportPropertyChanging, where the context can refuse a key change
                // on a tracked entity.
                if (_ID_MUNICIPIO != value)
                {
                    OnID_MUNICIPIOChanging(value);
                    ReportPropertyChanging("ID_MUNICIPIO");
                    _ID_MUNICIPIO = StructuralObject.SetValidValue(value, "ID_MUNICIPIO");
                    ReportPropertyChanged("ID_MUNICIPIO");
                    OnID_MUNICIPIOChanged();
                }
            }
        }
        private global::System.Int32 _ID_MUNICIPIO;
        partial void OnID_MUNICIPIOChanging(global::System.Int32 value);
        partial void OnID_MUNICIPIOChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Collection side of association XFK_MID_PFJ_2. The getter asks the RelationshipManager
        /// for the collection of role MID_PFJ, which holds only related entities already loaded or
        /// added, and may be empty.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PFJ_2", "MID_PFJ")]
        public EntityCollection<MID_PFJ> MPFJ_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_PFJ_2", "MID_PFJ");
            }
            set
            {
                // A null assignment is ignored, so the existing collection stays in place. A
                // non-null collection is handed to InitializeRelatedCollection, which is how a
                // deserialized collection gets wired to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_PFJ_2", "MID_PFJ", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern as MPFJ_LISTA, for role MID_SERVICO of association XFK_MID_SERVICO_3. The
        /// association name string must match the one in the attribute.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SERVICO_3", "MID_SERVICO")]
        public EntityCollection<MID_SERVICO> MSERVICO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_SERVICO>("BeltaroMID6601EDM.XFK_MID_SERVICO_3", "MID_SERVICO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_SERVICO>("BeltaroMID6601EDM.XFK_MID_SERVICO_3", "MID_SERVICO", value);
                }
            }
        }
    
        /// <summary>
        /// Single-valued side of XFK_GEO_MUNICIPIO_1, read through the Value of the
        /// EntityReference. The getter returns null when the related GEO_UNIDADE_FEDERACAO has not
        /// been loaded or does not exist. Assigning null clears the relationship.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_GEO_MUNICIPIO_1", "GEO_UNIDADE_FEDERACAO")]
        public GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_GEO_MUNICIPIO_1", "GEO_UNIDADE_FEDERACAO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_GEO_MUNICIPIO_1", "GEO_UNIDADE_FEDERACAO").Value = value;
            }
        }
    
        /// <summary>
        /// Exposes the EntityReference itself, so callers can use Load or IsLoaded on the same
        /// relationship that the GEO_UNIDADE_FEDERACAO property wraps. Browsable(false) hides it
        /// from designer property grids.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_GEO_MUNICIPIO_1", "GEO_UNIDADE_FEDERACAO");
            }
            set
            {
                // As with the collections, null is skipped, and a non-null reference is installed
                // through InitializeRelatedReference rather than by setting Value.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_GEO_MUNICIPIO_1", "GEO_UNIDADE_FEDERACAO", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of role GEO_CEP in association XFK_GEO_CEP_1. It has no backing field; every
        /// get goes back to the RelationshipManager.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_GEO_CEP_1", "GEO_CEP")]
        public EntityCollection<GEO_CEP> GEO_CEP
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GEO_CEP>("BeltaroMID6601EDM.XFK_GEO_CEP_1", "GEO_CEP");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GEO_CEP>("BeltaroMID6601EDM.XFK_GEO_CEP_1", "GEO_CEP", value);
                }
            }
        }

        #endregion
    }
}
