/*
 * Maps the TCS_ARQUIVO_LOG entity onto an Entity Framework EntityObject, holding a type code, an
 * optional description and a timestamp, each tied to one TCS_ARQUIVO. Every scalar setter runs the
 * partial Changing hook, change reporting around a SetValidValue write, and then the partial
 * Changed hook. Only the key setter skips unchanged values. The TCS_ARQUIVO property and its
 * EntityReference companion read and write the same XFK_TCS_ARQUIVO_LOG_1 relationship through the
 * RelationshipManager.
 */
namespace Beltaro.TCS0101.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_ARQUIVO_LOG")]
    public partial class TCS_ARQUIVO_LOG : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Criar um novo objeto TCS_ARQUIVO_LOG.
        /// </summary>
        /// <param name="iD_ARQUIVO_LOG">Valor inicial da propriedade ID_ARQUIVO_LOG</param>
        /// <param name="lX_TIPO_LOG">Valor inicial da propriedade LX_TIPO_LOG</param>
        /// <param name="dATA_LOG">Valor inicial da propriedade DATA_LOG</param>
        /// <param name="iD_ARQUIVO_FK">Valor inicial da propriedade ID_ARQUIVO_FK</param>
        public static TCS_ARQUIVO_LOG CreateTCS_ARQUIVO_LOG(global::System.Int32 iD_ARQUIVO_LOG, global::System.Int32 lX_TIPO_LOG, global::System.DateTime dATA_LOG, global::System.Int32 iD_ARQUIVO_FK)
        {
            // Only DESC_LOG, the sole nullable property, is left unset, so it starts as null.
            // dATA_LOG is taken as given, and no current time is filled in for it.
            TCS_ARQUIVO_LOG tCS_ARQUIVO_LOG = new TCS_ARQUIVO_LOG();
            tCS_ARQUIVO_LOG.ID_ARQUIVO_LOG = iD_ARQUIVO_LOG;
            tCS_ARQUIVO_LOG.LX_TIPO_LOG = lX_TIPO_LOG;
            tCS_ARQUIVO_LOG.DATA_LOG = dATA_LOG;
            tCS_ARQUIVO_LOG.ID_ARQUIVO_FK = iD_ARQUIVO_FK;
            return tCS_ARQUIVO_LOG;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ARQUIVO_LOG
        {
            get
            {
                return _ID_ARQUIVO_LOG;
            }
            set
            {
                // The equality guard on the key means assigning the current ID_ARQUIVO_LOG again
                // raises no notifications and runs no hooks.
                if (_ID_ARQUIVO_LOG != value)
                {
                    OnID_ARQUIVO_LOGChanging(value);
                    ReportPropertyChanging("ID_ARQUIVO_LOG");
                    _ID_ARQUIVO_LOG = StructuralObject.SetValidValue(value, "ID_ARQUIVO_LOG");
                    ReportPropertyChanged("ID_ARQUIVO_LOG");
                    OnID_ARQUIVO_LOGChanged();
                }
            }
        }
        private global::System.Int32 _ID_ARQUIVO_LOG;
        partial void OnID_ARQUIVO_LOGChanging(global::System.Int32 value);
        partial void OnID_ARQUIVO_LOGChanged();
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LX_TIPO_LOG
        {
            get
            {
                return _LX_TIPO_LOG;
            }
            set
            {
                OnLX_TIPO_LOGChanging(value);
                ReportPropertyChanging("LX_TIPO_LOG");
                // LX_TIPO_LOG is an Int32 with no range check, so any value, including 0 or a
                // negative number, is stored.
                _LX_TIPO_LOG = StructuralObject.SetValidValue(value, "LX_TIPO_LOG");
                ReportPropertyChanged("LX_TIPO_LOG");
                OnLX_TIPO_LOGChanged();
            }
        }
        private global::System.Int32 _LX_TIPO_LOG;
        partial void OnLX_TIPO_LOGChanging(global::System.Int32 value);
        partial void OnLX_TIPO_LOGChanged();
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESC_LOG
        {
            get
            {
                return _DESC_LOG;
            }
            set
            {
                OnDESC_LOGChanging(value);
                ReportPropertyChanging("DESC_LOG");
                // The true argument allows null, which is what DESC_LOG holds after the factory
                // runs.
                _DESC_LOG = StructuralObject.SetValidValue(value, true, "DESC_LOG");
                ReportPropertyChanged("DESC_LOG");
                OnDESC_LOGChanged();
            }
        }
        private global::System.String _DESC_LOG;
        partial void OnDESC_LOGChanging(global::System.String value);
        partial void OnDESC_LOGChanged();
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_LOG
        {
            get
            {
                return _DATA_LOG;
            }
            set
            {
                OnDATA_LOGChanging(value);
                ReportPropertyChanging("DATA_LOG");
                // A DateTime cannot be null, so SetValidValue returns it unchanged. An instance
                // built without the factory keeps DateTime.MinValue until this is set.
                _DATA_LOG = StructuralObject.SetValidValue(value, "DATA_LOG");
                ReportPropertyChanged("DATA_LOG");
                OnDATA_LOGChanged();
            }
        }
        private global::System.DateTime _DATA_LOG;
        partial void OnDATA_LOGChanging(global::System.DateTime value);
        partial void OnDATA_LOGChanged();
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ARQUIVO_FK
        {
            get
            {
                return _ID_ARQUIVO_FK;
            }
            set
            {
                OnID_ARQUIVO_FKChanging(value);
                ReportPropertyChanging("ID_ARQUIVO_FK");
                // The ID_ARQUIVO_FK setter is independent of the TCS_ARQUIVO navigation property,
                // since this class does not link the two.
                _ID_ARQUIVO_FK = StructuralObject.SetValidValue(value, "ID_ARQUIVO_FK");
                ReportPropertyChanged("ID_ARQUIVO_FK");
                OnID_ARQUIVO_FKChanged();
            }
        }
        private global::System.Int32 _ID_ARQUIVO_FK;
        partial void OnID_ARQUIVO_FKChanging(global::System.Int32 value);
        partial void OnID_ARQUIVO_FKChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_ARQUIVO_LOG_1", "TCS_ARQUIVO")]
        public TCS_ARQUIVO TCS_ARQUIVO
        {
            get
            {
                // Value is null when the reference currently holds no TCS_ARQUIVO.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_ARQUIVO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_LOG_1", "TCS_ARQUIVO").Value;
            }
            // Assigning a TCS_ARQUIVO sets the XFK_TCS_ARQUIVO_LOG_1 relationship, and assigning
            // null removes it. The RelationshipManager keeps the other end of the relationship
            // consistent.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_ARQUIVO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_LOG_1", "TCS_ARQUIVO").Value = value;
            }
        }
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_ARQUIVO> TCS_ARQUIVOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_ARQUIVO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_LOG_1", "TCS_ARQUIVO");
            }
            set
            {
                // Null is ignored here. A non-null EntityReference is installed as this end of
                // XFK_TCS_ARQUIVO_LOG_1, so the TCS_ARQUIVO property then reads through it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_ARQUIVO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_LOG_1", "TCS_ARQUIVO", value);
                }
            }
        }

        #endregion
    }
}
