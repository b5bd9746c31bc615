/*
 * Maps one stored row to an Entity Framework entity that holds string, short, int, date, byte and
 * bool values, all of them required. The static factory builds an instance by passing every value
 * through the public setters, so creation follows the same validation and notification path as
 * later edits. Each setter writes its private backing field through
 * StructuralObject.SetValidValue, between ReportPropertyChanging and ReportPropertyChanged, so an
 * attached ObjectContext can record original values and modifications. Four properties form a
 * composite entity key, and only their setters skip all work when the incoming value equals the
 * stored one.
 */
namespace Beltaro.POS9508.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// The attribute binds the class to the entity type of the same name in the BeltaroERPModel
    /// conceptual model. IsReference=true makes the DataContractSerializer keep object identity, so
    /// an instance reached twice in one graph is written once and referenced afterwards.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LJ_ECF_AC1704_E01")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LJ_ECF_AC1704_E01 : EntityObject
    {
        /// <summary>
        /// Takes one argument for each of the sixteen properties, in declaration order, and assigns
        /// them through the setters rather than the fields. A null for any non-key string parameter
        /// therefore surfaces as the ConstraintException thrown by SetValidValue, before the
        /// instance is returned.
        /// </summary>
        public static LJ_ECF_AC1704_E01 CreateLJ_ECF_AC1704_E01(global::System.String sERIE_ECF, global::System.String mF_ADICIONAL, global::System.String mARCA_ECF, global::System.String mODELO_ECF, global::System.Int16 nUM_SEQ_ECF, global::System.String cNPJ_USUARIO, global::System.String cMD_GERACAO, global::System.Int32 cRZ_INICIAL, global::System.Int32 cRZ_FINAL, global::System.DateTime dATA_INICIAL, global::System.DateTime dATA_FINAL, global::System.Int32 cRO, global::System.Byte lX_STATUS_REGISTRO, global::System.DateTime dATA_PARA_TRANSFERENCIA, global::System.Int16 vERSAO_GERACAO, global::System.Boolean iMPORTACAO_CONCLUIDA)
        {
            LJ_ECF_AC1704_E01 lJ_ECF_AC1704_E01 = new LJ_ECF_AC1704_E01();
            // The four key properties start at their defaults on a fresh instance. An argument
            // equal to that default, for example a DATA_INICIAL of DateTime.MinValue, fails the
            // setter's inequality test and leaves the field untouched at the same value.
            lJ_ECF_AC1704_E01.SERIE_ECF = sERIE_ECF;
            lJ_ECF_AC1704_E01.MF_ADICIONAL = mF_ADICIONAL;
            lJ_ECF_AC1704_E01.MARCA_ECF = mARCA_ECF;
            lJ_ECF_AC1704_E01.MODELO_ECF = mODELO_ECF;
            lJ_ECF_AC1704_E01.NUM_SEQ_ECF = nUM_SEQ_ECF;
            lJ_ECF_AC1704_E01.CNPJ_USUARIO = cNPJ_USUARIO;
            lJ_ECF_AC1704_E01.CMD_GERACAO = cMD_GERACAO;
            lJ_ECF_AC1704_E01.CRZ_INICIAL = cRZ_INICIAL;
            lJ_ECF_AC1704_E01.CRZ_FINAL = cRZ_FINAL;
            lJ_ECF_AC1704_E01.DATA_INICIAL = dATA_INICIAL;
            lJ_ECF_AC1704_E01.DATA_FINAL = dATA_FINAL;
            lJ_ECF_AC1704_E01.CRO = cRO;
            lJ_ECF_AC1704_E01.LX_STATUS_REGISTRO = lX_STATUS_REGISTRO;
            lJ_ECF_AC1704_E01.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            lJ_ECF_AC1704_E01.VERSAO_GERACAO = vERSAO_GERACAO;
            lJ_ECF_AC1704_E01.IMPORTACAO_CONCLUIDA = iMPORTACAO_CONCLUIDA;
            return lJ_ECF_AC1704_E01;
        }
        /// <summary>
        /// SERIE_ECF, MF_ADICIONAL, DATA_INICIAL and DATA_FINAL together make up the entity key.
        /// Two instances that agree on all four resolve to the same entity inside one context.
        /// </summary>
        private string _SERIE_ECF;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string SERIE_ECF
        {
            get
            {
                return _SERIE_ECF;
            }
            set
            {
                // The inequality guard appears only on key properties. Reassigning the value a key
                // already holds never calls ReportPropertyChanging, and on an attached, unchanged
                // entity that call rejects key edits. String != compares by ordinal value, so "A1"
                // assigned over "A1" is skipped.
                if (_SERIE_ECF != value)
                {
                    // Changing must precede the store so the context can capture the old value.
                    // Changed must follow it so the property is recorded as modified with the new
                    // value in place.
                    this.ReportPropertyChanging("SERIE_ECF");
                    // The false argument declares the string non-nullable, so a null throws
                    // ConstraintException and leaves the previous value in the field.
                    _SERIE_ECF = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("SERIE_ECF");
                }
            }
        }
        private string _MF_ADICIONAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string MF_ADICIONAL
        {
            get
            {
                return _MF_ADICIONAL;
            }
            set
            {
                if (_MF_ADICIONAL != value)
                {
                    this.ReportPropertyChanging("MF_ADICIONAL");
                    _MF_ADICIONAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("MF_ADICIONAL");
                }
            }
        }
        private string _MARCA_ECF;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MARCA_ECF
        {
            get
            {
                return _MARCA_ECF;
            }
            set
            {
                // Non-key setters have no equality test, so assigning the current value still
                // raises both notifications.
                this.ReportPropertyChanging("MARCA_ECF");
                _MARCA_ECF = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MARCA_ECF");
            }
        }
        private string _MODELO_ECF;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MODELO_ECF
        {
            get
            {
                return _MODELO_ECF;
            }
            set
            {
                this.ReportPropertyChanging("MODELO_ECF");
                _MODELO_ECF = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MODELO_ECF");
            }
        }
        private short _NUM_SEQ_ECF;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public short NUM_SEQ_ECF
        {
            get
            {
                return _NUM_SEQ_ECF;
            }
            set
            {
                this.ReportPropertyChanging("NUM_SEQ_ECF");
                // The value-type overloads of SetValidValue return their argument unchanged. Any
                // short, negative numbers included, is stored as given.
                _NUM_SEQ_ECF = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NUM_SEQ_ECF");
            }
        }
        private string _CNPJ_USUARIO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CNPJ_USUARIO
        {
            get
            {
                return _CNPJ_USUARIO;
            }
            set
            {
                this.ReportPropertyChanging("CNPJ_USUARIO");
                _CNPJ_USUARIO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CNPJ_USUARIO");
            }
        }
        private string _CMD_GERACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CMD_GERACAO
        {
            get
            {
                return _CMD_GERACAO;
            }
            set
            {
                this.ReportPropertyChanging("CMD_GERACAO");
                _CMD_GERACAO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CMD_GERACAO");
            }
        }
        private int _CRZ_INICIAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int CRZ_INICIAL
        {
            get
            {
                return _CRZ_INICIAL;
            }
            set
            {
                this.ReportPropertyChanging("CRZ_INICIAL");
                _CRZ_INICIAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CRZ_INICIAL");
            }
        }
        private int _CRZ_FINAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int CRZ_FINAL
        {
            get
            {
                return _CRZ_FINAL;
            }
            set
            {
                this.ReportPropertyChanging("CRZ_FINAL");
                _CRZ_FINAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CRZ_FINAL");
            }
        }
        private global::System.DateTime _DATA_INICIAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_INICIAL
        {
            get
            {
                return _DATA_INICIAL;
            }
            set
            {
                // DateTime != compares ticks and ignores Kind. Assigning the same instant with
                // DateTimeKind.Utc over a Local value is skipped, and the stored Kind stays Local.
                if (_DATA_INICIAL != value)
                {
                    this.ReportPropertyChanging("DATA_INICIAL");
                    _DATA_INICIAL = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DATA_INICIAL");
                }
            }
        }
        private global::System.DateTime _DATA_FINAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_FINAL
        {
            get
            {
                return _DATA_FINAL;
            }
            set
            {
                // DATA_FINAL is also part of the key. Nothing here relates it to DATA_INICIAL, so
                // any pair of dates is accepted in either order.
                if (_DATA_FINAL != value)
                {
                    this.ReportPropertyChanging("DATA_FINAL");
                    _DATA_FINAL = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DATA_FINAL");
                }
            }
        }
        private int _CRO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int CRO
        {
            get
            {
                return _CRO;
            }
            set
            {
                this.ReportPropertyChanging("CRO");
                _CRO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CRO");
            }
        }
        private byte _LX_STATUS_REGISTRO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte LX_STATUS_REGISTRO
        {
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            set
            {
                this.ReportPropertyChanging("LX_STATUS_REGISTRO");
                // As a byte, this property holds only 0 through 255. Wider numbers must be
                // converted by the caller before assignment.
                _LX_STATUS_REGISTRO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LX_STATUS_REGISTRO");
            }
        }
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private short _VERSAO_GERACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public short VERSAO_GERACAO
        {
            get
            {
                return _VERSAO_GERACAO;
            }
            set
            {
                this.ReportPropertyChanging("VERSAO_GERACAO");
                _VERSAO_GERACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VERSAO_GERACAO");
            }
        }
        private bool _IMPORTACAO_CONCLUIDA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IMPORTACAO_CONCLUIDA
        {
            get
            {
                return _IMPORTACAO_CONCLUIDA;
            }
            set
            {
                this.ReportPropertyChanging("IMPORTACAO_CONCLUIDA");
                // A bool is never null, so the factory must supply it explicitly. An instance
                // created with the parameterless constructor starts at false.
                _IMPORTACAO_CONCLUIDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IMPORTACAO_CONCLUIDA");
            }
        }
    }
}
