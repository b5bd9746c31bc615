/*
 * Maps one row of the MID_LOG_MOTIVO_CONTINGENCIA entity of the BeltaroMID6601EDM model onto an
 * Entity Framework EntityObject. It holds an integer key, a nullable DateTime DATA_HORA, a
 * nullable MOTIVO string, a nullable ID_CADASTRO_EMISSOR, a required byte LX_TIPO and a link to
 * one MID_CADASTRO. Values enter through the factory or the property setters. Each setter wraps
 * its field write between ReportPropertyChanging and ReportPropertyChanged, so the ObjectContext
 * change tracker and any PropertyChanged listeners see it. The MID_CADASTRO link is not kept in a
 * field: both navigation members go through the RelationshipManager under the same relationship
 * name.
 */
namespace Beltaro.MID6601.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Entidades

    /// <summary>
    /// Não há documentação para MID_LOG_MOTIVO_CONTINGENCIA no modelo.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_LOG_MOTIVO_CONTINGENCIA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_LOG_MOTIVO_CONTINGENCIA : EntityObject
    {
        #region Fábrica

        /// <summary>
        /// Crie um novo objeto MID_LOG_MOTIVO_CONTINGENCIA.
        /// </summary>
        /// <param name="iD_LOG_MOTIVO_CONTINGENCIA">Valor inicial da propriedade ID_LOG_MOTIVO_CONTINGENCIA.</param>
        /// <param name="lX_TIPO">Valor inicial da propriedade LX_TIPO.</param>
        public static MID_LOG_MOTIVO_CONTINGENCIA CreateMID_LOG_MOTIVO_CONTINGENCIA(global::System.Int32 iD_LOG_MOTIVO_CONTINGENCIA, global::System.Byte lX_TIPO)
        {
            // The factory fills only the two non-nullable properties. DATA_HORA, MOTIVO and
            // ID_CADASTRO_EMISSOR stay null until set, and the new object is not attached to any
            // context.
            MID_LOG_MOTIVO_CONTINGENCIA mID_LOG_MOTIVO_CONTINGENCIA = new MID_LOG_MOTIVO_CONTINGENCIA();
            // Passing 0 leaves the key field at its default of 0, so the key setter's equality
            // check skips both change reports.
            mID_LOG_MOTIVO_CONTINGENCIA.ID_LOG_MOTIVO_CONTINGENCIA = iD_LOG_MOTIVO_CONTINGENCIA;
            // This goes through the setter rather than the field, so even a value of 0 passes
            // through ReportPropertyChanging and ReportPropertyChanged.
            mID_LOG_MOTIVO_CONTINGENCIA.LX_TIPO = lX_TIPO;
            return mID_LOG_MOTIVO_CONTINGENCIA;
        }

        #endregion

        #region Propriedades primitivas

        /// <summary>
        /// Não há documentação sobre ID_LOG_MOTIVO_CONTINGENCIA no modelo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_LOG_MOTIVO_CONTINGENCIA
        {
            get
            {
                return this._ID_LOG_MOTIVO_CONTINGENCIA;
            }
            set
            {
                // Only the key setter compares before reporting. Assigning the same key, e.g. 7
                // over 7, raises no change events at all.
                if (this._ID_LOG_MOTIVO_CONTINGENCIA != value)
                {
                    // The report pair must surround the write so the tracker and listeners can
                    // capture the value before and after the change.
                    this.ReportPropertyChanging("ID_LOG_MOTIVO_CONTINGENCIA");
                    // For an Int32, SetValidValue passes the value through with no range check, so
                    // zero and negative keys are stored as given.
                    this._ID_LOG_MOTIVO_CONTINGENCIA = StructuralObject.SetValidValue(value, "ID_LOG_MOTIVO_CONTINGENCIA");
                    this.ReportPropertyChanged("ID_LOG_MOTIVO_CONTINGENCIA");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it is 0 on a new instance.
        /// </summary>
        private global::System.Int32 _ID_LOG_MOTIVO_CONTINGENCIA;

        /// <summary>
        /// Não há documentação sobre DATA_HORA no modelo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA
        {
            get
            {
                return this._DATA_HORA;
            }
            set
            {
                // Unlike the key, this setter reports even when the value is unchanged. Assigning
                // the same DateTime therefore still marks DATA_HORA as modified on a tracked
                // entity.
                this.ReportPropertyChanging("DATA_HORA");
                this._DATA_HORA = StructuralObject.SetValidValue(value, "DATA_HORA");
                this.ReportPropertyChanged("DATA_HORA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA;

        /// <summary>
        /// Não há documentação sobre MOTIVO no modelo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MOTIVO
        {
            get
            {
                return this._MOTIVO;
            }
            set
            {
                this.ReportPropertyChanging("MOTIVO");
                // The true argument lets null through; an empty string is stored as given.
                this._MOTIVO = StructuralObject.SetValidValue(value, true, "MOTIVO");
                this.ReportPropertyChanged("MOTIVO");
            }
        }
        private global::System.String _MOTIVO;

        /// <summary>
        /// Não há documentação sobre ID_CADASTRO_EMISSOR no modelo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_CADASTRO_EMISSOR
        {
            get
            {
                return this._ID_CADASTRO_EMISSOR;
            }
            set
            {
                this.ReportPropertyChanging("ID_CADASTRO_EMISSOR");
                // This is a plain scalar. The setter does not touch the MID_CADASTRO reference
                // below, which the RelationshipManager tracks on its own.
                this._ID_CADASTRO_EMISSOR = StructuralObject.SetValidValue(value, "ID_CADASTRO_EMISSOR");
                this.ReportPropertyChanged("ID_CADASTRO_EMISSOR");
            }
        }
        private Nullable<global::System.Int32> _ID_CADASTRO_EMISSOR;

        /// <summary>
        /// Não há documentação sobre LX_TIPO no modelo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_TIPO
        {
            get
            {
                return this._LX_TIPO;
            }
            set
            {
                this.ReportPropertyChanging("LX_TIPO");
                // A byte holds 0 to 255 and SetValidValue adds no further check, so any value in
                // that range is stored.
                this._LX_TIPO = StructuralObject.SetValidValue(value, "LX_TIPO");
                this.ReportPropertyChanged("LX_TIPO");
            }
        }
        private global::System.Byte _LX_TIPO;

        #endregion

        #region Propriedades de navegação

        /// <summary>
        /// Não há documentação sobre XFK_MID_LOG_MOTIVO_CONTINGENCIA_ID_CADASTRO no modelo.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_LOG_MOTIVO_CONTINGENCIA_ID_CADASTRO", "MID_CADASTRO")]
        public MID_CADASTRO MID_CADASTRO
        {
            get
            {
                // Value is null when no MID_CADASTRO is related or the related entity has not been
                // loaded into the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_LOG_MOTIVO_CONTINGENCIA_ID_CADASTRO", "MID_CADASTRO").Value;
            }
            // Assigning an entity relates it, and assigning null removes the relation. The full
            // name passed here, the model namespace plus the relationship name, must match the
            // EdmRelationshipNavigationPropertyAttribute above.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_LOG_MOTIVO_CONTINGENCIA_ID_CADASTRO", "MID_CADASTRO").Value = value;
            }
        }

        /// <summary>
        /// Não há documentação sobre XFK_MID_LOG_MOTIVO_CONTINGENCIA_ID_CADASTRO no modelo.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<MID_CADASTRO> MID_CADASTROReference
        {
            get
            {
                // Exposes the EntityReference itself, so callers can call Load, check IsLoaded or
                // read its EntityKey without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_LOG_MOTIVO_CONTINGENCIA_ID_CADASTRO", "MID_CADASTRO");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place. A
                // non-null one, such as the DataContract serializer supplies when it sets this
                // member, is handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_LOG_MOTIVO_CONTINGENCIA_ID_CADASTRO", "MID_CADASTRO", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
