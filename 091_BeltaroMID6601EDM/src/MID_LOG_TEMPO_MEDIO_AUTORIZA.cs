/*
 * Maps the MID_LOG_TEMPO_MEDIO_AUTORIZA entity of the BeltaroMID6601EDM model onto an Entity
 * Framework EntityObject. It holds an integer key, a required byte LX_TIPO_TEMPO_MEDIO, a required
 * DESCRICAO string and a required decimal TEMPO_MEDIO. It also has three nullable members:
 * DATA_ATUALIZACAO, OBS and QTDE_NOTAS. The class declares no navigation property, so it carries
 * no relationship to another entity. Each setter brackets its write with ReportPropertyChanging
 * and ReportPropertyChanged, so the ObjectContext change tracker and PropertyChanged listeners see
 * every assignment.
 */
namespace Beltaro.MID6601.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Entidades

    /// <summary>
    /// Não há documentação para MID_LOG_TEMPO_MEDIO_AUTORIZA no modelo.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_LOG_TEMPO_MEDIO_AUTORIZA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_LOG_TEMPO_MEDIO_AUTORIZA : EntityObject
    {
        #region Fábrica

        /// <summary>
        /// Crie um novo objeto MID_LOG_TEMPO_MEDIO_AUTORIZA.
        /// </summary>
        /// <param name="iD_LOG_TEMPO_MEDIO_AUTORIZA">Valor inicial da propriedade ID_LOG_TEMPO_MEDIO_AUTORIZA.</param>
        /// <param name="lX_TIPO_TEMPO_MEDIO">Valor inicial da propriedade LX_TIPO_TEMPO_MEDIO.</param>
        /// <param name="dESCRICAO">Valor inicial da propriedade DESCRICAO.</param>
        /// <param name="tEMPO_MEDIO">Valor inicial da propriedade TEMPO_MEDIO.</param>
        public static MID_LOG_TEMPO_MEDIO_AUTORIZA CreateMID_LOG_TEMPO_MEDIO_AUTORIZA(global::System.Int32 iD_LOG_TEMPO_MEDIO_AUTORIZA, global::System.Byte lX_TIPO_TEMPO_MEDIO, global::System.String dESCRICAO, global::System.Decimal tEMPO_MEDIO)
        {
            // The factory takes all four non-nullable members; DATA_ATUALIZACAO, OBS and
            // QTDE_NOTAS start as null.
            MID_LOG_TEMPO_MEDIO_AUTORIZA mID_LOG_TEMPO_MEDIO_AUTORIZA = new MID_LOG_TEMPO_MEDIO_AUTORIZA();
            mID_LOG_TEMPO_MEDIO_AUTORIZA.ID_LOG_TEMPO_MEDIO_AUTORIZA = iD_LOG_TEMPO_MEDIO_AUTORIZA;
            mID_LOG_TEMPO_MEDIO_AUTORIZA.LX_TIPO_TEMPO_MEDIO = lX_TIPO_TEMPO_MEDIO;
            // DESCRICAO goes through a setter that rejects null. Calling the factory with
            // dESCRICAO = null therefore throws a ConstraintException from SetValidValue instead
            // of returning an entity, while an empty string is accepted.
            mID_LOG_TEMPO_MEDIO_AUTORIZA.DESCRICAO = dESCRICAO;
            // No sign or range check is made, so 0 and negative values such as -1.5 are stored as
            // given.
            mID_LOG_TEMPO_MEDIO_AUTORIZA.TEMPO_MEDIO = tEMPO_MEDIO;
            return mID_LOG_TEMPO_MEDIO_AUTORIZA;
        }

        #endregion

        #region Propriedades primitivas

        /// <summary>
        /// Não há documentação sobre ID_LOG_TEMPO_MEDIO_AUTORIZA no modelo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_LOG_TEMPO_MEDIO_AUTORIZA
        {
            get
            {
                return this._ID_LOG_TEMPO_MEDIO_AUTORIZA;
            }
            set
            {
                // Only the key setter skips the change reports when the new key equals the current
                // one. For example, passing 0 from the factory to a fresh instance raises no
                // events.
                if (this._ID_LOG_TEMPO_MEDIO_AUTORIZA != value)
                {
                    this.ReportPropertyChanging("ID_LOG_TEMPO_MEDIO_AUTORIZA");
                    this._ID_LOG_TEMPO_MEDIO_AUTORIZA = StructuralObject.SetValidValue(value, "ID_LOG_TEMPO_MEDIO_AUTORIZA");
                    this.ReportPropertyChanged("ID_LOG_TEMPO_MEDIO_AUTORIZA");
                }
            }
        }
        private global::System.Int32 _ID_LOG_TEMPO_MEDIO_AUTORIZA;

        /// <summary>
        /// Não há documentação sobre LX_TIPO_TEMPO_MEDIO no modelo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_TIPO_TEMPO_MEDIO
        {
            get
            {
                return this._LX_TIPO_TEMPO_MEDIO;
            }
            set
            {
                this.ReportPropertyChanging("LX_TIPO_TEMPO_MEDIO");
                // Any byte from 0 to 255 is accepted, and the setter reports even when the value
                // is unchanged.
                this._LX_TIPO_TEMPO_MEDIO = StructuralObject.SetValidValue(value, "LX_TIPO_TEMPO_MEDIO");
                this.ReportPropertyChanged("LX_TIPO_TEMPO_MEDIO");
            }
        }
        private global::System.Byte _LX_TIPO_TEMPO_MEDIO;

        /// <summary>
        /// Não há documentação sobre DESCRICAO no modelo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESCRICAO
        {
            get
            {
                return this._DESCRICAO;
            }
            set
            {
                this.ReportPropertyChanging("DESCRICAO");
                // The false argument makes SetValidValue throw a ConstraintException on null,
                // matching IsNullable=false in the attribute above. In that case the field is not
                // written, but ReportPropertyChanging has already run.
                this._DESCRICAO = StructuralObject.SetValidValue(value, false, "DESCRICAO");
                this.ReportPropertyChanged("DESCRICAO");
            }
        }
        private global::System.String _DESCRICAO;

        /// <summary>
        /// Não há documentação sobre TEMPO_MEDIO no modelo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TEMPO_MEDIO
        {
            get
            {
                return this._TEMPO_MEDIO;
            }
            set
            {
                this.ReportPropertyChanging("TEMPO_MEDIO");
                // The Decimal passes through SetValidValue unchanged, with no scale or precision
                // check.
                this._TEMPO_MEDIO = StructuralObject.SetValidValue(value, "TEMPO_MEDIO");
                this.ReportPropertyChanged("TEMPO_MEDIO");
            }
        }
        private global::System.Decimal _TEMPO_MEDIO;

        /// <summary>
        /// Não há documentação sobre DATA_ATUALIZACAO no modelo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ATUALIZACAO
        {
            get
            {
                return this._DATA_ATUALIZACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ATUALIZACAO");
                // Null clears this DateTime, and the setter does not fill it in when other
                // properties change.
                this._DATA_ATUALIZACAO = StructuralObject.SetValidValue(value, "DATA_ATUALIZACAO");
                this.ReportPropertyChanged("DATA_ATUALIZACAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_ATUALIZACAO;

        /// <summary>
        /// Não há documentação sobre OBS no modelo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS
        {
            get
            {
                return this._OBS;
            }
            set
            {
                this.ReportPropertyChanging("OBS");
                // Null is allowed here, unlike DESCRICAO, because the true argument tells
                // SetValidValue that the property is nullable.
                this._OBS = StructuralObject.SetValidValue(value, true, "OBS");
                this.ReportPropertyChanged("OBS");
            }
        }
        private global::System.String _OBS;

        /// <summary>
        /// Não há documentação sobre QTDE_NOTAS no modelo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_NOTAS
        {
            get
            {
                return this._QTDE_NOTAS;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_NOTAS");
                // This nullable Int32 has no lower-bound check, so a negative count is stored as
                // given.
                this._QTDE_NOTAS = StructuralObject.SetValidValue(value, "QTDE_NOTAS");
                this.ReportPropertyChanged("QTDE_NOTAS");
            }
        }
        private Nullable<global::System.Int32> _QTDE_NOTAS;

        #endregion
    }

    #endregion
}
