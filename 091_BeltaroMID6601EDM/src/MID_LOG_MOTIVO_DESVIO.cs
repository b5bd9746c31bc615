/*
 * Maps the MID_LOG_MOTIVO_DESVIO entity of the BeltaroMID6601EDM model onto an Entity Framework
 * EntityObject. It holds an integer key and a required byte LX_TIPO_LOG_MOTIVO_DESVIO, plus
 * nullable DATA_HORA, ENDERECO, AMBIENTE, VALOR_PARAMETRO, VALOR_MEDIDO, MOTIVO and
 * ID_CADASTRO_EMISSOR, and a link to one MID_CADASTRO. The factory sets the two required members,
 * and callers fill the rest through setters. Each setter brackets its write with
 * ReportPropertyChanging and ReportPropertyChanged for the ObjectContext change tracker. The
 * MID_CADASTRO link lives in the RelationshipManager rather than in a field, so the navigation
 * property and its EntityReference companion read and write the same relationship entry.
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
    /// Não há documentação para MID_LOG_MOTIVO_DESVIO no modelo.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_LOG_MOTIVO_DESVIO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_LOG_MOTIVO_DESVIO : EntityObject
    {
        #region Fábrica

        /// <summary>
        /// Crie um novo objeto MID_LOG_MOTIVO_DESVIO.
        /// </summary>
        /// <param name="iD_LOG_MOTIVO_DESVIO">Valor inicial da propriedade ID_LOG_MOTIVO_DESVIO.</param>
        /// <param name="lX_TIPO_LOG_MOTIVO_DESVIO">Valor inicial da propriedade LX_TIPO_LOG_MOTIVO_DESVIO.</param>
        public static MID_LOG_MOTIVO_DESVIO CreateMID_LOG_MOTIVO_DESVIO(global::System.Int32 iD_LOG_MOTIVO_DESVIO, global::System.Byte lX_TIPO_LOG_MOTIVO_DESVIO)
        {
            // Only ID_LOG_MOTIVO_DESVIO and LX_TIPO_LOG_MOTIVO_DESVIO are non-nullable, so they
            // are the only factory parameters. The seven nullable members start as null.
            MID_LOG_MOTIVO_DESVIO mID_LOG_MOTIVO_DESVIO = new MID_LOG_MOTIVO_DESVIO();
            // With iD_LOG_MOTIVO_DESVIO = 0 the key setter sees no change from the default and
            // reports nothing; with 12 it reports the change once.
            mID_LOG_MOTIVO_DESVIO.ID_LOG_MOTIVO_DESVIO = iD_LOG_MOTIVO_DESVIO;
            // The byte setter has no equality check, so even a 0 here goes through both change
            // reports.
            mID_LOG_MOTIVO_DESVIO.LX_TIPO_LOG_MOTIVO_DESVIO = lX_TIPO_LOG_MOTIVO_DESVIO;
            return mID_LOG_MOTIVO_DESVIO;
        }

        #endregion

        #region Propriedades primitivas

        /// <summary>
        /// Não há documentação sobre ID_LOG_MOTIVO_DESVIO no modelo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_LOG_MOTIVO_DESVIO
        {
            get
            {
                return this._ID_LOG_MOTIVO_DESVIO;
            }
            set
            {
                // This comparison makes reassigning the current key a no-op with no events, while
                // every non-key setter in this class reports unconditionally.
                if (this._ID_LOG_MOTIVO_DESVIO != value)
                {
                    this.ReportPropertyChanging("ID_LOG_MOTIVO_DESVIO");
                    // The report pair must surround this write so listeners and the tracker see
                    // the value before and after the change.
                    this._ID_LOG_MOTIVO_DESVIO = StructuralObject.SetValidValue(value, "ID_LOG_MOTIVO_DESVIO");
                    this.ReportPropertyChanged("ID_LOG_MOTIVO_DESVIO");
                }
            }
        }
        /// <summary>
        /// Key backing field; it stays 0 until the factory or a setter assigns it.
        /// </summary>
        private global::System.Int32 _ID_LOG_MOTIVO_DESVIO;

        /// <summary>
        /// Não há documentação sobre LX_TIPO_LOG_MOTIVO_DESVIO no modelo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_TIPO_LOG_MOTIVO_DESVIO
        {
            get
            {
                return this._LX_TIPO_LOG_MOTIVO_DESVIO;
            }
            set
            {
                // There is no range check beyond the byte type itself, so every value from 0 to
                // 255 is stored as given.
                this.ReportPropertyChanging("LX_TIPO_LOG_MOTIVO_DESVIO");
                this._LX_TIPO_LOG_MOTIVO_DESVIO = StructuralObject.SetValidValue(value, "LX_TIPO_LOG_MOTIVO_DESVIO");
                this.ReportPropertyChanged("LX_TIPO_LOG_MOTIVO_DESVIO");
            }
        }
        private global::System.Byte _LX_TIPO_LOG_MOTIVO_DESVIO;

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
                this.ReportPropertyChanging("DATA_HORA");
                // Assigning null clears the stored DateTime. Assigning the same value still counts
                // as a modification on a tracked entity.
                this._DATA_HORA = StructuralObject.SetValidValue(value, "DATA_HORA");
                this.ReportPropertyChanged("DATA_HORA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA;

        /// <summary>
        /// Não há documentação sobre ENDERECO no modelo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENDERECO
        {
            get
            {
                return this._ENDERECO;
            }
            set
            {
                this.ReportPropertyChanging("ENDERECO");
                // The true flag lets null through; null and empty strings are both stored as
                // given.
                this._ENDERECO = StructuralObject.SetValidValue(value, true, "ENDERECO");
                this.ReportPropertyChanged("ENDERECO");
            }
        }
        private global::System.String _ENDERECO;

        /// <summary>
        /// Não há documentação sobre AMBIENTE no modelo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AMBIENTE
        {
            get
            {
                return this._AMBIENTE;
            }
            set
            {
                this.ReportPropertyChanging("AMBIENTE");
                // Same nullable string handling as ENDERECO; this setter does no length or content
                // check.
                this._AMBIENTE = StructuralObject.SetValidValue(value, true, "AMBIENTE");
                this.ReportPropertyChanged("AMBIENTE");
            }
        }
        private global::System.String _AMBIENTE;

        /// <summary>
        /// Não há documentação sobre VALOR_PARAMETRO no modelo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_PARAMETRO
        {
            get
            {
                return this._VALOR_PARAMETRO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_PARAMETRO");
                // SetValidValue applies no precision or scale check to the decimal, so a value
                // such as 12.3456789 is kept in memory as given.
                this._VALOR_PARAMETRO = StructuralObject.SetValidValue(value, "VALOR_PARAMETRO");
                this.ReportPropertyChanged("VALOR_PARAMETRO");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_PARAMETRO;

        /// <summary>
        /// Não há documentação sobre VALOR_MEDIDO no modelo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_MEDIDO
        {
            get
            {
                return this._VALOR_MEDIDO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_MEDIDO");
                // Stored independently of VALOR_PARAMETRO; the class does no comparison between
                // the two values.
                this._VALOR_MEDIDO = StructuralObject.SetValidValue(value, "VALOR_MEDIDO");
                this.ReportPropertyChanged("VALOR_MEDIDO");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_MEDIDO;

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
                // Nullable string handled the same way as ENDERECO and AMBIENTE.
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
                // This id is a plain scalar. Setting it does not change the MID_CADASTRO
                // reference, and nothing in this class writes this field when that reference is
                // set.
                this._ID_CADASTRO_EMISSOR = StructuralObject.SetValidValue(value, "ID_CADASTRO_EMISSOR");
                this.ReportPropertyChanged("ID_CADASTRO_EMISSOR");
            }
        }
        private Nullable<global::System.Int32> _ID_CADASTRO_EMISSOR;

        #endregion

        #region Propriedades de navegação

        /// <summary>
        /// Não há documentação sobre XFK_MID_LOG_MOTIVO_DESVIO_ID_CADASTRO no modelo.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_LOG_MOTIVO_DESVIO_ID_CADASTRO", "MID_CADASTRO")]
        public MID_CADASTRO MID_CADASTRO
        {
            get
            {
                // Value is null when no MID_CADASTRO is related or the related entity has not been
                // loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_LOG_MOTIVO_DESVIO_ID_CADASTRO", "MID_CADASTRO").Value;
            }
            // Setting a MID_CADASTRO relates it, and setting null removes the relation. The full
            // name passed here, the model namespace plus the relationship name, must match the
            // attribute above.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_LOG_MOTIVO_DESVIO_ID_CADASTRO", "MID_CADASTRO").Value = value;
            }
        }

        /// <summary>
        /// Não há documentação sobre XFK_MID_LOG_MOTIVO_DESVIO_ID_CADASTRO no modelo.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<MID_CADASTRO> MID_CADASTROReference
        {
            get
            {
                // Returns the reference that the navigation property reads its Value from, giving
                // access to Load, IsLoaded and EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_LOG_MOTIVO_DESVIO_ID_CADASTRO", "MID_CADASTRO");
            }
            set
            {
                // Null is ignored rather than clearing the relation. A non-null reference, such as
                // one produced by DataContract deserialization, is attached through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_LOG_MOTIVO_DESVIO_ID_CADASTRO", "MID_CADASTRO", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
