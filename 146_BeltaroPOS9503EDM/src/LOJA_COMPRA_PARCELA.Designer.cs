namespace Beltaro.POS9503.EDM {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="LOJA_COMPRA_PARCELA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJA_COMPRA_PARCELA : EntityObject {
        private string _PEDIDO;
        private string _PARCELA;
        private global::System.Nullable<byte> _PRAZO_DIAS;
        private global::System.Nullable<decimal> _VALOR;
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_COMPRA_PARCELA object.
        /// </summary>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="pARCELA">Initial value of the PARCELA property.</param>
        public static LOJA_COMPRA_PARCELA CreateLOJA_COMPRA_PARCELA(string pEDIDO, string pARCELA) {
            LOJA_COMPRA_PARCELA lOJA_COMPRA_PARCELA = new LOJA_COMPRA_PARCELA();
            lOJA_COMPRA_PARCELA.PEDIDO = pEDIDO;
            lOJA_COMPRA_PARCELA.PARCELA = pARCELA;
            return lOJA_COMPRA_PARCELA;
        }
        #endregion
        #region Primitive Properties
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string PEDIDO {
            get {
                return _PEDIDO;
            }
            set {
                if (_PEDIDO != value) {
                    ReportPropertyChanging("PEDIDO");
                    _PEDIDO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PEDIDO");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string PARCELA {
            get {
                return _PARCELA;
            }
            set {
                if (_PARCELA != value) {
                    ReportPropertyChanging("PARCELA");
                    _PARCELA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PARCELA");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<byte> PRAZO_DIAS {
            get {
                return _PRAZO_DIAS;
            }
            set {
                ReportPropertyChanging("PRAZO_DIAS");
                _PRAZO_DIAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRAZO_DIAS");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> VALOR {
            get {
                return _VALOR;
            }
            set {
                ReportPropertyChanging("VALOR");
                _VALOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        
        #endregion
        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK14170_LOJA_COMPRA_PARCELA", "LOJA_COMPRA")]
        public LOJA_COMPRA LOJA_COMPRA {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_COMPRA>("PriviNia9503EDM.XFK14170_LOJA_COMPRA_PARCELA", "LOJA_COMPRA").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_COMPRA>("PriviNia9503EDM.XFK14170_LOJA_COMPRA_PARCELA", "LOJA_COMPRA").Value = value;
            }
        }
        
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_COMPRA> LOJA_COMPRAReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_COMPRA>("PriviNia9503EDM.XFK14170_LOJA_COMPRA_PARCELA", "LOJA_COMPRA");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_COMPRA>("PriviNia9503EDM.XFK14170_LOJA_COMPRA_PARCELA", "LOJA_COMPRA", value);
                }
            }
        }
        #endregion
    }
}
