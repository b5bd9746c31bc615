/*
 * Maps LOJA_TERMINAIS rows onto an Entity Framework EntityObject whose key combines TERMINAL and
 * CODIGO_FILIAL. CreateLOJA_TERMINAIS sets only those two key columns, so every other property
 * starts as null. Each setter reports the change to the object context around the field write.
 * Only the two key setters compare values before notifying; the others notify on every assignment.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
 namespace Beltaro.POS9531.EDM
{

    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityType(NamespaceName="PriviNia9531EDM", Name="LOJA_TERMINAIS")]
    public partial class LOJA_TERMINAIS:EntityObject
    {

    #region Factory Method

        
        /// <summary>
        /// Create a new LOJA_TERMINAIS object.
        /// </summary>
        /// <param name="tERMINAL">Initial value of the TERMINAL property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        
        public static LOJA_TERMINAIS CreateLOJA_TERMINAIS(global::System.String tERMINAL, global::System.String cODIGO_FILIAL)
        {
            // The key setters skip SetValidValue when the value is unchanged, and a fresh object's
            // key fields are already null. So Create("T1", null) does not throw: it returns an
            // object with TERMINAL "T1" and CODIGO_FILIAL still null.
            LOJA_TERMINAIS localLOJA_TERMINAIS = new LOJA_TERMINAIS();
            localLOJA_TERMINAIS.TERMINAL = tERMINAL;
            localLOJA_TERMINAIS.CODIGO_FILIAL = cODIGO_FILIAL;
            return localLOJA_TERMINAIS;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_TERMINAL
        {
            get
            {
                return _TIPO_TERMINAL;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_TERMINAL");
                // The true argument allows null, so TIPO_TERMINAL can be cleared by assigning
                // null. SEQUENCIAL_LANC_CAIXA works the same way.
                _TIPO_TERMINAL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_TERMINAL");
            }
        }
        private global::System.String _TIPO_TERMINAL;
        
        /// <summary>
        /// STATUS holds either a value from 0 to 255 or null, and it is null after the factory
        /// runs.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                this.ReportPropertyChanging("STATUS");
                _STATUS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("STATUS");
            }
        }
        private Nullable<global::System.Byte> _STATUS;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ULTIMO_STATUS
        {
            get
            {
                return _DATA_ULTIMO_STATUS;
            }
            set
            {
                // Only this field is written here. Setting STATUS never updates
                // DATA_ULTIMO_STATUS; each has to be assigned separately.
                this.ReportPropertyChanging("DATA_ULTIMO_STATUS");
                _DATA_ULTIMO_STATUS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_ULTIMO_STATUS");
            }
        }
        private Nullable<global::System.DateTime> _DATA_ULTIMO_STATUS;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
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
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIAL_LANC_CAIXA
        {
            get
            {
                return _SEQUENCIAL_LANC_CAIXA;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIAL_LANC_CAIXA");
                _SEQUENCIAL_LANC_CAIXA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIAL_LANC_CAIXA");
            }
        }
        private global::System.String _SEQUENCIAL_LANC_CAIXA;
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                // Assigning a different TERMINAL to an entity the context already tracks makes the
                // Changing report throw. Reassigning the same string is a no-op. String !=
                // compares contents, so a separate string with the same characters also skips the
                // notifications.
                if (_TERMINAL != value)
                {
                    this.ReportPropertyChanging("TERMINAL");
                    _TERMINAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("TERMINAL");
                }
            }
        }
        private global::System.String _TERMINAL;
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // This is the same guard as on TERMINAL. A fresh object has a null CODIGO_FILIAL,
                // so the first non-null assignment raises both notifications, while assigning null
                // does nothing.
                if (_CODIGO_FILIAL != value)
                {
                    this.ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;

        #endregion
    }
}
