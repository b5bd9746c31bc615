/*
 * Defines Entity Framework entity classes for three entity types of the PriviNia9531EDM conceptual
 * model, each deriving from EntityObject so an ObjectContext can track, query and save them. Each
 * scalar property keeps its value in a private backing field. Every write runs the same sequence:
 * a partial Changing hook, ReportPropertyChanging, validation by StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. That sequence keeps the change tracker and
 * PropertyChanged listeners in step with the field. Static Create methods build an instance
 * through the public setters, and the third class adds three related-entity collections served by
 * the relationship manager instead of fields.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
[assembly: EdmSchemaAttribute()]
namespace Beltaro.POS9531.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LJ_FORMA_PGTO_LIMITE")]
    public partial class LJ_FORMA_PGTO_LIMITE : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LJ_FORMA_PGTO_LIMITE object.
        /// </summary>
        /// <param name="cOD_FILIAL">Initial value of the COD_FILIAL property.</param>
        /// <param name="cOD_FORMA_PGTO">Initial value of the COD_FORMA_PGTO property.</param>
        public static LJ_FORMA_PGTO_LIMITE CreateLJ_FORMA_PGTO_LIMITE(global::System.String cOD_FILIAL, global::System.String cOD_FORMA_PGTO)
        {
            // Builds the object with the parameterless constructor and then uses the public
            // setters, so each value goes through the same validation and change reporting as any
            // later assignment. Both arguments are key strings, and a null argument does not throw
            // here. A new object's key fields start as null, and the key setters skip their whole
            // body when the new value equals the current one, so passing null simply leaves that
            // key null.
            LJ_FORMA_PGTO_LIMITE lJ_FORMA_PGTO_LIMITE = new LJ_FORMA_PGTO_LIMITE();
            // Neither key setter reads the other property, so the order of these two assignments
            // does not affect the result.
            lJ_FORMA_PGTO_LIMITE.COD_FILIAL = cOD_FILIAL;
            lJ_FORMA_PGTO_LIMITE.COD_FORMA_PGTO = cOD_FORMA_PGTO;
            // Only the two key properties are set; DATA_PARA_TRANSFERENCIA, VALOR_MAXIMO and
            // VALOR_MINIMO come back as null until assigned.
            return lJ_FORMA_PGTO_LIMITE;
        }

        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            // This non-key setter has no equality check, so writing back the value the property
            // already holds still runs both partial hooks and both change reports.
            set
            {
                // The Changing hook runs first, while the field still holds the old value, so a
                // partial-class implementation can inspect the incoming value or reject it by
                // throwing before anything is recorded. If no implementation exists, the C#
                // compiler removes the call entirely.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                // Must come before the field is overwritten so the change tracker can record the
                // original value; this call and ReportPropertyChanged must stay paired and in this
                // order.
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The property is declared IsNullable=true, so null is accepted and stored like
                // any other date.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                // Raised only after the field holds the new value, so PropertyChanged listeners
                // reading DATA_PARA_TRANSFERENCIA see the updated date.
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                // The Changed hook runs last, after tracking and notification, so an
                // implementation sees the value already stored.
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// Only the setter above writes this field. Partial-class code that assigns it directly
        /// would skip the hooks and the change reports.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// Hook declarations with no body here; a partial-class file may implement them, otherwise
        /// both calls in the setter compile to nothing.
        /// </summary>
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_MAXIMO
        {
            get
            {
                return _VALOR_MAXIMO;
            }
            set
            {
                // Same write sequence as DATA_PARA_TRANSFERENCIA; the hook receives the proposed
                // decimal before the field changes.
                OnVALOR_MAXIMOChanging(value);
                ReportPropertyChanging("VALOR_MAXIMO");
                // The value is stored as given. No comparison with VALOR_MINIMO is made in this
                // class, so any pair of bounds, including a maximum below the minimum, is
                // accepted.
                _VALOR_MAXIMO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_MAXIMO");
                OnVALOR_MAXIMOChanged();
            }
        }
        /// <summary>
        /// Null leaves this bound unset; a new object from the factory starts this way.
        /// </summary>
        private Nullable<global::System.Decimal> _VALOR_MAXIMO;
        partial void OnVALOR_MAXIMOChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_MAXIMOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_MINIMO
        {
            get
            {
                return _VALOR_MINIMO;
            }
            set
            {
                // A range rule for this value would have to live in OnVALOR_MINIMOChanging, which
                // can throw before the field changes.
                OnVALOR_MINIMOChanging(value);
                ReportPropertyChanging("VALOR_MINIMO");
                // Any decimal, negative or zero, and null are all accepted here.
                _VALOR_MINIMO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_MINIMO");
                OnVALOR_MINIMOChanged();
            }
        }
        /// <summary>
        /// Null by default, like VALOR_MAXIMO.
        /// </summary>
        private Nullable<global::System.Decimal> _VALOR_MINIMO;
        partial void OnVALOR_MINIMOChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_MINIMOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COD_FILIAL
        {
            get
            {
                return _COD_FILIAL;
            }
            set
            {
                // The equality guard makes reassigning the current key a complete no-op: no hooks
                // and no change reports. For an attached entity this keeps an unchanged key from
                // being reported, since the context does not accept modifications to key
                // properties. String != compares ordinally, so "A" and "a" count as different
                // keys.
                if (_COD_FILIAL != value)
                {
                    OnCOD_FILIALChanging(value);
                    ReportPropertyChanging("COD_FILIAL");
                    // Passing false makes SetValidValue throw on null, because a key cannot be
                    // null. A null only reaches this line when the field currently holds a
                    // non-null value, since null-to-null is filtered out by the guard above.
                    _COD_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COD_FILIAL");
                    OnCOD_FILIALChanged();
                }
            }
        }
        /// <summary>
        /// One half of the composite entity key; together with _COD_FORMA_PGTO it identifies one
        /// instance of this type.
        /// </summary>
        private global::System.String _COD_FILIAL;
        partial void OnCOD_FILIALChanging(global::System.String value);
        partial void OnCOD_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COD_FORMA_PGTO
        {
            get
            {
                return _COD_FORMA_PGTO;
            }
            set
            {
                // Same guard as COD_FILIAL. For example, assigning "X" to an entity whose
                // COD_FORMA_PGTO is already "X" raises no events and calls no hooks.
                if (_COD_FORMA_PGTO != value)
                {
                    OnCOD_FORMA_PGTOChanging(value);
                    ReportPropertyChanging("COD_FORMA_PGTO");
                    // Null is rejected, but an empty string is not null and is stored.
                    _COD_FORMA_PGTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COD_FORMA_PGTO");
                    OnCOD_FORMA_PGTOChanged();
                }
            }
        }
        /// <summary>
        /// Second half of the composite key; it starts as null until the factory or a caller sets
        /// it.
        /// </summary>
        private global::System.String _COD_FORMA_PGTO;
        partial void OnCOD_FORMA_PGTOChanging(global::System.String value);
        partial void OnCOD_FORMA_PGTOChanged();

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LJ_LIMITE_PARCELAMENTO")]
    public partial class LJ_LIMITE_PARCELAMENTO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LJ_LIMITE_PARCELAMENTO object.
        /// </summary>
        /// <param name="mAXIMO_PARCELAS">Initial value of the MAXIMO_PARCELAS property.</param>
        /// <param name="vALOR_MINIMO">Initial value of the VALOR_MINIMO property.</param>
        /// <param name="tIPO_PGTO">Initial value of the TIPO_PGTO property.</param>
        /// <param name="iD_LIMITE">Initial value of the ID_LIMITE property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static LJ_LIMITE_PARCELAMENTO CreateLJ_LIMITE_PARCELAMENTO(global::System.Byte mAXIMO_PARCELAS, global::System.Decimal vALOR_MINIMO, global::System.String tIPO_PGTO, global::System.Int32 iD_LIMITE, global::System.Boolean iNATIVO)
        {
            // Every non-nullable property of this type is a parameter, and CODIGO_ADMINISTRADORA,
            // DATA_PARA_TRANSFERENCIA and COD_FILIAL stay null. A null tIPO_PGTO throws at the
            // TIPO_PGTO assignment, because that setter has no equality guard and passes false to
            // SetValidValue. By then MAXIMO_PARCELAS and VALOR_MINIMO have already been set.
            LJ_LIMITE_PARCELAMENTO lJ_LIMITE_PARCELAMENTO = new LJ_LIMITE_PARCELAMENTO();
            lJ_LIMITE_PARCELAMENTO.MAXIMO_PARCELAS = mAXIMO_PARCELAS;
            lJ_LIMITE_PARCELAMENTO.VALOR_MINIMO = vALOR_MINIMO;
            lJ_LIMITE_PARCELAMENTO.TIPO_PGTO = tIPO_PGTO;
            // The field starts at 0, so passing 0 makes the key setter skip its body; any other
            // value runs the full change sequence.
            lJ_LIMITE_PARCELAMENTO.ID_LIMITE = iD_LIMITE;
            // INATIVO is a plain bool, so passing false leaves it equal to its default; the setter
            // still runs because it has no guard.
            lJ_LIMITE_PARCELAMENTO.INATIVO = iNATIVO;
            return lJ_LIMITE_PARCELAMENTO;
        }

        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_ADMINISTRADORA
        {
            get
            {
                return _CODIGO_ADMINISTRADORA;
            }
            set
            {
                // Nullable string property: the hook sees the new value, which may be null.
                OnCODIGO_ADMINISTRADORAChanging(value);
                ReportPropertyChanging("CODIGO_ADMINISTRADORA");
                // Passing true lets SetValidValue accept null, matching IsNullable=true; required
                // strings in this file pass false instead.
                _CODIGO_ADMINISTRADORA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_ADMINISTRADORA");
                OnCODIGO_ADMINISTRADORAChanged();
            }
        }
        /// <summary>
        /// Null means no value has been set.
        /// </summary>
        private global::System.String _CODIGO_ADMINISTRADORA;
        partial void OnCODIGO_ADMINISTRADORAChanging(global::System.String value);
        partial void OnCODIGO_ADMINISTRADORAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte MAXIMO_PARCELAS
        {
            get
            {
                return _MAXIMO_PARCELAS;
            }
            set
            {
                // Same write sequence as the other scalars; the hook receives the Byte before it
                // is stored.
                OnMAXIMO_PARCELASChanging(value);
                ReportPropertyChanging("MAXIMO_PARCELAS");
                // The type is Byte, so only 0 to 255 can be stored. A caller converting a wider
                // number must cast, and an out-of-range cast either wraps or throws depending on
                // checked context.
                _MAXIMO_PARCELAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MAXIMO_PARCELAS");
                OnMAXIMO_PARCELASChanged();
            }
        }
        /// <summary>
        /// Defaults to 0 until the factory or a caller sets it.
        /// </summary>
        private global::System.Byte _MAXIMO_PARCELAS;
        partial void OnMAXIMO_PARCELASChanging(global::System.Byte value);
        partial void OnMAXIMO_PARCELASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VALOR_MINIMO
        {
            get
            {
                return _VALOR_MINIMO;
            }
            set
            {
                // This VALOR_MINIMO is a plain decimal, required by the model, unlike the nullable
                // one on LJ_FORMA_PGTO_LIMITE.
                OnVALOR_MINIMOChanging(value);
                ReportPropertyChanging("VALOR_MINIMO");
                // Stored as given; a never-assigned instance holds 0.
                _VALOR_MINIMO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_MINIMO");
                OnVALOR_MINIMOChanged();
            }
        }
        /// <summary>
        /// Decimal default 0, never null.
        /// </summary>
        private global::System.Decimal _VALOR_MINIMO;
        partial void OnVALOR_MINIMOChanging(global::System.Decimal value);
        partial void OnVALOR_MINIMOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_PGTO
        {
            get
            {
                return _TIPO_PGTO;
            }
            set
            {
                // The hook runs and ReportPropertyChanging is raised even when the value is null.
                // That means they have already run by the time SetValidValue throws below, and the
                // field then keeps its old value.
                OnTIPO_PGTOChanging(value);
                ReportPropertyChanging("TIPO_PGTO");
                // Passing false rejects null for this required string; an empty string is still
                // accepted.
                _TIPO_PGTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_PGTO");
                OnTIPO_PGTOChanged();
            }
        }
        /// <summary>
        /// Starts as null on a new object and holds a valid value only after a successful
        /// assignment.
        /// </summary>
        private global::System.String _TIPO_PGTO;
        partial void OnTIPO_PGTOChanging(global::System.String value);
        partial void OnTIPO_PGTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_LIMITE
        {
            get
            {
                return _ID_LIMITE;
            }
            set
            {
                // Single-column int key. The guard skips the body when the value is unchanged, so
                // the default 0 assigned again raises nothing.
                if (_ID_LIMITE != value)
                {
                    OnID_LIMITEChanging(value);
                    ReportPropertyChanging("ID_LIMITE");
                    // Int32 values pass through unchanged, negative values included.
                    _ID_LIMITE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_LIMITE");
                    OnID_LIMITEChanged();
                }
            }
        }
        /// <summary>
        /// Entity key field; 0 until set.
        /// </summary>
        private global::System.Int32 _ID_LIMITE;
        partial void OnID_LIMITEChanging(global::System.Int32 value);
        partial void OnID_LIMITEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // Same optional date as on LJ_FORMA_PGTO_LIMITE, with the same unguarded write
                // sequence.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Null is accepted because the property is nullable.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_FILIAL
        {
            get
            {
                return _COD_FILIAL;
            }
            set
            {
                // Here COD_FILIAL is neither a key nor required, unlike the property of the same
                // name on LJ_FORMA_PGTO_LIMITE. So there is no equality guard, every write is
                // reported, and null is accepted.
                OnCOD_FILIALChanging(value);
                ReportPropertyChanging("COD_FILIAL");
                // True lets SetValidValue pass null through.
                _COD_FILIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_FILIAL");
                OnCOD_FILIALChanged();
            }
        }
        private global::System.String _COD_FILIAL;
        partial void OnCOD_FILIALChanging(global::System.String value);
        partial void OnCOD_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                // No guard: rewriting the same bool still runs the hooks and both reports.
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                // Bool values need no validation and are stored as given.
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LJ_LX_ETL_TIPO")]
    public partial class LJ_LX_ETL_TIPO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LJ_LX_ETL_TIPO object.
        /// </summary>
        /// <param name="dESC_ETL_TIPO">Initial value of the DESC_ETL_TIPO property.</param>
        /// <param name="eXCLUI_PROCESSO_CONCLUIDO">Initial value of the EXCLUI_PROCESSO_CONCLUIDO property.</param>
        /// <param name="iD_ETL_TIPO">Initial value of the ID_ETL_TIPO property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="oRIGEM">Initial value of the ORIGEM property.</param>
        /// <param name="uTILIZA_LOTE">Initial value of the UTILIZA_LOTE property.</param>
        /// <param name="iNDICA_SOMENTE_MASTER">Initial value of the INDICA_SOMENTE_MASTER property.</param>
        /// <param name="iND_SOMENTE_ENTIDADE_PRINCIPAL">Initial value of the IND_SOMENTE_ENTIDADE_PRINCIPAL property.</param>
        /// <param name="iNICIO_PROCESSAMENTO_LOTE">Initial value of the INICIO_PROCESSAMENTO_LOTE property.</param>
        /// <param name="fIM_PROCESSAMENTO_LOTE">Initial value of the FIM_PROCESSAMENTO_LOTE property.</param>
        public static LJ_LX_ETL_TIPO CreateLJ_LX_ETL_TIPO(global::System.String dESC_ETL_TIPO, global::System.Boolean eXCLUI_PROCESSO_CONCLUIDO, global::System.Int16 iD_ETL_TIPO, global::System.Boolean iNATIVO, global::System.Byte oRIGEM, global::System.Boolean uTILIZA_LOTE, global::System.Boolean iNDICA_SOMENTE_MASTER, global::System.Boolean iND_SOMENTE_ENTIDADE_PRINCIPAL, global::System.Decimal iNICIO_PROCESSAMENTO_LOTE, global::System.Decimal fIM_PROCESSAMENTO_LOTE)
        {
            // The ten arguments cover every non-nullable property, and the assignments run in
            // parameter order, each through its own setter. A null dESC_ETL_TIPO throws at the
            // first assignment, before any other property has been set.
            LJ_LX_ETL_TIPO lJ_LX_ETL_TIPO = new LJ_LX_ETL_TIPO();
            lJ_LX_ETL_TIPO.DESC_ETL_TIPO = dESC_ETL_TIPO;
            lJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO = eXCLUI_PROCESSO_CONCLUIDO;
            // Int16 key. A value of 0 matches the default and skips the setter body, as with the
            // other factories' keys.
            lJ_LX_ETL_TIPO.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_LX_ETL_TIPO.INATIVO = iNATIVO;
            lJ_LX_ETL_TIPO.ORIGEM = oRIGEM;
            lJ_LX_ETL_TIPO.UTILIZA_LOTE = uTILIZA_LOTE;
            lJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER = iNDICA_SOMENTE_MASTER;
            lJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL = iND_SOMENTE_ENTIDADE_PRINCIPAL;
            // No relation between INICIO_PROCESSAMENTO_LOTE and FIM_PROCESSAMENTO_LOTE is checked;
            // each is stored as given.
            lJ_LX_ETL_TIPO.INICIO_PROCESSAMENTO_LOTE = iNICIO_PROCESSAMENTO_LOTE;
            lJ_LX_ETL_TIPO.FIM_PROCESSAMENTO_LOTE = fIM_PROCESSAMENTO_LOTE;
            // The optional properties and the three related collections are left at their
            // defaults.
            return lJ_LX_ETL_TIPO;
        }

        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_ETL_TIPO
        {
            get
            {
                return _DESC_ETL_TIPO;
            }
            set
            {
                // Required string; the hook sees the proposed value, including null, before
                // validation.
                OnDESC_ETL_TIPOChanging(value);
                ReportPropertyChanging("DESC_ETL_TIPO");
                // False makes a null assignment throw after the Changing hook and
                // ReportPropertyChanging have already run.
                _DESC_ETL_TIPO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_ETL_TIPO");
                OnDESC_ETL_TIPOChanged();
            }
        }
        private global::System.String _DESC_ETL_TIPO;
        partial void OnDESC_ETL_TIPOChanging(global::System.String value);
        partial void OnDESC_ETL_TIPOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EXCLUI_PROCESSO_CONCLUIDO
        {
            get
            {
                return _EXCLUI_PROCESSO_CONCLUIDO;
            }
            set
            {
                OnEXCLUI_PROCESSO_CONCLUIDOChanging(value);
                ReportPropertyChanging("EXCLUI_PROCESSO_CONCLUIDO");
                // Bool stored directly; no equality check, so every write is reported.
                _EXCLUI_PROCESSO_CONCLUIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EXCLUI_PROCESSO_CONCLUIDO");
                OnEXCLUI_PROCESSO_CONCLUIDOChanged();
            }
        }
        private global::System.Boolean _EXCLUI_PROCESSO_CONCLUIDO;
        partial void OnEXCLUI_PROCESSO_CONCLUIDOChanging(global::System.Boolean value);
        partial void OnEXCLUI_PROCESSO_CONCLUIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_ETL_TIPO
        {
            get
            {
                return _ID_ETL_TIPO;
            }
            set
            {
                // Key guard, as on the other keys: an unchanged Int16 produces no hooks or
                // reports.
                if (_ID_ETL_TIPO != value)
                {
                    OnID_ETL_TIPOChanging(value);
                    ReportPropertyChanging("ID_ETL_TIPO");
                    // Int16 holds -32768 to 32767; the value is stored as given.
                    _ID_ETL_TIPO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_TIPO");
                    OnID_ETL_TIPOChanged();
                }
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
        partial void OnID_ETL_TIPOChanging(global::System.Int16 value);
        partial void OnID_ETL_TIPOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                // Required bool; false and never-set cannot be told apart.
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ORIGEM
        {
            get
            {
                return _ORIGEM;
            }
            set
            {
                OnORIGEMChanging(value);
                ReportPropertyChanging("ORIGEM");
                // Byte, so 0 to 255.
                _ORIGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ORIGEM");
                OnORIGEMChanged();
            }
        }
        private global::System.Byte _ORIGEM;
        partial void OnORIGEMChanging(global::System.Byte value);
        partial void OnORIGEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESC_EAD
        {
            get
            {
                return _DESC_EAD;
            }
            set
            {
                OnDESC_EADChanging(value);
                ReportPropertyChanging("DESC_EAD");
                // Optional string; true lets null through.
                _DESC_EAD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_EAD");
                OnDESC_EADChanged();
            }
        }
        private global::System.String _DESC_EAD;
        partial void OnDESC_EADChanging(global::System.String value);
        partial void OnDESC_EADChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PERIODO_FECHAMENTO_LOTE
        {
            get
            {
                return _PERIODO_FECHAMENTO_LOTE;
            }
            set
            {
                OnPERIODO_FECHAMENTO_LOTEChanging(value);
                ReportPropertyChanging("PERIODO_FECHAMENTO_LOTE");
                // Nullable int; null and 0 are distinct values here.
                _PERIODO_FECHAMENTO_LOTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERIODO_FECHAMENTO_LOTE");
                OnPERIODO_FECHAMENTO_LOTEChanged();
            }
        }
        private Nullable<global::System.Int32> _PERIODO_FECHAMENTO_LOTE;
        partial void OnPERIODO_FECHAMENTO_LOTEChanging(Nullable<global::System.Int32> value);
        partial void OnPERIODO_FECHAMENTO_LOTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean UTILIZA_LOTE
        {
            get
            {
                return _UTILIZA_LOTE;
            }
            set
            {
                OnUTILIZA_LOTEChanging(value);
                ReportPropertyChanging("UTILIZA_LOTE");
                // Required bool stored as given.
                _UTILIZA_LOTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTILIZA_LOTE");
                OnUTILIZA_LOTEChanged();
            }
        }
        private global::System.Boolean _UTILIZA_LOTE;
        partial void OnUTILIZA_LOTEChanging(global::System.Boolean value);
        partial void OnUTILIZA_LOTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ULTIMO_LOTE
        {
            get
            {
                return _ULTIMO_LOTE;
            }
            set
            {
                OnULTIMO_LOTEChanging(value);
                ReportPropertyChanging("ULTIMO_LOTE");
                // Nullable int stored as given; null means no value.
                _ULTIMO_LOTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULTIMO_LOTE");
                OnULTIMO_LOTEChanged();
            }
        }
        private Nullable<global::System.Int32> _ULTIMO_LOTE;
        partial void OnULTIMO_LOTEChanging(Nullable<global::System.Int32> value);
        partial void OnULTIMO_LOTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_ULTIMO_LOTE
        {
            get
            {
                return _DATA_HORA_ULTIMO_LOTE;
            }
            set
            {
                OnDATA_HORA_ULTIMO_LOTEChanging(value);
                ReportPropertyChanging("DATA_HORA_ULTIMO_LOTE");
                // Optional date and time; null is accepted.
                _DATA_HORA_ULTIMO_LOTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_ULTIMO_LOTE");
                OnDATA_HORA_ULTIMO_LOTEChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_ULTIMO_LOTE;
        partial void OnDATA_HORA_ULTIMO_LOTEChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_ULTIMO_LOTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESC_EAD_DESTINO
        {
            get
            {
                return _DESC_EAD_DESTINO;
            }
            set
            {
                OnDESC_EAD_DESTINOChanging(value);
                ReportPropertyChanging("DESC_EAD_DESTINO");
                // Optional string handled like DESC_EAD, with null allowed.
                _DESC_EAD_DESTINO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_EAD_DESTINO");
                OnDESC_EAD_DESTINOChanged();
            }
        }
        private global::System.String _DESC_EAD_DESTINO;
        partial void OnDESC_EAD_DESTINOChanging(global::System.String value);
        partial void OnDESC_EAD_DESTINOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FILTRO
        {
            get
            {
                return _FILTRO;
            }
            set
            {
                OnFILTROChanging(value);
                ReportPropertyChanging("FILTRO");
                // Stored as an opaque string; nothing in this class parses or checks its contents,
                // and null is allowed.
                _FILTRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILTRO");
                OnFILTROChanged();
            }
        }
        private global::System.String _FILTRO;
        partial void OnFILTROChanging(global::System.String value);
        partial void OnFILTROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_SOMENTE_MASTER
        {
            get
            {
                return _INDICA_SOMENTE_MASTER;
            }
            set
            {
                OnINDICA_SOMENTE_MASTERChanging(value);
                ReportPropertyChanging("INDICA_SOMENTE_MASTER");
                // Required bool, no guard, reported on every write.
                _INDICA_SOMENTE_MASTER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_SOMENTE_MASTER");
                OnINDICA_SOMENTE_MASTERChanged();
            }
        }
        private global::System.Boolean _INDICA_SOMENTE_MASTER;
        partial void OnINDICA_SOMENTE_MASTERChanging(global::System.Boolean value);
        partial void OnINDICA_SOMENTE_MASTERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IND_SOMENTE_ENTIDADE_PRINCIPAL
        {
            get
            {
                return _IND_SOMENTE_ENTIDADE_PRINCIPAL;
            }
            set
            {
                OnIND_SOMENTE_ENTIDADE_PRINCIPALChanging(value);
                ReportPropertyChanging("IND_SOMENTE_ENTIDADE_PRINCIPAL");
                // Same unguarded write sequence as INDICA_SOMENTE_MASTER.
                _IND_SOMENTE_ENTIDADE_PRINCIPAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IND_SOMENTE_ENTIDADE_PRINCIPAL");
                OnIND_SOMENTE_ENTIDADE_PRINCIPALChanged();
            }
        }
        private global::System.Boolean _IND_SOMENTE_ENTIDADE_PRINCIPAL;
        partial void OnIND_SOMENTE_ENTIDADE_PRINCIPALChanging(global::System.Boolean value);
        partial void OnIND_SOMENTE_ENTIDADE_PRINCIPALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> TOTAL_REGISTROS_ARQUIVO
        {
            get
            {
                return _TOTAL_REGISTROS_ARQUIVO;
            }
            set
            {
                OnTOTAL_REGISTROS_ARQUIVOChanging(value);
                ReportPropertyChanging("TOTAL_REGISTROS_ARQUIVO");
                // Nullable Byte: null or 0 to 255, so a caller with a larger count has no way to
                // store it here.
                _TOTAL_REGISTROS_ARQUIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_REGISTROS_ARQUIVO");
                OnTOTAL_REGISTROS_ARQUIVOChanged();
            }
        }
        private Nullable<global::System.Byte> _TOTAL_REGISTROS_ARQUIVO;
        partial void OnTOTAL_REGISTROS_ARQUIVOChanging(Nullable<global::System.Byte> value);
        partial void OnTOTAL_REGISTROS_ARQUIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> CTRL_EMPRESA
        {
            get
            {
                return _CTRL_EMPRESA;
            }
            set
            {
                OnCTRL_EMPRESAChanging(value);
                ReportPropertyChanging("CTRL_EMPRESA");
                // Nullable bool with three states: true, false or null.
                _CTRL_EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CTRL_EMPRESA");
                OnCTRL_EMPRESAChanged();
            }
        }
        private Nullable<global::System.Boolean> _CTRL_EMPRESA;
        partial void OnCTRL_EMPRESAChanging(Nullable<global::System.Boolean> value);
        partial void OnCTRL_EMPRESAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> CTRL_REDE
        {
            get
            {
                return _CTRL_REDE;
            }
            set
            {
                OnCTRL_REDEChanging(value);
                ReportPropertyChanging("CTRL_REDE");
                // Three-state like CTRL_EMPRESA.
                _CTRL_REDE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CTRL_REDE");
                OnCTRL_REDEChanged();
            }
        }
        private Nullable<global::System.Boolean> _CTRL_REDE;
        partial void OnCTRL_REDEChanging(Nullable<global::System.Boolean> value);
        partial void OnCTRL_REDEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> CTRL_FILIAL
        {
            get
            {
                return _CTRL_FILIAL;
            }
            set
            {
                OnCTRL_FILIALChanging(value);
                ReportPropertyChanging("CTRL_FILIAL");
                // Three-state like CTRL_EMPRESA and CTRL_REDE.
                _CTRL_FILIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CTRL_FILIAL");
                OnCTRL_FILIALChanged();
            }
        }
        private Nullable<global::System.Boolean> _CTRL_FILIAL;
        partial void OnCTRL_FILIALChanging(Nullable<global::System.Boolean> value);
        partial void OnCTRL_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal INICIO_PROCESSAMENTO_LOTE
        {
            get
            {
                return _INICIO_PROCESSAMENTO_LOTE;
            }
            set
            {
                OnINICIO_PROCESSAMENTO_LOTEChanging(value);
                ReportPropertyChanging("INICIO_PROCESSAMENTO_LOTE");
                // Required decimal, defaulting to 0 if never set.
                _INICIO_PROCESSAMENTO_LOTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INICIO_PROCESSAMENTO_LOTE");
                OnINICIO_PROCESSAMENTO_LOTEChanged();
            }
        }
        private global::System.Decimal _INICIO_PROCESSAMENTO_LOTE;
        partial void OnINICIO_PROCESSAMENTO_LOTEChanging(global::System.Decimal value);
        partial void OnINICIO_PROCESSAMENTO_LOTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FIM_PROCESSAMENTO_LOTE
        {
            get
            {
                return _FIM_PROCESSAMENTO_LOTE;
            }
            set
            {
                OnFIM_PROCESSAMENTO_LOTEChanging(value);
                ReportPropertyChanging("FIM_PROCESSAMENTO_LOTE");
                // Required decimal, stored independently of INICIO_PROCESSAMENTO_LOTE.
                _FIM_PROCESSAMENTO_LOTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIM_PROCESSAMENTO_LOTE");
                OnFIM_PROCESSAMENTO_LOTEChanged();
            }
        }
        private global::System.Decimal _FIM_PROCESSAMENTO_LOTE;
        partial void OnFIM_PROCESSAMENTO_LOTEChanging(global::System.Decimal value);
        partial void OnFIM_PROCESSAMENTO_LOTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ORDEM
        {
            get
            {
                return _ORDEM;
            }
            set
            {
                OnORDEMChanging(value);
                ReportPropertyChanging("ORDEM");
                // Optional int; null means no value.
                _ORDEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ORDEM");
                OnORDEMChanged();
            }
        }
        private Nullable<global::System.Int32> _ORDEM;
        partial void OnORDEMChanging(Nullable<global::System.Int32> value);
        partial void OnORDEMChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2577_LJ_ETL_ARQUIVO", "LJ_ETL_ARQUIVO")]
        public EntityCollection<LJ_ETL_ARQUIVO> LJ_ETL_ARQUIVO
        {
            // There is no backing field. XmlIgnore and SoapIgnore keep this collection out of XML
            // and SOAP serialization, while DataMember keeps it in DataContract serialization.
            // IsReference=true on the class lets back-references serialize as references instead
            // of repeated copies.
            get
            {
                // Each read asks the relationship manager for the LJ_ETL_ARQUIVO end of
                // association XFK2577_LJ_ETL_ARQUIVO; its contents depend on what has been loaded
                // or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_ARQUIVO>("PriviNia9531EDM.XFK2577_LJ_ETL_ARQUIVO", "LJ_ETL_ARQUIVO");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection in place. A
                // non-null collection, such as one produced by a DataContract deserializer, is
                // handed to InitializeRelatedCollection rather than copied item by item.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_ARQUIVO>("PriviNia9531EDM.XFK2577_LJ_ETL_ARQUIVO", "LJ_ETL_ARQUIVO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2777_LJ_ETL_ESTATISTICA", "LJ_ETL_ESTATISTICA")]
        public EntityCollection<LJ_ETL_ESTATISTICA> LJ_ETL_ESTATISTICA
        {
            get
            {
                // Same pattern as LJ_ETL_ARQUIVO, for the LJ_ETL_ESTATISTICA end of association
                // XFK2777_LJ_ETL_ESTATISTICA.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_ESTATISTICA>("PriviNia9531EDM.XFK2777_LJ_ETL_ESTATISTICA", "LJ_ETL_ESTATISTICA");
            }
            set
            {
                // Null is ignored; a non-null collection is attached through the relationship
                // manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_ESTATISTICA>("PriviNia9531EDM.XFK2777_LJ_ETL_ESTATISTICA", "LJ_ETL_ESTATISTICA", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2240_LJ_LX_ETL_TIPO_FILIAL", "LJ_LX_ETL_TIPO_FILIAL")]
        public EntityCollection<LJ_LX_ETL_TIPO_FILIAL> LJ_LX_ETL_TIPO_FILIAL
        {
            get
            {
                // Reads the LJ_LX_ETL_TIPO_FILIAL end of association XFK2240_LJ_LX_ETL_TIPO_FILIAL
                // from the relationship manager; nothing is cached in this class.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_LX_ETL_TIPO_FILIAL>("PriviNia9531EDM.XFK2240_LJ_LX_ETL_TIPO_FILIAL", "LJ_LX_ETL_TIPO_FILIAL");
            }
            set
            {
                // As with the other two collections, only a non-null value reaches
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_LX_ETL_TIPO_FILIAL>("PriviNia9531EDM.XFK2240_LJ_LX_ETL_TIPO_FILIAL", "LJ_LX_ETL_TIPO_FILIAL", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
