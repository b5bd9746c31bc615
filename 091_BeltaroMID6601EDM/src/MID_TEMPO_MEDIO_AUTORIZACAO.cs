/*
 * An Entity Framework entity that holds a single MID_TEMPO_MEDIO_AUTORIZACAO row, keyed by an
 * integer ID. It carries a byte LX_TIPO_TEMPO_MEDIO, a required DESCRICAO string, a decimal
 * TEMPO_MEDIO, and three optional columns: a date, an OBS string and a count. Each setter wraps
 * its field write in change notifications for the tracker, and the string setters check
 * nullability through SetValidValue.
 */
namespace Beltaro.MID6601.EDM {
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_TEMPO_MEDIO_AUTORIZACAO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class MID_TEMPO_MEDIO_AUTORIZACAO : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Takes exactly the four non-nullable columns, so DATA_ATUALIZACAO, OBS and QTDE_NOTAS
        /// start as null until they are set.
        /// </summary>
        public static MID_TEMPO_MEDIO_AUTORIZACAO CreateMID_TEMPO_MEDIO_AUTORIZACAO(int iD_TEMPO_MEDIO_AUTORIZACAO, byte lX_TIPO_TEMPO_MEDIO, string dESCRICAO, decimal tEMPO_MEDIO) {
            MID_TEMPO_MEDIO_AUTORIZACAO mID_TEMPO_MEDIO_AUTORIZACAO = new MID_TEMPO_MEDIO_AUTORIZACAO();
            mID_TEMPO_MEDIO_AUTORIZACAO.ID_TEMPO_MEDIO_AUTORIZACAO = iD_TEMPO_MEDIO_AUTORIZACAO;
            mID_TEMPO_MEDIO_AUTORIZACAO.LX_TIPO_TEMPO_MEDIO = lX_TIPO_TEMPO_MEDIO;
            mID_TEMPO_MEDIO_AUTORIZACAO.DESCRICAO = dESCRICAO;
            mID_TEMPO_MEDIO_AUTORIZACAO.TEMPO_MEDIO = tEMPO_MEDIO;
            return mID_TEMPO_MEDIO_AUTORIZACAO;
        }

        /// <summary>
        /// The only key property of this entity.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_TEMPO_MEDIO_AUTORIZACAO {
            get {
                return this._ID_TEMPO_MEDIO_AUTORIZACAO;
            }
            set {
                // As with other key setters, assigning the same value skips the notifications.
                if ((this._ID_TEMPO_MEDIO_AUTORIZACAO != value)) {
                    this.ReportPropertyChanging("ID_TEMPO_MEDIO_AUTORIZACAO");
                    this._ID_TEMPO_MEDIO_AUTORIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_TEMPO_MEDIO_AUTORIZACAO");
                    this.ReportPropertyChanged("ID_TEMPO_MEDIO_AUTORIZACAO");
                }
            }
        }
        private int _ID_TEMPO_MEDIO_AUTORIZACAO;
    
        /// <summary>
        /// Unlike the key, non-key setters have no equality check, so even assigning the current
        /// value reports a change.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte LX_TIPO_TEMPO_MEDIO {
            get {
                return this._LX_TIPO_TEMPO_MEDIO;
            }
            set {
                // ReportPropertyChanging must come before the field write and
                // ReportPropertyChanged after it, so that the tracker sees the old value and then
                // the new one.
                this.ReportPropertyChanging("LX_TIPO_TEMPO_MEDIO");
                this._LX_TIPO_TEMPO_MEDIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_TIPO_TEMPO_MEDIO");
                this.ReportPropertyChanged("LX_TIPO_TEMPO_MEDIO");
            }
        }
        private byte _LX_TIPO_TEMPO_MEDIO;
    
        /// <summary>
        /// Declared non-nullable, so this string has to be set before the entity can be saved.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DESCRICAO {
            get {
                return this._DESCRICAO;
            }
            set {
                this.ReportPropertyChanging("DESCRICAO");
                // The false argument tells SetValidValue that null is not allowed, so assigning
                // null raises an exception instead of storing it.
                this._DESCRICAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESCRICAO");
                this.ReportPropertyChanged("DESCRICAO");
            }
        }
        private string _DESCRICAO;
    
        /// <summary>
        /// Kept as a decimal, which avoids the binary rounding of floating point when the value is
        /// stored.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TEMPO_MEDIO {
            get {
                return this._TEMPO_MEDIO;
            }
            set {
                this.ReportPropertyChanging("TEMPO_MEDIO");
                this._TEMPO_MEDIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "TEMPO_MEDIO");
                this.ReportPropertyChanged("TEMPO_MEDIO");
            }
        }
        private decimal _TEMPO_MEDIO;
    
        /// <summary>
        /// Nullable DateTime, where null means no value has been recorded.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_ATUALIZACAO {
            get {
                return this._DATA_ATUALIZACAO;
            }
            set {
                this.ReportPropertyChanging("DATA_ATUALIZACAO");
                this._DATA_ATUALIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_ATUALIZACAO");
                this.ReportPropertyChanged("DATA_ATUALIZACAO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_ATUALIZACAO;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OBS {
            get {
                return this._OBS;
            }
            set {
                this.ReportPropertyChanging("OBS");
                // The true argument allows null here, matching IsNullable=true.
                this._OBS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "OBS");
                this.ReportPropertyChanged("OBS");
            }
        }
        private string _OBS;
    
        /// <summary>
        /// Nullable int, so null stays distinct from a count of zero.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> QTDE_NOTAS {
            get {
                return this._QTDE_NOTAS;
            }
            set {
                this.ReportPropertyChanging("QTDE_NOTAS");
                this._QTDE_NOTAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "QTDE_NOTAS");
                this.ReportPropertyChanged("QTDE_NOTAS");
            }
        }
        private global::System.Nullable<int> _QTDE_NOTAS;
    }
}
