/*
 * Defines an Entity Framework entity, MID_PROCESSO_SERVIDOR_AGENDA. Its scalar values live in
 * private fields, and each property reports to the change tracker before and after every write. A
 * caller either builds it with the static factory, which fills every non-nullable property, or
 * lets Entity Framework materialize it from the store; the two DateTime? properties stay null
 * unless set. ID_PROCESSO_SERVIDOR_AGENDA is the only entity key, and only its setter skips an
 * unchanged value. The related MID_PROCESSO_SERVIDOR is reached through one RelationshipManager
 * reference, addressed by association name and role, so both navigation properties read and write
 * the same reference.
 */
namespace Beltaro.MID6601.EDM
{
    #region Imports
    
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion

    /// <summary>
    /// No Metadoc available.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_PROCESSO_SERVIDOR_AGENDA")]
    public class MID_PROCESSO_SERVIDOR_AGENDA : EntityObject
    {
        #region Initialize Object
    
        /// <summary>
        /// Create a new MID_PROCESSO_SERVIDOR_AGENDA object.
        /// </summary>
        /// <param name="iNDICA_QUINTA">Initial value of the INDICA_QUINTA property.</param>
        /// <param name="iD_PROCESSO_SERVIDOR_FK">Initial value of the ID_PROCESSO_SERVIDOR_FK property.</param>
        /// <param name="iNDICA_SEXTA">Initial value of the INDICA_SEXTA property.</param>
        /// <param name="iNDICA_TERCA">Initial value of the INDICA_TERCA property.</param>
        /// <param name="lX_TIPO_AGENDAMENTO">Initial value of the LX_TIPO_AGENDAMENTO property.</param>
        /// <param name="hORA_INICIO">Initial value of the HORA_INICIO property.</param>
        /// <param name="iNDICA_SABADO">Initial value of the INDICA_SABADO property.</param>
        /// <param name="dATA_INICIO">Initial value of the DATA_INICIO property.</param>
        /// <param name="iNDICA_QUARTA">Initial value of the INDICA_QUARTA property.</param>
        /// <param name="iNDICA_DOMINGO">Initial value of the INDICA_DOMINGO property.</param>
        /// <param name="iNDICA_SEGUNDA">Initial value of the INDICA_SEGUNDA property.</param>
        /// <param name="qTDE_MINUTOS_FINAL">Initial value of the QTDE_MINUTOS_FINAL property.</param>
        /// <param name="iNDICA_PROCESSANDO">Initial value of the INDICA_PROCESSANDO property.</param>
        /// <param name="iD_PROCESSO_SERVIDOR_AGENDA">Initial value of the ID_PROCESSO_SERVIDOR_AGENDA property.</param>
        public static MID_PROCESSO_SERVIDOR_AGENDA CreateMID_PROCESSO_SERVIDOR_AGENDA(global::System.Boolean iNDICA_QUINTA, global::System.Int32 iD_PROCESSO_SERVIDOR_FK, global::System.Boolean iNDICA_SEXTA, global::System.Boolean iNDICA_TERCA, global::System.Byte lX_TIPO_AGENDAMENTO, global::System.String hORA_INICIO, global::System.Boolean iNDICA_SABADO, global::System.DateTime dATA_INICIO, global::System.Boolean iNDICA_QUARTA, global::System.Boolean iNDICA_DOMINGO, global::System.Boolean iNDICA_SEGUNDA, global::System.Int32 qTDE_MINUTOS_FINAL, global::System.Boolean iNDICA_PROCESSANDO, global::System.Int32 iD_PROCESSO_SERVIDOR_AGENDA)
        {
            // Each property is set through its public setter, so every assignment runs the same
            // ReportPropertyChanging, SetValidValue and ReportPropertyChanged sequence as a later
            // write. The new object is not attached to any ObjectContext, so no state manager
            // records these writes as modifications.
            MID_PROCESSO_SERVIDOR_AGENDA mID_PROCESSO_SERVIDOR_AGENDA = new MID_PROCESSO_SERVIDOR_AGENDA();
            mID_PROCESSO_SERVIDOR_AGENDA.INDICA_QUINTA = iNDICA_QUINTA;
            mID_PROCESSO_SERVIDOR_AGENDA.ID_PROCESSO_SERVIDOR_FK = iD_PROCESSO_SERVIDOR_FK;
            mID_PROCESSO_SERVIDOR_AGENDA.INDICA_SEXTA = iNDICA_SEXTA;
            mID_PROCESSO_SERVIDOR_AGENDA.INDICA_TERCA = iNDICA_TERCA;
            mID_PROCESSO_SERVIDOR_AGENDA.LX_TIPO_AGENDAMENTO = lX_TIPO_AGENDAMENTO;
            // HORA_INICIO is the only reference-type argument. Passing null makes its setter
            // throw, so the factory returns no entity in that case, while any non-null string,
            // including an empty one, is accepted.
            mID_PROCESSO_SERVIDOR_AGENDA.HORA_INICIO = hORA_INICIO;
            mID_PROCESSO_SERVIDOR_AGENDA.INDICA_SABADO = iNDICA_SABADO;
            // DATA_INICIO is a non-nullable DateTime with no range check here, so
            // default(DateTime) is stored as given.
            mID_PROCESSO_SERVIDOR_AGENDA.DATA_INICIO = dATA_INICIO;
            mID_PROCESSO_SERVIDOR_AGENDA.INDICA_QUARTA = iNDICA_QUARTA;
            mID_PROCESSO_SERVIDOR_AGENDA.INDICA_DOMINGO = iNDICA_DOMINGO;
            mID_PROCESSO_SERVIDOR_AGENDA.INDICA_SEGUNDA = iNDICA_SEGUNDA;
            mID_PROCESSO_SERVIDOR_AGENDA.QTDE_MINUTOS_FINAL = qTDE_MINUTOS_FINAL;
            mID_PROCESSO_SERVIDOR_AGENDA.INDICA_PROCESSANDO = iNDICA_PROCESSANDO;
            // The key is assigned last. A new object already holds 0, so an argument of 0 equals
            // the current value and the key setter returns without notifying; any other value is
            // written and reported.
            mID_PROCESSO_SERVIDOR_AGENDA.ID_PROCESSO_SERVIDOR_AGENDA = iD_PROCESSO_SERVIDOR_AGENDA;
            // DATA_FINAL and DATA_FINAL_PROCESSO are not parameters, so both are null on the
            // returned entity until set separately.
            return mID_PROCESSO_SERVIDOR_AGENDA;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean INDICA_QUINTA
        {
            get
            {
                return _INDICA_QUINTA;
            }
            set
            {
                // ReportPropertyChanging runs before the field write so a tracking context can
                // capture the original value, and ReportPropertyChanged runs after it to mark the
                // property modified and raise PropertyChanged. Unlike the key setter, this setter
                // has no equality check, so assigning the current value still reports a change.
                this.ReportPropertyChanging("INDICA_QUINTA");
                // For a non-nullable value type, SetValidValue returns the value unchanged,
                // because a Boolean has nothing to reject.
                _INDICA_QUINTA = StructuralObject.SetValidValue(value, "INDICA_QUINTA");
                this.ReportPropertyChanged("INDICA_QUINTA");
            }
        }
        /// <summary>
        /// Backing field. A new object starts with false here, as it does in every other Boolean
        /// INDICA_ field.
        /// </summary>
        private global::System.Boolean _INDICA_QUINTA;

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int32 ID_PROCESSO_SERVIDOR_FK
        {
            get
            {
                return _ID_PROCESSO_SERVIDOR_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_PROCESSO_SERVIDOR_FK");
                // ID_PROCESSO_SERVIDOR_FK is an ordinary non-key Int32, so any value is stored,
                // including 0 or a negative number. This setter does not touch the
                // MPROCESSO_SERVIDOR reference.
                _ID_PROCESSO_SERVIDOR_FK = StructuralObject.SetValidValue(value, "ID_PROCESSO_SERVIDOR_FK");
                this.ReportPropertyChanged("ID_PROCESSO_SERVIDOR_FK");
            }
        }
        private global::System.Int32 _ID_PROCESSO_SERVIDOR_FK;

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.DateTime> DATA_FINAL
        {
            get
            {
                return _DATA_FINAL;
            }
            set
            {
                this.ReportPropertyChanging("DATA_FINAL");
                // DATA_FINAL is nullable in both the CLR type and the model (IsNullable=true), so
                // null passes through SetValidValue and is stored as is.
                _DATA_FINAL = StructuralObject.SetValidValue(value, "DATA_FINAL");
                this.ReportPropertyChanged("DATA_FINAL");
            }
        }
        private Nullable<global::System.DateTime> _DATA_FINAL;

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Boolean INDICA_SEXTA
        {
            get
            {
                return _INDICA_SEXTA;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_SEXTA");
                _INDICA_SEXTA = StructuralObject.SetValidValue(value, "INDICA_SEXTA");
                this.ReportPropertyChanged("INDICA_SEXTA");
            }
        }
        private global::System.Boolean _INDICA_SEXTA;

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Boolean INDICA_TERCA
        {
            get
            {
                return _INDICA_TERCA;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_TERCA");
                _INDICA_TERCA = StructuralObject.SetValidValue(value, "INDICA_TERCA");
                this.ReportPropertyChanged("INDICA_TERCA");
            }
        }
        private global::System.Boolean _INDICA_TERCA;

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Byte LX_TIPO_AGENDAMENTO
        {
            get
            {
                return _LX_TIPO_AGENDAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("LX_TIPO_AGENDAMENTO");
                // As a Byte, LX_TIPO_AGENDAMENTO can only hold 0 to 255, and no narrower set of
                // values is checked here.
                _LX_TIPO_AGENDAMENTO = StructuralObject.SetValidValue(value, "LX_TIPO_AGENDAMENTO");
                this.ReportPropertyChanged("LX_TIPO_AGENDAMENTO");
            }
        }
        private global::System.Byte _LX_TIPO_AGENDAMENTO;

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String HORA_INICIO
        {
            get
            {
                return _HORA_INICIO;
            }
            set
            {
                this.ReportPropertyChanging("HORA_INICIO");
                // The false argument marks the string as non-nullable, so a null value makes
                // SetValidValue throw a ConstraintException before the field is written. By then
                // ReportPropertyChanging has already run, ReportPropertyChanged does not run, and
                // the previous value stays in place.
                _HORA_INICIO = StructuralObject.SetValidValue(value, false, "HORA_INICIO");
                this.ReportPropertyChanged("HORA_INICIO");
            }
        }
        private global::System.String _HORA_INICIO;

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Boolean INDICA_SABADO
        {
            get
            {
                return _INDICA_SABADO;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_SABADO");
                _INDICA_SABADO = StructuralObject.SetValidValue(value, "INDICA_SABADO");
                this.ReportPropertyChanged("INDICA_SABADO");
            }
        }
        private global::System.Boolean _INDICA_SABADO;

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.DateTime DATA_INICIO
        {
            get
            {
                return _DATA_INICIO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_INICIO");
                _DATA_INICIO = StructuralObject.SetValidValue(value, "DATA_INICIO");
                this.ReportPropertyChanged("DATA_INICIO");
            }
        }
        private global::System.DateTime _DATA_INICIO;

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Boolean INDICA_QUARTA
        {
            get
            {
                return _INDICA_QUARTA;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_QUARTA");
                _INDICA_QUARTA = StructuralObject.SetValidValue(value, "INDICA_QUARTA");
                this.ReportPropertyChanged("INDICA_QUARTA");
            }
        }
        private global::System.Boolean _INDICA_QUARTA;

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Boolean INDICA_DOMINGO
        {
            get
            {
                return _INDICA_DOMINGO;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_DOMINGO");
                _INDICA_DOMINGO = StructuralObject.SetValidValue(value, "INDICA_DOMINGO");
                this.ReportPropertyChanged("INDICA_DOMINGO");
            }
        }
        private global::System.Boolean _INDICA_DOMINGO;

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Boolean INDICA_SEGUNDA
        {
            get
            {
                return _INDICA_SEGUNDA;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_SEGUNDA");
                _INDICA_SEGUNDA = StructuralObject.SetValidValue(value, "INDICA_SEGUNDA");
                this.ReportPropertyChanged("INDICA_SEGUNDA");
            }
        }
        private global::System.Boolean _INDICA_SEGUNDA;

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int32 QTDE_MINUTOS_FINAL
        {
            get
            {
                return _QTDE_MINUTOS_FINAL;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_MINUTOS_FINAL");
                // Any Int32 is stored here, including zero and negative numbers, because the
                // setter applies no range check.
                _QTDE_MINUTOS_FINAL = StructuralObject.SetValidValue(value, "QTDE_MINUTOS_FINAL");
                this.ReportPropertyChanged("QTDE_MINUTOS_FINAL");
            }
        }
        private global::System.Int32 _QTDE_MINUTOS_FINAL;
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.DateTime> DATA_FINAL_PROCESSO
        {
            get
            {
                return _DATA_FINAL_PROCESSO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_FINAL_PROCESSO");
                // This property is nullable like DATA_FINAL and is not set by the factory, so it
                // is null on a newly created entity.
                _DATA_FINAL_PROCESSO = StructuralObject.SetValidValue(value, "DATA_FINAL_PROCESSO");
                this.ReportPropertyChanged("DATA_FINAL_PROCESSO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_FINAL_PROCESSO;

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Boolean INDICA_PROCESSANDO
        {
            get
            {
                return _INDICA_PROCESSANDO;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_PROCESSANDO");
                // INDICA_PROCESSANDO is stored and reported like the other Boolean flags, and its
                // setter neither reads nor changes any other property.
                _INDICA_PROCESSANDO = StructuralObject.SetValidValue(value, "INDICA_PROCESSANDO");
                this.ReportPropertyChanged("INDICA_PROCESSANDO");
            }
        }
        private global::System.Boolean _INDICA_PROCESSANDO;

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_PROCESSO_SERVIDOR_AGENDA
        {
            get
            {
                return _ID_PROCESSO_SERVIDOR_AGENDA;
            }
            set
            {
                // Only the key setter compares first, so assigning the current value returns with
                // no notification. Entity Framework rejects a change to a key property once the
                // entity is tracked with that key. This check lets callers, the factory included,
                // reassign the same value without error, while a different value still goes
                // through ReportPropertyChanging.
                if (_ID_PROCESSO_SERVIDOR_AGENDA != value)
                {
                    this.ReportPropertyChanging("ID_PROCESSO_SERVIDOR_AGENDA");
                    _ID_PROCESSO_SERVIDOR_AGENDA = StructuralObject.SetValidValue(value, "ID_PROCESSO_SERVIDOR_AGENDA");
                    this.ReportPropertyChanged("ID_PROCESSO_SERVIDOR_AGENDA");
                }
            }
        }
        private global::System.Int32 _ID_PROCESSO_SERVIDOR_AGENDA;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_AGENDA_1", "MID_PROCESSO_SERVIDOR")]
        public MID_PROCESSO_SERVIDOR MPROCESSO_SERVIDOR
        {
            // [XmlIgnore] and [SoapIgnore] keep this property out of XML and SOAP serialization,
            // while [DataMember] includes it in data-contract serialization. There the class's
            // IsReference=true setting writes an object reached more than once only a single time
            // and refers to it by id afterwards.
            get
            {
                // Reads the Value of the EntityReference held by this entity's RelationshipManager
                // for association BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_AGENDA_1 and role
                // MID_PROCESSO_SERVIDOR, which is null when no related entity is held. The same
                // name and role appear in all four navigation accessors, so they must change
                // together.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_AGENDA_1", "MID_PROCESSO_SERVIDOR").Value;
            }
            // Setting writes the same reference's Value: a non-null entity replaces the current
            // related one, and null removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_AGENDA_1", "MID_PROCESSO_SERVIDOR").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<MID_PROCESSO_SERVIDOR> MPROCESSO_SERVIDORReference
        {
            get
            {
                // Exposes the EntityReference itself, for calls such as Load or for reading
                // EntityKey and IsLoaded. It is the same object whose Value MPROCESSO_SERVIDOR
                // reads and writes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_AGENDA_1", "MID_PROCESSO_SERVIDOR");
            }
            set
            {
                // A null assignment is ignored, so this setter cannot clear the reference. A
                // non-null EntityReference, such as one a deserializer supplies, is passed to
                // InitializeRelatedReference to become this entity's reference for the
                // association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_AGENDA_1", "MID_PROCESSO_SERVIDOR", value);
                }
            }
        }

        #endregion

    }
}
