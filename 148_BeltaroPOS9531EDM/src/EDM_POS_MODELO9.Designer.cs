#pragma warning disable 1591

using System;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// No Metadoc available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true), global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOJAS_VAREJO")]
    public partial class LOJAS_VAREJO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJAS_VAREJO object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        public static LOJAS_VAREJO CreateLOJAS_VAREJO(global::System.String cODIGO_FILIAL, global::System.String fILIAL)
        {
            LOJAS_VAREJO lOJAS_VAREJO = new LOJAS_VAREJO();
            lOJAS_VAREJO.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJAS_VAREJO.FILIAL = fILIAL;
            return lOJAS_VAREJO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                OnFILIALChanging(value);
                ReportPropertyChanging("FILIAL");
                _FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILIAL");
                OnFILIALChanged();
            }
        }
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SENHA_TECNICA
        {
            get
            {
                return _SENHA_TECNICA;
            }
            set
            {
                OnSENHA_TECNICAChanging(value);
                ReportPropertyChanging("SENHA_TECNICA");
                _SENHA_TECNICA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SENHA_TECNICA");
                OnSENHA_TECNICAChanged();
            }
        }
        private global::System.String _SENHA_TECNICA;
        partial void OnSENHA_TECNICAChanging(global::System.String value);
        partial void OnSENHA_TECNICAChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_CLIENTES
        {
            get
            {
                return _SEQUENCIA_CLIENTES;
            }
            set
            {
                OnSEQUENCIA_CLIENTESChanging(value);
                ReportPropertyChanging("SEQUENCIA_CLIENTES");
                _SEQUENCIA_CLIENTES = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_CLIENTES");
                OnSEQUENCIA_CLIENTESChanged();
            }
        }
        private global::System.String _SEQUENCIA_CLIENTES;
        partial void OnSEQUENCIA_CLIENTESChanging(global::System.String value);
        partial void OnSEQUENCIA_CLIENTESChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_DAV
        {
            get
            {
                return _SEQUENCIA_DAV;
            }
            set
            {
                OnSEQUENCIA_DAVChanging(value);
                ReportPropertyChanging("SEQUENCIA_DAV");
                _SEQUENCIA_DAV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_DAV");
                OnSEQUENCIA_DAVChanged();
            }
        }
        private global::System.String _SEQUENCIA_DAV;
        partial void OnSEQUENCIA_DAVChanging(global::System.String value);
        partial void OnSEQUENCIA_DAVChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_ENTRADAS
        {
            get
            {
                return _SEQUENCIA_ENTRADAS;
            }
            set
            {
                OnSEQUENCIA_ENTRADASChanging(value);
                ReportPropertyChanging("SEQUENCIA_ENTRADAS");
                _SEQUENCIA_ENTRADAS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_ENTRADAS");
                OnSEQUENCIA_ENTRADASChanged();
            }
        }
        private global::System.String _SEQUENCIA_ENTRADAS;
        partial void OnSEQUENCIA_ENTRADASChanging(global::System.String value);
        partial void OnSEQUENCIA_ENTRADASChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_FATURA
        {
            get
            {
                return _SEQUENCIA_FATURA;
            }
            set
            {
                OnSEQUENCIA_FATURAChanging(value);
                ReportPropertyChanging("SEQUENCIA_FATURA");
                _SEQUENCIA_FATURA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_FATURA");
                OnSEQUENCIA_FATURAChanged();
            }
        }
        private global::System.String _SEQUENCIA_FATURA;
        partial void OnSEQUENCIA_FATURAChanging(global::System.String value);
        partial void OnSEQUENCIA_FATURAChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SEQUENCIA_PEDIDO
        {
            get
            {
                return _SEQUENCIA_PEDIDO;
            }
            set
            {
                OnSEQUENCIA_PEDIDOChanging(value);
                ReportPropertyChanging("SEQUENCIA_PEDIDO");
                _SEQUENCIA_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEQUENCIA_PEDIDO");
                OnSEQUENCIA_PEDIDOChanged();
            }
        }
        private Nullable<global::System.Int32> _SEQUENCIA_PEDIDO;
        partial void OnSEQUENCIA_PEDIDOChanging(Nullable<global::System.Int32> value);
        partial void OnSEQUENCIA_PEDIDOChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_PRE_VENDA
        {
            get
            {
                return _SEQUENCIA_PRE_VENDA;
            }
            set
            {
                OnSEQUENCIA_PRE_VENDAChanging(value);
                ReportPropertyChanging("SEQUENCIA_PRE_VENDA");
                _SEQUENCIA_PRE_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_PRE_VENDA");
                OnSEQUENCIA_PRE_VENDAChanged();
            }
        }
        private global::System.String _SEQUENCIA_PRE_VENDA;
        partial void OnSEQUENCIA_PRE_VENDAChanging(global::System.String value);
        partial void OnSEQUENCIA_PRE_VENDAChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_RECIBO
        {
            get
            {
                return _SEQUENCIA_RECIBO;
            }
            set
            {
                OnSEQUENCIA_RECIBOChanging(value);
                ReportPropertyChanging("SEQUENCIA_RECIBO");
                _SEQUENCIA_RECIBO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_RECIBO");
                OnSEQUENCIA_RECIBOChanged();
            }
        }
        private global::System.String _SEQUENCIA_RECIBO;
        partial void OnSEQUENCIA_RECIBOChanging(global::System.String value);
        partial void OnSEQUENCIA_RECIBOChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_SAIDAS
        {
            get
            {
                return _SEQUENCIA_SAIDAS;
            }
            set
            {
                OnSEQUENCIA_SAIDASChanging(value);
                ReportPropertyChanging("SEQUENCIA_SAIDAS");
                _SEQUENCIA_SAIDAS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_SAIDAS");
                OnSEQUENCIA_SAIDASChanged();
            }
        }
        private global::System.String _SEQUENCIA_SAIDAS;
        partial void OnSEQUENCIA_SAIDASChanging(global::System.String value);
        partial void OnSEQUENCIA_SAIDASChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_TICKET
        {
            get
            {
                return _SEQUENCIA_TICKET;
            }
            set
            {
                OnSEQUENCIA_TICKETChanging(value);
                ReportPropertyChanging("SEQUENCIA_TICKET");
                _SEQUENCIA_TICKET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_TICKET");
                OnSEQUENCIA_TICKETChanged();
            }
        }
        private global::System.String _SEQUENCIA_TICKET;
        partial void OnSEQUENCIA_TICKETChanging(global::System.String value);
        partial void OnSEQUENCIA_TICKETChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_RESERVA
        {
            get
            {
                return _SEQUENCIA_RESERVA;
            }
            set
            {
                OnSEQUENCIA_RESERVAChanging(value);
                ReportPropertyChanging("SEQUENCIA_RESERVA");
                _SEQUENCIA_RESERVA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_RESERVA");
                OnSEQUENCIA_RESERVAChanged();
            }
        }
        private global::System.String _SEQUENCIA_RESERVA;
        partial void OnSEQUENCIA_RESERVAChanging(global::System.String value);
        partial void OnSEQUENCIA_RESERVAChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK1CREDENCIADORA_CARTAO_EXCESSAO", "CREDENCIADORA_CARTAO_EXCESSAO")]
        public EntityCollection<Beltaro.POS9531.EDM.CREDENCIADORA_CARTAO_EXCESSAO> CREDENCIADORA_CARTAO_EXCESSAO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Beltaro.POS9531.EDM.CREDENCIADORA_CARTAO_EXCESSAO>("PriviNia9531EDM.XFK1CREDENCIADORA_CARTAO_EXCESSAO", "CREDENCIADORA_CARTAO_EXCESSAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Beltaro.POS9531.EDM.CREDENCIADORA_CARTAO_EXCESSAO>("PriviNia9531EDM.XFK1CREDENCIADORA_CARTAO_EXCESSAO", "CREDENCIADORA_CARTAO_EXCESSAO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2519_LOJA_CONSERTO", "LOJA_CONSERTO")]
        public EntityCollection<Beltaro.POS9531.EDM.LOJA_CONSERTO> LOJA_CONSERTO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Beltaro.POS9531.EDM.LOJA_CONSERTO>("PriviNia9531EDM.XFK2519_LOJA_CONSERTO", "LOJA_CONSERTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Beltaro.POS9531.EDM.LOJA_CONSERTO>("PriviNia9531EDM.XFK2519_LOJA_CONSERTO", "LOJA_CONSERTO", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadoc available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true), global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LX_ADMINISTRADORAS_CARTAO")]
    public partial class LX_ADMINISTRADORAS_CARTAO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LX_ADMINISTRADORAS_CARTAO object.
        /// </summary>
        /// <param name="lX_ADMINISTRADORA">Initial value of the LX_ADMINISTRADORA property.</param>
        /// <param name="lX_COD_ADMINISTRADORA">Initial value of the LX_COD_ADMINISTRADORA property.</param>
        public static LX_ADMINISTRADORAS_CARTAO CreateLX_ADMINISTRADORAS_CARTAO(global::System.String lX_ADMINISTRADORA, global::System.String lX_COD_ADMINISTRADORA)
        {
            LX_ADMINISTRADORAS_CARTAO lX_ADMINISTRADORAS_CARTAO = new LX_ADMINISTRADORAS_CARTAO();
            lX_ADMINISTRADORAS_CARTAO.LX_ADMINISTRADORA = lX_ADMINISTRADORA;
            lX_ADMINISTRADORAS_CARTAO.LX_COD_ADMINISTRADORA = lX_COD_ADMINISTRADORA;
            return lX_ADMINISTRADORAS_CARTAO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LX_ADMINISTRADORA
        {
            get
            {
                return _LX_ADMINISTRADORA;
            }
            set
            {
                OnLX_ADMINISTRADORAChanging(value);
                ReportPropertyChanging("LX_ADMINISTRADORA");
                _LX_ADMINISTRADORA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LX_ADMINISTRADORA");
                OnLX_ADMINISTRADORAChanged();
            }
        }
        private global::System.String _LX_ADMINISTRADORA;
        partial void OnLX_ADMINISTRADORAChanging(global::System.String value);
        partial void OnLX_ADMINISTRADORAChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LX_COD_ADMINISTRADORA
        {
            get
            {
                return _LX_COD_ADMINISTRADORA;
            }
            set
            {
                if (_LX_COD_ADMINISTRADORA != value)
                {
                    OnLX_COD_ADMINISTRADORAChanging(value);
                    ReportPropertyChanging("LX_COD_ADMINISTRADORA");
                    _LX_COD_ADMINISTRADORA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LX_COD_ADMINISTRADORA");
                    OnLX_COD_ADMINISTRADORAChanged();
                }
            }
        }
        private global::System.String _LX_COD_ADMINISTRADORA;
        partial void OnLX_COD_ADMINISTRADORAChanging(global::System.String value);
        partial void OnLX_COD_ADMINISTRADORAChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadoc available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true), global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="MOEDAS")]
    public partial class MOEDAS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MOEDAS object.
        /// </summary>
        /// <param name="iNDICA_PADRAO">Initial value of the INDICA_PADRAO property.</param>
        /// <param name="mOEDA">Initial value of the MOEDA property.</param>
        public static MOEDAS CreateMOEDAS(global::System.Boolean iNDICA_PADRAO, global::System.String mOEDA)
        {
            MOEDAS mOEDAS = new MOEDAS();
            mOEDAS.INDICA_PADRAO = iNDICA_PADRAO;
            mOEDAS.MOEDA = mOEDA;
            return mOEDAS;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INDICA_PADRAO
        {
            get
            {
                return _INDICA_PADRAO;
            }
            set
            {
                OnINDICA_PADRAOChanging(value);
                ReportPropertyChanging("INDICA_PADRAO");
                _INDICA_PADRAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_PADRAO");
                OnINDICA_PADRAOChanged();
            }
        }
        private global::System.Boolean _INDICA_PADRAO;
        partial void OnINDICA_PADRAOChanging(global::System.Boolean value);
        partial void OnINDICA_PADRAOChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOME_MOEDA
        {
            get
            {
                return _NOME_MOEDA;
            }
            set
            {
                OnNOME_MOEDAChanging(value);
                ReportPropertyChanging("NOME_MOEDA");
                _NOME_MOEDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_MOEDA");
                OnNOME_MOEDAChanged();
            }
        }
        private global::System.String _NOME_MOEDA;
        partial void OnNOME_MOEDAChanging(global::System.String value);
        partial void OnNOME_MOEDAChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MOEDA
        {
            get
            {
                return _MOEDA;
            }
            set
            {
                if (_MOEDA != value)
                {
                    OnMOEDAChanging(value);
                    ReportPropertyChanging("MOEDA");
                    _MOEDA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MOEDA");
                    OnMOEDAChanged();
                }
            }
        }
        private global::System.String _MOEDA;
        partial void OnMOEDAChanging(global::System.String value);
        partial void OnMOEDAChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadoc available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true), global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="MOEDAS_CONVERSAO")]
    public partial class MOEDAS_CONVERSAO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MOEDAS_CONVERSAO object.
        /// </summary>
        /// <param name="dATA">Initial value of the DATA property.</param>
        /// <param name="mOEDA">Initial value of the MOEDA property.</param>
        public static MOEDAS_CONVERSAO CreateMOEDAS_CONVERSAO(global::System.DateTime dATA, global::System.String mOEDA)
        {
            MOEDAS_CONVERSAO mOEDAS_CONVERSAO = new MOEDAS_CONVERSAO();
            mOEDAS_CONVERSAO.DATA = dATA;
            mOEDAS_CONVERSAO.MOEDA = mOEDA;
            return mOEDAS_CONVERSAO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR
        {
            get
            {
                return _VALOR;
            }
            set
            {
                OnVALORChanging(value);
                ReportPropertyChanging("VALOR");
                _VALOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR");
                OnVALORChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR;
        partial void OnVALORChanging(Nullable<global::System.Decimal> value);
        partial void OnVALORChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA
        {
            get
            {
                return _DATA;
            }
            set
            {
                if (_DATA != value)
                {
                    OnDATAChanging(value);
                    ReportPropertyChanging("DATA");
                    _DATA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA");
                    OnDATAChanged();
                }
            }
        }
        private global::System.DateTime _DATA;
        partial void OnDATAChanging(global::System.DateTime value);
        partial void OnDATAChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MOEDA
        {
            get
            {
                return _MOEDA;
            }
            set
            {
                if (_MOEDA != value)
                {
                    OnMOEDAChanging(value);
                    ReportPropertyChanging("MOEDA");
                    _MOEDA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MOEDA");
                    OnMOEDAChanged();
                }
            }
        }
        private global::System.String _MOEDA;
        partial void OnMOEDAChanging(global::System.String value);
        partial void OnMOEDAChanged();

        #endregion
    }
    
}
