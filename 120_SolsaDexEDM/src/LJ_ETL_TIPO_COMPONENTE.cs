/*
 * Maps one record of the LJ_ETL_TIPO_COMPONENTE entity, holding scalar columns and one navigation
 * to a related LJ_LX_ETL_TIPO entity through the association
 * FK_LJ_ETL_TIPO_COMPONENTE_LJ_LX_ETL_TIPO. The navigation property and its Reference property
 * read the same RelationshipManager entry, chosen by the same association and role strings. A
 * change made through either one is therefore visible through the other. The factory fills the
 * key, ID_ETL_TIPO and INATIVO, and the description and version strings are optional.
 */
using System;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SolsaDex.EDM
{
    [EdmEntityType(NamespaceName="SolsaDexEDM", Name="LJ_ETL_TIPO_COMPONENTE")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class LJ_ETL_TIPO_COMPONENTE:EntityObject
    {
        /// <summary>
        /// Sets only the non-nullable columns. DESC_EAD, DESC_EAD_DESTINO and VERSAO remain null,
        /// and no related entity is attached.
        /// </summary>
        public static LJ_ETL_TIPO_COMPONENTE CreateLJ_ETL_TIPO_COMPONENTE(Int16 iD_ETL_TIPO_COMPONENTE, Int16 iD_ETL_TIPO, Boolean iNATIVO)
        {
            LJ_ETL_TIPO_COMPONENTE lJ_ETL_TIPO_COMPONENTE = new LJ_ETL_TIPO_COMPONENTE();
            lJ_ETL_TIPO_COMPONENTE.ID_ETL_TIPO_COMPONENTE = iD_ETL_TIPO_COMPONENTE;
            lJ_ETL_TIPO_COMPONENTE.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_ETL_TIPO_COMPONENTE.INATIVO = iNATIVO;
            return lJ_ETL_TIPO_COMPONENTE;
        }

        #region Primitive Properties
    
        /// <summary>
        /// Int16 key. An unchanged value skips the change report, so only a real key change reaches
        /// the change tracker.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public Int16 ID_ETL_TIPO_COMPONENTE
        {
            get
            {
                return _ID_ETL_TIPO_COMPONENTE;
            }
            set
            {
                if (_ID_ETL_TIPO_COMPONENTE != value)
                {
                    ReportPropertyChanging("ID_ETL_TIPO_COMPONENTE");
                    _ID_ETL_TIPO_COMPONENTE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_TIPO_COMPONENTE");
                }
            }
        }
        private Int16 _ID_ETL_TIPO_COMPONENTE;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public Int16 ID_ETL_TIPO
        {
            get
            {
                return _ID_ETL_TIPO;
            }
            set
            {
                ReportPropertyChanging("ID_ETL_TIPO");
                _ID_ETL_TIPO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ETL_TIPO");
            }
        }
        private Int16 _ID_ETL_TIPO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String DESC_EAD
        {
            get
            {
                return _DESC_EAD;
            }
            set
            {
                ReportPropertyChanging("DESC_EAD");
                // true lets SetValidValue store null without throwing. The same holds for
                // DESC_EAD_DESTINO and VERSAO below.
                _DESC_EAD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_EAD");
            }
        }
        private String _DESC_EAD;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String DESC_EAD_DESTINO
        {
            get
            {
                return _DESC_EAD_DESTINO;
            }
            set
            {
                ReportPropertyChanging("DESC_EAD_DESTINO");
                _DESC_EAD_DESTINO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_EAD_DESTINO");
            }
        }
        private String _DESC_EAD_DESTINO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String VERSAO
        {
            get
            {
                return _VERSAO;
            }
            set
            {
                ReportPropertyChanging("VERSAO");
                _VERSAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VERSAO");
            }
        }
        private String _VERSAO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                // A Boolean field defaults to false, so an instance built with new instead of the
                // factory starts with INATIVO false.
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
            }
        }
        private Boolean _INATIVO;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the navigation out of XML and SOAP serialization.
        /// DataMember keeps it in the WCF data contract, where IsReference=true on the class lets
        /// the reference graph serialize without duplicates.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("SolsaDexEDM", "FK_LJ_ETL_TIPO_COMPONENTE_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO")]
        public LJ_LX_ETL_TIPO LJ_LX_ETL_TIPO
        {
            get
            {
                // Returns the entity currently held by the EntityReference for this association,
                // or null when nothing is attached to it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("SolsaDexEDM.FK_LJ_ETL_TIPO_COMPONENTE_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO").Value;
            }
            // Assigning replaces the related entity on the association. The association name and
            // role string must match the model and stay identical across all four accessors,
            // otherwise the lookup points at a different or unknown relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("SolsaDexEDM.FK_LJ_ETL_TIPO_COMPONENTE_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, which offers Load and the related EntityKey.
        /// BrowsableAttribute(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("SolsaDexEDM.FK_LJ_ETL_TIPO_COMPONENTE_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO");
            }
            set
            {
                // A null value is ignored, so the existing relationship is left untouched. A
                // non-null reference, such as one produced by deserialization, is attached to this
                // entity through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_LX_ETL_TIPO>("SolsaDexEDM.FK_LJ_ETL_TIPO_COMPONENTE_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO", value);
                }
            }
        }

        #endregion
    }
}
