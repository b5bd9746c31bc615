/*
 * Maps one row of the StageOmniModel entity LJ_LX_ETL_TIPO_FILIAL to an Entity Framework
 * EntityObject whose identity is the pair ID_ETL_TIPO plus CODIGO_FILIAL, with ULTIMO_LOTE as its
 * only non-key value. The factory fills all three required values through the public setters. Each
 * setter runs its Changing hook, reports the change to the entity's change tracking, stores the
 * value through StructuralObject.SetValidValue and then runs its Changed hook. Both navigation
 * properties read and write the related LJ_LX_ETL_TIPO through the RelationshipManager rather than
 * a stored field.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Omni.Stage.ERP.EDM
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LJ_LX_ETL_TIPO_FILIAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_LX_ETL_TIPO_FILIAL : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LJ_LX_ETL_TIPO_FILIAL object.
        /// </summary>
        /// <param name="iD_ETL_TIPO">Initial value of the ID_ETL_TIPO property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="uLTIMO_LOTE">Initial value of the ULTIMO_LOTE property.</param>
        public static LJ_LX_ETL_TIPO_FILIAL CreateLJ_LX_ETL_TIPO_FILIAL(global::System.Int16 iD_ETL_TIPO, global::System.String cODIGO_FILIAL, global::System.Int32 uLTIMO_LOTE)
        {
            // The fields start at their defaults, so the key setters skip any argument equal to a
            // default; passing 0 for iD_ETL_TIPO, or null for cODIGO_FILIAL, stores nothing and
            // runs no hooks or validation.
            LJ_LX_ETL_TIPO_FILIAL lJ_LX_ETL_TIPO_FILIAL = new LJ_LX_ETL_TIPO_FILIAL();
            lJ_LX_ETL_TIPO_FILIAL.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_LX_ETL_TIPO_FILIAL.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_LX_ETL_TIPO_FILIAL.ULTIMO_LOTE = uLTIMO_LOTE;
            return lJ_LX_ETL_TIPO_FILIAL;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_ETL_TIPO
        {
            get
            {
                return _ID_ETL_TIPO;
            }
            set
            {
                // An unchanged value skips the hooks and change reporting, so reassigning the same
                // key does not mark the entity modified.
                if (_ID_ETL_TIPO != value)
                {
                    // The hook runs before ReportPropertyChanging while the old value is still in
                    // _ID_ETL_TIPO; if no partial implementation exists, the call is removed
                    // entirely.
                    OnID_ETL_TIPOChanging(value);
                    ReportPropertyChanging("ID_ETL_TIPO");
                    _ID_ETL_TIPO = StructuralObject.SetValidValue(value, "ID_ETL_TIPO");
                    ReportPropertyChanged("ID_ETL_TIPO");
                    OnID_ETL_TIPOChanged();
                }
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
        partial void OnID_ETL_TIPOChanging(global::System.Int16 value);
        partial void OnID_ETL_TIPOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // String != compares contents, so an equal string held in a different instance
                // counts as unchanged.
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // The false argument marks the property non-nullable, so assigning null here
                    // raises an exception instead of storing it.
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false, "CODIGO_FILIAL");
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ULTIMO_LOTE
        {
            get
            {
                return _ULTIMO_LOTE;
            }
            set
            {
                // Unlike the key setters there is no equality check, so assigning the current
                // value still runs both hooks and reports a change.
                OnULTIMO_LOTEChanging(value);
                ReportPropertyChanging("ULTIMO_LOTE");
                _ULTIMO_LOTE = StructuralObject.SetValidValue(value, "ULTIMO_LOTE");
                ReportPropertyChanged("ULTIMO_LOTE");
                OnULTIMO_LOTEChanged();
            }
        }
        private global::System.Int32 _ULTIMO_LOTE;
        partial void OnULTIMO_LOTEChanging(global::System.Int32 value);
        partial void OnULTIMO_LOTEChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_LJ_LX_ETL_TIPO_FILIAL_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO")]
        public LJ_LX_ETL_TIPO LJ_LX_ETL_TIPO
        {
            get
            {
                // Resolves the reference end by relationship and role name on each access; Value
                // is null while no related entity is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("StageOmniModel.FK_LJ_LX_ETL_TIPO_FILIAL_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("StageOmniModel.FK_LJ_LX_ETL_TIPO_FILIAL_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("StageOmniModel.FK_LJ_LX_ETL_TIPO_FILIAL_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO");
            }
            set
            {
                // A null assignment is ignored, leaving the current reference in place; a non-null
                // one is passed to InitializeRelatedReference for this relationship and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_LX_ETL_TIPO>("StageOmniModel.FK_LJ_LX_ETL_TIPO_FILIAL_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO", value);
                }
            }
        }

        #endregion
    }
}
