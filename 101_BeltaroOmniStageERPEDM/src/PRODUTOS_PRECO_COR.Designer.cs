namespace Beltaro.Omni.Stage.ERP.EDM {
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="PRODUTOS_PRECO_COR")]
    [global::System.Serializable()]
    public class PRODUTOS_PRECO_COR : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new PRODUTOS_PRECO_COR object.
        /// </summary>
        /// <param name="cODIGO_TAB_PRECO">Initial value of the CODIGO_TAB_PRECO property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static PRODUTOS_PRECO_COR CreatePRODUTOS_PRECO_COR(global::System.String cODIGO_TAB_PRECO, global::System.String pRODUTO, global::System.String cOR_PRODUTO, global::System.Int32 iD_BELTARO) {
            PRODUTOS_PRECO_COR pRODUTOS_PRECO_COR = new PRODUTOS_PRECO_COR();
            pRODUTOS_PRECO_COR.CODIGO_TAB_PRECO = cODIGO_TAB_PRECO;
            pRODUTOS_PRECO_COR.PRODUTO = pRODUTO;
            pRODUTOS_PRECO_COR.COR_PRODUTO = cOR_PRODUTO;
            pRODUTOS_PRECO_COR.ID_BELTARO = iD_BELTARO;
            return pRODUTOS_PRECO_COR;
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO {
            get {
                return _CODIGO_TAB_PRECO;
            }
            set {
                if ((_CODIGO_TAB_PRECO != value)) {
                    this.ReportPropertyChanging("CODIGO_TAB_PRECO");
                    this._CODIGO_TAB_PRECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CODIGO_TAB_PRECO");
                    this.ReportPropertyChanged("CODIGO_TAB_PRECO");
                }
            }
        }
        private global::System.String _CODIGO_TAB_PRECO;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRODUTO {
            get {
                return _PRODUTO;
            }
            set {
                if ((_PRODUTO != value)) {
                    this.ReportPropertyChanging("PRODUTO");
                    this._PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "PRODUTO");
                    this.ReportPropertyChanged("PRODUTO");
                }
            }
        }
        private global::System.String _PRODUTO;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COR_PRODUTO {
            get {
                return _COR_PRODUTO;
            }
            set {
                if ((_COR_PRODUTO != value)) {
                    this.ReportPropertyChanging("COR_PRODUTO");
                    this._COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "COR_PRODUTO");
                    this.ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }
        private global::System.String _COR_PRODUTO;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO1 {
            get {
                return _PRECO1;
            }
            set {
                this.ReportPropertyChanging("PRECO1");
                this._PRECO1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PRECO1");
                this.ReportPropertyChanged("PRECO1");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO1;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO2 {
            get {
                return _PRECO2;
            }
            set {
                this.ReportPropertyChanging("PRECO2");
                this._PRECO2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PRECO2");
                this.ReportPropertyChanged("PRECO2");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO2;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO3 {
            get {
                return _PRECO3;
            }
            set {
                this.ReportPropertyChanging("PRECO3");
                this._PRECO3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PRECO3");
                this.ReportPropertyChanged("PRECO3");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO3;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO4 {
            get {
                return _PRECO4;
            }
            set {
                this.ReportPropertyChanging("PRECO4");
                this._PRECO4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PRECO4");
                this.ReportPropertyChanged("PRECO4");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO4;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP {
            get {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set {
                this.ReportPropertyChanging("TIMESTAMP");
                this._TIMESTAMP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TIMESTAMP");
                this.ReportPropertyChanged("TIMESTAMP");
            }
        }
        private global::System.Byte[] _TIMESTAMP;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> MARK_UP_PREVISTO {
            get {
                return _MARK_UP_PREVISTO;
            }
            set {
                this.ReportPropertyChanging("MARK_UP_PREVISTO");
                this._MARK_UP_PREVISTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "MARK_UP_PREVISTO");
                this.ReportPropertyChanged("MARK_UP_PREVISTO");
            }
        }
        private global::System.Nullable<global::System.Decimal> _MARK_UP_PREVISTO;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PROMOCAO_DESCONTO {
            get {
                return _PROMOCAO_DESCONTO;
            }
            set {
                this.ReportPropertyChanging("PROMOCAO_DESCONTO");
                this._PROMOCAO_DESCONTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PROMOCAO_DESCONTO");
                this.ReportPropertyChanged("PROMOCAO_DESCONTO");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PROMOCAO_DESCONTO;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> INICIO_PROMOCAO {
            get {
                return _INICIO_PROMOCAO;
            }
            set {
                this.ReportPropertyChanging("INICIO_PROMOCAO");
                this._INICIO_PROMOCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INICIO_PROMOCAO");
                this.ReportPropertyChanged("INICIO_PROMOCAO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _INICIO_PROMOCAO;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> FIM_PROMOCAO {
            get {
                return _FIM_PROMOCAO;
            }
            set {
                this.ReportPropertyChanging("FIM_PROMOCAO");
                this._FIM_PROMOCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "FIM_PROMOCAO");
                this.ReportPropertyChanged("FIM_PROMOCAO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _FIM_PROMOCAO;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO1 {
            get {
                return _PRECO_LIQUIDO1;
            }
            set {
                this.ReportPropertyChanging("PRECO_LIQUIDO1");
                this._PRECO_LIQUIDO1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PRECO_LIQUIDO1");
                this.ReportPropertyChanged("PRECO_LIQUIDO1");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO_LIQUIDO1;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO2 {
            get {
                return _PRECO_LIQUIDO2;
            }
            set {
                this.ReportPropertyChanging("PRECO_LIQUIDO2");
                this._PRECO_LIQUIDO2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PRECO_LIQUIDO2");
                this.ReportPropertyChanged("PRECO_LIQUIDO2");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO_LIQUIDO2;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO3 {
            get {
                return _PRECO_LIQUIDO3;
            }
            set {
                this.ReportPropertyChanging("PRECO_LIQUIDO3");
                this._PRECO_LIQUIDO3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PRECO_LIQUIDO3");
                this.ReportPropertyChanged("PRECO_LIQUIDO3");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO_LIQUIDO3;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO4 {
            get {
                return _PRECO_LIQUIDO4;
            }
            set {
                this.ReportPropertyChanging("PRECO_LIQUIDO4");
                this._PRECO_LIQUIDO4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PRECO_LIQUIDO4");
                this.ReportPropertyChanged("PRECO_LIQUIDO4");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO_LIQUIDO4;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_BELTARO {
            get {
                return _ID_BELTARO;
            }
            set {
                if ((_ID_BELTARO != value)) {
                    this.ReportPropertyChanging("ID_BELTARO");
                    this._ID_BELTARO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_BELTARO");
                    this.ReportPropertyChanged("ID_BELTARO");
                }
            }
        }
        private global::System.Int32 _ID_BELTARO;
        
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12870_PRODUTOS_PRECO_COR", "PRODUTO_CORES")]
        public PRODUTO_CORES PRODUTO_CORES {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("StageOmniModel.FK_XFK12870_PRODUTOS_PRECO_COR", "PRODUTO_CORES").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("StageOmniModel.FK_XFK12870_PRODUTOS_PRECO_COR", "PRODUTO_CORES").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<PRODUTO_CORES> PRODUTO_CORESReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("StageOmniModel.FK_XFK12870_PRODUTOS_PRECO_COR", "PRODUTO_CORES");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<PRODUTO_CORES>("StageOmniModel.FK_XFK12870_PRODUTOS_PRECO_COR", "PRODUTO_CORES", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12685_PRODUTOS_PRECO_COR", "PRODUTOS_PRECOS")]
        public PRODUTOS_PRECOS PRODUTOS_PRECOS {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PRODUTOS_PRECOS>("StageOmniModel.FK_XFK12685_PRODUTOS_PRECO_COR", "PRODUTOS_PRECOS").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PRODUTOS_PRECOS>("StageOmniModel.FK_XFK12685_PRODUTOS_PRECO_COR", "PRODUTOS_PRECOS").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<PRODUTOS_PRECOS> PRODUTOS_PRECOSReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PRODUTOS_PRECOS>("StageOmniModel.FK_XFK12685_PRODUTOS_PRECO_COR", "PRODUTOS_PRECOS");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<PRODUTOS_PRECOS>("StageOmniModel.FK_XFK12685_PRODUTOS_PRECO_COR", "PRODUTOS_PRECOS", value);
                }
            }
        }
    }
}
