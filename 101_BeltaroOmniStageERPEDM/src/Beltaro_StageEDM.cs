namespace Beltaro.Omni.Stage.ERP.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Metadata.Edm;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadoc comments were found for type 'LOJAS_REDE'
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LOJAS_REDE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJAS_REDE : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new LOJAS_REDE object.
        /// </summary>
        /// <param name="rEDE_LOJAS">Initial value of the REDE_LOJAS property.</param>
        /// <param name="dESC_REDE_LOJAS">Initial value of the DESC_REDE_LOJAS property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static LOJAS_REDE CreateLOJAS_REDE(global::System.String rEDE_LOJAS, global::System.String dESC_REDE_LOJAS, global::System.Int32 iD_BELTARO)
        {
            // LOJAS_REDE is keyed by REDE_LOJAS and ID_BELTARO together, so two rows may share a
            // REDE_LOJAS as long as ID_BELTARO differs. The factory takes exactly the members
            // marked non-nullable. DATA_PARA_TRANSFERENCIA and REDE_SIGLA stay null until set. A
            // null for either string makes its setter throw, so no object is returned in that
            // case.
            LOJAS_REDE lOJAS_REDE = new LOJAS_REDE();
            lOJAS_REDE.REDE_LOJAS = rEDE_LOJAS;
            lOJAS_REDE.DESC_REDE_LOJAS = dESC_REDE_LOJAS;
            lOJAS_REDE.ID_BELTARO = iD_BELTARO;
            return lOJAS_REDE;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadoc comments were found for property REDE_LOJAS
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String REDE_LOJAS
        {
            get
            {
                return _REDE_LOJAS;
            }
            set
            {
                // Only key members carry this equality check. For an entity the context is
                // tracking, reporting a change to a key member fails. The check lets a caller
                // assign the current key again without error. For example, with REDE_LOJAS "A"
                // tracked, assigning "A" raises no notifications, while assigning "B" goes on to
                // ReportPropertyChanging and fails there.
                if (_REDE_LOJAS != value)
                {
                    // ReportPropertyChanging has to run before the field is overwritten so the
                    // change tracker can still read the original value. ReportPropertyChanged
                    // after the write marks the member modified. Dropping or swapping either call
                    // leaves the tracker with a wrong original value or with no modification to
                    // save.
                    ReportPropertyChanging("REDE_LOJAS");
                    // Passing false makes SetValidValue throw a ConstraintException on null, which
                    // matches IsNullable=false on the attribute. Only null is rejected, so any
                    // non-null string passes.
                    _REDE_LOJAS = StructuralObject.SetValidValue(value, false, "REDE_LOJAS");
                    ReportPropertyChanged("REDE_LOJAS");
                }
            }
        }
        private global::System.String _REDE_LOJAS;
        private global::System.String _DESC_REDE_LOJAS;
    
        /// <summary>
        /// No Metadoc comments were found for property DESC_REDE_LOJAS
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_REDE_LOJAS
        {
            get
            {
                return _DESC_REDE_LOJAS;
            }
            set
            {
                // Non-key setters have no equality check. Assigning the value already held still
                // raises both notifications and marks the column modified for the next save.
                ReportPropertyChanging("DESC_REDE_LOJAS");
                _DESC_REDE_LOJAS = StructuralObject.SetValidValue(value, false, "DESC_REDE_LOJAS");
                ReportPropertyChanged("DESC_REDE_LOJAS");
            }
        }
        private global::System.DateTime? _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadoc comments were found for property DATA_PARA_TRANSFERENCIA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The DateTime?, decimal? and int? overloads of SetValidValue take no nullability
                // flag, and null is accepted as a value.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.String _REDE_SIGLA;
    
        /// <summary>
        /// No Metadoc comments were found for property REDE_SIGLA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REDE_SIGLA
        {
            get
            {
                return _REDE_SIGLA;
            }
            set
            {
                ReportPropertyChanging("REDE_SIGLA");
                // Passing true lets REDE_SIGLA be null, matching IsNullable=true on the attribute.
                // The flag and the attribute have to change together, or the setter and the model
                // disagree about null.
                _REDE_SIGLA = StructuralObject.SetValidValue(value, true, "REDE_SIGLA");
                ReportPropertyChanged("REDE_SIGLA");
            }
        }
        private global::System.Int32 _ID_BELTARO;
    
        /// <summary>
        /// No Metadoc comments were found for property ID_BELTARO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_BELTARO
        {
            get
            {
                return _ID_BELTARO;
            }
            set
            {
                if (_ID_BELTARO != value)
                {
                    ReportPropertyChanging("ID_BELTARO");
                    // Same key guard as REDE_LOJAS. If the tracked row holds ID_BELTARO 7,
                    // assigning 7 is a no-op. Assigning 8 is reported as a key change.
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                }
            }
        }
    
        #endregion
    
    }
    
    /// <summary>
    /// No Metadoc comments were found for type 'LOJA_VENDEDORES'
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LOJA_VENDEDORES")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJA_VENDEDORES : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new LOJA_VENDEDORES object.
        /// </summary>
        /// <param name="vENDEDOR">Initial value of the VENDEDOR property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="vENDEDOR_APELIDO">Initial value of the VENDEDOR_APELIDO property.</param>
        /// <param name="nOME_VENDEDOR">Initial value of the NOME_VENDEDOR property.</param>
        /// <param name="oPERA_CAIXA">Initial value of the OPERA_CAIXA property.</param>
        /// <param name="aCESSO_GERENCIAL">Initial value of the ACESSO_GERENCIAL property.</param>
        /// <param name="lX_STATUS_VENDEDOR">Initial value of the LX_STATUS_VENDEDOR property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static LOJA_VENDEDORES CreateLOJA_VENDEDORES(global::System.String vENDEDOR, global::System.String cODIGO_FILIAL, global::System.String vENDEDOR_APELIDO, global::System.String nOME_VENDEDOR, global::System.Boolean oPERA_CAIXA, global::System.Boolean aCESSO_GERENCIAL, global::System.Int32 lX_STATUS_VENDEDOR, global::System.Int32 iD_BELTARO)
        {
            // LOJA_VENDEDORES is keyed by VENDEDOR and ID_BELTARO together. CODIGO_FILIAL is
            // required but is not a key member, so a tracked entity may change it, whereas
            // VENDEDOR and ID_BELTARO may not change. The factory also takes the two booleans and
            // LX_STATUS_VENDEDOR, which have no null form. Callers therefore choose them instead
            // of getting false and 0 by default. A null for any of the four strings throws from
            // its setter.
            LOJA_VENDEDORES lOJA_VENDEDORES = new LOJA_VENDEDORES();
            lOJA_VENDEDORES.VENDEDOR = vENDEDOR;
            lOJA_VENDEDORES.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_VENDEDORES.VENDEDOR_APELIDO = vENDEDOR_APELIDO;
            lOJA_VENDEDORES.NOME_VENDEDOR = nOME_VENDEDOR;
            lOJA_VENDEDORES.OPERA_CAIXA = oPERA_CAIXA;
            lOJA_VENDEDORES.ACESSO_GERENCIAL = aCESSO_GERENCIAL;
            lOJA_VENDEDORES.LX_STATUS_VENDEDOR = lX_STATUS_VENDEDOR;
            lOJA_VENDEDORES.ID_BELTARO = iD_BELTARO;
            return lOJA_VENDEDORES;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadoc comments were found for property VENDEDOR
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VENDEDOR
        {
            get
            {
                return _VENDEDOR;
            }
            set
            {
                // Same key guard as in LOJAS_REDE. Assigning the current VENDEDOR is a no-op, and
                // assigning a different one to a tracked entity is reported as a key change.
                if (_VENDEDOR != value)
                {
                    ReportPropertyChanging("VENDEDOR");
                    _VENDEDOR = StructuralObject.SetValidValue(value, false, "VENDEDOR");
                    ReportPropertyChanged("VENDEDOR");
                }
            }
        }
        private global::System.String _VENDEDOR;
    
        /// <summary>
        /// No Metadoc comments were found for property CODIGO_FILIAL
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // CODIGO_FILIAL is not part of the key, so it has no equality check. Assigning the
                // same code again still marks it modified.
                ReportPropertyChanging("CODIGO_FILIAL");
                // Passing false rejects null, matching IsNullable=false, so a salesperson row can
                // never carry a null CODIGO_FILIAL.
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false, "CODIGO_FILIAL");
                ReportPropertyChanged("CODIGO_FILIAL");
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        /// <summary>
        /// No Metadoc comments were found for property VENDEDOR_APELIDO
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
                ReportPropertyChanging("VENDEDOR_APELIDO");
                _VENDEDOR_APELIDO = StructuralObject.SetValidValue(value, false, "VENDEDOR_APELIDO");
                ReportPropertyChanged("VENDEDOR_APELIDO");
            }
        }
        private global::System.String _VENDEDOR_APELIDO;
    
        /// <summary>
        /// No Metadoc comments were found for property NOME_VENDEDOR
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
                ReportPropertyChanging("NOME_VENDEDOR");
                // Passing false rejects null. NOME_VENDEDOR and VENDEDOR_APELIDO are both
                // required, independently of each other.
                _NOME_VENDEDOR = StructuralObject.SetValidValue(value, false, "NOME_VENDEDOR");
                ReportPropertyChanged("NOME_VENDEDOR");
            }
        }
        private global::System.String _NOME_VENDEDOR;
    
        /// <summary>
        /// No Metadoc comments were found for property OPERA_CAIXA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean OPERA_CAIXA
        {
            get
            {
                return _OPERA_CAIXA;
            }
            set
            {
                ReportPropertyChanging("OPERA_CAIXA");
                _OPERA_CAIXA = StructuralObject.SetValidValue(value, "OPERA_CAIXA");
                ReportPropertyChanged("OPERA_CAIXA");
            }
        }
        private global::System.Boolean _OPERA_CAIXA;
    
        /// <summary>
        /// No Metadoc comments were found for property COMISSAO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> COMISSAO
        {
            get
            {
                return _COMISSAO;
            }
            set
            {
                ReportPropertyChanging("COMISSAO");
                // Null and 0 stay distinct here, and no range is checked. Code that applies or
                // sums the rate has to handle null itself instead of expecting a zero.
                _COMISSAO = StructuralObject.SetValidValue(value, "COMISSAO");
                ReportPropertyChanged("COMISSAO");
            }
        }
        private Nullable<global::System.Decimal> _COMISSAO;
    
        /// <summary>
        /// No Metadoc comments were found for property RG
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RG
        {
            get
            {
                return _RG;
            }
            set
            {
                ReportPropertyChanging("RG");
                _RG = StructuralObject.SetValidValue(value, true, "RG");
                ReportPropertyChanged("RG");
            }
        }
        private global::System.String _RG;
    
        /// <summary>
        /// No Metadoc comments were found for property ENDERECO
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
                ReportPropertyChanging("ENDERECO");
                _ENDERECO = StructuralObject.SetValidValue(value, true, "ENDERECO");
                ReportPropertyChanged("ENDERECO");
            }
        }
        private global::System.String _ENDERECO;
    
        /// <summary>
        /// No Metadoc comments were found for property COMPLEMENTO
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
                ReportPropertyChanging("COMPLEMENTO");
                _COMPLEMENTO = StructuralObject.SetValidValue(value, true, "COMPLEMENTO");
                ReportPropertyChanged("COMPLEMENTO");
            }
        }
        private global::System.String _COMPLEMENTO;
    
        /// <summary>
        /// No Metadoc comments were found for property CIDADE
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
                ReportPropertyChanging("CIDADE");
                _CIDADE = StructuralObject.SetValidValue(value, true, "CIDADE");
                ReportPropertyChanged("CIDADE");
            }
        }
        private global::System.String _CIDADE;
    
        /// <summary>
        /// No Metadoc comments were found for property UF
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                ReportPropertyChanging("UF");
                _UF = StructuralObject.SetValidValue(value, true, "UF");
                ReportPropertyChanged("UF");
            }
        }
        private global::System.String _UF;
    
        /// <summary>
        /// No Metadoc comments were found for property CEP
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
                ReportPropertyChanging("CEP");
                _CEP = StructuralObject.SetValidValue(value, true, "CEP");
                ReportPropertyChanged("CEP");
            }
        }
        private global::System.String _CEP;
    
        /// <summary>
        /// No Metadoc comments were found for property TELEFONE
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TELEFONE
        {
            get
            {
                return _TELEFONE;
            }
            set
            {
                ReportPropertyChanging("TELEFONE");
                _TELEFONE = StructuralObject.SetValidValue(value, true, "TELEFONE");
                ReportPropertyChanged("TELEFONE");
            }
        }
        private global::System.String _TELEFONE;
    
        /// <summary>
        /// No Metadoc comments were found for property CPF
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
                ReportPropertyChanging("CPF");
                _CPF = StructuralObject.SetValidValue(value, true, "CPF");
                ReportPropertyChanged("CPF");
            }
        }
        private global::System.String _CPF;
    
        /// <summary>
        /// No Metadoc comments were found for property GERENTE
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
                ReportPropertyChanging("GERENTE");
                _GERENTE = StructuralObject.SetValidValue(value, true, "GERENTE");
                ReportPropertyChanged("GERENTE");
            }
        }
        private global::System.String _GERENTE;
    
        /// <summary>
        /// No Metadoc comments were found for property TIMESTAMP
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                // Editing the returned array in place raises no change notification, so the
                // tracker never sees it. A changed TIMESTAMP has to be assigned through the setter
                // to be saved.
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                ReportPropertyChanging("TIMESTAMP");
                // Passing true lets TIMESTAMP be null, matching IsNullable=true.
                _TIMESTAMP = StructuralObject.SetValidValue(value, true, "TIMESTAMP");
                ReportPropertyChanged("TIMESTAMP");
            }
        }
        private global::System.Byte[] _TIMESTAMP;
    
        /// <summary>
        /// No Metadoc comments were found for property SENHA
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
                ReportPropertyChanging("SENHA");
                _SENHA = StructuralObject.SetValidValue(value, true, "SENHA");
                ReportPropertyChanged("SENHA");
            }
        }
        private global::System.String _SENHA;
    
        /// <summary>
        /// No Metadoc comments were found for property DATA_DESATIVACAO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_DESATIVACAO
        {
            get
            {
                return _DATA_DESATIVACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_DESATIVACAO");
                _DATA_DESATIVACAO = StructuralObject.SetValidValue(value, "DATA_DESATIVACAO");
                ReportPropertyChanged("DATA_DESATIVACAO");
            }
        }
        private global::System.DateTime? _DATA_DESATIVACAO;
    
        /// <summary>
        /// No Metadoc comments were found for property DATA_ATIVACAO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_ATIVACAO
        {
            get
            {
                return _DATA_ATIVACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_ATIVACAO");
                _DATA_ATIVACAO = StructuralObject.SetValidValue(value, "DATA_ATIVACAO");
                ReportPropertyChanged("DATA_ATIVACAO");
            }
        }
        private global::System.DateTime? _DATA_ATIVACAO;
    
        /// <summary>
        /// No Metadoc comments were found for property DATA_PARA_TRANSFERENCIA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.DateTime? _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadoc comments were found for property DESC_CARGO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESC_CARGO
        {
            get
            {
                return _DESC_CARGO;
            }
            set
            {
                ReportPropertyChanging("DESC_CARGO");
                _DESC_CARGO = StructuralObject.SetValidValue(value, true, "DESC_CARGO");
                ReportPropertyChanged("DESC_CARGO");
            }
        }
        private global::System.String _DESC_CARGO;
    
        /// <summary>
        /// No Metadoc comments were found for property ACESSO_GERENCIAL
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ACESSO_GERENCIAL
        {
            get
            {
                return _ACESSO_GERENCIAL;
            }
            set
            {
                ReportPropertyChanging("ACESSO_GERENCIAL");
                _ACESSO_GERENCIAL = StructuralObject.SetValidValue(value, "ACESSO_GERENCIAL");
                ReportPropertyChanged("ACESSO_GERENCIAL");
            }
        }
        private global::System.Boolean _ACESSO_GERENCIAL;
    
        /// <summary>
        /// No Metadoc comments were found for property CHECKSUM
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CHECKSUM
        {
            get
            {
                return _CHECKSUM;
            }
            set
            {
                ReportPropertyChanging("CHECKSUM");
                _CHECKSUM = StructuralObject.SetValidValue(value, true, "CHECKSUM");
                ReportPropertyChanged("CHECKSUM");
            }
        }
        private global::System.String _CHECKSUM;
    
        /// <summary>
        /// No Metadoc comments were found for property VENDEDOR_FRANQUIA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VENDEDOR_FRANQUIA
        {
            get
            {
                return _VENDEDOR_FRANQUIA;
            }
            set
            {
                ReportPropertyChanging("VENDEDOR_FRANQUIA");
                _VENDEDOR_FRANQUIA = StructuralObject.SetValidValue(value, true, "VENDEDOR_FRANQUIA");
                ReportPropertyChanged("VENDEDOR_FRANQUIA");
            }
        }
        private global::System.String _VENDEDOR_FRANQUIA;
    
        /// <summary>
        /// No Metadoc comments were found for property COMISSAO_CLIENTE_AUSENTE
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
                ReportPropertyChanging("COMISSAO_CLIENTE_AUSENTE");
                // Same rules as COMISSAO. Null is kept as null and any decimal is accepted.
                _COMISSAO_CLIENTE_AUSENTE = StructuralObject.SetValidValue(value, "COMISSAO_CLIENTE_AUSENTE");
                ReportPropertyChanged("COMISSAO_CLIENTE_AUSENTE");
            }
        }
        private Nullable<global::System.Decimal> _COMISSAO_CLIENTE_AUSENTE;
    
        /// <summary>
        /// No Metadoc comments were found for property ID_PERFIL
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_PERFIL
        {
            get
            {
                return _ID_PERFIL;
            }
            set
            {
                ReportPropertyChanging("ID_PERFIL");
                _ID_PERFIL = StructuralObject.SetValidValue(value, "ID_PERFIL");
                ReportPropertyChanged("ID_PERFIL");
            }
        }
        private Nullable<global::System.Int32> _ID_PERFIL;
    
        /// <summary>
        /// No Metadoc comments were found for property LX_STATUS_VENDEDOR
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LX_STATUS_VENDEDOR
        {
            get
            {
                return _LX_STATUS_VENDEDOR;
            }
            set
            {
                ReportPropertyChanging("LX_STATUS_VENDEDOR");
                // Any Int32 is accepted, because the setter enforces no range of status values.
                _LX_STATUS_VENDEDOR = StructuralObject.SetValidValue(value, "LX_STATUS_VENDEDOR");
                ReportPropertyChanged("LX_STATUS_VENDEDOR");
            }
        }
        private global::System.Int32 _LX_STATUS_VENDEDOR;
    
        /// <summary>
        /// No Metadoc comments were found for property ID_VENDEDOR
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_VENDEDOR
        {
            get
            {
                return _ID_VENDEDOR;
            }
            set
            {
                ReportPropertyChanging("ID_VENDEDOR");
                // ID_VENDEDOR is nullable and is not a key member. A row's identity is VENDEDOR
                // plus ID_BELTARO, so two rows may hold the same ID_VENDEDOR, or none at all.
                _ID_VENDEDOR = StructuralObject.SetValidValue(value, "ID_VENDEDOR");
                ReportPropertyChanged("ID_VENDEDOR");
            }
        }
        private Nullable<global::System.Int32> _ID_VENDEDOR;
    
        /// <summary>
        /// No Metadoc comments were found for property EMAIL
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                ReportPropertyChanging("EMAIL");
                _EMAIL = StructuralObject.SetValidValue(value, true, "EMAIL");
                ReportPropertyChanged("EMAIL");
            }
        }
        private global::System.String _EMAIL;
    
        /// <summary>
        /// No Metadoc comments were found for property ID_BELTARO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_BELTARO
        {
            get
            {
                return _ID_BELTARO;
            }
            set
            {
                // Key guard for the second key member. It behaves as VENDEDOR does.
                if (_ID_BELTARO != value)
                {
                    ReportPropertyChanging("ID_BELTARO");
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                }
            }
        }
        private global::System.Int32 _ID_BELTARO;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc comments were found for property LOJA_VENDA_VENDEDORES
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12097_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES")]
        public EntityCollection<LOJA_VENDA_VENDEDORES> LOJA_VENDA_VENDEDORES
        {
            // XmlIgnore and SoapIgnore keep the XML serializers off the navigation graph, while
            // DataMember still carries it over WCF. IsReference=true on the class writes repeated
            // entities as references, so back-references between related entities do not recurse.
            // The collection holds only sales that have been loaded or added, not necessarily
            // every related row in the database.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA_VENDEDORES>("StageOmniModel.FK_XFK12097_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES");
            }
            set
            {
                // Null is ignored, so assigning null never clears the related sales. The setter
                // gives deserialization a way to hand back a collection for this relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_VENDEDORES>("StageOmniModel.FK_XFK12097_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for property LOJAS_VAREJO
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12385_LOJA_VENDEDORES", "LOJAS_VAREJO")]
        public LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                // This can be null when the related store has not been loaded or no store is
                // related. A null read alone does not show that the row has no store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("StageOmniModel.FK_XFK12385_LOJA_VENDEDORES", "LOJAS_VAREJO").Value;
            }
            // Assigning a store replaces the relationship, and assigning null removes it. Either
            // change is tracked and saved with the context.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("StageOmniModel.FK_XFK12385_LOJA_VENDEDORES", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property LOJAS_VAREJO
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            get
            {
                // This exposes the EntityReference itself, so callers can check IsLoaded or call
                // Load before reading LOJAS_VAREJO.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("StageOmniModel.FK_XFK12385_LOJA_VENDEDORES", "LOJAS_VAREJO");
            }
            set
            {
                // Null is ignored here as well. Assigning null to the reference object leaves the
                // current relationship untouched, unlike assigning null to LOJAS_VAREJO.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("StageOmniModel.FK_XFK12385_LOJA_VENDEDORES", "LOJAS_VAREJO", value);
                }
            }
        }

        #endregion
    }
}
