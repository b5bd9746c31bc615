/*
 * Holds one row of MID_CLIENT_PRODUTO as an Entity Framework EntityObject that ties a MID_CLIENT
 * (referenced by a Guid) to a MID_PRODUTO (referenced by an int), with two flags, a status code
 * and a count. Each scalar property wraps a private field, and its setter runs the write between
 * ReportPropertyChanging and ReportPropertyChanged so the change tracker sees the edit. The two
 * navigation pairs, MCLIENT/MCLIENTReference and MPRODUTO/MPRODUTOReference, read and write one
 * EntityReference each through the RelationshipManager. They find it by relationship name and role
 * name. CreateMID_CLIENT_PRODUTO fills every non-nullable scalar property but leaves both
 * navigation references unset.
 */
namespace Beltaro.MID6601.EDM {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CLIENT_PRODUTO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class MID_CLIENT_PRODUTO : global::System.Data.Objects.DataClasses.EntityObject {
        
        /// <summary>
        /// Backing fields are written only through the property setters, so any code that assigns a
        /// field directly skips change reporting.
        /// </summary>
        private bool _INDICA_CONTINGENCIA_DESATIVADA;
        private global::System.Guid _ID_MID_CLIENT_FK;
        private int _LX_SITUACAO_SERVICO;
        private int _ID_PRODUTO_FK;
        /// <summary>
        /// Backing field for the entity key, the only property marked EntityKeyProperty=true.
        /// </summary>
        private global::System.Guid _ID_MID_CLIENT_PRODUTO;
        private bool _INDICA_CONFIG_MANUAL;
        private int _QTDE_AUTORIZACOES_PENDENTES;
        
