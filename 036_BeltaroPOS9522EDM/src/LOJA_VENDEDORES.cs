/*
 * Defines a change-tracked Entity Framework entity for one row of the LOJA_VENDEDORES entity set,
 * with one property per column and navigation members for three relationships. Each scalar setter
 * runs the same sequence: a partial Changing hook, ReportPropertyChanging, a field write checked
 * by StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. The key
 * setter VENDEDOR runs that sequence only when the value differs. Members marked IsNullable=false
 * reject null through SetValidValue, and the factory method sets all of them in one call.
 * Navigation members keep no fields of their own; they read and write through the
 * RelationshipManager that the entity shares with its context.
 */
namespace Beltaro.POS9522.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadoc
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="LOJA_VENDEDORES")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_VENDEDORES : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new LOJA_VENDEDORES object.
        /// </summary>
        /// <param name="vENDEDOR_APELIDO">Initial value of the VENDEDOR_APELIDO property.</param>
        /// <param name="nOME_VENDEDOR">Initial value of the NOME_VENDEDOR property.</param>
        /// <param name="oPERA_CAIXA">Initial value of the OPERA_CAIXA property.</param>
        /// <param name="aCESSO_GERENCIAL">Initial value of the ACESSO_GERENCIAL property.</param>
        /// <param name="cODIGO_FILIAL_FK">Initial value of the CODIGO_FILIAL_FK property.</param>
        /// <param name="vENDEDOR">Initial value of the VENDEDOR property.</param>
        /// <param name="lX_STATUS_VENDEDOR">Initial value of the LX_STATUS_VENDEDOR property.</param>
        public static LOJA_VENDEDORES CreateLOJA_VENDEDORES(global::System.String vENDEDOR_APELIDO, global::System.String nOME_VENDEDOR, global::System.Boolean oPERA_CAIXA, global::System.Boolean aCESSO_GERENCIAL, global::System.String cODIGO_FILIAL_FK, global::System.String vENDEDOR, global::System.Int32 lX_STATUS_VENDEDOR)
        {
            // Builds a new instance and assigns every member declared IsNullable=false through the
            // public setters, so each assignment runs the same hooks, change reports and null
            // checks as any later edit. Null for vENDEDOR_APELIDO, nOME_VENDEDOR or
            // cODIGO_FILIAL_FK makes that setter throw before the object is returned. Null for
            // vENDEDOR does not throw, because the key setter's inequality guard compares null
            // with null and skips the write. Nullable columns stay null until they are set.
            LOJA_VENDEDORES loja_vendedores = new LOJA_VENDEDORES();
            loja_vendedores.VENDEDOR_APELIDO = vENDEDOR_APELIDO;
            loja_vendedores.NOME_VENDEDOR = nOME_VENDEDOR;
            // The booleans and the int status are value types and cannot be null, but they still
            // go through their setters, so any Changing and Changed hooks run for them here too.
            loja_vendedores.OPERA_CAIXA = oPERA_CAIXA;
            loja_vendedores.ACESSO_GERENCIAL = aCESSO_GERENCIAL;
            loja_vendedores.CODIGO_FILIAL_FK = cODIGO_FILIAL_FK;
            // The key is assigned like any other column; on this fresh object _VENDEDOR is null,
            // so any non-null argument passes the guard and is stored.
            loja_vendedores.VENDEDOR = vENDEDOR;
            loja_vendedores.LX_STATUS_VENDEDOR = lX_STATUS_VENDEDOR;
            // The returned object is not attached to a context; it is tracked only after it is
            // added to an ObjectContext or ObjectSet.
            return loja_vendedores;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RG
        {
            get
            {
                return _RG;
            }
            // Setter order matters here and in every scalar setter below. OnRGChanging sees the
            // incoming value while _RG still holds the old one. ReportPropertyChanging lets the
            // state manager capture the original value. ReportPropertyChanged then records the
            // change and raises PropertyChanged.
            set
            {
                OnRGChanging(value);
                ReportPropertyChanging("RG");
                // The true argument declares the column nullable, so null is stored as given and
                // clears the value.
                _RG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RG");
                OnRGChanged();
            }
        }
        private global::System.String _RG;
        /// <summary>
        /// If no other part of this partial class implements these hooks, the calls in the setter
        /// do nothing. An implementation of the Changing hook runs before any state changes and can
        /// inspect or reject the value by throwing.
        /// </summary>
        partial void OnRGChanging(global::System.String value);
        partial void OnRGChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CHECKSUM
        {
            get
            {
                return _CHECKSUM;
            }
            // There is no equality check in this setter, so assigning the current value again
            // still runs both hooks and both change reports.
            set
            {
                OnCHECKSUMChanging(value);
                ReportPropertyChanging("CHECKSUM");
                // CHECKSUM is stored as an ordinary nullable string; nothing in this class
                // computes or compares it, so whoever writes the entity must supply it.
                _CHECKSUM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHECKSUM");
                OnCHECKSUMChanged();
            }
        }
        private global::System.String _CHECKSUM;
        partial void OnCHECKSUMChanging(global::System.String value);
        partial void OnCHECKSUMChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DESC_CARGO
        {
            get
            {
                return _DESC_CARGO;
            }
            set
            {
                OnDESC_CARGOChanging(value);
                ReportPropertyChanging("DESC_CARGO");
                // Uses the same nullable-string path as RG; null is accepted.
                _DESC_CARGO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_CARGO");
                OnDESC_CARGOChanged();
            }
        }
        private global::System.String _DESC_CARGO;
        partial void OnDESC_CARGOChanging(global::System.String value);
        partial void OnDESC_CARGOChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // For Nullable<DateTime>, the one-argument SetValidValue overload applies and the
                // value, null included, is stored unchanged, with no range or ordering check.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TELEFONE
        {
            get
            {
                return _TELEFONE;
            }
            set
            {
                OnTELEFONEChanging(value);
                ReportPropertyChanging("TELEFONE");
                // Nullable string; no format check is applied, so any text, or null, is stored.
                _TELEFONE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFONE");
                OnTELEFONEChanged();
            }
        }
        private global::System.String _TELEFONE;
        partial void OnTELEFONEChanging(global::System.String value);
        partial void OnTELEFONEChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VENDEDOR_APELIDO
        {
            get
            {
                return _VENDEDOR_APELIDO;
            }
            set
            {
                OnVENDEDOR_APELIDOChanging(value);
                ReportPropertyChanging("VENDEDOR_APELIDO");
                // The false argument marks the column non-nullable, so null throws a
                // ConstraintException here. By then OnVENDEDOR_APELIDOChanging and
                // ReportPropertyChanging have already run, but _VENDEDOR_APELIDO keeps its old
                // value.
                _VENDEDOR_APELIDO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VENDEDOR_APELIDO");
                OnVENDEDOR_APELIDOChanged();
            }
        }
        private global::System.String _VENDEDOR_APELIDO;
        partial void OnVENDEDOR_APELIDOChanging(global::System.String value);
        partial void OnVENDEDOR_APELIDOChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SENHA
        {
            get
            {
                return _SENHA;
            }
            set
            {
                OnSENHAChanging(value);
                ReportPropertyChanging("SENHA");
                // Nullable string stored exactly as assigned; null is accepted.
                _SENHA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SENHA");
                OnSENHAChanged();
            }
        }
        private global::System.String _SENHA;
        partial void OnSENHAChanging(global::System.String value);
        partial void OnSENHAChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_DESATIVACAO
        {
            get
            {
                return _DATA_DESATIVACAO;
            }
            set
            {
                OnDATA_DESATIVACAOChanging(value);
                ReportPropertyChanging("DATA_DESATIVACAO");
                // Independent of DATA_ATIVACAO. No order between the two dates is enforced here,
                // so a deactivation date earlier than the activation date is accepted.
                _DATA_DESATIVACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_DESATIVACAO");
                OnDATA_DESATIVACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_DESATIVACAO;
        partial void OnDATA_DESATIVACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_DESATIVACAOChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME_VENDEDOR
        {
            get
            {
                return _NOME_VENDEDOR;
            }
            set
            {
                OnNOME_VENDEDORChanging(value);
                ReportPropertyChanging("NOME_VENDEDOR");
                // Non-nullable like VENDEDOR_APELIDO: null throws before the field changes, which
                // is why the factory requires this value.
                _NOME_VENDEDOR = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NOME_VENDEDOR");
                OnNOME_VENDEDORChanged();
            }
        }
        private global::System.String _NOME_VENDEDOR;
        partial void OnNOME_VENDEDORChanging(global::System.String value);
        partial void OnNOME_VENDEDORChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CEP
        {
            get
            {
                return _CEP;
            }
            set
            {
                OnCEPChanging(value);
                ReportPropertyChanging("CEP");
                // Nullable string; the value is not normalized, so formatting is kept as given.
                _CEP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CEP");
                OnCEPChanged();
            }
        }
        private global::System.String _CEP;
        partial void OnCEPChanging(global::System.String value);
        partial void OnCEPChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean OPERA_CAIXA
        {
            get
            {
                return _OPERA_CAIXA;
            }
            set
            {
                OnOPERA_CAIXAChanging(value);
                ReportPropertyChanging("OPERA_CAIXA");
                // A Boolean cannot be null, and SetValidValue returns it unchanged. The field is
                // false on a new object until the factory or a caller sets it.
                _OPERA_CAIXA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OPERA_CAIXA");
                OnOPERA_CAIXAChanged();
            }
        }
        private global::System.Boolean _OPERA_CAIXA;
        partial void OnOPERA_CAIXAChanging(global::System.Boolean value);
        partial void OnOPERA_CAIXAChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> ID_PERFIL
        {
            get
            {
                return _ID_PERFIL;
            }
            set
            {
                OnID_PERFILChanging(value);
                ReportPropertyChanging("ID_PERFIL");
                // Nullable int stored unchanged. Null means no value, which is distinct from zero,
                // and no range check applies.
                _ID_PERFIL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_PERFIL");
                OnID_PERFILChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_PERFIL;
        partial void OnID_PERFILChanging(Nullable<global::System.Int32> value);
        partial void OnID_PERFILChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ACESSO_GERENCIAL
        {
            get
            {
                return _ACESSO_GERENCIAL;
            }
            set
            {
                OnACESSO_GERENCIALChanging(value);
                ReportPropertyChanging("ACESSO_GERENCIAL");
                // Required Boolean set by the factory. It goes through the same reporting sequence
                // as the strings, so toggling it marks the entity changed.
                _ACESSO_GERENCIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACESSO_GERENCIAL");
                OnACESSO_GERENCIALChanged();
            }
        }
        private global::System.Boolean _ACESSO_GERENCIAL;
        partial void OnACESSO_GERENCIALChanging(global::System.Boolean value);
        partial void OnACESSO_GERENCIALChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GERENTE
        {
            get
            {
                return _GERENTE;
            }
            set
            {
                OnGERENTEChanging(value);
                ReportPropertyChanging("GERENTE");
                // Nullable string; this class does not relate it to any other row or property.
                _GERENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GERENTE");
                OnGERENTEChanged();
            }
        }
        private global::System.String _GERENTE;
        partial void OnGERENTEChanging(global::System.String value);
        partial void OnGERENTEChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CIDADE
        {
            get
            {
                return _CIDADE;
            }
            set
            {
                OnCIDADEChanging(value);
                ReportPropertyChanging("CIDADE");
                // Nullable string; not checked against UF or CEP.
                _CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CIDADE");
                OnCIDADEChanged();
            }
        }
        private global::System.String _CIDADE;
        partial void OnCIDADEChanging(global::System.String value);
        partial void OnCIDADEChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPLEMENTO
        {
            get
            {
                return _COMPLEMENTO;
            }
            set
            {
                OnCOMPLEMENTOChanging(value);
                ReportPropertyChanging("COMPLEMENTO");
                // Nullable string stored unchanged.
                _COMPLEMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPLEMENTO");
                OnCOMPLEMENTOChanged();
            }
        }
        private global::System.String _COMPLEMENTO;
        partial void OnCOMPLEMENTOChanging(global::System.String value);
        partial void OnCOMPLEMENTOChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CPF
        {
            get
            {
                return _CPF;
            }
            set
            {
                OnCPFChanging(value);
                ReportPropertyChanging("CPF");
                // Any string is accepted; this setter does no format or check-digit validation.
                _CPF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF");
                OnCPFChanged();
            }
        }
        private global::System.String _CPF;
        partial void OnCPFChanging(global::System.String value);
        partial void OnCPFChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ATIVACAO
        {
            get
            {
                return _DATA_ATIVACAO;
            }
            set
            {
                OnDATA_ATIVACAOChanging(value);
                ReportPropertyChanging("DATA_ATIVACAO");
                // Nullable DateTime stored unchanged; see DATA_DESATIVACAO for the lack of any
                // ordering rule.
                _DATA_ATIVACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_ATIVACAO");
                OnDATA_ATIVACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_ATIVACAO;
        partial void OnDATA_ATIVACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_ATIVACAOChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> COMISSAO
        {
            get
            {
                return _COMISSAO;
            }
            set
            {
                OnCOMISSAOChanging(value);
                ReportPropertyChanging("COMISSAO");
                // Nullable decimal stored without rounding or range checks. Null is distinct from
                // 0m, so code reading it must handle HasValue.
                _COMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COMISSAO");
                OnCOMISSAOChanged();
            }
        }
        private Nullable<global::System.Decimal> _COMISSAO;
        partial void OnCOMISSAOChanging(Nullable<global::System.Decimal> value);
        partial void OnCOMISSAOChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                OnUFChanging(value);
                ReportPropertyChanging("UF");
                // Nullable string with no length or value check here.
                _UF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UF");
                OnUFChanged();
            }
        }
        private global::System.String _UF;
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> COMISSAO_CLIENTE_AUSENTE
        {
            get
            {
                return _COMISSAO_CLIENTE_AUSENTE;
            }
            set
            {
                OnCOMISSAO_CLIENTE_AUSENTEChanging(value);
                ReportPropertyChanging("COMISSAO_CLIENTE_AUSENTE");
                // Kept separately from COMISSAO. Neither value is derived from the other in this
                // class, so each must be set on its own.
                _COMISSAO_CLIENTE_AUSENTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COMISSAO_CLIENTE_AUSENTE");
                OnCOMISSAO_CLIENTE_AUSENTEChanged();
            }
        }
        private Nullable<global::System.Decimal> _COMISSAO_CLIENTE_AUSENTE;
        partial void OnCOMISSAO_CLIENTE_AUSENTEChanging(Nullable<global::System.Decimal> value);
        partial void OnCOMISSAO_CLIENTE_AUSENTEChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String CODIGO_FILIAL_FK
        {
            get
            {
                return _CODIGO_FILIAL_FK;
            }
            set
            {
                OnCODIGO_FILIAL_FKChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL_FK");
                // Non-nullable string required by the factory; null throws before the field
                // changes.
                _CODIGO_FILIAL_FK = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_FILIAL_FK");
                OnCODIGO_FILIAL_FKChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL_FK;
        partial void OnCODIGO_FILIAL_FKChanging(global::System.String value);
        partial void OnCODIGO_FILIAL_FKChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENDERECO
        {
            get
            {
                return _ENDERECO;
            }
            set
            {
                OnENDERECOChanging(value);
                ReportPropertyChanging("ENDERECO");
                // Nullable string stored unchanged.
                _ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENDERECO");
                OnENDERECOChanged();
            }
        }
        private global::System.String _ENDERECO;
        partial void OnENDERECOChanging(global::System.String value);
        partial void OnENDERECOChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VENDEDOR
        {
            // VENDEDOR is the only property with EntityKeyProperty=true, so its value forms this
            // entity's EntityKey.
            get
            {
                return _VENDEDOR;
            }
            set
            {
                // The guard skips the whole sequence when the new value equals the current one,
                // and string inequality compares contents, not instances. When both the current
                // value and the new value are null, the guard also skips, so null does not reach
                // the non-nullable check below.
                if (_VENDEDOR != value)
                {
                    OnVENDEDORChanging(value);
                    // For an entity already tracked by a context, the state manager rejects a
                    // change to a key property at this point with an InvalidOperationException, so
                    // set the key before the entity is added or attached.
                    ReportPropertyChanging("VENDEDOR");
                    // Null reaches this line only when the current key is non-null, and then the
                    // false argument makes it throw.
                    _VENDEDOR = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("VENDEDOR");
                    OnVENDEDORChanged();
                }
            }
        }
        private global::System.String _VENDEDOR;
        partial void OnVENDEDORChanging(global::System.String value);
        partial void OnVENDEDORChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                // Unlike the other getters, this one reads through StructuralObject.GetValidValue,
                // the library helper for byte arrays. Editing the array's bytes in place bypasses
                // the setter, so such edits are never reported; assign a new array instead.
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                // Nullable byte array; null is accepted.
                _TIMESTAMP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        private global::System.Byte[] _TIMESTAMP;
        partial void OnTIMESTAMPChanging(global::System.Byte[] value);
        partial void OnTIMESTAMPChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String VENDEDOR_FRANQUIA
        {
            get
            {
                return _VENDEDOR_FRANQUIA;
            }
            set
            {
                OnVENDEDOR_FRANQUIAChanging(value);
                ReportPropertyChanging("VENDEDOR_FRANQUIA");
                // Nullable string stored unchanged.
                _VENDEDOR_FRANQUIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VENDEDOR_FRANQUIA");
                OnVENDEDOR_FRANQUIAChanged();
            }
        }
        private global::System.String _VENDEDOR_FRANQUIA;
        partial void OnVENDEDOR_FRANQUIAChanging(global::System.String value);
        partial void OnVENDEDOR_FRANQUIAChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 LX_STATUS_VENDEDOR
        {
            get
            {
                return _LX_STATUS_VENDEDOR;
            }
            set
            {
                OnLX_STATUS_VENDEDORChanging(value);
                ReportPropertyChanging("LX_STATUS_VENDEDOR");
                // Required int; any Int32 is accepted, and no set of allowed status values is
                // checked. It is 0 on a new object until set, though the factory always sets it.
                _LX_STATUS_VENDEDOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_VENDEDOR");
                OnLX_STATUS_VENDEDORChanged();
            }
        }
        private global::System.Int32 _LX_STATUS_VENDEDOR;
        partial void OnLX_STATUS_VENDEDORChanging(global::System.Int32 value);
        partial void OnLX_STATUS_VENDEDORChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> ID_VENDEDOR
        {
            get
            {
                return _ID_VENDEDOR;
            }
            set
            {
                OnID_VENDEDORChanging(value);
                ReportPropertyChanging("ID_VENDEDOR");
                // Nullable int kept separate from the string key VENDEDOR. It is not part of the
                // EntityKey, so this class does not prevent two entities from sharing a value.
                _ID_VENDEDOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_VENDEDOR");
                OnID_VENDEDORChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_VENDEDOR;
        partial void OnID_VENDEDORChanging(Nullable<global::System.Int32> value);
        partial void OnID_VENDEDORChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                // Nullable string; no address-format check is applied.
                _EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();
        
        #endregion
        
        #region Navigation properties
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK2523_LOJA_CONSERTO", "LOJA_CONSERTO")]
        public EntityCollection<LOJA_CONSERTO> LOJA_CONSERTO_LISTA
        {
            // Has no backing field. Each call asks the RelationshipManager for the collection tied
            // to association XFK2523_LOJA_CONSERTO with target role LOJA_CONSERTO. The collection
            // holds only related rows already loaded or added; call Load on it to fill it from the
            // database.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_CONSERTO>("PriviNia9522EDM.XFK2523_LOJA_CONSERTO", "LOJA_CONSERTO");
            }
            // A null assignment is ignored, so it cannot clear the relationship; removing related
            // rows must go through the collection's Remove or Clear. A non-null collection is
            // passed to InitializeRelatedCollection rather than copied item by item.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_CONSERTO>("PriviNia9522EDM.XFK2523_LOJA_CONSERTO", "LOJA_CONSERTO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK12496_LOJA_RESERVA", "LOJA_RESERVA")]
        public EntityCollection<LOJA_RESERVA> LOJA_RESERVA_LISTA
        {
            // Marked XmlIgnore and SoapIgnore, so only DataContract serialization carries this
            // collection. There, IsReference=true on the class keeps shared references and
            // back-references from being written twice.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_RESERVA>("PriviNia9522EDM.XFK12496_LOJA_RESERVA", "LOJA_RESERVA");
            }
            set
            {
                // Same rule as the LOJA_CONSERTO_LISTA setter: null is ignored, and anything else
                // goes to InitializeRelatedCollection for association XFK12496_LOJA_RESERVA.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_RESERVA>("PriviNia9522EDM.XFK12496_LOJA_RESERVA", "LOJA_RESERVA", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK302_LOJA_VENDEDORES", "LOJAS_VAREJO")]
        public LOJAS_VAREJO LOJAS_VAREJO
        {
            // Single-valued side of XFK302_LOJA_VENDEDORES. It reads Value from the same
            // EntityReference that LOJAS_VAREJOReference exposes. Value may be null when the
            // related row has not been loaded; LOJAS_VAREJOReference.Load fetches it explicitly.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9522EDM.XFK302_LOJA_VENDEDORES", "LOJAS_VAREJO").Value;
            }
            // Unlike the collection setters, null is not ignored here. Setting Value to null
            // removes the relationship, and assigning an entity makes it the related LOJAS_VAREJO.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9522EDM.XFK302_LOJA_VENDEDORES", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            // Exposes the EntityReference itself, for calls such as Load, or to check IsLoaded or
            // the related EntityKey without materializing the entity. Browsable(false) hides it
            // from design-time property grids.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9522EDM.XFK302_LOJA_VENDEDORES", "LOJAS_VAREJO");
            }
            set
            {
                // Null is ignored. A non-null reference is passed to InitializeRelatedReference,
                // which connects it to this entity's RelationshipManager under the same
                // association and role as the LOJAS_VAREJO property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9522EDM.XFK302_LOJA_VENDEDORES", "LOJAS_VAREJO", value);
                }
            }
        }

        #endregion

    }
}
