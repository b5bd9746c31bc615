/*
 * Represents one LOJA_VENDA_PRODUTO entity of the BeltaroERPModel conceptual model as an Entity
 * Framework EntityObject, identified by TICKET, CODIGO_FILIAL, DATA_VENDA and ITEM taken together.
 * Callers build a new instance through the static factory, which fills every non-nullable scalar,
 * and then set the optional scalars as needed. Every scalar setter follows one sequence: a partial
 * Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue, the field write,
 * ReportPropertyChanged, then a partial Changed hook, so the change tracker and listeners see each
 * write in the same order. The DataContract attribute with IsReference=true makes
 * DataContractSerializer keep object identity, so an entity reached twice in a graph is written
 * once and then referenced. The single navigation property reads and sets related
 * LOJA_VENDA_TROCA_ORIGEM entities through the entity's RelationshipManager rather than through a
 * backing field.
 */
namespace Beltaro.POS9508.EDM
{
    #region Entities

    /// <summary>
    /// No Metadoc available
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_VENDA_PRODUTO")]
    [global::System.Runtime.Serialization.DataContract(IsReference=true)]
    public partial class LOJA_VENDA_PRODUTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_VENDA_PRODUTO object.
        /// </summary>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        /// <param name="iTEM">Initial value of the ITEM property.</param>
        /// <param name="cODIGO_BARRA">Initial value of the CODIGO_BARRA property.</param>
        /// <param name="iTEM_EXCLUIDO">Initial value of the ITEM_EXCLUIDO property.</param>
        /// <param name="qTDE_BRINDE">Initial value of the QTDE_BRINDE property.</param>
        /// <param name="nAO_MOVIMENTA_ESTOQUE">Initial value of the NAO_MOVIMENTA_ESTOQUE property.</param>
        /// <param name="iNDICA_ENTREGA_FUTURA">Initial value of the INDICA_ENTREGA_FUTURA property.</param>
        public static LOJA_VENDA_PRODUTO CreateLOJA_VENDA_PRODUTO(global::System.String tICKET, global::System.String cODIGO_FILIAL, global::System.DateTime dATA_VENDA, global::System.String iTEM, global::System.String cODIGO_BARRA, global::System.Boolean iTEM_EXCLUIDO, global::System.Byte qTDE_BRINDE, global::System.Boolean nAO_MOVIMENTA_ESTOQUE, global::System.Boolean iNDICA_ENTREGA_FUTURA)
        {
            // The new instance starts with default field values: strings null, DATA_VENDA
            // DateTime.MinValue, booleans false and QTDE_BRINDE zero. Each assignment below goes
            // through the public setter, so it runs the same hooks and change reports as any later
            // edit. The nine parameters are exactly the properties marked IsNullable=false, and
            // every nullable property is left null.
            LOJA_VENDA_PRODUTO loja_vendaproduto = new LOJA_VENDA_PRODUTO();
            // The TICKET setter acts only when the value differs from the current null field.
            // Passing null here therefore skips the setter body and never reaches SetValidValue,
            // so _TICKET stays null. A non-null string such as "T1" passes the guard and is
            // stored.
            loja_vendaproduto.TICKET = tICKET;
            // Goes through the same equality guard as TICKET. A null branch code stays null
            // without any check, while a non-null code is validated and stored.
            loja_vendaproduto.CODIGO_FILIAL = cODIGO_FILIAL;
            // If dATA_VENDA equals default(DateTime), the key setter's guard sees no change and
            // skips its notifications. The field already holds that value, so the resulting object
            // is the same either way.
            loja_vendaproduto.DATA_VENDA = dATA_VENDA;
            loja_vendaproduto.ITEM = iTEM;
            // CODIGO_BARRA is not nullable and has no equality guard. A null barcode here reaches
            // SetValidValue(value, false), which throws a ConstraintException, so the factory
            // fails before it returns.
            loja_vendaproduto.CODIGO_BARRA = cODIGO_BARRA;
            loja_vendaproduto.ITEM_EXCLUIDO = iTEM_EXCLUIDO;
            loja_vendaproduto.QTDE_BRINDE = qTDE_BRINDE;
            loja_vendaproduto.NAO_MOVIMENTA_ESTOQUE = nAO_MOVIMENTA_ESTOQUE;
            loja_vendaproduto.INDICA_ENTREGA_FUTURA = iNDICA_ENTREGA_FUTURA;
            // The returned object is not added to or attached to any context by this method. It is
            // tracked only once a caller adds or attaches it.
            return loja_vendaproduto;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// This is the first of the four properties marked EntityKeyProperty=true. Identity comes
        /// from TICKET, CODIGO_FILIAL, DATA_VENDA and ITEM together, so two entities may share a
        /// TICKET as long as another key part differs.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TICKET
        {
            get
            {
                return _TICKET;
            }
            set
            {
                // Unlike the non-key setters, this one does nothing when the value is unchanged:
                // no hooks and no change reports. The C# string != operator compares ordinally,
                // character by character, so "a" and "A" count as different values and pass the
                // guard.
                if (_TICKET != value)
                {
                    // The hook runs before the tracker is told about the change. An implementation
                    // that throws here stops the write while the old value is still stored and
                    // before ReportPropertyChanging has run.
                    OnTICKETChanging(value);
                    // Raises the changing notification for the member named "TICKET". This string
                    // must match the property name so that the tracker and PropertyChanging
                    // listeners identify the right member.
                    ReportPropertyChanging("TICKET");
                    // SetValidValue(value, false) enforces the IsNullable=false rule. Because of
                    // the guard above, a null can reach this line only when it would replace a
                    // non-null ticket. The call then throws after ReportPropertyChanging has
                    // already run, and the old value stays in the field.
                    _TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    // Runs only after the field holds the new value, so PropertyChanged listeners
                    // that read TICKET see the update.
                    ReportPropertyChanged("TICKET");
                    OnTICKETChanged();
                }
            }
        }
        /// <summary>
        /// Writes made directly to this field skip validation, both partial hooks and the change
        /// tracker. Only the property setter keeps the tracker in step with the stored value.
        /// </summary>
        private global::System.String _TICKET;
        /// <summary>
        /// The partial hooks may be implemented in another part of this partial class. When a hook
        /// has no implementation, its call has no effect.
        /// </summary>
        partial void OnTICKETChanging(global::System.String value);
        partial void OnTICKETChanged();
    
        /// <summary>
        /// This is the second key part. Its setter follows TICKET's pattern exactly: an ordinal
        /// equality guard first, then null rejection through SetValidValue(value, false) whenever a
        /// null would replace a stored code.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // If SetValidValue throws on null here, _CODIGO_FILIAL keeps its previous
                    // value even though ReportPropertyChanging for "CODIGO_FILIAL" has already
                    // been sent.
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// This is the third key part, a non-nullable DateTime. DateTime equality compares ticks
        /// only, so the guard treats two values that differ only in Kind as equal and skips the
        /// write. Two sales on the same day at different times of day are different keys.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_VENDA
        {
            get
            {
                return _DATA_VENDA;
            }
            set
            {
                if (_DATA_VENDA != value)
                {
                    OnDATA_VENDAChanging(value);
                    ReportPropertyChanging("DATA_VENDA");
                    // The value-type overload of SetValidValue takes no nullable flag. A DateTime
                    // can never be null, so the IsNullable=false rule holds by type alone.
                    _DATA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_VENDA");
                    OnDATA_VENDAChanged();
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
        partial void OnDATA_VENDAChanging(global::System.DateTime value);
        partial void OnDATA_VENDAChanged();
    
        /// <summary>
        /// This is the fourth key part, held as a string, so equality is textual: "10" and "010"
        /// are different ITEM values and make different keys.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ITEM
        {
            get
            {
                return _ITEM;
            }
            set
            {
                if (_ITEM != value)
                {
                    OnITEMChanging(value);
                    ReportPropertyChanging("ITEM");
                    _ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ITEM");
                    OnITEMChanged();
                }
            }
        }
        private global::System.String _ITEM;
        partial void OnITEMChanging(global::System.String value);
        partial void OnITEMChanged();
    
        /// <summary>
        /// This property is required but is not part of the key. Like every non-key setter it has
        /// no equality guard, so assigning the current barcode again still calls both hooks and
        /// both Report methods.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_BARRA
        {
            get
            {
                return _CODIGO_BARRA;
            }
            set
            {
                OnCODIGO_BARRAChanging(value);
                ReportPropertyChanging("CODIGO_BARRA");
                // The nullable flag is false, so null throws here. An empty string is not null and
                // passes, so this check does not stop blank barcodes.
                _CODIGO_BARRA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_BARRA");
                OnCODIGO_BARRAChanged();
            }
        }
        private global::System.String _CODIGO_BARRA;
        partial void OnCODIGO_BARRAChanging(global::System.String value);
        partial void OnCODIGO_BARRAChanged();
    
        /// <summary>
        /// This is an optional string. SetValidValue(value, true) accepts null, so a caller can
        /// clear the value by assigning null, and the clear is reported like any other write.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                OnPRODUTOChanging(value);
                ReportPropertyChanging("PRODUTO");
                _PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PRODUTO");
                OnPRODUTOChanged();
            }
        }
        private global::System.String _PRODUTO;
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();
    
        /// <summary>
        /// Optional string handled the same way as PRODUTO: null is accepted, and every assignment
        /// reports a change even when the value is the same.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                OnCOR_PRODUTOChanging(value);
                ReportPropertyChanging("COR_PRODUTO");
                _COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COR_PRODUTO");
                OnCOR_PRODUTOChanged();
            }
        }
        private global::System.String _COR_PRODUTO;
        partial void OnCOR_PRODUTOChanging(global::System.String value);
        partial void OnCOR_PRODUTOChanged();
    
