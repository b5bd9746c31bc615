/*
 * Maps LOJA_TIPOS_ENTRADA_SAIDA rows onto an Entity Framework EntityObject keyed by the string
 * TIPO_ENTRADA_SAIDA. CreateLOJA_TIPOS_ENTRADA_SAIDA takes only that key. The description, the
 * LX_TIPO_ENTRADA_SAIDA byte, the indicator, the two NATUREZA_OPERACAO strings and
 * DATA_PARA_TRANSFERENCIA are all nullable and start as null. Every setter passes the value
 * through StructuralObject.SetValidValue and brackets the write with change reports, so the object
 * context can track the edit.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
 namespace Beltaro.POS9531.EDM
{

    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityType(NamespaceName="PriviNia9531EDM", Name="LOJA_TIPOS_ENTRADA_SAIDA")]
    public partial class LOJA_TIPOS_ENTRADA_SAIDA:EntityObject
    {

    #region Factory Method

        
        /// <summary>
        /// Create a new LOJA_TIPOS_ENTRADA_SAIDA object.
        /// </summary>
        /// <param name="tIPO_ENTRADA_SAIDA">Initial value of the TIPO_ENTRADA_SAIDA property.</param>
        
        public static LOJA_TIPOS_ENTRADA_SAIDA CreateLOJA_TIPOS_ENTRADA_SAIDA(global::System.String tIPO_ENTRADA_SAIDA)
        {
            // The new object is not attached to any context yet, so its key can still change
            // freely. A null argument is skipped by the key setter's equality guard, because the
            // field already starts as null; the object comes back with a null key and no
            // exception.
            LOJA_TIPOS_ENTRADA_SAIDA localLOJA_TIPOS_ENTRADA_SAIDA = new LOJA_TIPOS_ENTRADA_SAIDA();
            localLOJA_TIPOS_ENTRADA_SAIDA.TIPO_ENTRADA_SAIDA = tIPO_ENTRADA_SAIDA;
            return localLOJA_TIPOS_ENTRADA_SAIDA;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESC_TIPO_ENTRADA_SAIDA
        {
            get
            {
                return _DESC_TIPO_ENTRADA_SAIDA;
            }
            set
            {
                this.ReportPropertyChanging("DESC_TIPO_ENTRADA_SAIDA");
                // Passing true lets a null description through. In this class only the key setter
                // passes false.
                _DESC_TIPO_ENTRADA_SAIDA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DESC_TIPO_ENTRADA_SAIDA");
            }
        }
        private global::System.String _DESC_TIPO_ENTRADA_SAIDA;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> LX_TIPO_ENTRADA_SAIDA
        {
            get
            {
                return _LX_TIPO_ENTRADA_SAIDA;
            }
            set
            {
                // Nullable<Byte> keeps LX_TIPO_ENTRADA_SAIDA either null or between 0 and 255.
                // SetValidValue adds no range check of its own.
                this.ReportPropertyChanging("LX_TIPO_ENTRADA_SAIDA");
                _LX_TIPO_ENTRADA_SAIDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LX_TIPO_ENTRADA_SAIDA");
            }
        }
        private Nullable<global::System.Byte> _LX_TIPO_ENTRADA_SAIDA;
        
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
        public global::System.String INDICADOR_ENTRADA_SAIDA
        {
            get
            {
                return _INDICADOR_ENTRADA_SAIDA;
            }
            set
            {
                // The setter stores INDICADOR_ENTRADA_SAIDA unchanged. It applies no check on
                // length or allowed values, only the nullable rule.
                this.ReportPropertyChanging("INDICADOR_ENTRADA_SAIDA");
                _INDICADOR_ENTRADA_SAIDA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("INDICADOR_ENTRADA_SAIDA");
            }
        }
        private global::System.String _INDICADOR_ENTRADA_SAIDA;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NATUREZA_OPERACAO_ESTADUAL
        {
            get
            {
                return _NATUREZA_OPERACAO_ESTADUAL;
            }
            set
            {
                // The two NATUREZA_OPERACAO columns have separate setters, so writing one never
                // touches the other.
                this.ReportPropertyChanging("NATUREZA_OPERACAO_ESTADUAL");
                _NATUREZA_OPERACAO_ESTADUAL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NATUREZA_OPERACAO_ESTADUAL");
            }
        }
        private global::System.String _NATUREZA_OPERACAO_ESTADUAL;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NATUREZA_OPERACAO_INTERESTADUAL
        {
            get
            {
                return _NATUREZA_OPERACAO_INTERESTADUAL;
            }
            set
            {
                this.ReportPropertyChanging("NATUREZA_OPERACAO_INTERESTADUAL");
                _NATUREZA_OPERACAO_INTERESTADUAL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NATUREZA_OPERACAO_INTERESTADUAL");
            }
        }
        private global::System.String _NATUREZA_OPERACAO_INTERESTADUAL;
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_ENTRADA_SAIDA
        {
            get
            {
                return _TIPO_ENTRADA_SAIDA;
            }
            set
            {
                // The guard compares string contents, so reassigning an equal value raises no
                // notifications. A different value on an entity the context already tracks makes
                // ReportPropertyChanging throw, because Entity Framework does not allow key edits
                // on attached entities.
                if (_TIPO_ENTRADA_SAIDA != value)
                {
                    this.ReportPropertyChanging("TIPO_ENTRADA_SAIDA");
                    _TIPO_ENTRADA_SAIDA = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("TIPO_ENTRADA_SAIDA");
                }
            }
        }
        /// <summary>
        /// This key field stays null on an instance created with new until a non-null key is
        /// assigned.
        /// </summary>
        private global::System.String _TIPO_ENTRADA_SAIDA;

        #endregion
    }
}
