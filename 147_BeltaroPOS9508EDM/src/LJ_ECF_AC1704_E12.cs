/*
 * Maps one stored row to an Entity Framework entity that holds strings, dates, a decimal amount,
 * four int counts, a status byte and a completion flag, all of them required. The static factory
 * creates an empty instance and fills it through the public setters, so each value is checked by
 * SetValidValue and announced to change tracking exactly as a later edit would be. Every setter
 * brackets its backing-field write with ReportPropertyChanging and ReportPropertyChanged, which
 * lets an attached ObjectContext keep original values. SERIE_ECF, MF_ADICIONAL, USUARIO_ECF and
 * CRZ together form the composite entity key, and only those four setters compare before writing.
 */
namespace Beltaro.POS9508.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// The EDM attribute ties this class to the model type of the same name. Serializable and
    /// DataContract(IsReference=true) allow binary and data-contract serialization, and the latter
    /// preserves shared references instead of duplicating them.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LJ_ECF_AC1704_E12")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LJ_ECF_AC1704_E12 : EntityObject
    {
        /// <summary>
        /// Needs nineteen arguments, one per property, in declaration order. Because each goes
        /// through its setter, a null in any non-key string parameter raises ConstraintException
        /// from SetValidValue and no instance is returned.
        /// </summary>
        public static LJ_ECF_AC1704_E12 CreateLJ_ECF_AC1704_E12(global::System.String sERIE_ECF, global::System.String mF_ADICIONAL, global::System.String mODELO_ECF, global::System.Int16 uSUARIO_ECF, global::System.String cRZ, global::System.String cOO, global::System.String cRO, global::System.DateTime dATA_MOVIMENTO, global::System.DateTime dATA_EMISSAO, global::System.Decimal vENDA_BRUTA_DIARIA, global::System.String iNDICE_DESC_ISSQN, global::System.String cOO_INICIAL, global::System.Int32 qTDE_E13, global::System.Int32 qTDE_E14, global::System.Int32 qTDE_E15, global::System.Int32 qTDE_E21, global::System.Byte lX_STATUS_REGISTRO, global::System.DateTime dATA_PARA_TRANSFERENCIA, global::System.Boolean iMPORTACAO_CONCLUIDA)
        {
            LJ_ECF_AC1704_E12 lJ_ECF_AC1704_E12 = new LJ_ECF_AC1704_E12();
            // The four key properties are assigned first. On the new instance they only change
            // when the argument differs from the field default: null for strings, 0 for
            // USUARIO_ECF.
            lJ_ECF_AC1704_E12.SERIE_ECF = sERIE_ECF;
            lJ_ECF_AC1704_E12.MF_ADICIONAL = mF_ADICIONAL;
            lJ_ECF_AC1704_E12.MODELO_ECF = mODELO_ECF;
            lJ_ECF_AC1704_E12.USUARIO_ECF = uSUARIO_ECF;
            lJ_ECF_AC1704_E12.CRZ = cRZ;
            lJ_ECF_AC1704_E12.COO = cOO;
            lJ_ECF_AC1704_E12.CRO = cRO;
            lJ_ECF_AC1704_E12.DATA_MOVIMENTO = dATA_MOVIMENTO;
            lJ_ECF_AC1704_E12.DATA_EMISSAO = dATA_EMISSAO;
            lJ_ECF_AC1704_E12.VENDA_BRUTA_DIARIA = vENDA_BRUTA_DIARIA;
            lJ_ECF_AC1704_E12.INDICE_DESC_ISSQN = iNDICE_DESC_ISSQN;
            lJ_ECF_AC1704_E12.COO_INICIAL = cOO_INICIAL;
            lJ_ECF_AC1704_E12.QTDE_E13 = qTDE_E13;
            lJ_ECF_AC1704_E12.QTDE_E14 = qTDE_E14;
            lJ_ECF_AC1704_E12.QTDE_E15 = qTDE_E15;
            lJ_ECF_AC1704_E12.QTDE_E21 = qTDE_E21;
            lJ_ECF_AC1704_E12.LX_STATUS_REGISTRO = lX_STATUS_REGISTRO;
            lJ_ECF_AC1704_E12.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            lJ_ECF_AC1704_E12.IMPORTACAO_CONCLUIDA = iMPORTACAO_CONCLUIDA;
            return lJ_ECF_AC1704_E12;
        }
        /// <summary>
        /// With MF_ADICIONAL, USUARIO_ECF and CRZ, this string forms the entity key. A row is
        /// identified only by all four values together.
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
                // Only key setters skip equal values. Assigning the key the value it already holds
                // sends no ReportPropertyChanging, which the context would refuse for a key change
                // on an attached, unchanged entity.
                if (_SERIE_ECF != value)
                {
                    this.ReportPropertyChanging("SERIE_ECF");
                    // Passing false marks the property non-nullable, so SetValidValue throws
                    // ConstraintException on null and the field keeps its old value.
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
                // This setter has no guard. Writing the same string again still raises Changing
                // and Changed to the context.
                this.ReportPropertyChanging("MODELO_ECF");
                _MODELO_ECF = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MODELO_ECF");
            }
        }
        private short _USUARIO_ECF;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public short USUARIO_ECF
        {
            get
            {
                return _USUARIO_ECF;
            }
            set
            {
                // The key is a short, compared by numeric value. On a fresh instance the field is
                // 0, so assigning 0 skips the notifications entirely.
                if (_USUARIO_ECF != value)
                {
                    this.ReportPropertyChanging("USUARIO_ECF");
                    _USUARIO_ECF = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("USUARIO_ECF");
                }
            }
        }
        private string _CRZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string CRZ
        {
            get
            {
                return _CRZ;
            }
            set
            {
                // CRZ is a string key compared ordinally. "0012" and "12" are therefore different
                // keys, and leading zeros are kept exactly as given.
                if (_CRZ != value)
                {
                    this.ReportPropertyChanging("CRZ");
                    _CRZ = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CRZ");
                }
            }
        }
        private string _COO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string COO
        {
            get
            {
                return _COO;
            }
            set
            {
                this.ReportPropertyChanging("COO");
                _COO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("COO");
            }
        }
        /// <summary>
        /// Here CRO is a string, while an int property of the same name exists in
        /// LJ_ECF_AC1704_E01. Moving values between the two requires an explicit conversion.
        /// </summary>
        private string _CRO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CRO
        {
            get
            {
                return _CRO;
            }
            set
            {
                this.ReportPropertyChanging("CRO");
                _CRO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CRO");
            }
        }
        private global::System.DateTime _DATA_MOVIMENTO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_MOVIMENTO
        {
            get
            {
                return _DATA_MOVIMENTO;
            }
            set
            {
                // Non-nullable DateTime values pass through SetValidValue unchanged. Kind and
                // ticks are stored as supplied, with no conversion to another time zone.
                this.ReportPropertyChanging("DATA_MOVIMENTO");
                _DATA_MOVIMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_MOVIMENTO");
            }
        }
        private global::System.DateTime _DATA_EMISSAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_EMISSAO
        {
            get
            {
                return _DATA_EMISSAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_EMISSAO");
                _DATA_EMISSAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_EMISSAO");
            }
        }
        /// <summary>
        /// The decimal is stored exactly as given, including its scale. 10.50m keeps two decimal
        /// places, and a negative amount is not rejected.
        /// </summary>
        private decimal _VENDA_BRUTA_DIARIA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VENDA_BRUTA_DIARIA
        {
            get
            {
                return _VENDA_BRUTA_DIARIA;
            }
            set
            {
                this.ReportPropertyChanging("VENDA_BRUTA_DIARIA");
                // The notification pair is raised even when the amount is unchanged, since this
                // property is outside the key.
                _VENDA_BRUTA_DIARIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VENDA_BRUTA_DIARIA");
            }
        }
        private string _INDICE_DESC_ISSQN;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string INDICE_DESC_ISSQN
        {
            get
            {
                return _INDICE_DESC_ISSQN;
            }
            set
            {
                this.ReportPropertyChanging("INDICE_DESC_ISSQN");
                // Like every other string here, this property rejects null through SetValidValue
                // but accepts an empty string, which is not null.
                _INDICE_DESC_ISSQN = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("INDICE_DESC_ISSQN");
            }
        }
        private string _COO_INICIAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string COO_INICIAL
        {
            get
            {
                return _COO_INICIAL;
            }
            set
            {
                this.ReportPropertyChanging("COO_INICIAL");
                _COO_INICIAL = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("COO_INICIAL");
            }
        }
        /// <summary>
        /// QTDE_E13 through QTDE_E21 are plain ints with no range check, so any int is stored as
        /// given.
        /// </summary>
        private int _QTDE_E13;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int QTDE_E13
        {
            get
            {
                return _QTDE_E13;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_E13");
                _QTDE_E13 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_E13");
            }
        }
        private int _QTDE_E14;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int QTDE_E14
        {
            get
            {
                return _QTDE_E14;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_E14");
                _QTDE_E14 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_E14");
            }
        }
        private int _QTDE_E15;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int QTDE_E15
        {
            get
            {
                return _QTDE_E15;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_E15");
                _QTDE_E15 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_E15");
            }
        }
        private int _QTDE_E21;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int QTDE_E21
        {
            get
            {
                return _QTDE_E21;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_E21");
                _QTDE_E21 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_E21");
            }
        }
        /// <summary>
        /// This status field is a byte, limited to 0 through 255, and it is not part of the key.
        /// </summary>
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
                // The factory requires a value for this date, and the value-type SetValidValue
                // stores it unchanged.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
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
                // A bool setter cannot receive null. Like the other non-key setters, it notifies
                // on every assignment, whether or not the flag actually flips.
                this.ReportPropertyChanging("IMPORTACAO_CONCLUIDA");
                _IMPORTACAO_CONCLUIDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IMPORTACAO_CONCLUIDA");
            }
        }
    }
}
