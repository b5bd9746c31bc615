/*
 * Defines a persisted entity type whose scalar values are tracked by the object context. Each
 * property setter stores its value through StructuralObject.SetValidValue. The setter calls
 * ReportPropertyChanging before writing the field and ReportPropertyChanged after it, so the state
 * manager can keep the original value and mark the entity modified. CreateMID_PDV builds an
 * instance with only the required columns filled. The other properties remain null until they are
 * assigned.
 */
namespace Beltaro.MID6601.EDM {
    /// <summary>
    /// The EdmEntityType attribute binds the class to the MID_PDV entity of the BeltaroMID6601EDM
    /// model. IsReference=true makes data contract serialization keep shared references, so an
    /// instance that is reached twice is written only once.
    /// </summary>
    [System.Serializable()]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_PDV")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class MID_PDV : System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Backing fields are read and written only through the properties below, so direct writes
        /// to them here would bypass change tracking.
        /// </summary>
        private int _ID_PDV;
        private string _IDENTIFICACAO_DIGITAL;
        private System.DateTime _DATA_CADASTRO;
        private System.Nullable<System.DateTime> _DATA_ULTIMA_CONEXAO;
        private bool _INATIVO;
        private string _NOME;
        private string _VERSAO;
        private System.Nullable<byte> _ID_SOLUCAO;
        /// <summary>
        /// Create a new MID_PDV object.
        /// </summary>
        /// <param name="iD_PDV">Initial value of the ID_PDV property.</param>
        /// <param name="dATA_CADASTRO">Initial value of the DATA_CADASTRO property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="nOME">Initial value of the NOME property.</param>
        /// <param name="vERSAO">Initial value of the VERSAO property.</param>
        public static MID_PDV CreateMID_PDV(int iD_PDV, System.DateTime dATA_CADASTRO, bool iNATIVO, string nOME, string vERSAO) {
            // The factory assigns through the public setters, so a null nOME or vERSAO throws from
            // SetValidValue inside this method. IDENTIFICACAO_DIGITAL, DATA_ULTIMA_CONEXAO and
            // ID_SOLUCAO stay null.
            MID_PDV mID_PDV = new MID_PDV();
            mID_PDV.ID_PDV = iD_PDV;
            mID_PDV.DATA_CADASTRO = dATA_CADASTRO;
            mID_PDV.INATIVO = iNATIVO;
            mID_PDV.NOME = nOME;
            mID_PDV.VERSAO = vERSAO;
            return mID_PDV;
        }
        /// <summary>
        /// EntityKeyProperty=true makes ID_PDV the identity the context uses to track and look up
        /// this row.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_PDV {
            get {
                return this._ID_PDV;
            }
            set {
                // The guard makes assigning the current key value a no-op. Reporting a change on
                // the key of an attached, saved entity makes the context throw, so without the
                // guard even reassigning the same value would fail.
                if ((this._ID_PDV != value)) {
                    this.ReportPropertyChanging("ID_PDV");
                    this._ID_PDV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PDV");
                    this.ReportPropertyChanged("ID_PDV");
                }
            }
        }
        /// <summary>
        /// IsNullable=true in the model matches the true argument passed to SetValidValue below.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IDENTIFICACAO_DIGITAL {
            get {
                return this._IDENTIFICACAO_DIGITAL;
            }
            set {
                // Unlike ID_PDV, this setter has no equality check, so assigning the same value
                // still raises both change notifications.
                this.ReportPropertyChanging("IDENTIFICACAO_DIGITAL");
                // Passing true lets null through, and null is stored as is.
                this._IDENTIFICACAO_DIGITAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "IDENTIFICACAO_DIGITAL");
                this.ReportPropertyChanged("IDENTIFICACAO_DIGITAL");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DATA_CADASTRO {
            get {
                return this._DATA_CADASTRO;
            }
            set {
                this.ReportPropertyChanging("DATA_CADASTRO");
                // DateTime is a value type and cannot be null, so SetValidValue only passes the
                // value through here.
                this._DATA_CADASTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_CADASTRO");
                this.ReportPropertyChanged("DATA_CADASTRO");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DATA_ULTIMA_CONEXAO {
            get {
                return this._DATA_ULTIMA_CONEXAO;
            }
            set {
                this.ReportPropertyChanging("DATA_ULTIMA_CONEXAO");
                // A null value is accepted and stored, in keeping with IsNullable=true on the
                // attribute.
                this._DATA_ULTIMA_CONEXAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_ULTIMA_CONEXAO");
                this.ReportPropertyChanged("DATA_ULTIMA_CONEXAO");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool INATIVO {
            get {
                return this._INATIVO;
            }
            set {
                this.ReportPropertyChanging("INATIVO");
                this._INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NOME {
            get {
                return this._NOME;
            }
            set {
                this.ReportPropertyChanging("NOME");
                // Passing false makes SetValidValue reject null with an exception, which enforces
                // the non-nullable column before ReportPropertyChanged runs.
                this._NOME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "NOME");
                this.ReportPropertyChanged("NOME");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VERSAO {
            get {
                return this._VERSAO;
            }
            set {
                this.ReportPropertyChanging("VERSAO");
                // The rule is the same as for NOME: a null version string throws, and the old
                // value stays in the field.
                this._VERSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "VERSAO");
                this.ReportPropertyChanged("VERSAO");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> ID_SOLUCAO {
            get {
                return this._ID_SOLUCAO;
            }
            set {
                this.ReportPropertyChanging("ID_SOLUCAO");
                // A nullable byte holds null or 0 to 255. Values outside that range cannot reach
                // this setter without an explicit conversion by the caller.
                this._ID_SOLUCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_SOLUCAO");
                this.ReportPropertyChanged("ID_SOLUCAO");
            }
        }
    }
}
