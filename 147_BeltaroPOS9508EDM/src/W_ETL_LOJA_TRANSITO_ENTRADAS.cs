/*
 * Defines an Entity Framework entity of type W_ETL_LOJA_TRANSITO_ENTRADAS in the BeltaroERPModel
 * model, with twenty-one scalar columns identified by a five-part composite key. The static
 * factory sets only the five key columns; the other sixteen start as null. Every setter runs the
 * same sequence: a partial Changing hook, ReportPropertyChanging, validation and storage through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. Key setters
 * skip that sequence when the new value equals the stored one. Non-key setters run it on every
 * assignment.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.EntityClient;


namespace Beltaro.POS9508.EDM {
        #region Entidaded

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="W_ETL_LOJA_TRANSITO_ENTRADAS")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class W_ETL_LOJA_TRANSITO_ENTRADAS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new W_ETL_LOJA_TRANSITO_ENTRADAS object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="eMISSAO">Initial value of the EMISSAO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="nUMERO_NF_TRANSFERENCIA">Initial value of the NUMERO_NF_TRANSFERENCIA property.</param>
        /// <param name="rOMANEIO_PRODUTO">Initial value of the ROMANEIO_PRODUTO property.</param>
        public static W_ETL_LOJA_TRANSITO_ENTRADAS CreateW_ETL_LOJA_TRANSITO_ENTRADAS(global::System.String cODIGO_FILIAL, global::System.DateTime eMISSAO, global::System.String fILIAL, global::System.String nUMERO_NF_TRANSFERENCIA, global::System.String rOMANEIO_PRODUTO)
        {
            // The parameterless constructor leaves every field at its default: null for the
            // strings and the Nullable columns, and DateTime.MinValue for EMISSAO.
            W_ETL_LOJA_TRANSITO_ENTRADAS w_ETL_LOJA_TRANSITO_ENTRADAS = new W_ETL_LOJA_TRANSITO_ENTRADAS();
            // Key values go through the guarded setters below. _CODIGO_FILIAL starts as null, so a
            // null argument makes the guard null != null false. The setter then returns without
            // reaching SetValidValue, and the key stays null instead of being rejected.
            w_ETL_LOJA_TRANSITO_ENTRADAS.CODIGO_FILIAL = cODIGO_FILIAL;
            // The same guard applies to dates: passing default(DateTime) equals the stored
            // DateTime.MinValue, so no hook or change report runs. Any other DateTime runs the
            // full sequence.
            w_ETL_LOJA_TRANSITO_ENTRADAS.EMISSAO = eMISSAO;
            // A non-null string passes the guard and is checked by SetValidValue(value, false).
            // Only a null would be refused there, and a null never gets that far on a freshly
            // constructed object.
            w_ETL_LOJA_TRANSITO_ENTRADAS.FILIAL = fILIAL;
            // None of the five setters reads another field, so the order of these assignments does
            // not change the result.
            w_ETL_LOJA_TRANSITO_ENTRADAS.NUMERO_NF_TRANSFERENCIA = nUMERO_NF_TRANSFERENCIA;
            w_ETL_LOJA_TRANSITO_ENTRADAS.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            // Nothing here attaches the object to a context. A caller has to add it to one before
            // it can be saved.
            return w_ETL_LOJA_TRANSITO_ENTRADAS;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CGC_FORNECEDOR
        {
            get
            {
                // Returns the backing field directly, with no lookup or conversion.
                return _CGC_FORNECEDOR;
            }
            // Unlike the key setters, there is no equality check first. Assigning the current
            // value again still raises both hooks and both change reports.
            set
            {
                // The Changing hook runs before the field is written, so an implementation can
                // read the old value through the getter and compare it with the incoming one.
                OnCGC_FORNECEDORChanging(value);
                // ReportPropertyChanging comes before the write so the change tracker is told
                // while the old value is still in place. The string names this property, so it has
                // to stay in step with any rename.
                ReportPropertyChanging("CGC_FORNECEDOR");
                // Passing true lets SetValidValue accept null, which clears the column. For
                // strings it only tests for null, so text of any length reaches the field.
                _CGC_FORNECEDOR = StructuralObject.SetValidValue(value, true);
                // Reporting after the write tells the tracker the new value is in place. Moving
                // this above the assignment would report a change that has not happened yet.
                ReportPropertyChanged("CGC_FORNECEDOR");
                OnCGC_FORNECEDORChanged();
            }
        }
        /// <summary>
        /// Writing this field directly skips the hooks and both change reports. Only the property,
        /// marked DataMember, is included by DataContract serialization.
        /// </summary>
        private global::System.String _CGC_FORNECEDOR;
        /// <summary>
        /// These partial hooks return void, so an implementation can only reject a value by
        /// throwing. A throw in the Changing hook happens before anything is reported or stored.
        /// With no body supplied anywhere in the class, the calls do nothing.
        /// </summary>
        partial void OnCGC_FORNECEDORChanging(global::System.String value);
        partial void OnCGC_FORNECEDORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CHAVE_NFE
        {
            get
            {
                return _CHAVE_NFE;
            }
            set
            {
                OnCHAVE_NFEChanging(value);
                ReportPropertyChanging("CHAVE_NFE");
                // Same nullable-string path as CGC_FORNECEDOR: null is accepted and stored as-is.
                _CHAVE_NFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHAVE_NFE");
                OnCHAVE_NFEChanged();
            }
        }
        private global::System.String _CHAVE_NFE;
        partial void OnCHAVE_NFEChanging(global::System.String value);
        partial void OnCHAVE_NFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // The comparison is ordinal string equality. Assigning "A" over "A" skips all five
                // steps, while "a" over "A" counts as a change and runs them.
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // Passing false makes SetValidValue refuse null. It only matters once the
                    // stored key is non-null, because a null-over-null assignment is stopped by
                    // the guard above.
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        /// <summary>
        /// Part of the composite key together with EMISSAO, FILIAL, NUMERO_NF_TRANSFERENCIA and
        /// ROMANEIO_PRODUTO. Equality of this value alone does not identify a record.
        /// </summary>
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                // Non-key column, so there is no equality guard: every assignment notifies the
                // tracker, even one that repeats the stored value.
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
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The Nullable<DateTime> overload of SetValidValue has no null flag, because the
                // type already allows null, matching IsNullable=true.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// Stays null until assigned, unlike EMISSAO, which holds DateTime.MinValue by default.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                // DateTime equality compares ticks only. Two values for the same instant but with
                // different Kind compare equal, and the assignment is skipped, keeping the old
                // Kind.
                if (_EMISSAO != value)
                {
                    OnEMISSAOChanging(value);
                    ReportPropertyChanging("EMISSAO");
                    // A non-nullable DateTime cannot be null, so SetValidValue has nothing to
                    // reject and stores the value as given.
                    _EMISSAO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EMISSAO");
                    OnEMISSAOChanged();
                }
            }
        }
        /// <summary>
        /// Holds DateTime.MinValue until a different value is assigned.
        /// </summary>
        private global::System.DateTime _EMISSAO;
        partial void OnEMISSAOChanging(global::System.DateTime value);
        partial void OnEMISSAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ENTRADA_POR
        {
            get
            {
                return _ENTRADA_POR;
            }
            set
            {
                OnENTRADA_PORChanging(value);
                ReportPropertyChanging("ENTRADA_POR");
                // Null and any Int32 are stored as given. No range is checked here.
                _ENTRADA_POR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_POR");
                OnENTRADA_PORChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ENTRADA_POR;
        partial void OnENTRADA_PORChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnENTRADA_PORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FATOR_PRECO
        {
            get
            {
                return _FATOR_PRECO;
            }
            set
            {
                OnFATOR_PRECOChanging(value);
                ReportPropertyChanging("FATOR_PRECO");
                // The decimal is stored unchanged, and null clears the column. No scale or sign
                // rule is applied in this setter.
                _FATOR_PRECO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_PRECO");
                OnFATOR_PRECOChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _FATOR_PRECO;
        partial void OnFATOR_PRECOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnFATOR_PRECOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // Same ordinal guard as CODIGO_FILIAL. The hooks and change reports run only when
                // the string actually differs from the stored key part.
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    // SetValidValue(value, false) refuses null here, so clearing this key part
                    // throws once it holds a value.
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
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FILIAL_ORIGEM
        {
            get
            {
                return _FILIAL_ORIGEM;
            }
            set
            {
                OnFILIAL_ORIGEMChanging(value);
                ReportPropertyChanging("FILIAL_ORIGEM");
                // Nullable string: null and any text are accepted. It is independent of FILIAL,
                // and nothing here compares the two.
                _FILIAL_ORIGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL_ORIGEM");
                OnFILIAL_ORIGEMChanged();
            }
        }
        private global::System.String _FILIAL_ORIGEM;
        partial void OnFILIAL_ORIGEMChanging(global::System.String value);
        partial void OnFILIAL_ORIGEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FORNECEDOR
        {
            get
            {
                return _FORNECEDOR;
            }
            set
            {
                OnFORNECEDORChanging(value);
                ReportPropertyChanging("FORNECEDOR");
                // Same unguarded nullable-string sequence. FORNECEDOR and CGC_FORNECEDOR are set
                // separately, and nothing keeps them consistent.
                _FORNECEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FORNECEDOR");
                OnFORNECEDORChanged();
            }
        }
        private global::System.String _FORNECEDOR;
        partial void OnFORNECEDORChanging(global::System.String value);
        partial void OnFORNECEDORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_NF_TRANSFERENCIA
        {
            get
            {
                return _NUMERO_NF_TRANSFERENCIA;
            }
            set
            {
                // The key part is a string, so comparison is textual. "010" and "10" differ, pass
                // the guard, and identify different records.
                if (_NUMERO_NF_TRANSFERENCIA != value)
                {
                    OnNUMERO_NF_TRANSFERENCIAChanging(value);
                    ReportPropertyChanging("NUMERO_NF_TRANSFERENCIA");
                    // Null is refused here, but any non-null text, whatever its form, is stored.
                    _NUMERO_NF_TRANSFERENCIA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NUMERO_NF_TRANSFERENCIA");
                    OnNUMERO_NF_TRANSFERENCIAChanged();
                }
            }
        }
        private global::System.String _NUMERO_NF_TRANSFERENCIA;
        partial void OnNUMERO_NF_TRANSFERENCIAChanging(global::System.String value);
        partial void OnNUMERO_NF_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Free nullable text. SetValidValue only tests for null, which is allowed here.
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
                OnOBSChanged();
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
        public Nullable<global::System.Decimal> QTDE_TOTAL
        {
            get
            {
                return _QTDE_TOTAL;
            }
            set
            {
                OnQTDE_TOTALChanging(value);
                ReportPropertyChanging("QTDE_TOTAL");
                // Each total is stored independently. Nothing here ties QTDE_TOTAL to VALOR_TOTAL
                // or to any other column.
                _QTDE_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TOTAL");
                OnQTDE_TOTALChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _QTDE_TOTAL;
        partial void OnQTDE_TOTALChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnQTDE_TOTALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RESPONSAVEL
        {
            get
            {
                return _RESPONSAVEL;
            }
            set
            {
                OnRESPONSAVELChanging(value);
                ReportPropertyChanging("RESPONSAVEL");
                // Nullable string, stored as given after the Changing hook has had a chance to
                // throw.
                _RESPONSAVEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESPONSAVEL");
                OnRESPONSAVELChanged();
            }
        }
        private global::System.String _RESPONSAVEL;
        partial void OnRESPONSAVELChanging(global::System.String value);
        partial void OnRESPONSAVELChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ROMANEIO_NF_SAIDA
        {
            get
            {
                return _ROMANEIO_NF_SAIDA;
            }
            set
            {
                OnROMANEIO_NF_SAIDAChanging(value);
                ReportPropertyChanging("ROMANEIO_NF_SAIDA");
                // Nullable and not part of the key, unlike ROMANEIO_PRODUTO, so it can be cleared
                // to null without an exception.
                _ROMANEIO_NF_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ROMANEIO_NF_SAIDA");
                OnROMANEIO_NF_SAIDAChanged();
            }
        }
        private global::System.String _ROMANEIO_NF_SAIDA;
        partial void OnROMANEIO_NF_SAIDAChanging(global::System.String value);
        partial void OnROMANEIO_NF_SAIDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ROMANEIO_PRODUTO
        {
            get
            {
                return _ROMANEIO_PRODUTO;
            }
            set
            {
                // Last of the five guarded key setters. When the value is unchanged, neither hook
                // runs and the tracker is not notified.
                if (_ROMANEIO_PRODUTO != value)
                {
                    OnROMANEIO_PRODUTOChanging(value);
                    ReportPropertyChanging("ROMANEIO_PRODUTO");
                    // Passing false refuses null. With the guard above, that can only happen when
                    // replacing a non-null key value with null.
                    _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ROMANEIO_PRODUTO");
                    OnROMANEIO_PRODUTOChanged();
                }
            }
        }
        private global::System.String _ROMANEIO_PRODUTO;
        partial void OnROMANEIO_PRODUTOChanging(global::System.String value);
        /// <summary>
        /// The Changed hook runs after ReportPropertyChanged, so an implementation sees the stored
        /// value already updated.
        /// </summary>
        partial void OnROMANEIO_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF
        {
            get
            {
                return _SERIE_NF;
            }
            set
            {
                OnSERIE_NFChanging(value);
                ReportPropertyChanging("SERIE_NF");
                // SERIE_NF and SERIE_NF_ENTRADA are separate nullable columns, and assigning one
                // never touches the other.
                _SERIE_NF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF");
                OnSERIE_NFChanged();
            }
        }
        private global::System.String _SERIE_NF;
        partial void OnSERIE_NFChanging(global::System.String value);
        partial void OnSERIE_NFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF_ENTRADA
        {
            get
            {
                return _SERIE_NF_ENTRADA;
            }
            set
            {
                OnSERIE_NF_ENTRADAChanging(value);
                ReportPropertyChanging("SERIE_NF_ENTRADA");
                // Same unguarded sequence: a repeated assignment of the same series still reports
                // a change.
                _SERIE_NF_ENTRADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_ENTRADA");
                OnSERIE_NF_ENTRADAChanged();
            }
        }
        private global::System.String _SERIE_NF_ENTRADA;
        partial void OnSERIE_NF_ENTRADAChanging(global::System.String value);
        partial void OnSERIE_NF_ENTRADAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_ENTRADA_SAIDA
        {
            get
            {
                return _TIPO_ENTRADA_SAIDA;
            }
            set
            {
                OnTIPO_ENTRADA_SAIDAChanging(value);
                ReportPropertyChanging("TIPO_ENTRADA_SAIDA");
                // Any string, including null, is accepted. No set of allowed values is checked in
                // this setter.
                _TIPO_ENTRADA_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_ENTRADA_SAIDA");
                OnTIPO_ENTRADA_SAIDAChanged();
            }
        }
        private global::System.String _TIPO_ENTRADA_SAIDA;
        partial void OnTIPO_ENTRADA_SAIDAChanging(global::System.String value);
        partial void OnTIPO_ENTRADA_SAIDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_TOTAL
        {
            get
            {
                return _VALOR_TOTAL;
            }
            set
            {
                OnVALOR_TOTALChanging(value);
                ReportPropertyChanging("VALOR_TOTAL");
                // Stored as given, and null clears it. As the last column, it follows the same
                // Changing, report, store, report, Changed order as every other non-key setter.
                _VALOR_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL");
                OnVALOR_TOTALChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _VALOR_TOTAL;
        partial void OnVALOR_TOTALChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_TOTALChanged();

        #endregion

    }

    #endregion


}