        /// <summary>
        /// A nullable Int16 is either null or a number from -32768 to 32767. A caller holding an
        /// int such as 40000 has to narrow it before assigning: a checked cast throws, and an
        /// unchecked cast wraps the value to -25536.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> TAMANHO
        {
            get
            {
                return _TAMANHO;
            }
            set
            {
                OnTAMANHOChanging(value);
                ReportPropertyChanging("TAMANHO");
                _TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAMANHO");
                OnTAMANHOChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _TAMANHO;
        partial void OnTAMANHOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnTAMANHOChanged();
    
        /// <summary>
        /// Nullable decimal, so null and 0 are distinct stored states. C# lifted arithmetic turns
        /// any null operand into a null result: a null QTDE multiplied by 5.00m gives null, not 0.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> QTDE
        {
            get
            {
                return _QTDE;
            }
            set
            {
                OnQTDEChanging(value);
                ReportPropertyChanging("QTDE");
                _QTDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE");
                OnQTDEChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _QTDE;
        partial void OnQTDEChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnQTDEChanged();
    
        /// <summary>
        /// This setter applies no range check beyond the nullable type, so negative or zero values
        /// are stored as given.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO
        {
            get
            {
                return _PRECO_LIQUIDO;
            }
            set
            {
                OnPRECO_LIQUIDOChanging(value);
                ReportPropertyChanging("PRECO_LIQUIDO");
                _PRECO_LIQUIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_LIQUIDO");
                OnPRECO_LIQUIDOChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO_LIQUIDO;
        partial void OnPRECO_LIQUIDOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnPRECO_LIQUIDOChanged();
    
        /// <summary>
        /// Stored independently of PRECO_LIQUIDO and the factor properties. Nothing in this class
        /// recalculates one when another changes.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> DESCONTO_ITEM
        {
            get
            {
                return _DESCONTO_ITEM;
            }
            set
            {
                OnDESCONTO_ITEMChanging(value);
                ReportPropertyChanging("DESCONTO_ITEM");
                _DESCONTO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_ITEM");
                OnDESCONTO_ITEMChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _DESCONTO_ITEM;
        partial void OnDESCONTO_ITEMChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnDESCONTO_ITEMChanged();
    
        /// <summary>
        /// The setter does not compare this value with QTDE, so a cancelled quantity larger than
        /// QTDE is stored without complaint. Any relation between the two is left to callers.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> QTDE_CANCELADA
        {
            get
            {
                return _QTDE_CANCELADA;
            }
            set
            {
                OnQTDE_CANCELADAChanging(value);
                ReportPropertyChanging("QTDE_CANCELADA");
                _QTDE_CANCELADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_CANCELADA");
                OnQTDE_CANCELADAChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _QTDE_CANCELADA;
        partial void OnQTDE_CANCELADAChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnQTDE_CANCELADAChanged();
    
        /// <summary>
        /// This is a nullable byte array. Unlike the other getters, this one passes the field
        /// through StructuralObject.GetValidValue before returning it. The setter accepts null
        /// because its nullable flag is true.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                // There is no equality guard, so assigning the same array reference again still
                // runs both hooks and both change reports.
                _TIMESTAMP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        private global::System.Byte[] _TIMESTAMP;
        partial void OnTIMESTAMPChanging(global::System.Byte[] value);
        partial void OnTIMESTAMPChanged();
    
        /// <summary>
        /// Nullable DateTime: null means no value is stored. DateTime.MinValue is a real stored
        /// date, not an absence, so code testing for an unset date should check HasValue.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// Decimal keeps its scale, so 1.0m and 1.00m compare equal but print differently. The
        /// value is stored as given, with no rounding in this setter.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> CUSTO
        {
            get
            {
                return _CUSTO;
            }
            set
            {
                OnCUSTOChanging(value);
                ReportPropertyChanging("CUSTO");
                _CUSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO");
                OnCUSTOChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _CUSTO;
        partial void OnCUSTOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnCUSTOChanged();
    
        /// <summary>
        /// Stored as given, with no range check. This class does not derive FATOR_DESCONTO_VENDA
        /// from DESCONTO_ITEM or RATEIO_DESCONTO_VENDA, so updating those leaves this value
        /// untouched.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> FATOR_DESCONTO_VENDA
        {
            get
            {
                return _FATOR_DESCONTO_VENDA;
            }
            set
            {
                OnFATOR_DESCONTO_VENDAChanging(value);
                ReportPropertyChanging("FATOR_DESCONTO_VENDA");
                _FATOR_DESCONTO_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_DESCONTO_VENDA");
                OnFATOR_DESCONTO_VENDAChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _FATOR_DESCONTO_VENDA;
        partial void OnFATOR_DESCONTO_VENDAChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnFATOR_DESCONTO_VENDAChanged();
    
        /// <summary>
        /// Independent nullable decimal. It does not follow FATOR_DESCONTO_VENDA or PRECO_LIQUIDO,
        /// so each must be set explicitly.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> FATOR_VENDA_LIQ
        {
            get
            {
                return _FATOR_VENDA_LIQ;
            }
            set
            {
                OnFATOR_VENDA_LIQChanging(value);
                ReportPropertyChanging("FATOR_VENDA_LIQ");
                _FATOR_VENDA_LIQ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_VENDA_LIQ");
                OnFATOR_VENDA_LIQChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _FATOR_VENDA_LIQ;
        partial void OnFATOR_VENDA_LIQChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnFATOR_VENDA_LIQChanged();
    
        /// <summary>
        /// Nullable decimal written through the same notify-then-store sequence as the other
        /// optional amounts. A null is stored as null, not as 0.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> IPI
        {
            get
            {
                return _IPI;
            }
            set
            {
                OnIPIChanging(value);
                ReportPropertyChanging("IPI");
                _IPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IPI");
                OnIPIChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _IPI;
        partial void OnIPIChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnIPIChanged();
    
        /// <summary>
        /// Nullable decimal with no bounds check in this setter, so values of any size or sign are
        /// accepted and stored.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ALIQUOTA
        {
            get
            {
                return _ALIQUOTA;
            }
            set
            {
                OnALIQUOTAChanging(value);
                ReportPropertyChanging("ALIQUOTA");
                _ALIQUOTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALIQUOTA");
                OnALIQUOTAChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _ALIQUOTA;
        partial void OnALIQUOTAChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnALIQUOTAChanged();
    
        /// <summary>
        /// A nullable Int16 holds values from -32768 to 32767. A wider identifier from a caller has
        /// to be narrowed before it can be assigned.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> ID_VENDEDOR
        {
            get
            {
                return _ID_VENDEDOR;
            }
            set
            {
                OnID_VENDEDORChanging(value);
                ReportPropertyChanging("ID_VENDEDOR");
                _ID_VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_VENDEDOR");
                OnID_VENDEDORChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _ID_VENDEDOR;
        partial void OnID_VENDEDORChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnID_VENDEDORChanged();
    
        /// <summary>
        /// This is a required Boolean, so it is always true or false. A fresh instance holds false
        /// until the factory or a caller sets it, and setting it only updates the flag.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ITEM_EXCLUIDO
        {
            get
            {
                return _ITEM_EXCLUIDO;
            }
            set
            {
                OnITEM_EXCLUIDOChanging(value);
                ReportPropertyChanging("ITEM_EXCLUIDO");
                _ITEM_EXCLUIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ITEM_EXCLUIDO");
                OnITEM_EXCLUIDOChanged();
            }
        }
        private global::System.Boolean _ITEM_EXCLUIDO;
        partial void OnITEM_EXCLUIDOChanging(global::System.Boolean value);
        partial void OnITEM_EXCLUIDOChanged();
    
        /// <summary>
        /// A Byte holds only 0 to 255. A caller narrowing an int of 256 gets an OverflowException
        /// with a checked cast, or 0 with an unchecked one.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte QTDE_BRINDE
        {
            get
            {
                return _QTDE_BRINDE;
            }
            set
            {
                OnQTDE_BRINDEChanging(value);
                ReportPropertyChanging("QTDE_BRINDE");
                _QTDE_BRINDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_BRINDE");
                OnQTDE_BRINDEChanged();
            }
        }
        private global::System.Byte _QTDE_BRINDE;
        partial void OnQTDE_BRINDEChanging(global::System.Byte value);
        partial void OnQTDE_BRINDEChanged();
    
        /// <summary>
        /// Nullable decimal stored as given. It is not checked against DESCONTO_ITEM or
        /// PRECO_LIQUIDO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> RATEIO_DESCONTO_VENDA
        {
            get
            {
                return _RATEIO_DESCONTO_VENDA;
            }
            set
            {
                OnRATEIO_DESCONTO_VENDAChanging(value);
                ReportPropertyChanging("RATEIO_DESCONTO_VENDA");
                _RATEIO_DESCONTO_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RATEIO_DESCONTO_VENDA");
                OnRATEIO_DESCONTO_VENDAChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _RATEIO_DESCONTO_VENDA;
        partial void OnRATEIO_DESCONTO_VENDAChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnRATEIO_DESCONTO_VENDAChanged();
    
        /// <summary>
        /// Required Boolean set by the factory. Reassigning the same value still raises the change
        /// reports, because this setter has no equality guard.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean NAO_MOVIMENTA_ESTOQUE
        {
            get
            {
                return _NAO_MOVIMENTA_ESTOQUE;
            }
            set
            {
                OnNAO_MOVIMENTA_ESTOQUEChanging(value);
                ReportPropertyChanging("NAO_MOVIMENTA_ESTOQUE");
                _NAO_MOVIMENTA_ESTOQUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_MOVIMENTA_ESTOQUE");
                OnNAO_MOVIMENTA_ESTOQUEChanged();
            }
        }
        private global::System.Boolean _NAO_MOVIMENTA_ESTOQUE;
        partial void OnNAO_MOVIMENTA_ESTOQUEChanging(global::System.Boolean value);
        partial void OnNAO_MOVIMENTA_ESTOQUEChanged();
    
        /// <summary>
        /// Required Boolean set by the factory. It defaults to false and is not linked to
        /// data_entrega, so setting one leaves the other as it was.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INDICA_ENTREGA_FUTURA
        {
            get
            {
                return _INDICA_ENTREGA_FUTURA;
            }
            set
            {
                OnINDICA_ENTREGA_FUTURAChanging(value);
                ReportPropertyChanging("INDICA_ENTREGA_FUTURA");
                _INDICA_ENTREGA_FUTURA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_ENTREGA_FUTURA");
                OnINDICA_ENTREGA_FUTURAChanged();
            }
        }
        private global::System.Boolean _INDICA_ENTREGA_FUTURA;
        partial void OnINDICA_ENTREGA_FUTURAChanging(global::System.Boolean value);
        partial void OnINDICA_ENTREGA_FUTURAChanged();
    
        /// <summary>
        /// The lower-case name is used exactly as written in the Report calls below, so
        /// PropertyChanged listeners receive "data_entrega" and must match that spelling.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> data_entrega
        {
            get
            {
                return _data_entrega;
            }
            set
            {
                Ondata_entregaChanging(value);
                ReportPropertyChanging("data_entrega");
                _data_entrega = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data_entrega");
                Ondata_entregaChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _data_entrega;
        partial void Ondata_entregaChanging(global::System.Nullable<global::System.DateTime> value);
        partial void Ondata_entregaChanged();
    
        /// <summary>
        /// This is an optional string. SetValidValue(value, true) accepts null, and an empty string
        /// is stored as an empty string.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NUMERO_IMP_FISCAL
        {
            get
            {
                return _NUMERO_IMP_FISCAL;
            }
            set
            {
                OnNUMERO_IMP_FISCALChanging(value);
                ReportPropertyChanging("NUMERO_IMP_FISCAL");
                _NUMERO_IMP_FISCAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_IMP_FISCAL");
                OnNUMERO_IMP_FISCALChanged();
            }
        }
        private global::System.String _NUMERO_IMP_FISCAL;
        partial void OnNUMERO_IMP_FISCALChanging(global::System.String value);
        partial void OnNUMERO_IMP_FISCALChanged();
    
        /// <summary>
        /// Nullable Int32: null means no value is stored, and 0 is a distinct stored value.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IDPROMOCAO
        {
            get
            {
                return _IDPROMOCAO;
            }
            set
            {
                OnIDPROMOCAOChanging(value);
                ReportPropertyChanging("IDPROMOCAO");
                _IDPROMOCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IDPROMOCAO");
                OnIDPROMOCAOChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _IDPROMOCAO;
        partial void OnIDPROMOCAOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnIDPROMOCAOChanged();
    
        /// <summary>
        /// A nullable byte array that follows the TIMESTAMP pattern: the getter goes through
        /// GetValidValue, and the setter accepts null.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] LX_HASH
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                // There is no equality guard, so assigning the same array again still runs both
                // hooks and both change reports.
                _LX_HASH = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        private global::System.Byte[] _LX_HASH;
        partial void OnLX_HASHChanging(global::System.Byte[] value);
        partial void OnLX_HASHChanged();
    
        /// <summary>
        /// This total is stored, not computed. Changing QTDE, PRECO_LIQUIDO or DESCONTO_ITEM leaves
        /// VALOR_TOTAL as it was unless a caller also sets it.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_TOTAL
        {
            get
            {
                return _VALOR_TOTAL;
            }
            set
            {
                OnVALOR_TOTALChanging(value);
                ReportPropertyChanging("VALOR_TOTAL");
                _VALOR_TOTAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL");
                OnVALOR_TOTALChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _VALOR_TOTAL;
        partial void OnVALOR_TOTALChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_TOTALChanged();

        #endregion

    
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12631_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA_ORIGEM")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.POS9508.EDM.LOJA_VENDA_TROCA_ORIGEM> LOJA_VENDA_TROCA_ORIGEM
        {
            // Each read asks the RelationshipManager for the collection on the
            // LOJA_VENDA_TROCA_ORIGEM end of relationship XFK12631_LOJA_VENDA_TROCA_ORIGEM.
            // XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization,
            // while DataMember keeps it in data-contract serialization. The collection's IsLoaded
            // property shows whether the related entities have been loaded, so an empty collection
            // may simply mean they have not been loaded yet.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.POS9508.EDM.LOJA_VENDA_TROCA_ORIGEM>("BeltaroERPModel.XFK12631_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA_ORIGEM");
            }
            // DataMember lets data-contract deserialization assign the whole collection. A null
            // value is ignored and leaves the current collection in place.
            set
            {
                // Only a non-null collection is handed to InitializeRelatedCollection, so
                // assigning null can never detach the related entities.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.POS9508.EDM.LOJA_VENDA_TROCA_ORIGEM>("BeltaroERPModel.XFK12631_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA_ORIGEM", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
