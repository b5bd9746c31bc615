/*
 * Defines an Entity Framework entity whose five-part key combines three strings and two dates. The
 * other columns are nullable and filled in later through their properties. Callers usually build
 * an instance with the static factory, which fills only the key. Every setter wraps the field
 * write in ReportPropertyChanging and ReportPropertyChanged so the context's change tracker can
 * capture old and new values, and that order must be kept. Key setters skip both calls when the
 * value is unchanged, while the other setters always raise them.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9508.EDM
{
    /// <summary>
    /// Entity Framework maps this class to the LX_IMP_MFD_E01 entity of BeltaroERPModel. Its key
    /// has five parts: TIPO_REGISTRO, SERIE_ECF, MF_ADICIONAL, DATA_INICIAL and DATA_FINAL.
    /// IsReference = true makes WCF keep object identity, so an instance reached twice in one graph
    /// is sent once and referenced after that.
    /// </summary>
    [Serializable]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName = "BeltaroERPModel", Name = "LX_IMP_MFD_E01")]
    public class LX_IMP_MFD_E01 : EntityObject
    {
        /// <summary>
        /// Returns a detached entity with only the key parts set, assigned through the property
        /// setters. Every nullable column stays null. Nothing checks that DATA_INICIAL comes before
        /// DATA_FINAL.
        /// </summary>
        public static LX_IMP_MFD_E01 CreateLX_IMP_MFD_E01(global::System.String tIPO_REGISTRO, global::System.String sERIE_ECF, global::System.String mF_ADICIONAL, global::System.DateTime dATA_INICIAL, global::System.DateTime dATA_FINAL)
        {
            LX_IMP_MFD_E01 lX_IMP_MFD_E01 = new LX_IMP_MFD_E01();
            // The fields start null or DateTime.MinValue, so a key setter's inequality check fails
            // if the argument equals that start value. A null string is then left in place without
            // the null check running.
            lX_IMP_MFD_E01.TIPO_REGISTRO = tIPO_REGISTRO;
            lX_IMP_MFD_E01.SERIE_ECF = sERIE_ECF;
            lX_IMP_MFD_E01.MF_ADICIONAL = mF_ADICIONAL;
            lX_IMP_MFD_E01.DATA_INICIAL = dATA_INICIAL;
            lX_IMP_MFD_E01.DATA_FINAL = dATA_FINAL;
            return lX_IMP_MFD_E01;
        }

        #region Primitive Properties
        /// <summary>
        /// Backing field; null until assigned, even though the model marks the column non-nullable.
        /// </summary>
        private string _TIPO_REGISTRO;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false), DataMemberAttribute()]
        public string TIPO_REGISTRO
        {
            get
            {
                return _TIPO_REGISTRO;
            }
            set
            {
                // The equality guard makes assigning the current key value a no-op with no
                // notifications. Entity Framework rejects changes to key properties of an entity
                // tracked by a context, so only real changes reach the tracker. String inequality
                // here compares by value.
                if (_TIPO_REGISTRO != value)
                {
                    // Changing must come before the write so the tracker can record the original
                    // value; Changed after the write lets it record the new one.
                    this.ReportPropertyChanging("TIPO_REGISTRO");
                    // Passing false makes SetValidValue throw for null. For example, setting a
                    // stored "A" to null raises an exception here, after ReportPropertyChanging
                    // has already been called.
                    _TIPO_REGISTRO = StructuralObject.SetValidValue(value, false);
                   
                    this.ReportPropertyChanged("TIPO_REGISTRO");
                }
            }
        }
                        
        private string _SERIE_ECF;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false), DataMemberAttribute()]
        public string SERIE_ECF
        {
            get
            {
                return _SERIE_ECF;
            }
            set
            {
                if (_SERIE_ECF != value)
                {
                    this.ReportPropertyChanging("SERIE_ECF");
                    // Same non-null rule as TIPO_REGISTRO: replacing a stored value with null
                    // throws at this call.
                    _SERIE_ECF = StructuralObject.SetValidValue(value,false);
                   
                    this.ReportPropertyChanged("SERIE_ECF");
                }
            }
        }
        
        private string _MF_ADICIONAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false), DataMemberAttribute()]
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
                    // Same non-null rule as the other string key parts.
                    _MF_ADICIONAL = StructuralObject.SetValidValue(value,false);
                   
                    this.ReportPropertyChanged("MF_ADICIONAL");
                }
            }
        }
                        
        private string _MARCA_ECF;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true), DataMemberAttribute()]
        public string MARCA_ECF
        {
            get
            {
                return _MARCA_ECF;
            }
            set
            {
                // Non-key setters have no equality guard, so assigning MARCA_ECF its current value
                // still raises both notifications.
                this.ReportPropertyChanging("MARCA_ECF");
                // Passing true lets null through, matching IsNullable = true in the attribute
                // above.
                _MARCA_ECF = StructuralObject.SetValidValue(value, true);
               
                this.ReportPropertyChanged("MARCA_ECF");
            }
        }
                        
        private string _MODELO_ECF;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true), DataMemberAttribute()]
        public string MODELO_ECF
        {
            get
            {
                return _MODELO_ECF;
            }
            set
            {
                this.ReportPropertyChanging("MODELO_ECF");
                // Null is accepted and stored as is.
                _MODELO_ECF = StructuralObject.SetValidValue(value, true);
               
                this.ReportPropertyChanged("MODELO_ECF");
            }
        }
                        
        /// <summary>
        /// Holds -32768 to 32767 or null; a larger number has to be narrowed by the caller before
        /// it can be assigned.
        /// </summary>
        private Nullable<global::System.Int16> _NUM_SEQ_ECF;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true), DataMemberAttribute()]
        public Nullable<global::System.Int16> NUM_SEQ_ECF
        {
            get
            {
                return _NUM_SEQ_ECF;
            }
            set
            {
                this.ReportPropertyChanging("NUM_SEQ_ECF");
                // For nullable value types SetValidValue only returns the value, so null and any
                // Int16 are stored unchanged.
                _NUM_SEQ_ECF = StructuralObject.SetValidValue(value);
               
                this.ReportPropertyChanged("NUM_SEQ_ECF");
            }
        }
                        
        private string _CNPJ_USUARIO;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true), DataMemberAttribute()]
        public string CNPJ_USUARIO
        {
            get
            {
                return _CNPJ_USUARIO;
            }
            set
            {
                this.ReportPropertyChanging("CNPJ_USUARIO");
                // Stored exactly as given; no format or length check happens here.
                _CNPJ_USUARIO = StructuralObject.SetValidValue(value, true);
               
                this.ReportPropertyChanged("CNPJ_USUARIO");
            }
        }
                        
        private string _CMD_GERACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true), DataMemberAttribute()]
        public string CMD_GERACAO
        {
            get
            {
                return _CMD_GERACAO;
            }
            set
            {
                this.ReportPropertyChanging("CMD_GERACAO");
                // Like the other nullable strings, null passes and the notifications fire even
                // when nothing changes.
                _CMD_GERACAO = StructuralObject.SetValidValue(value, true);
               
                this.ReportPropertyChanged("CMD_GERACAO");
            }
        }
                        
        private Nullable<global::System.Int32> _CRZ_INICIAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true), DataMemberAttribute()]
        public Nullable<global::System.Int32> CRZ_INICIAL
        {
            get
            {
                return _CRZ_INICIAL;
            }
            set
            {
                this.ReportPropertyChanging("CRZ_INICIAL");
                // No check ties CRZ_INICIAL to CRZ_FINAL; either may be null or larger than the
                // other.
                _CRZ_INICIAL = StructuralObject.SetValidValue(value);
               
                this.ReportPropertyChanged("CRZ_INICIAL");
            }
        }
                        
        private Nullable<global::System.Int32> _CRZ_FINAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true), DataMemberAttribute()]
        public Nullable<global::System.Int32> CRZ_FINAL
        {
            get
            {
                return _CRZ_FINAL;
            }
            set
            {
                this.ReportPropertyChanging("CRZ_FINAL");
                // Stored without comparison to CRZ_INICIAL.
                _CRZ_FINAL = StructuralObject.SetValidValue(value);
               
                this.ReportPropertyChanged("CRZ_FINAL");
            }
        }
                        
        /// <summary>
        /// Key part; starts at DateTime.MinValue, so assigning MinValue to a new instance fires
        /// nothing.
        /// </summary>
        private global::System.DateTime _DATA_INICIAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false), DataMemberAttribute()]
        public global::System.DateTime DATA_INICIAL
        {
            get
            {
                return _DATA_INICIAL;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind. A Utc and a Local
                // value with the same ticks count as equal, so no change is reported.
                if (_DATA_INICIAL != value)
                {
                    this.ReportPropertyChanging("DATA_INICIAL");
                    _DATA_INICIAL = StructuralObject.SetValidValue(value);
                   
                    this.ReportPropertyChanged("DATA_INICIAL");
                }
            }
        }
                        
        private global::System.DateTime _DATA_FINAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false), DataMemberAttribute()]
        public global::System.DateTime DATA_FINAL
        {
            get
            {
                return _DATA_FINAL;
            }
            set
            {
                // Same tick-only comparison as DATA_INICIAL. DATA_FINAL is not checked against
                // DATA_INICIAL.
                if (_DATA_FINAL != value)
                {
                    this.ReportPropertyChanging("DATA_FINAL");
                    _DATA_FINAL = StructuralObject.SetValidValue(value);
                   
                    this.ReportPropertyChanged("DATA_FINAL");
                }
            }
        }
                        
        private Nullable<global::System.Int32> _CRO;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true), DataMemberAttribute()]
        public Nullable<global::System.Int32> CRO
        {
            get
            {
                return _CRO;
            }
            set
            {
                this.ReportPropertyChanging("CRO");
                // Any Int32 or null is accepted.
                _CRO = StructuralObject.SetValidValue(value);
               
                this.ReportPropertyChanged("CRO");
            }
        }
                        
        /// <summary>
        /// Holds 0 to 255 or null.
        /// </summary>
        private Nullable<global::System.Byte> _LX_STATUS_REGISTRO;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true), DataMemberAttribute()]
        public Nullable<global::System.Byte> LX_STATUS_REGISTRO
        {
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            set
            {
                this.ReportPropertyChanging("LX_STATUS_REGISTRO");
                // The value is stored unchanged; the range limit comes only from the Byte type.
                _LX_STATUS_REGISTRO = StructuralObject.SetValidValue(value);
               
                this.ReportPropertyChanged("LX_STATUS_REGISTRO");
            }
        }

        /// <summary>
        /// Nullable date, independent of the two key dates; nothing here orders it against them.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true), DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Like the other non-key setters, this reports a change on every assignment, even
                // when the value is unchanged.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
               
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        #endregion
    }
}
