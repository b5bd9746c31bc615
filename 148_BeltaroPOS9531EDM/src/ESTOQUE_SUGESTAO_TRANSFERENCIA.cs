/*
 * Defines an Entity Framework entity whose key is SUGESTAO_TRANSFERENCIA, with a factory that
 * fills the four required columns, scalar properties backed by private fields, and a collection of
 * related ESTOQUE_SUGESTAO_PRODUTO rows. Each scalar setter follows the same order: a partial
 * Changing hook, ReportPropertyChanging to the change tracker, validation and storage in the
 * field, ReportPropertyChanged, then a partial Changed hook. Only the key setter skips all of that
 * when the value is unchanged. The product collection has no field and is read from the
 * relationship manager on every access.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.POS9531.EDM {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="ESTOQUE_SUGESTAO_TRANSFERENCIA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ESTOQUE_SUGESTAO_TRANSFERENCIA : EntityObject {
        /// <summary>
        /// Create a new ESTOQUE_SUGESTAO_TRANSFERENCIA object.
        /// </summary>
        /// <param name="sTATUS_SUGESTAO">Initial value of the STATUS_SUGESTAO property.</param>
        /// <param name="dESC_SUGESTAO">Initial value of the DESC_SUGESTAO property.</param>
        /// <param name="eMISSAO">Initial value of the EMISSAO property.</param>
        /// <param name="sUGESTAO_TRANSFERENCIA">Initial value of the SUGESTAO_TRANSFERENCIA property.</param>
        public static ESTOQUE_SUGESTAO_TRANSFERENCIA CreateESTOQUE_SUGESTAO_TRANSFERENCIA(global::System.String sTATUS_SUGESTAO, global::System.String dESC_SUGESTAO, global::System.DateTime eMISSAO, global::System.String sUGESTAO_TRANSFERENCIA) {
            // Only the four non-nullable properties are set, so OBS, RESPONSAVEL and
            // DATA_LIMITE_EFETIVACAO stay null. Each assignment goes through its setter, so a null
            // for any of the three strings throws here, before the object is attached to any
            // context.
            ESTOQUE_SUGESTAO_TRANSFERENCIA eSTOQUE_SUGESTAO_TRANSFERENCIA = new ESTOQUE_SUGESTAO_TRANSFERENCIA();
            eSTOQUE_SUGESTAO_TRANSFERENCIA.STATUS_SUGESTAO = sTATUS_SUGESTAO;
            eSTOQUE_SUGESTAO_TRANSFERENCIA.DESC_SUGESTAO = dESC_SUGESTAO;
            eSTOQUE_SUGESTAO_TRANSFERENCIA.EMISSAO = eMISSAO;
            eSTOQUE_SUGESTAO_TRANSFERENCIA.SUGESTAO_TRANSFERENCIA = sUGESTAO_TRANSFERENCIA;
            return eSTOQUE_SUGESTAO_TRANSFERENCIA;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String STATUS_SUGESTAO {
            get {
                return _STATUS_SUGESTAO;
            }
            set {
                // The Changing hook runs while the old value is still stored, so an implementation
                // can compare the two values or throw to block the change before the tracker is
                // told.
                this.OnSTATUS_SUGESTAOChanging(value);
                this.ReportPropertyChanging("STATUS_SUGESTAO");
                // Passing false makes SetValidValue reject null with a ConstraintException,
                // matching IsNullable=false. An empty string is still accepted.
                _STATUS_SUGESTAO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("STATUS_SUGESTAO");
                this.OnSTATUS_SUGESTAOChanged();
            }
        }
        /// <summary>
        /// Starts as null, so an instance made with the plain constructor instead of the factory
        /// reads null here until it is assigned, even though the column is non-nullable.
        /// </summary>
        private global::System.String _STATUS_SUGESTAO;
        /// <summary>
        /// If no other part of this partial class implements these hooks, the calls to them do
        /// nothing.
        /// </summary>
        partial void OnSTATUS_SUGESTAOChanging(global::System.String value);
        partial void OnSTATUS_SUGESTAOChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS {
            get {
                return _OBS;
            }
            set {
                this.OnOBSChanging(value);
                this.ReportPropertyChanging("OBS");
                // Passing true lets null through, so OBS can be cleared by assigning null.
                _OBS = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OBS");
                this.OnOBSChanged();
            }
        }
        private global::System.String _OBS;
        partial void OnOBSChanging(global::System.String value);
        partial void OnOBSChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_LIMITE_EFETIVACAO {
            get {
                return _DATA_LIMITE_EFETIVACAO;
            }
            set {
                this.OnDATA_LIMITE_EFETIVACAOChanging(value);
                this.ReportPropertyChanging("DATA_LIMITE_EFETIVACAO");
                // The Nullable<DateTime> overload stores null unchanged. An absent limit is
                // therefore null, not a default date.
                _DATA_LIMITE_EFETIVACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_LIMITE_EFETIVACAO");
                this.OnDATA_LIMITE_EFETIVACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_LIMITE_EFETIVACAO;
        partial void OnDATA_LIMITE_EFETIVACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_LIMITE_EFETIVACAOChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RESPONSAVEL {
            get {
                return _RESPONSAVEL;
            }
            set {
                this.OnRESPONSAVELChanging(value);
                this.ReportPropertyChanging("RESPONSAVEL");
                // Optional like OBS: null is stored without error.
                _RESPONSAVEL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RESPONSAVEL");
                this.OnRESPONSAVELChanged();
            }
        }
        private global::System.String _RESPONSAVEL;
        partial void OnRESPONSAVELChanging(global::System.String value);
        partial void OnRESPONSAVELChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_SUGESTAO {
            get {
                return _DESC_SUGESTAO;
            }
            set {
                this.OnDESC_SUGESTAOChanging(value);
                this.ReportPropertyChanging("DESC_SUGESTAO");
                // Same rule as STATUS_SUGESTAO: null throws and an empty string is kept.
                _DESC_SUGESTAO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DESC_SUGESTAO");
                this.OnDESC_SUGESTAOChanged();
            }
        }
        private global::System.String _DESC_SUGESTAO;
        partial void OnDESC_SUGESTAOChanging(global::System.String value);
        partial void OnDESC_SUGESTAOChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EMISSAO {
            get {
                return _EMISSAO;
            }
            set {
                this.OnEMISSAOChanging(value);
                this.ReportPropertyChanging("EMISSAO");
                // DateTime is a value type and can't be null, so an instance not built by the
                // factory holds DateTime.MinValue until EMISSAO is set.
                _EMISSAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMISSAO");
                this.OnEMISSAOChanged();
            }
        }
        private global::System.DateTime _EMISSAO;
        partial void OnEMISSAOChanging(global::System.DateTime value);
        partial void OnEMISSAOChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SUGESTAO_TRANSFERENCIA {
            get {
                return _SUGESTAO_TRANSFERENCIA;
            }
            set {
                // Unlike the other setters, the key setter compares first. Assigning the same
                // string, compared by value, fires no hooks or tracker notices. Every other setter
                // reports a change even when the value is the same.
                if (_SUGESTAO_TRANSFERENCIA != value) {
                    OnSUGESTAO_TRANSFERENCIAChanging(value);
                    ReportPropertyChanging("SUGESTAO_TRANSFERENCIA");
                    // The key can't be null: false makes SetValidValue throw on null.
                    _SUGESTAO_TRANSFERENCIA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SUGESTAO_TRANSFERENCIA");
                    OnSUGESTAO_TRANSFERENCIAChanged();
                }
            }
        }
        /// <summary>
        /// Holds the entity key declared by EntityKeyProperty=true.
        /// </summary>
        private global::System.String _SUGESTAO_TRANSFERENCIA;
        partial void OnSUGESTAO_TRANSFERENCIAChanging(global::System.String value);
        partial void OnSUGESTAO_TRANSFERENCIAChanged();

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12232_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_PRODUTO")]
        public EntityCollection<ESTOQUE_SUGESTAO_PRODUTO> ESTOQUE_SUGESTAO_PRODUTO_LISTA {
            get {
                // The relationship name and role must match the model exactly. The collection is
                // owned by the relationship manager, so repeated reads return the collection it
                // tracks instead of a new list.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ESTOQUE_SUGESTAO_PRODUTO>("PriviNia9531EDM.XFK12232_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_PRODUTO");
            }
            set {
                // A null assignment is ignored, so the collection can't be cleared this way. A
                // non-null value goes to InitializeRelatedCollection, which lets a deserializer
                // setting this DataMember supply the related rows.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ESTOQUE_SUGESTAO_PRODUTO>("PriviNia9531EDM.XFK12232_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_PRODUTO", value);
                }
            }
        }

        #endregion

    }
}
