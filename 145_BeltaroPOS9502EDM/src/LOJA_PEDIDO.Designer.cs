using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;

namespace Beltaro.POS9502.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc defined for this entity.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_PEDIDO")]
    public partial class LOJA_PEDIDO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_PEDIDO object.
        /// </summary>
        /// <param name="cANCELADO">Initial value of the CANCELADO property.</param>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="tIPO_PEDIDO">Initial value of the TIPO_PEDIDO property.</param>
        /// <param name="dIGITACAO_ENCERRADA">Initial value of the DIGITACAO_ENCERRADA property.</param>
        /// <param name="eNTREGUE">Initial value of the ENTREGUE property.</param>
        /// <param name="cODIGO_FILIAL_ORIGEM">Initial value of the CODIGO_FILIAL_ORIGEM property.</param>
        /// <param name="tIPO_ECF">Initial value of the TIPO_ECF property.</param>
        public static LOJA_PEDIDO CreateLOJA_PEDIDO(bool cANCELADO, int pEDIDO, short tIPO_PEDIDO, bool dIGITACAO_ENCERRADA, bool eNTREGUE, string cODIGO_FILIAL_ORIGEM, string tIPO_ECF)
        {
            // Every value below goes through the public setters, so the same null rules, hooks and
            // reports apply here as for any later assignment. The object is not attached to a
            // context yet, so the key members PEDIDO and CODIGO_FILIAL_ORIGEM can be set here
            // without the key-change exception.
            LOJA_PEDIDO lOJA_PEDIDO = new LOJA_PEDIDO();
            lOJA_PEDIDO.CANCELADO = cANCELADO;
            // _PEDIDO starts at 0, so pEDIDO = 0 fails the equality test in the setter and raises
            // no change notification. The stored value is 0 either way.
            lOJA_PEDIDO.PEDIDO = pEDIDO;
            lOJA_PEDIDO.TIPO_PEDIDO = tIPO_PEDIDO;
            lOJA_PEDIDO.DIGITACAO_ENCERRADA = dIGITACAO_ENCERRADA;
            lOJA_PEDIDO.ENTREGUE = eNTREGUE;
            // A new object holds null in _CODIGO_FILIAL_ORIGEM. A null argument therefore equals
            // the current value, the guarded setter body is skipped, and the null check in
            // SetValidValue(value, false) never runs, so the key simply stays null. Any non-null
            // string is stored as given.
            lOJA_PEDIDO.CODIGO_FILIAL_ORIGEM = cODIGO_FILIAL_ORIGEM;
            // TIPO_ECF has no equality guard. A null tIPO_ECF therefore reaches
            // SetValidValue(value, false) and makes this factory throw ConstraintException.
            lOJA_PEDIDO.TIPO_ECF = tIPO_ECF;
    
            // LX_PEDIDO_ORIGEM is also declared non-nullable but is not a parameter here. An
            // object built by this method holds 0 in it until a caller assigns another value.
            // Every nullable property starts as null.
            return lOJA_PEDIDO;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA
        {
            get
            {
                return _DATA;
            }
            set
            {
                // The Changing hook runs before anything is recorded. An exception thrown from it
                // leaves both the field and the change tracker as they were. Under the language
                // rules for partial methods, when no implementing declaration exists, the call and
                // the evaluation of its argument are dropped.
                OnDATAChanging(value);
                // ReportPropertyChanging has to run before the field is written. The attached
                // context uses this call to take the value still in the field as the original one.
                // If it ran after the assignment, the tracker would see the new value as the
                // original. The string has to match the property name exactly, because the context
                // uses it to find the mapped member.
                ReportPropertyChanging("DATA");
                // For a nullable value type, SetValidValue passes null through, which matches
                // IsNullable=true in the attribute above.
                _DATA = StructuralObject.SetValidValue(value);
                // ReportPropertyChanged runs after the write, so the context marks DATA as
                // modified and PropertyChanged listeners read the new value. This setter has no
                // equality check, so assigning the value DATA already holds still goes through
                // both reports.
                ReportPropertyChanged("DATA");
                // The Changed hook runs last, after the value is stored and reported. An exception
                // thrown here does not roll the new value back.
                OnDATAChanged();
            }
        }
        /// <summary>
        /// Only the setter should write this field. An assignment made straight to the field is
        /// never reported to the context, so the context does not mark the property as modified and
        /// the value is not saved.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA;
        partial void OnDATAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATAChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VENDEDOR_FK
        {
            get
            {
                return _VENDEDOR_FK;
            }
            set
            {
                OnVENDEDOR_FKChanging(value);
                ReportPropertyChanging("VENDEDOR_FK");
                // Passing allowNull true means a null string is stored as null rather than
                // rejected. The same holds for every string property in this class except
                // CODIGO_FILIAL_ORIGEM and TIPO_ECF.
                _VENDEDOR_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VENDEDOR_FK");
                OnVENDEDOR_FKChanged();
            }
        }
        private global::System.String _VENDEDOR_FK;
        partial void OnVENDEDOR_FKChanging(global::System.String value);
        partial void OnVENDEDOR_FKChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OPERACAO_VENDA
        {
            get
            {
                return _OPERACAO_VENDA;
            }
            set
            {
                OnOPERACAO_VENDAChanging(value);
                ReportPropertyChanging("OPERACAO_VENDA");
                _OPERACAO_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OPERACAO_VENDA");
                OnOPERACAO_VENDAChanged();
            }
        }
        private global::System.String _OPERACAO_VENDA;
        partial void OnOPERACAO_VENDAChanging(global::System.String value);
        partial void OnOPERACAO_VENDAChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean CANCELADO
        {
            // CANCELADO is a plain bool declared non-nullable. The factory always supplies it.
            // MOTIVO_CANCELAMENTO is a separate field, and setting one never sets the other in
            // these setters.
            get
            {
                return _CANCELADO;
            }
            set
            {
                OnCANCELADOChanging(value);
                ReportPropertyChanging("CANCELADO");
                _CANCELADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CANCELADO");
                OnCANCELADOChanged();
            }
        }
        private global::System.Boolean _CANCELADO;
        partial void OnCANCELADOChanging(global::System.Boolean value);
        partial void OnCANCELADOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PEDIDO
        {
            // PEDIDO and CODIGO_FILIAL_ORIGEM together form the entity key. Two orders can share
            // PEDIDO 1200 when their origin store codes differ, and the context tells tracked
            // orders apart by both values.
            get
            {
                return _PEDIDO;
            }
            set
            {
                // PEDIDO is part of the entity key (EntityKeyProperty=true), and that is why this
                // setter checks for equality first. Once the order is attached to an
                // ObjectContext, ReportPropertyChanging on a key member throws
                // InvalidOperationException. The check lets code assign the number the order
                // already has without reaching that call. For example, an attached order with
                // PEDIDO 1200 accepts 1200 as a no-op, but assigning 1201 still throws.
                if (_PEDIDO != value)
                {
                    OnPEDIDOChanging(value);
                    ReportPropertyChanging("PEDIDO");
                    // An Int32 has no null to reject, so SetValidValue only returns the value
                    // here.
                    _PEDIDO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PEDIDO");
                    OnPEDIDOChanged();
                }
            }
        }
        /// <summary>
        /// The field starts at 0 until the factory or a caller assigns a number.
        /// </summary>
        private global::System.Int32 _PEDIDO;
        partial void OnPEDIDOChanging(global::System.Int32 value);
        partial void OnPEDIDOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 TIPO_PEDIDO
        {
            // TIPO_PEDIDO is an Int16, so the range is -32768 to 32767. In an unchecked context,
            // casting a larger int wraps: (short)40000 becomes -25536.
            get
            {
                return _TIPO_PEDIDO;
            }
            set
            {
                OnTIPO_PEDIDOChanging(value);
                ReportPropertyChanging("TIPO_PEDIDO");
                _TIPO_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_PEDIDO");
                OnTIPO_PEDIDOChanged();
            }
        }
        private global::System.Int16 _TIPO_PEDIDO;
        partial void OnTIPO_PEDIDOChanging(global::System.Int16 value);
        partial void OnTIPO_PEDIDOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            // For a nullable DateTime, check HasValue before reading Value. Reading Value on null
            // throws InvalidOperationException.
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean DIGITACAO_ENCERRADA
        {
            // DIGITACAO_ENCERRADA is a plain bool declared non-nullable, and the factory supplies
            // it. A new object created without the factory holds false.
            get
            {
                return _DIGITACAO_ENCERRADA;
            }
            set
            {
                OnDIGITACAO_ENCERRADAChanging(value);
                ReportPropertyChanging("DIGITACAO_ENCERRADA");
                _DIGITACAO_ENCERRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DIGITACAO_ENCERRADA");
                OnDIGITACAO_ENCERRADAChanged();
            }
        }
        private global::System.Boolean _DIGITACAO_ENCERRADA;
        partial void OnDIGITACAO_ENCERRADAChanging(global::System.Boolean value);
        partial void OnDIGITACAO_ENCERRADAChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                OnOBSChanging(value);
                ReportPropertyChanging("OBS");
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private global::System.String _OBS;
        partial void OnOBSChanging(global::System.String value);
        partial void OnOBSChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> QTDE_TOTAL
        {
            // QTDE_TOTAL is stored as assigned. Nothing in this class counts
            // LOJA_PEDIDO_PRODUTO_LISTA into it, so the two agree only if callers keep them
            // aligned.
            get
            {
                return _QTDE_TOTAL;
            }
            set
            {
                OnQTDE_TOTALChanging(value);
                ReportPropertyChanging("QTDE_TOTAL");
                _QTDE_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TOTAL");
                OnQTDE_TOTALChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _QTDE_TOTAL;
        partial void OnQTDE_TOTALChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnQTDE_TOTALChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> FRETE
        {
            // For a nullable decimal, null and 0 are different states. Under lifted arithmetic,
            // FRETE + 10m is null when FRETE is null, but 10 when FRETE is 0. Use
            // GetValueOrDefault() where null should count as zero.
            get
            {
                return _FRETE;
            }
            set
            {
                OnFRETEChanging(value);
                ReportPropertyChanging("FRETE");
                _FRETE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FRETE");
                OnFRETEChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _FRETE;
        partial void OnFRETEChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnFRETEChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_FORMA_PGTO
        {
            get
            {
                return _COD_FORMA_PGTO;
            }
            set
            {
                OnCOD_FORMA_PGTOChanging(value);
                ReportPropertyChanging("COD_FORMA_PGTO");
                _COD_FORMA_PGTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_FORMA_PGTO");
                OnCOD_FORMA_PGTOChanged();
            }
        }
        private global::System.String _COD_FORMA_PGTO;
        partial void OnCOD_FORMA_PGTOChanging(global::System.String value);
        partial void OnCOD_FORMA_PGTOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                OnCODIGO_TAB_PRECOChanging(value);
                ReportPropertyChanging("CODIGO_TAB_PRECO");
                _CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_TAB_PRECO");
                OnCODIGO_TAB_PRECOChanged();
            }
        }
        private global::System.String _CODIGO_TAB_PRECO;
        partial void OnCODIGO_TAB_PRECOChanging(global::System.String value);
        partial void OnCODIGO_TAB_PRECOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> DESCONTO
        {
            // DESCONTO is a nullable decimal with the same null rules as FRETE. DESCONTO_PGTO is a
            // separate field, and neither setter reads the other.
            get
            {
                return _DESCONTO;
            }
            set
            {
                OnDESCONTOChanging(value);
                ReportPropertyChanging("DESCONTO");
                _DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO");
                OnDESCONTOChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _DESCONTO;
        partial void OnDESCONTOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnDESCONTOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_TOTAL
        {
            // The setter stores whatever the caller assigns. No total is recomputed here from
            // DESCONTO, FRETE or the items. If VALOR_TOTAL is 100 and DESCONTO then changes from 0
            // to 10, VALOR_TOTAL is still 100.
            get
            {
                return _VALOR_TOTAL;
            }
            set
            {
                OnVALOR_TOTALChanging(value);
                ReportPropertyChanging("VALOR_TOTAL");
                _VALOR_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL");
                OnVALOR_TOTALChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _VALOR_TOTAL;
        partial void OnVALOR_TOTALChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_TOTALChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ENTREGUE
        {
            // ENTREGUE is a plain bool. Setting it does not touch DATA_ENTREGA or the
            // LOJA_PEDIDO_ENTREGA collection; each one is stored only when assigned.
            get
            {
                return _ENTREGUE;
            }
            set
            {
                OnENTREGUEChanging(value);
                ReportPropertyChanging("ENTREGUE");
                _ENTREGUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTREGUE");
                OnENTREGUEChanged();
            }
        }
        private global::System.Boolean _ENTREGUE;
        partial void OnENTREGUEChanging(global::System.Boolean value);
        partial void OnENTREGUEChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE_FK
        {
            // CODIGO_CLIENTE_FK is a scalar string kept next to the CLIENTES_VAREJO navigation
            // property. Assigning one of them in this class does not assign the other in the shown
            // code.
            get
            {
                return _CODIGO_CLIENTE_FK;
            }
            set
            {
                OnCODIGO_CLIENTE_FKChanging(value);
                ReportPropertyChanging("CODIGO_CLIENTE_FK");
                _CODIGO_CLIENTE_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE_FK");
                OnCODIGO_CLIENTE_FKChanged();
            }
        }
        private global::System.String _CODIGO_CLIENTE_FK;
        partial void OnCODIGO_CLIENTE_FKChanging(global::System.String value);
        partial void OnCODIGO_CLIENTE_FKChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_RETIRADA_FK
        {
            // CODIGO_FILIAL_RETIRADA_FK is a nullable string scalar. The CODIGO_FILIAL_RETIRADA
            // navigation property uses its own association, XFK13696_LOJA_PEDIDO.
            get
            {
                return _CODIGO_FILIAL_RETIRADA_FK;
            }
            set
            {
                OnCODIGO_FILIAL_RETIRADA_FKChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL_RETIRADA_FK");
                _CODIGO_FILIAL_RETIRADA_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL_RETIRADA_FK");
                OnCODIGO_FILIAL_RETIRADA_FKChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL_RETIRADA_FK;
        partial void OnCODIGO_FILIAL_RETIRADA_FKChanging(global::System.String value);
        partial void OnCODIGO_FILIAL_RETIRADA_FKChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_ORIGEM
        {
            // This is the second half of the composite key, next to PEDIDO. It is declared
            // non-nullable, and the setter enforces that only when the value actually changes.
            get
            {
                return _CODIGO_FILIAL_ORIGEM;
            }
            set
            {
                // This is the same key guard as on PEDIDO. The test is C# string equality, which
                // is ordinal and case-sensitive. So "01" and "01 " count as different values, and
                // assigning the padded form to an attached order reaches ReportPropertyChanging
                // and throws.
                if (_CODIGO_FILIAL_ORIGEM != value)
                {
                    OnCODIGO_FILIAL_ORIGEMChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL_ORIGEM");
                    // Passing allowNull false makes SetValidValue throw ConstraintException for
                    // null. A non-null code replaced by null fails here. A null assigned while the
                    // field already holds null never gets this far, because the guard above treats
                    // null as equal to null.
                    _CODIGO_FILIAL_ORIGEM = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL_ORIGEM");
                    OnCODIGO_FILIAL_ORIGEMChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL_ORIGEM;
        partial void OnCODIGO_FILIAL_ORIGEMChanging(global::System.String value);
        partial void OnCODIGO_FILIAL_ORIGEMChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PREVISAO_RETORNO
        {
            // PREVISAO_RETORNO is a nullable date stored as given. No ordering against DATA or
            // DATA_VENDA is checked here.
            get
            {
                return _PREVISAO_RETORNO;
            }
            set
            {
                OnPREVISAO_RETORNOChanging(value);
                ReportPropertyChanging("PREVISAO_RETORNO");
                _PREVISAO_RETORNO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PREVISAO_RETORNO");
                OnPREVISAO_RETORNOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _PREVISAO_RETORNO;
        partial void OnPREVISAO_RETORNOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnPREVISAO_RETORNOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_VENDA
        {
            get
            {
                return _CODIGO_FILIAL_VENDA;
            }
            set
            {
                OnCODIGO_FILIAL_VENDAChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL_VENDA");
                _CODIGO_FILIAL_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL_VENDA");
                OnCODIGO_FILIAL_VENDAChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL_VENDA;
        partial void OnCODIGO_FILIAL_VENDAChanging(global::System.String value);
        partial void OnCODIGO_FILIAL_VENDAChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_VENDA
        {
            // DATA_VENDA is stored as given, with no conversion of DateTime.Kind in this setter.
            // DATA is a separate field and is not filled from this one.
            get
            {
                return _DATA_VENDA;
            }
            set
            {
                OnDATA_VENDAChanging(value);
                ReportPropertyChanging("DATA_VENDA");
                _DATA_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_VENDA");
                OnDATA_VENDAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_VENDA;
        partial void OnDATA_VENDAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_VENDAChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TICKET_VENDA
        {
            get
            {
                return _TICKET_VENDA;
            }
            set
            {
                OnTICKET_VENDAChanging(value);
                ReportPropertyChanging("TICKET_VENDA");
                _TICKET_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TICKET_VENDA");
                OnTICKET_VENDAChanged();
            }
        }
        private global::System.String _TICKET_VENDA;
        partial void OnTICKET_VENDAChanging(global::System.String value);
        partial void OnTICKET_VENDAChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> DESCONTO_PGTO
        {
            // DESCONTO_PGTO is stored independently of DESCONTO and VALOR_TOTAL. A null here makes
            // any lifted sum that uses it null.
            get
            {
                return _DESCONTO_PGTO;
            }
            set
            {
                OnDESCONTO_PGTOChanging(value);
                ReportPropertyChanging("DESCONTO_PGTO");
                _DESCONTO_PGTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_PGTO");
                OnDESCONTO_PGTOChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _DESCONTO_PGTO;
        partial void OnDESCONTO_PGTOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnDESCONTO_PGTOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USUARIO
        {
            get
            {
                return _USUARIO;
            }
            set
            {
                OnUSUARIOChanging(value);
                ReportPropertyChanging("USUARIO");
                _USUARIO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USUARIO");
                OnUSUARIOChanged();
            }
        }
        private global::System.String _USUARIO;
        partial void OnUSUARIOChanging(global::System.String value);
        partial void OnUSUARIOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_ENTREGA
        {
            // DATA_ENTREGA is independent of ENTREGUE, so an order can hold ENTREGUE true with
            // this date still null.
            get
            {
                return _DATA_ENTREGA;
            }
            set
            {
                OnDATA_ENTREGAChanging(value);
                ReportPropertyChanging("DATA_ENTREGA");
                _DATA_ENTREGA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_ENTREGA");
                OnDATA_ENTREGAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_ENTREGA;
        partial void OnDATA_ENTREGAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_ENTREGAChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_ENDERECO_ENTREGA
        {
            // ID_ENDERECO_ENTREGA is a plain nullable id. No navigation property in this class
            // follows it, so nothing here checks that it refers to an existing row.
            get
            {
                return _ID_ENDERECO_ENTREGA;
            }
            set
            {
                OnID_ENDERECO_ENTREGAChanging(value);
                ReportPropertyChanging("ID_ENDERECO_ENTREGA");
                _ID_ENDERECO_ENTREGA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ENDERECO_ENTREGA");
                OnID_ENDERECO_ENTREGAChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_ENDERECO_ENTREGA;
        partial void OnID_ENDERECO_ENTREGAChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_ENDERECO_ENTREGAChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String STATUS_LJ_PEDIDO
        {
            get
            {
                return _STATUS_LJ_PEDIDO;
            }
            set
            {
                OnSTATUS_LJ_PEDIDOChanging(value);
                ReportPropertyChanging("STATUS_LJ_PEDIDO");
                _STATUS_LJ_PEDIDO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_LJ_PEDIDO");
                OnSTATUS_LJ_PEDIDOChanged();
            }
        }
        private global::System.String _STATUS_LJ_PEDIDO;
        partial void OnSTATUS_LJ_PEDIDOChanging(global::System.String value);
        partial void OnSTATUS_LJ_PEDIDOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_LOJA_PEDIDO_LOTE
        {
            get
            {
                return _ID_LOJA_PEDIDO_LOTE;
            }
            set
            {
                OnID_LOJA_PEDIDO_LOTEChanging(value);
                ReportPropertyChanging("ID_LOJA_PEDIDO_LOTE");
                _ID_LOJA_PEDIDO_LOTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_LOJA_PEDIDO_LOTE");
                OnID_LOJA_PEDIDO_LOTEChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_LOJA_PEDIDO_LOTE;
        partial void OnID_LOJA_PEDIDO_LOTEChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_LOJA_PEDIDO_LOTEChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOME_ENTREGA
        {
            get
            {
                return _NOME_ENTREGA;
            }
            set
            {
                OnNOME_ENTREGAChanging(value);
                ReportPropertyChanging("NOME_ENTREGA");
                _NOME_ENTREGA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_ENTREGA");
                OnNOME_ENTREGAChanged();
            }
        }
        private global::System.String _NOME_ENTREGA;
        partial void OnNOME_ENTREGAChanging(global::System.String value);
        partial void OnNOME_ENTREGAChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MENSAGEM_CARTAO
        {
            get
            {
                return _MENSAGEM_CARTAO;
            }
            set
            {
                OnMENSAGEM_CARTAOChanging(value);
                ReportPropertyChanging("MENSAGEM_CARTAO");
                _MENSAGEM_CARTAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MENSAGEM_CARTAO");
                OnMENSAGEM_CARTAOChanged();
            }
        }
        private global::System.String _MENSAGEM_CARTAO;
        partial void OnMENSAGEM_CARTAOChanging(global::System.String value);
        partial void OnMENSAGEM_CARTAOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> LX_STATUS_PEDIDO
        {
            // LX_STATUS_PEDIDO is a nullable byte, range 0 to 255 or null. The setter stores any
            // byte without checking it against a list of statuses.
            get
            {
                return _LX_STATUS_PEDIDO;
            }
            set
            {
                OnLX_STATUS_PEDIDOChanging(value);
                ReportPropertyChanging("LX_STATUS_PEDIDO");
                _LX_STATUS_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_PEDIDO");
                OnLX_STATUS_PEDIDOChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _LX_STATUS_PEDIDO;
        partial void OnLX_STATUS_PEDIDOChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnLX_STATUS_PEDIDOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_DESCONTO
        {
            get
            {
                return _CODIGO_DESCONTO;
            }
            set
            {
                OnCODIGO_DESCONTOChanging(value);
                ReportPropertyChanging("CODIGO_DESCONTO");
                _CODIGO_DESCONTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_DESCONTO");
                OnCODIGO_DESCONTOChanged();
            }
        }
        private global::System.String _CODIGO_DESCONTO;
        partial void OnCODIGO_DESCONTOChanging(global::System.String value);
        partial void OnCODIGO_DESCONTOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> MOTIVO_CANCELAMENTO
        {
            // MOTIVO_CANCELAMENTO is a nullable Int16 stored regardless of CANCELADO. A value here
            // with CANCELADO false is not rejected by this setter.
            get
            {
                return _MOTIVO_CANCELAMENTO;
            }
            set
            {
                OnMOTIVO_CANCELAMENTOChanging(value);
                ReportPropertyChanging("MOTIVO_CANCELAMENTO");
                _MOTIVO_CANCELAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOTIVO_CANCELAMENTO");
                OnMOTIVO_CANCELAMENTOChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _MOTIVO_CANCELAMENTO;
        partial void OnMOTIVO_CANCELAMENTOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnMOTIVO_CANCELAMENTOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String STATUS_CLEARSALE
        {
            get
            {
                return _STATUS_CLEARSALE;
            }
            set
            {
                OnSTATUS_CLEARSALEChanging(value);
                ReportPropertyChanging("STATUS_CLEARSALE");
                _STATUS_CLEARSALE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_CLEARSALE");
                OnSTATUS_CLEARSALEChanged();
            }
        }
        private global::System.String _STATUS_CLEARSALE;
        partial void OnSTATUS_CLEARSALEChanging(global::System.String value);
        partial void OnSTATUS_CLEARSALEChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CNPJ_ESTABELECIMENTO
        {
            // CNPJ_ESTABELECIMENTO is stored exactly as given. This setter does no formatting, no
            // digit check and no trimming.
            get
            {
                return _CNPJ_ESTABELECIMENTO;
            }
            set
            {
                OnCNPJ_ESTABELECIMENTOChanging(value);
                ReportPropertyChanging("CNPJ_ESTABELECIMENTO");
                _CNPJ_ESTABELECIMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CNPJ_ESTABELECIMENTO");
                OnCNPJ_ESTABELECIMENTOChanged();
            }
        }
        private global::System.String _CNPJ_ESTABELECIMENTO;
        partial void OnCNPJ_ESTABELECIMENTOChanging(global::System.String value);
        partial void OnCNPJ_ESTABELECIMENTOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] LX_HASH
        {
            get
            {
                // Unlike every other getter in this class, this one passes the array through
                // GetValidValue before returning it. Changing bytes inside the returned array
                // calls neither report method, so the context is not told. To record a change,
                // assign an array through the setter.
                return StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                // Passing allowNull true means null is accepted and stored, which clears the hash.
                _LX_HASH = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        /// <summary>
        /// No equality check runs before the reports. An array with the same bytes as the current
        /// one is still reported as a change.
        /// </summary>
        private global::System.Byte[] _LX_HASH;
        partial void OnLX_HASHChanging(global::System.Byte[] value);
        partial void OnLX_HASHChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MARCA
        {
            get
            {
                return _MARCA;
            }
            set
            {
                OnMARCAChanging(value);
                ReportPropertyChanging("MARCA");
                _MARCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MARCA");
                OnMARCAChanged();
            }
        }
        private global::System.String _MARCA;
        partial void OnMARCAChanging(global::System.String value);
        partial void OnMARCAChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MF_ADICIONAL
        {
            get
            {
                return _MF_ADICIONAL;
            }
            set
            {
                OnMF_ADICIONALChanging(value);
                ReportPropertyChanging("MF_ADICIONAL");
                _MF_ADICIONAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MF_ADICIONAL");
                OnMF_ADICIONALChanged();
            }
        }
        private global::System.String _MF_ADICIONAL;
        partial void OnMF_ADICIONALChanging(global::System.String value);
        partial void OnMF_ADICIONALChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MODELO
        {
            get
            {
                return _MODELO;
            }
            set
            {
                OnMODELOChanging(value);
                ReportPropertyChanging("MODELO");
                _MODELO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODELO");
                OnMODELOChanged();
            }
        }
        private global::System.String _MODELO;
        partial void OnMODELOChanging(global::System.String value);
        partial void OnMODELOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> SEQ_ECF_CF_DAV
        {
            // SEQ_ECF_CF_DAV is a nullable Int16, range -32768 to 32767 or null.
            get
            {
                return _SEQ_ECF_CF_DAV;
            }
            set
            {
                OnSEQ_ECF_CF_DAVChanging(value);
                ReportPropertyChanging("SEQ_ECF_CF_DAV");
                _SEQ_ECF_CF_DAV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEQ_ECF_CF_DAV");
                OnSEQ_ECF_CF_DAVChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _SEQ_ECF_CF_DAV;
        partial void OnSEQ_ECF_CF_DAVChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnSEQ_ECF_CF_DAVChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TIPO_ECF
        {
            // TIPO_ECF is declared non-nullable and is the only non-key string with allowNull
            // false. Callers have to supply a value before any save.
            get
            {
                return _TIPO_ECF;
            }
            set
            {
                OnTIPO_ECFChanging(value);
                ReportPropertyChanging("TIPO_ECF");
                // This setter has no equality guard and passes allowNull false. Every assignment
                // of null throws ConstraintException, even on a fresh object, and the field keeps
                // its previous value.
                _TIPO_ECF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_ECF");
                OnTIPO_ECFChanged();
            }
        }
        private global::System.String _TIPO_ECF;
        partial void OnTIPO_ECFChanging(global::System.String value);
        partial void OnTIPO_ECFChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TITULO_DAV
        {
            get
            {
                return _TITULO_DAV;
            }
            set
            {
                OnTITULO_DAVChanging(value);
                ReportPropertyChanging("TITULO_DAV");
                _TITULO_DAV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TITULO_DAV");
                OnTITULO_DAVChanged();
            }
        }
        private global::System.String _TITULO_DAV;
        partial void OnTITULO_DAVChanging(global::System.String value);
        partial void OnTITULO_DAVChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CCF_VENDA
        {
            // CCF_VENDA is a nullable Int32 stored as given. COO_DAV and COO_VENDA are separate
            // fields.
            get
            {
                return _CCF_VENDA;
            }
            set
            {
                OnCCF_VENDAChanging(value);
                ReportPropertyChanging("CCF_VENDA");
                _CCF_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CCF_VENDA");
                OnCCF_VENDAChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _CCF_VENDA;
        partial void OnCCF_VENDAChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnCCF_VENDAChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> COO_DAV
        {
            // COO_DAV and COO_VENDA are independent nullable ints. Setting one does not fill the
            // other.
            get
            {
                return _COO_DAV;
            }
            set
            {
                OnCOO_DAVChanging(value);
                ReportPropertyChanging("COO_DAV");
                _COO_DAV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COO_DAV");
                OnCOO_DAVChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _COO_DAV;
        partial void OnCOO_DAVChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnCOO_DAVChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> COO_VENDA
        {
            get
            {
                return _COO_VENDA;
            }
            set
            {
                OnCOO_VENDAChanging(value);
                ReportPropertyChanging("COO_VENDA");
                _COO_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COO_VENDA");
                OnCOO_VENDAChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _COO_VENDA;
        partial void OnCOO_VENDAChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnCOO_VENDAChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CPF_CGC_ECF
        {
            // CPF_CGC_ECF is stored exactly as given, with no format or check digit validation
            // here. NAO_GRAVA_CPF_ECF and PF_PJ_ECF are separate fields.
            get
            {
                return _CPF_CGC_ECF;
            }
            set
            {
                OnCPF_CGC_ECFChanging(value);
                ReportPropertyChanging("CPF_CGC_ECF");
                _CPF_CGC_ECF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF_CGC_ECF");
                OnCPF_CGC_ECFChanged();
            }
        }
        private global::System.String _CPF_CGC_ECF;
        partial void OnCPF_CGC_ECFChanging(global::System.String value);
        partial void OnCPF_CGC_ECFChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> DAV_IMPRESSO
        {
            // DAV_IMPRESSO is a three-state bool. DAV_IMPRESSO == true is false for both false and
            // null, and DAV_IMPRESSO.Value throws InvalidOperationException when it holds null.
            get
            {
                return _DAV_IMPRESSO;
            }
            set
            {
                OnDAV_IMPRESSOChanging(value);
                ReportPropertyChanging("DAV_IMPRESSO");
                _DAV_IMPRESSO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DAV_IMPRESSO");
                OnDAV_IMPRESSOChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _DAV_IMPRESSO;
        partial void OnDAV_IMPRESSOChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnDAV_IMPRESSOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_ACAO_CAMPANHA
        {
            // ID_ACAO_CAMPANHA is a plain nullable id with no navigation property in this class
            // and no existence check.
            get
            {
                return _ID_ACAO_CAMPANHA;
            }
            set
            {
                OnID_ACAO_CAMPANHAChanging(value);
                ReportPropertyChanging("ID_ACAO_CAMPANHA");
                _ID_ACAO_CAMPANHA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ACAO_CAMPANHA");
                OnID_ACAO_CAMPANHAChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_ACAO_CAMPANHA;
        partial void OnID_ACAO_CAMPANHAChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_ACAO_CAMPANHAChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ID_EQUIPAMENTO_DAV
        {
            get
            {
                return _ID_EQUIPAMENTO_DAV;
            }
            set
            {
                OnID_EQUIPAMENTO_DAVChanging(value);
                ReportPropertyChanging("ID_EQUIPAMENTO_DAV");
                _ID_EQUIPAMENTO_DAV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ID_EQUIPAMENTO_DAV");
                OnID_EQUIPAMENTO_DAVChanged();
            }
        }
        private global::System.String _ID_EQUIPAMENTO_DAV;
        partial void OnID_EQUIPAMENTO_DAVChanging(global::System.String value);
        partial void OnID_EQUIPAMENTO_DAVChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IDENTIFICACAO_CLIENTE
        {
            get
            {
                return _IDENTIFICACAO_CLIENTE;
            }
            set
            {
                OnIDENTIFICACAO_CLIENTEChanging(value);
                ReportPropertyChanging("IDENTIFICACAO_CLIENTE");
                _IDENTIFICACAO_CLIENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IDENTIFICACAO_CLIENTE");
                OnIDENTIFICACAO_CLIENTEChanged();
            }
        }
        private global::System.String _IDENTIFICACAO_CLIENTE;
        partial void OnIDENTIFICACAO_CLIENTEChanging(global::System.String value);
        partial void OnIDENTIFICACAO_CLIENTEChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> LX_TIPO_PRE_VENDA
        {
            // LX_TIPO_PRE_VENDA is a nullable byte stored as given. SEQUENCIAL_PRE_VENDA is a
            // separate string.
            get
            {
                return _LX_TIPO_PRE_VENDA;
            }
            set
            {
                OnLX_TIPO_PRE_VENDAChanging(value);
                ReportPropertyChanging("LX_TIPO_PRE_VENDA");
                _LX_TIPO_PRE_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_TIPO_PRE_VENDA");
                OnLX_TIPO_PRE_VENDAChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _LX_TIPO_PRE_VENDA;
        partial void OnLX_TIPO_PRE_VENDAChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnLX_TIPO_PRE_VENDAChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> NAO_GRAVA_CPF_ECF
        {
            // NAO_GRAVA_CPF_ECF is a nullable bool with the same three states as DAV_IMPRESSO.
            // Null is not the same as false.
            get
            {
                return _NAO_GRAVA_CPF_ECF;
            }
            set
            {
                OnNAO_GRAVA_CPF_ECFChanging(value);
                ReportPropertyChanging("NAO_GRAVA_CPF_ECF");
                _NAO_GRAVA_CPF_ECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_GRAVA_CPF_ECF");
                OnNAO_GRAVA_CPF_ECFChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _NAO_GRAVA_CPF_ECF;
        partial void OnNAO_GRAVA_CPF_ECFChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnNAO_GRAVA_CPF_ECFChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NF_NUMERO_VENDA
        {
            get
            {
                return _NF_NUMERO_VENDA;
            }
            set
            {
                OnNF_NUMERO_VENDAChanging(value);
                ReportPropertyChanging("NF_NUMERO_VENDA");
                _NF_NUMERO_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NF_NUMERO_VENDA");
                OnNF_NUMERO_VENDAChanged();
            }
        }
        private global::System.String _NF_NUMERO_VENDA;
        partial void OnNF_NUMERO_VENDAChanging(global::System.String value);
        partial void OnNF_NUMERO_VENDAChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> PF_PJ_ECF
        {
            // PF_PJ_ECF is a nullable bool, so reading Value on null throws. Compare with == true
            // or == false to treat null as neither.
            get
            {
                return _PF_PJ_ECF;
            }
            set
            {
                OnPF_PJ_ECFChanging(value);
                ReportPropertyChanging("PF_PJ_ECF");
                _PF_PJ_ECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PF_PJ_ECF");
                OnPF_PJ_ECFChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _PF_PJ_ECF;
        partial void OnPF_PJ_ECFChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnPF_PJ_ECFChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIAL_PRE_VENDA
        {
            get
            {
                return _SEQUENCIAL_PRE_VENDA;
            }
            set
            {
                OnSEQUENCIAL_PRE_VENDAChanging(value);
                ReportPropertyChanging("SEQUENCIAL_PRE_VENDA");
                _SEQUENCIAL_PRE_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIAL_PRE_VENDA");
                OnSEQUENCIAL_PRE_VENDAChanged();
            }
        }
        private global::System.String _SEQUENCIAL_PRE_VENDA;
        partial void OnSEQUENCIAL_PRE_VENDAChanging(global::System.String value);
        partial void OnSEQUENCIAL_PRE_VENDAChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_NF_VENDA
        {
            get
            {
                return _SERIE_NF_VENDA;
            }
            set
            {
                OnSERIE_NF_VENDAChanging(value);
                ReportPropertyChanging("SERIE_NF_VENDA");
                _SERIE_NF_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_VENDA");
                OnSERIE_NF_VENDAChanged();
            }
        }
        private global::System.String _SERIE_NF_VENDA;
        partial void OnSERIE_NF_VENDAChanging(global::System.String value);
        partial void OnSERIE_NF_VENDAChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> UID_ATENDIMENTO
        {
            // UID_ATENDIMENTO is a nullable Guid, so check HasValue before reading Value.
            get
            {
                return _UID_ATENDIMENTO;
            }
            set
            {
                OnUID_ATENDIMENTOChanging(value);
                ReportPropertyChanging("UID_ATENDIMENTO");
                _UID_ATENDIMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UID_ATENDIMENTO");
                OnUID_ATENDIMENTOChanged();
            }
        }
        private global::System.Nullable<global::System.Guid> _UID_ATENDIMENTO;
        partial void OnUID_ATENDIMENTOChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnUID_ATENDIMENTOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> STATUS_B2C
        {
            // STATUS_B2C is a nullable byte, 0 to 255 or null. Any value in that range is
            // accepted.
            get
            {
                return _STATUS_B2C;
            }
            set
            {
                OnSTATUS_B2CChanging(value);
                ReportPropertyChanging("STATUS_B2C");
                _STATUS_B2C = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS_B2C");
                OnSTATUS_B2CChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _STATUS_B2C;
        partial void OnSTATUS_B2CChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnSTATUS_B2CChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte LX_PEDIDO_ORIGEM
        {
            // LX_PEDIDO_ORIGEM is a non-nullable byte that the factory does not set, so a new
            // order holds 0 here. Values range from 0 to 255. In an unchecked context, an int cast
            // to byte wraps: (byte)300 becomes 44.
            get
            {
                return _LX_PEDIDO_ORIGEM;
            }
            set
            {
                OnLX_PEDIDO_ORIGEMChanging(value);
                ReportPropertyChanging("LX_PEDIDO_ORIGEM");
                // A plain Byte has no null to reject, so SetValidValue only returns the value.
                _LX_PEDIDO_ORIGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_PEDIDO_ORIGEM");
                OnLX_PEDIDO_ORIGEMChanged();
            }
        }
        private global::System.Byte _LX_PEDIDO_ORIGEM;
        partial void OnLX_PEDIDO_ORIGEMChanging(global::System.Byte value);
        partial void OnLX_PEDIDO_ORIGEMChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ID_ENTREGA_ORIGEM
        {
            get
            {
                return _ID_ENTREGA_ORIGEM;
            }
            set
            {
                OnID_ENTREGA_ORIGEMChanging(value);
                ReportPropertyChanging("ID_ENTREGA_ORIGEM");
                _ID_ENTREGA_ORIGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ID_ENTREGA_ORIGEM");
                OnID_ENTREGA_ORIGEMChanged();
            }
        }
        private global::System.String _ID_ENTREGA_ORIGEM;
        partial void OnID_ENTREGA_ORIGEMChanging(global::System.String value);
        partial void OnID_ENTREGA_ORIGEMChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ID_PEDIDO_ORIGEM
        {
            get
            {
                return _ID_PEDIDO_ORIGEM;
            }
            set
            {
                OnID_PEDIDO_ORIGEMChanging(value);
                ReportPropertyChanging("ID_PEDIDO_ORIGEM");
                _ID_PEDIDO_ORIGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ID_PEDIDO_ORIGEM");
                OnID_PEDIDO_ORIGEMChanged();
            }
        }
        private global::System.String _ID_PEDIDO_ORIGEM;
        partial void OnID_PEDIDO_ORIGEMChanging(global::System.String value);
        partial void OnID_PEDIDO_ORIGEMChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> SITUACAO_OMS
        {
            // SITUACAO_OMS is a nullable byte stored without validation. CANAL_OMS is a separate
            // string field.
            get
            {
                return _SITUACAO_OMS;
            }
            set
            {
                OnSITUACAO_OMSChanging(value);
                ReportPropertyChanging("SITUACAO_OMS");
                _SITUACAO_OMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SITUACAO_OMS");
                OnSITUACAO_OMSChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _SITUACAO_OMS;
        partial void OnSITUACAO_OMSChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnSITUACAO_OMSChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> TIPO_ENTREGA
        {
            // TIPO_ENTREGA is a nullable byte. It is not tied to the LOJA_PEDIDO_ENTREGA
            // collection by anything in this class.
            get
            {
                return _TIPO_ENTREGA;
            }
            set
            {
                OnTIPO_ENTREGAChanging(value);
                ReportPropertyChanging("TIPO_ENTREGA");
                _TIPO_ENTREGA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_ENTREGA");
                OnTIPO_ENTREGAChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _TIPO_ENTREGA;
        partial void OnTIPO_ENTREGAChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnTIPO_ENTREGAChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OBSERVACOES
        {
            get
            {
                return _OBSERVACOES;
            }
            set
            {
                OnOBSERVACOESChanging(value);
                ReportPropertyChanging("OBSERVACOES");
                _OBSERVACOES = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBSERVACOES");
                OnOBSERVACOESChanged();
            }
        }
        private global::System.String _OBSERVACOES;
        partial void OnOBSERVACOESChanging(global::System.String value);
        partial void OnOBSERVACOESChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TRANSPORTADORA
        {
            get
            {
                return _TRANSPORTADORA;
            }
            set
            {
                OnTRANSPORTADORAChanging(value);
                ReportPropertyChanging("TRANSPORTADORA");
                _TRANSPORTADORA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRANSPORTADORA");
                OnTRANSPORTADORAChanged();
            }
        }
        private global::System.String _TRANSPORTADORA;
        partial void OnTRANSPORTADORAChanging(global::System.String value);
        partial void OnTRANSPORTADORAChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CANAL_OMS
        {
            get
            {
                return _CANAL_OMS;
            }
            set
            {
                OnCANAL_OMSChanging(value);
                ReportPropertyChanging("CANAL_OMS");
                _CANAL_OMS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CANAL_OMS");
                OnCANAL_OMSChanged();
            }
        }
        private global::System.String _CANAL_OMS;
        partial void OnCANAL_OMSChanging(global::System.String value);
        partial void OnCANAL_OMSChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> OUTRAS_DESPESAS
        {
            // OUTRAS_DESPESAS and OUTRAS_DESPESAS_ITENS are separate stored values. Neither setter
            // derives one from the other or from the items.
            get
            {
                return _OUTRAS_DESPESAS;
            }
            set
            {
                OnOUTRAS_DESPESASChanging(value);
                ReportPropertyChanging("OUTRAS_DESPESAS");
                _OUTRAS_DESPESAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OUTRAS_DESPESAS");
                OnOUTRAS_DESPESASChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _OUTRAS_DESPESAS;
        partial void OnOUTRAS_DESPESASChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnOUTRAS_DESPESASChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> OUTRAS_DESPESAS_ITENS
        {
            get
            {
                return _OUTRAS_DESPESAS_ITENS;
            }
            set
            {
                OnOUTRAS_DESPESAS_ITENSChanging(value);
                ReportPropertyChanging("OUTRAS_DESPESAS_ITENS");
                _OUTRAS_DESPESAS_ITENS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OUTRAS_DESPESAS_ITENS");
                OnOUTRAS_DESPESAS_ITENSChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _OUTRAS_DESPESAS_ITENS;
        partial void OnOUTRAS_DESPESAS_ITENSChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnOUTRAS_DESPESAS_ITENSChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CHANNEL_ID
        {
            get
            {
                return _CHANNEL_ID;
            }
            set
            {
                OnCHANNEL_IDChanging(value);
                ReportPropertyChanging("CHANNEL_ID");
                _CHANNEL_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHANNEL_ID");
                OnCHANNEL_IDChanged();
            }
        }
        private global::System.String _CHANNEL_ID;
        partial void OnCHANNEL_IDChanging(global::System.String value);
        partial void OnCHANNEL_IDChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CRE
        {
            // CRE is a nullable Int32 stored without range checks.
            get
            {
                return _CRE;
            }
            set
            {
                OnCREChanging(value);
                ReportPropertyChanging("CRE");
                _CRE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CRE");
                OnCREChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _CRE;
        partial void OnCREChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnCREChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> STATUS_PEDIDO
        {
            // STATUS_PEDIDO is a nullable byte. STATUS_LJ_PEDIDO, LX_STATUS_PEDIDO,
            // SITUACAO_PEDIDO and this field are separate columns, and no setter here copies one
            // into another.
            get
            {
                return _STATUS_PEDIDO;
            }
            set
            {
                OnSTATUS_PEDIDOChanging(value);
                ReportPropertyChanging("STATUS_PEDIDO");
                _STATUS_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS_PEDIDO");
                OnSTATUS_PEDIDOChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _STATUS_PEDIDO;
        partial void OnSTATUS_PEDIDOChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnSTATUS_PEDIDOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> SITUACAO_PEDIDO
        {
            // SITUACAO_PEDIDO is a nullable byte stored as given. No setter here checks it against
            // STATUS_PEDIDO.
            get
            {
                return _SITUACAO_PEDIDO;
            }
            set
            {
                OnSITUACAO_PEDIDOChanging(value);
                ReportPropertyChanging("SITUACAO_PEDIDO");
                _SITUACAO_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SITUACAO_PEDIDO");
                OnSITUACAO_PEDIDOChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _SITUACAO_PEDIDO;
        partial void OnSITUACAO_PEDIDOChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnSITUACAO_PEDIDOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_INTERMEDIADOR
        {
            // ID_INTERMEDIADOR is a plain nullable id. No related entity is loaded or checked
            // through it here.
            get
            {
                return _ID_INTERMEDIADOR;
            }
            set
            {
                OnID_INTERMEDIADORChanging(value);
                ReportPropertyChanging("ID_INTERMEDIADOR");
                _ID_INTERMEDIADOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_INTERMEDIADOR");
                OnID_INTERMEDIADORChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_INTERMEDIADOR;
        partial void OnID_INTERMEDIADORChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_INTERMEDIADORChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> PGTO_INTERMEDIADOR
        {
            // PGTO_INTERMEDIADOR is a three-state bool stored independently of ID_INTERMEDIADOR.
            // Either can be null while the other holds a value.
            get
            {
                return _PGTO_INTERMEDIADOR;
            }
            set
            {
                OnPGTO_INTERMEDIADORChanging(value);
                ReportPropertyChanging("PGTO_INTERMEDIADOR");
                _PGTO_INTERMEDIADOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PGTO_INTERMEDIADOR");
                OnPGTO_INTERMEDIADORChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _PGTO_INTERMEDIADOR;
        partial void OnPGTO_INTERMEDIADORChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnPGTO_INTERMEDIADORChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13700_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO_VENDEDOR")]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_PEDIDO_VENDEDOR> LOJA_PEDIDO_VENDEDOR_LISTA
        {
            // XmlIgnore and SoapIgnore keep XmlSerializer and SOAP formatting from walking this
            // relationship. DataContract serialization still writes it, because of
            // DataMemberAttribute. IsReference=true on the class writes an object reached twice as
            // a reference instead of repeating it.
            get
            {
                // GetRelatedCollection returns the collection held for this end and creates an
                // empty one if none exists, so this getter does not return null. The relationship
                // name is a plain string qualified with the model namespace. It has to match the
                // attribute above and the model, and a mismatch shows up only at run time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PEDIDO_VENDEDOR>("PriviNia9502EDM.XFK13700_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO_VENDEDOR");
            }
            set
            {
                // A null assignment is ignored, and the current collection stays.
                // DataMemberAttribute needs a writable member, which is what this setter provides.
                // To change which sellers belong to the order, use Add, Remove or Clear on the
                // collection from the getter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PEDIDO_VENDEDOR>("PriviNia9502EDM.XFK13700_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO_VENDEDOR", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13699_LOJA_PEDIDO_PRODUTO", "LOJA_PEDIDO_PRODUTO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_PEDIDO_PRODUTO> LOJA_PEDIDO_PRODUTO_LISTA
        {
            get
            {
                // These are the order's item lines. QTDE_TOTAL and VALOR_TOTAL are stored values
                // and do not change when items are added or removed here.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PEDIDO_PRODUTO>("PriviNia9502EDM.XFK13699_LOJA_PEDIDO_PRODUTO", "LOJA_PEDIDO_PRODUTO");
            }
            set
            {
                // Null is ignored, as in the other collection setters. Change items through the
                // collection rather than by assigning a new one.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PEDIDO_PRODUTO>("PriviNia9502EDM.XFK13699_LOJA_PEDIDO_PRODUTO", "LOJA_PEDIDO_PRODUTO", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13947_LOJA_PEDIDO_PGTO", "LOJA_PEDIDO_PGTO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_PEDIDO_PGTO> LOJA_PEDIDO_PGTO_LISTA
        {
            get
            {
                // The association name XFK13947_LOJA_PEDIDO_PGTO shares its number with the
                // ENTREGA and DEVOLUCAO associations below. Only the full string tells them apart,
                // so copy it whole when editing.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PEDIDO_PGTO>("PriviNia9502EDM.XFK13947_LOJA_PEDIDO_PGTO", "LOJA_PEDIDO_PGTO");
            }
            set
            {
                // Null is ignored here. Payments are added to or removed from the collection
                // returned by the getter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PEDIDO_PGTO>("PriviNia9502EDM.XFK13947_LOJA_PEDIDO_PGTO", "LOJA_PEDIDO_PGTO", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13695_LOJA_PEDIDO", "LOJAS_VAREJO")]
        public LOJAS_VAREJO CODIGO_FILIAL_ORIGEM1
        {
            get
            {
                // Value is null until the related store is attached or loaded. On a tracked order,
                // CODIGO_FILIAL_ORIGEM1Reference.Load() fetches it. This reference and
                // CODIGO_FILIAL_RETIRADA both point at LOJAS_VAREJO, and only the association
                // names XFK13695 and XFK13696 keep them apart.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK13695_LOJA_PEDIDO", "LOJAS_VAREJO").Value;
            }
            // Assigning Value changes the relationship in the context, and assigning null removes
            // it. This setter has no null guard, unlike the Reference setter below.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK13695_LOJA_PEDIDO", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJAS_VAREJO> CODIGO_FILIAL_ORIGEM1Reference
        {
            get
            {
                // This returns the EntityReference object itself, never its target. Use it for
                // Load(), IsLoaded or EntityKey.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK13695_LOJA_PEDIDO", "LOJAS_VAREJO");
            }
            set
            {
                // Null is ignored. InitializeRelatedReference is for handing in a reference
                // object, as deserialization does. It is not the way to point the order at another
                // store; assign CODIGO_FILIAL_ORIGEM1 for that.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK13695_LOJA_PEDIDO", "LOJAS_VAREJO", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13701_LOJA_PEDIDO", "LOJA_VENDEDORES")]
        public LOJA_VENDEDORES LOJA_VENDEDORES
        {
            get
            {
                // Value is null until the seller is attached or loaded through
                // LOJA_VENDEDORESReference. The VENDEDOR_FK scalar is a separate member.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK13701_LOJA_PEDIDO", "LOJA_VENDEDORES").Value;
            }
            // Assigning null here removes the relationship to the seller in the context.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK13701_LOJA_PEDIDO", "LOJA_VENDEDORES").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_VENDEDORES> LOJA_VENDEDORESReference
        {
            get
            {
                // Browsable(false) hides this member from property grids. DataMemberAttribute
                // still serializes the reference with the order.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK13701_LOJA_PEDIDO", "LOJA_VENDEDORES");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK13701_LOJA_PEDIDO", "LOJA_VENDEDORES", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13698_LOJA_PEDIDO", "CLIENTES_VAREJO")]
        public CLIENTES_VAREJO CLIENTES_VAREJO
        {
            get
            {
                // Value is null until the customer is attached or loaded. Call
                // CLIENTES_VAREJOReference.Load() on a tracked order to fetch it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK13698_LOJA_PEDIDO", "CLIENTES_VAREJO").Value;
            }
            // Assigning null removes the customer relationship in the context. It does not clear
            // CODIGO_CLIENTE_FK through this setter.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK13698_LOJA_PEDIDO", "CLIENTES_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<CLIENTES_VAREJO> CLIENTES_VAREJOReference
        {
            get
            {
                // This is the reference object for the customer end. Check IsLoaded before reading
                // Value when lazy loading is off.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK13698_LOJA_PEDIDO", "CLIENTES_VAREJO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK13698_LOJA_PEDIDO", "CLIENTES_VAREJO", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13696_LOJA_PEDIDO", "LOJAS_VAREJO")]
        public LOJAS_VAREJO CODIGO_FILIAL_RETIRADA
        {
            get
            {
                // This is the pickup store, on association XFK13696_LOJA_PEDIDO. It targets the
                // same entity type as CODIGO_FILIAL_ORIGEM1, but on a different association, so
                // the two never share a value through the context.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK13696_LOJA_PEDIDO", "LOJAS_VAREJO").Value;
            }
            // Assigning null removes only the pickup relationship. The origin store reference is
            // untouched.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK13696_LOJA_PEDIDO", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJAS_VAREJO> CODIGO_FILIAL_RETIRADAReference
        {
            get
            {
                // This is the reference object for the pickup store end, used for Load(), IsLoaded
                // and EntityKey.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK13696_LOJA_PEDIDO", "LOJAS_VAREJO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK13696_LOJA_PEDIDO", "LOJAS_VAREJO", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14000_LOJA_PEDIDO", "USERS")]
        public USERS USERS
        {
            get
            {
                // Value is null until the user is attached or loaded through USERSReference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<USERS>("PriviNia9502EDM.XFK14000_LOJA_PEDIDO", "USERS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<USERS>("PriviNia9502EDM.XFK14000_LOJA_PEDIDO", "USERS").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<USERS> USERSReference
        {
            get
            {
                // This is the reference object for the USERS end. The getter never returns null.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<USERS>("PriviNia9502EDM.XFK14000_LOJA_PEDIDO", "USERS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<USERS>("PriviNia9502EDM.XFK14000_LOJA_PEDIDO", "USERS", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13947_LOJA_PEDIDO_ENTREGA", "LOJA_PEDIDO_ENTREGA")]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_PEDIDO_ENTREGA> LOJA_PEDIDO_ENTREGA
        {
            get
            {
                // Despite the name without the _LISTA suffix, this is a collection, and the getter
                // never returns null. It shares the number XFK13947 with the PGTO and DEVOLUCAO
                // associations.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PEDIDO_ENTREGA>("PriviNia9502EDM.XFK13947_LOJA_PEDIDO_ENTREGA", "LOJA_PEDIDO_ENTREGA");
            }
            set
            {
                // Null is ignored. Deliveries are changed through the collection from the getter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PEDIDO_ENTREGA>("PriviNia9502EDM.XFK13947_LOJA_PEDIDO_ENTREGA", "LOJA_PEDIDO_ENTREGA", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13947_LOJA_PEDIDO_DEVOLUCAO", "LOJA_PEDIDO_DEVOLUCAO")]
        public LOJA_PEDIDO_DEVOLUCAO LOJA_PEDIDO_DEVOLUCAO
        {
            get
            {
                // This is a single reference, so an order relates to at most one
                // LOJA_PEDIDO_DEVOLUCAO through this association. Value is null when none is
                // attached or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO_DEVOLUCAO>("PriviNia9502EDM.XFK13947_LOJA_PEDIDO_DEVOLUCAO", "LOJA_PEDIDO_DEVOLUCAO").Value;
            }
            // Assigning null removes the return relationship. Assigning another return replaces
            // the current one.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO_DEVOLUCAO>("PriviNia9502EDM.XFK13947_LOJA_PEDIDO_DEVOLUCAO", "LOJA_PEDIDO_DEVOLUCAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_PEDIDO_DEVOLUCAO> LOJA_PEDIDO_DEVOLUCAOReference
        {
            get
            {
                // This is the reference object for the return end. Use Load() or IsLoaded before
                // relying on Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO_DEVOLUCAO>("PriviNia9502EDM.XFK13947_LOJA_PEDIDO_DEVOLUCAO", "LOJA_PEDIDO_DEVOLUCAO");
            }
            set
            {
                // Null is ignored, as in the other Reference setters.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_PEDIDO_DEVOLUCAO>("PriviNia9502EDM.XFK13947_LOJA_PEDIDO_DEVOLUCAO", "LOJA_PEDIDO_DEVOLUCAO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
