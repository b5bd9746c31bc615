/*
 * Describes one row of the PRODUTOS_PRECO_FILIAL_LOG entity for the Entity Framework object layer:
 * the attributes on the class and on each property tell the framework which model type and columns
 * it maps to, which columns form the key and which may be null. Values come in through the factory
 * method or the property setters. Each setter stores the value in a private backing field between
 * a pair of change reports, so the framework's change tracker sees the old and the new value. Five
 * properties (COR_PRODUTO, PRODUTO, CODIGO_TAB_PRECO, FILIAL, DATA_ATIVACAO) form a composite key
 * and raise their notifications only when the value really changes; every other setter reports on
 * each assignment. Partial On...Changing and On...Changed hooks let another part of the class
 * react before and after each change.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Beltaro.POS9531.EDM {

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PRODUTOS_PRECO_FILIAL_LOG")]
    public partial class PRODUTOS_PRECO_FILIAL_LOG : global::System.Data.Objects.DataClasses.EntityObject {

        #region Factory Method
    
        /// <summary>
        /// Create a new PRODUTOS_PRECO_FILIAL_LOG object.
        /// </summary>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="pROCESSADO">Initial value of the PROCESSADO property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="cODIGO_TAB_PRECO">Initial value of the CODIGO_TAB_PRECO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="dATA_DIGITACAO">Initial value of the DATA_DIGITACAO property.</param>
        /// <param name="dATA_ATIVACAO">Initial value of the DATA_ATIVACAO property.</param>
        public static PRODUTOS_PRECO_FILIAL_LOG CreatePRODUTOS_PRECO_FILIAL_LOG(global::System.String cOR_PRODUTO, global::System.String pROCESSADO, global::System.String pRODUTO, global::System.String cODIGO_TAB_PRECO, global::System.String fILIAL, global::System.DateTime dATA_DIGITACAO, global::System.DateTime dATA_ATIVACAO) {
            // Builds an instance with the seven properties whose columns are marked non-nullable,
            // so a new row does not leave any of them unset; the nullable price, promotion and
            // date properties stay null until assigned.
            PRODUTOS_PRECO_FILIAL_LOG produtos_preco_filial_log = new PRODUTOS_PRECO_FILIAL_LOG();
            // The assignments go through the property setters, not the fields, so each value is
            // validated and reported. Passing null for any of the five string arguments makes
            // SetValidValue throw inside the setter, and no object is returned.
            produtos_preco_filial_log.COR_PRODUTO = cOR_PRODUTO;
            produtos_preco_filial_log.PROCESSADO = pROCESSADO;
            produtos_preco_filial_log.PRODUTO = pRODUTO;
            produtos_preco_filial_log.CODIGO_TAB_PRECO = cODIGO_TAB_PRECO;
            produtos_preco_filial_log.FILIAL = fILIAL;
            // DATA_DIGITACAO and DATA_ATIVACAO are DateTime values, so a caller cannot pass null;
            // a default DateTime (MinValue) is accepted as it is.
            produtos_preco_filial_log.DATA_DIGITACAO = dATA_DIGITACAO;
            // On a fresh object _DATA_ATIVACAO already holds DateTime.MinValue. If the caller
            // passes that same value, the setter's equality guard skips its body: the field ends
            // up with the same value, but no change report is raised.
            produtos_preco_filial_log.DATA_ATIVACAO = dATA_ATIVACAO;
            // Nothing here adds the instance to a context, so it is not tracked until a caller
            // adds or attaches it.
            return produtos_preco_filial_log;
        }
        #endregion
            
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true puts this column in the entity key together with PRODUTO,
        /// CODIGO_TAB_PRECO, FILIAL and DATA_ATIVACAO. The framework treats two instances with
        /// equal values in all five as the same row.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COR_PRODUTO {
            get {
                return _COR_PRODUTO;
            }
            set {
                // This equality check lets code reassign the current key value without raising any
                // change report. Entity Framework refuses to change a key property on an entity it
                // already tracks, so only a real change reaches ReportPropertyChanging. The string
                // != operator compares ordinally, so "a" and "A" count as different values and go
                // through.
                if (_COR_PRODUTO != value) {
                    // The partial hook runs before anything is recorded, so an implementation that
                    // throws here leaves both the field and the tracker untouched. If no
                    // implementation is declared, the call does nothing.
                    OnCOR_PRODUTOChanging(value);
                    ReportPropertyChanging("COR_PRODUTO");
                    // The false argument marks the value as non-nullable, so a null throws here.
                    // The old value then stays in the field, even though the changing report has
                    // already been sent.
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    // The changed report comes after the write so that the tracker can read the
                    // new value and mark the property modified; the two reports must bracket the
                    // assignment in this order.
                    ReportPropertyChanged("COR_PRODUTO");
                    OnCOR_PRODUTOChanged();
                }
            }
        }
        /// <summary>
        /// The getter reads this backing field. Writing the field directly bypasses validation and
        /// change reporting, so the framework would not see the update.
        /// </summary>
        private global::System.String _COR_PRODUTO;
        /// <summary>
        /// Another part of this partial class may implement these hooks to validate or react to a
        /// change; the changing hook receives the incoming value before the field is overwritten.
        /// </summary>
        partial void OnCOR_PRODUTOChanging(global::System.String value);
        partial void OnCOR_PRODUTOChanged();
    
        /// <summary>
        /// PROCESSADO is required but is not part of the key.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PROCESSADO {
            get {
                return _PROCESSADO;
            }
            set {
                // Unlike the key setters, this block has no equality guard, so assigning the
                // current value still calls both hooks and raises both change reports.
                OnPROCESSADOChanging(value);
                ReportPropertyChanging("PROCESSADO");
                // Null is rejected here just as it is for the key strings, because the column is
                // declared non-nullable.
                _PROCESSADO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PROCESSADO");
                OnPROCESSADOChanged();
            }
        }
        private global::System.String _PROCESSADO;
        partial void OnPROCESSADOChanging(global::System.String value);
        partial void OnPROCESSADOChanged();
    
        /// <summary>
        /// PRODUTO is the second column of the composite key and follows the same guarded pattern
        /// as COR_PRODUTO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRODUTO {
            get {
                return _PRODUTO;
            }
            set {
                // As with COR_PRODUTO, assigning the current value returns without any report, so
                // a same-value write on a tracked row never touches the key.
                if (_PRODUTO != value) {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        private global::System.String _PRODUTO;
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();
    
        /// <summary>
        /// CODIGO_TAB_PRECO is another key column, with the same non-null rule and the same
        /// report-only-on-difference rule.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO {
            get {
                return _CODIGO_TAB_PRECO;
            }
            set {
                if (_CODIGO_TAB_PRECO != value) {
                    OnCODIGO_TAB_PRECOChanging(value);
                    ReportPropertyChanging("CODIGO_TAB_PRECO");
                    _CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_TAB_PRECO");
                    OnCODIGO_TAB_PRECOChanged();
                }
            }
        }
        private global::System.String _CODIGO_TAB_PRECO;
        partial void OnCODIGO_TAB_PRECOChanging(global::System.String value);
        partial void OnCODIGO_TAB_PRECOChanged();
    
        /// <summary>
        /// FILIAL completes the string part of the key; each log row is unique per combination of
        /// the five key values.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL {
            get {
                return _FILIAL;
            }
            set {
                if (_FILIAL != value) {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();

        /// <summary>
        /// Apart from DATA_DIGITACAO and DATA_ATIVACAO, the properties from here on are nullable in
        /// both the model and the CLR type, so null means the column holds no value.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO1 {
            get {
                return _PRECO1;
            }
            set {
                OnPRECO1Changing(value);
                ReportPropertyChanging("PRECO1");
                // This SetValidValue overload takes no nullability flag and passes null through,
                // so a price can be cleared.
                _PRECO1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO1");
                OnPRECO1Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO1;
        partial void OnPRECO1Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO1Changed();
    
        /// <summary>
        /// INICIO_PROMOCAO and FIM_PROMOCAO are set independently: nothing in this class checks
        /// that one comes before the other or that both are set together.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> INICIO_PROMOCAO {
            get {
                return _INICIO_PROMOCAO;
            }
            set {
                OnINICIO_PROMOCAOChanging(value);
                ReportPropertyChanging("INICIO_PROMOCAO");
                _INICIO_PROMOCAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INICIO_PROMOCAO");
                OnINICIO_PROMOCAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _INICIO_PROMOCAO;
        partial void OnINICIO_PROMOCAOChanging(Nullable<global::System.DateTime> value);
        partial void OnINICIO_PROMOCAOChanged();
    
        /// <summary>
        /// The PRECO properties are declared in the order 1, 4, 3, 2. Each maps to its column by
        /// its own name, so this order has no effect on mapping or serialization.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO4 {
            get {
                return _PRECO4;
            }
            set {
                OnPRECO4Changing(value);
                ReportPropertyChanging("PRECO4");
                _PRECO4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO4");
                OnPRECO4Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO4;
        partial void OnPRECO4Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO4Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO3 {
            get {
                return _PRECO3;
            }
            set {
                OnPRECO3Changing(value);
                ReportPropertyChanging("PRECO3");
                _PRECO3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO3");
                OnPRECO3Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO3;
        partial void OnPRECO3Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO3Changed();
    
        /// <summary>
        /// PROMOCAO_DESCONTO is stored as given; nothing here ties it to the promotion dates or to
        /// the prices.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PROMOCAO_DESCONTO {
            get {
                return _PROMOCAO_DESCONTO;
            }
            set {
                OnPROMOCAO_DESCONTOChanging(value);
                ReportPropertyChanging("PROMOCAO_DESCONTO");
                _PROMOCAO_DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PROMOCAO_DESCONTO");
                OnPROMOCAO_DESCONTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _PROMOCAO_DESCONTO;
        partial void OnPROMOCAO_DESCONTOChanging(Nullable<global::System.Decimal> value);
        partial void OnPROMOCAO_DESCONTOChanged();
    
        /// <summary>
        /// PRECO2 behaves like PRECO1: it is nullable, has no equality guard and reports on every
        /// assignment.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO2 {
            get {
                return _PRECO2;
            }
            set {
                OnPRECO2Changing(value);
                ReportPropertyChanging("PRECO2");
                _PRECO2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO2");
                OnPRECO2Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO2;
        partial void OnPRECO2Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO2Changed();
    
        /// <summary>
        /// DATA_PARA_TRANSFERENCIA is not set by the factory, so it stays null until a caller
        /// assigns it.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// DATA_DIGITACAO is required but is not a key, so the DateTime type rules out null and the
        /// setter reports every assignment, even one that repeats the current value.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_DIGITACAO {
            get {
                return _DATA_DIGITACAO;
            }
            set {
                OnDATA_DIGITACAOChanging(value);
                ReportPropertyChanging("DATA_DIGITACAO");
                // For DateTime this overload returns the value unchanged, so DateTime.MinValue and
                // any DateTimeKind are stored as given.
                _DATA_DIGITACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_DIGITACAO");
                OnDATA_DIGITACAOChanged();
            }
        }
        private global::System.DateTime _DATA_DIGITACAO;
        partial void OnDATA_DIGITACAOChanging(global::System.DateTime value);
        partial void OnDATA_DIGITACAOChanged();
    
        /// <summary>
        /// FIM_PROMOCAO accepts null or any date; no check compares it with INICIO_PROMOCAO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> FIM_PROMOCAO {
            get {
                return _FIM_PROMOCAO;
            }
            set {
                OnFIM_PROMOCAOChanging(value);
                ReportPropertyChanging("FIM_PROMOCAO");
                _FIM_PROMOCAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIM_PROMOCAO");
                OnFIM_PROMOCAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _FIM_PROMOCAO;
        partial void OnFIM_PROMOCAOChanging(Nullable<global::System.DateTime> value);
        partial void OnFIM_PROMOCAOChanged();
    
        /// <summary>
        /// The PRECO_LIQUIDO properties match PRECO1 to PRECO4 in type and behaviour. No code here
        /// derives one from the other, so each must be set on its own.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_LIQUIDO2 {
            get {
                return _PRECO_LIQUIDO2;
            }
            set {
                OnPRECO_LIQUIDO2Changing(value);
                ReportPropertyChanging("PRECO_LIQUIDO2");
                _PRECO_LIQUIDO2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_LIQUIDO2");
                OnPRECO_LIQUIDO2Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_LIQUIDO2;
        partial void OnPRECO_LIQUIDO2Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_LIQUIDO2Changed();
    
        /// <summary>
        /// PRECO_LIQUIDO1 is nullable and unguarded, like the other price properties.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_LIQUIDO1 {
            get {
                return _PRECO_LIQUIDO1;
            }
            set {
                OnPRECO_LIQUIDO1Changing(value);
                ReportPropertyChanging("PRECO_LIQUIDO1");
                _PRECO_LIQUIDO1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_LIQUIDO1");
                OnPRECO_LIQUIDO1Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_LIQUIDO1;
        partial void OnPRECO_LIQUIDO1Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_LIQUIDO1Changed();
    
        /// <summary>
        /// PRECO_LIQUIDO3 follows the same nullable, always-reporting pattern.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_LIQUIDO3 {
            get {
                return _PRECO_LIQUIDO3;
            }
            set {
                OnPRECO_LIQUIDO3Changing(value);
                ReportPropertyChanging("PRECO_LIQUIDO3");
                _PRECO_LIQUIDO3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_LIQUIDO3");
                OnPRECO_LIQUIDO3Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_LIQUIDO3;
        partial void OnPRECO_LIQUIDO3Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_LIQUIDO3Changed();
    
        /// <summary>
        /// PRECO_LIQUIDO4 is the last of the nullable decimal properties and behaves the same way.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_LIQUIDO4 {
            get {
                return _PRECO_LIQUIDO4;
            }
            set {
                OnPRECO_LIQUIDO4Changing(value);
                ReportPropertyChanging("PRECO_LIQUIDO4");
                _PRECO_LIQUIDO4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_LIQUIDO4");
                OnPRECO_LIQUIDO4Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_LIQUIDO4;
        partial void OnPRECO_LIQUIDO4Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_LIQUIDO4Changed();

        /// <summary>
        /// DATA_ATIVACAO is the only key column that is not a string, so two rows that differ only
        /// in this timestamp are distinct rows. DateTime equality compares ticks and ignores Kind:
        /// a value with the same ticks but a different Kind counts as unchanged.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_ATIVACAO {
            get {
                return _DATA_ATIVACAO;
            }
            set {
                // Because of this guard, assigning the value the field already holds, including
                // DateTime.MinValue on a fresh instance, skips the hooks and the reports.
                if (_DATA_ATIVACAO != value) {
                    OnDATA_ATIVACAOChanging(value);
                    ReportPropertyChanging("DATA_ATIVACAO");
                    _DATA_ATIVACAO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_ATIVACAO");
                    OnDATA_ATIVACAOChanged();
                }
            }
        }
        /// <summary>
        /// The field holds DateTime.MinValue until the factory or the setter assigns a different
        /// value.
        /// </summary>
        private global::System.DateTime _DATA_ATIVACAO;
        partial void OnDATA_ATIVACAOChanging(global::System.DateTime value);
        /// <summary>
        /// This hook runs only after a real change to this key column, never on a same-value
        /// assignment.
        /// </summary>
        partial void OnDATA_ATIVACAOChanged();

        #endregion


    }
}