        /// <summary>
        /// Create a new MID_CLIENT_PRODUTO object.
        /// </summary>
        /// <param name="iNDICA_CONTINGENCIA_DESATIVADA">Initial value of the INDICA_CONTINGENCIA_DESATIVADA property.</param>
        /// <param name="iD_MID_CLIENT_FK">Initial value of the ID_MID_CLIENT_FK property.</param>
        /// <param name="lX_SITUACAO_SERVICO">Initial value of the LX_SITUACAO_SERVICO property.</param>
        /// <param name="iD_PRODUTO_FK">Initial value of the ID_PRODUTO_FK property.</param>
        /// <param name="iD_MID_CLIENT_PRODUTO">Initial value of the ID_MID_CLIENT_PRODUTO property.</param>
        /// <param name="iNDICA_CONFIG_MANUAL">Initial value of the INDICA_CONFIG_MANUAL property.</param>
        /// <param name="qTDE_AUTORIZACOES_PENDENTES">Initial value of the QTDE_AUTORIZACOES_PENDENTES property.</param>
        public static MID_CLIENT_PRODUTO CreateMID_CLIENT_PRODUTO(bool iNDICA_CONTINGENCIA_DESATIVADA, global::System.Guid iD_MID_CLIENT_FK, int lX_SITUACAO_SERVICO, int iD_PRODUTO_FK, global::System.Guid iD_MID_CLIENT_PRODUTO, bool iNDICA_CONFIG_MANUAL, int qTDE_AUTORIZACOES_PENDENTES) {
            // The parameterless constructor is used, and each value is then assigned through its
            // public setter, so the same SetValidValue and reporting steps run here as for any
            // later edit.
            MID_CLIENT_PRODUTO mID_CLIENT_PRODUTO = new MID_CLIENT_PRODUTO();
            mID_CLIENT_PRODUTO.INDICA_CONTINGENCIA_DESATIVADA = iNDICA_CONTINGENCIA_DESATIVADA;
            mID_CLIENT_PRODUTO.ID_MID_CLIENT_FK = iD_MID_CLIENT_FK;
            mID_CLIENT_PRODUTO.LX_SITUACAO_SERVICO = lX_SITUACAO_SERVICO;
            mID_CLIENT_PRODUTO.ID_PRODUTO_FK = iD_PRODUTO_FK;
            // The key goes through its guarded setter: if the argument equals the field's current
            // value, that setter does nothing.
            mID_CLIENT_PRODUTO.ID_MID_CLIENT_PRODUTO = iD_MID_CLIENT_PRODUTO;
            mID_CLIENT_PRODUTO.INDICA_CONFIG_MANUAL = iNDICA_CONFIG_MANUAL;
            mID_CLIENT_PRODUTO.QTDE_AUTORIZACOES_PENDENTES = qTDE_AUTORIZACOES_PENDENTES;
            return mID_CLIENT_PRODUTO;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INDICA_CONTINGENCIA_DESATIVADA {
            get {
                return this._INDICA_CONTINGENCIA_DESATIVADA;
            }
            set {
                // Changing is reported before the field is overwritten so the tracker can still
                // read the old value; moving this call after the write would make it record the
                // new value as the original.
                this.ReportPropertyChanging("INDICA_CONTINGENCIA_DESATIVADA");
                // SetValidValue checks the value against the property's nullability; a bool value
                // type has no null to reject, so the value is stored as given.
                this._INDICA_CONTINGENCIA_DESATIVADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_CONTINGENCIA_DESATIVADA");
                // Changed is reported only after the new value is in the field, which completes
                // the pair opened above.
                this.ReportPropertyChanged("INDICA_CONTINGENCIA_DESATIVADA");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID_MID_CLIENT_FK {
            get {
                return this._ID_MID_CLIENT_FK;
            }
            set {
                // Unlike the key setter, there is no equality check, so assigning the Guid it
                // already holds still reports a change.
                this.ReportPropertyChanging("ID_MID_CLIENT_FK");
                this._ID_MID_CLIENT_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_MID_CLIENT_FK");
                this.ReportPropertyChanged("ID_MID_CLIENT_FK");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LX_SITUACAO_SERVICO {
            get {
                return this._LX_SITUACAO_SERVICO;
            }
            set {
                this.ReportPropertyChanging("LX_SITUACAO_SERVICO");
                // Any int is accepted; the setter applies no range check to the status code.
                this._LX_SITUACAO_SERVICO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_SITUACAO_SERVICO");
                this.ReportPropertyChanged("LX_SITUACAO_SERVICO");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_PRODUTO_FK {
            get {
                return this._ID_PRODUTO_FK;
            }
            set {
                this.ReportPropertyChanging("ID_PRODUTO_FK");
                // Only the scalar foreign key column is written; the related MPRODUTO reference is
                // a separate member handled through the RelationshipManager below.
                this._ID_PRODUTO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PRODUTO_FK");
                this.ReportPropertyChanged("ID_PRODUTO_FK");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID_MID_CLIENT_PRODUTO {
            get {
                return this._ID_MID_CLIENT_PRODUTO;
            }
            set {
                // The equality guard means that, for example, setting the key to the same Guid it
                // already holds skips both reports and the write. Only a different value is
                // reported as a key change.
                if ((this._ID_MID_CLIENT_PRODUTO != value)) {
                    this.ReportPropertyChanging("ID_MID_CLIENT_PRODUTO");
                    this._ID_MID_CLIENT_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_MID_CLIENT_PRODUTO");
                    this.ReportPropertyChanged("ID_MID_CLIENT_PRODUTO");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INDICA_CONFIG_MANUAL {
            get {
                return this._INDICA_CONFIG_MANUAL;
            }
            set {
                // Same report, validate, report sequence as the other flag; assigning an unchanged
                // value still reports a change.
                this.ReportPropertyChanging("INDICA_CONFIG_MANUAL");
                this._INDICA_CONFIG_MANUAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_CONFIG_MANUAL");
                this.ReportPropertyChanged("INDICA_CONFIG_MANUAL");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int QTDE_AUTORIZACOES_PENDENTES {
            get {
                return this._QTDE_AUTORIZACOES_PENDENTES;
            }
            set {
                // Negative counts pass through unchecked, since SetValidValue only enforces
                // nullability and an int is never null.
                this.ReportPropertyChanging("QTDE_AUTORIZACOES_PENDENTES");
                this._QTDE_AUTORIZACOES_PENDENTES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "QTDE_AUTORIZACOES_PENDENTES");
                this.ReportPropertyChanged("QTDE_AUTORIZACOES_PENDENTES");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CLIENT_PRODUTO_2", "MID_CLIENT")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Beltaro.MID6601.EDM.MID_CLIENT MCLIENT {
            // Marked DataMember but XmlIgnore and SoapIgnore, so the related client travels with
            // data contract serialization and is left out of XML and SOAP serialization.
            get {
                // Looks up the EntityReference for relationship XFK_MID_CLIENT_PRODUTO_2 and role
                // MID_CLIENT, then returns its Value, which is whatever related MID_CLIENT that
                // reference currently holds.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_CLIENT>("BeltaroMID6601EDM.XFK_MID_CLIENT_PRODUTO_2", "MID_CLIENT").Value;
            }
            // Writes through the same EntityReference that MCLIENTReference returns, so a change
            // made through either member is visible through the other.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_CLIENT>("BeltaroMID6601EDM.XFK_MID_CLIENT_PRODUTO_2", "MID_CLIENT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.MID6601.EDM.MID_CLIENT> MCLIENTReference {
            get {
                // Exposes the EntityReference object itself instead of the related entity.
                // Browsable(false) keeps it out of designer property lists.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_CLIENT>("BeltaroMID6601EDM.XFK_MID_CLIENT_PRODUTO_2", "MID_CLIENT");
            }
            set {
                // A null assignment is ignored and the current reference stays in place. A
                // non-null reference is installed with InitializeRelatedReference for this
                // relationship and role.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_CLIENT>("BeltaroMID6601EDM.XFK_MID_CLIENT_PRODUTO_2", "MID_CLIENT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CLIENT_PRODUTO_1", "MID_PRODUTO")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Beltaro.MID6601.EDM.MID_PRODUTO MPRODUTO {
            // Same lookup as MCLIENT, but using relationship XFK_MID_CLIENT_PRODUTO_1 and role
            // MID_PRODUTO, and it returns the reference's current Value.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_CLIENT_PRODUTO_1", "MID_PRODUTO").Value;
            }
            // Assigning here sets Value on the shared EntityReference; the ID_PRODUTO_FK scalar is
            // not written by this setter.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_CLIENT_PRODUTO_1", "MID_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.MID6601.EDM.MID_PRODUTO> MPRODUTOReference {
            get {
                // Returns the same EntityReference instance that MPRODUTO reads and writes
                // through.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_CLIENT_PRODUTO_1", "MID_PRODUTO");
            }
            set {
                // As with MCLIENTReference, null is skipped and a non-null reference is passed to
                // InitializeRelatedReference under relationship XFK_MID_CLIENT_PRODUTO_1, role
                // MID_PRODUTO.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_CLIENT_PRODUTO_1", "MID_PRODUTO", value);
                }
            }
        }
    }
}
