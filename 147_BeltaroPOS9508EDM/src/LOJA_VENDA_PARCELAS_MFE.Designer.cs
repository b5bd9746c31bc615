using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9508.EDM
{
    #region Entities

    /// <summary>
    /// No Metadoc avaible for this element
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_VENDA_PARCELAS_MFE")]    
    [DataContract(IsReference=true)]
    public partial class LOJA_VENDA_PARCELAS_MFE : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_VENDA_PARCELAS_MFE object.
        /// </summary>
        /// <param name="tERMINAL">Initial value of the TERMINAL property.</param>
        /// <param name="lANCAMENTO_CAIXA">Initial value of the LANCAMENTO_CAIXA property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="pARCELA">Initial value of the PARCELA property.</param>
        public static LOJA_VENDA_PARCELAS_MFE CreateLOJA_VENDA_PARCELAS_MFE(global::System.String tERMINAL, global::System.String lANCAMENTO_CAIXA, global::System.String cODIGO_FILIAL, global::System.String pARCELA)
        {
            LOJA_VENDA_PARCELAS_MFE lOJA_VENDA_PARCELAS_MFE = new LOJA_VENDA_PARCELAS_MFE();
            lOJA_VENDA_PARCELAS_MFE.TERMINAL = tERMINAL;
            lOJA_VENDA_PARCELAS_MFE.LANCAMENTO_CAIXA = lANCAMENTO_CAIXA;
            lOJA_VENDA_PARCELAS_MFE.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_VENDA_PARCELAS_MFE.PARCELA = pARCELA;
            return lOJA_VENDA_PARCELAS_MFE;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadoc avaible for this element
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                if (_TERMINAL != value)
                {
                    OnTERMINALChanging(value);
                    ReportPropertyChanging("TERMINAL");
                    _TERMINAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TERMINAL");
                    OnTERMINALChanged();
                }
            }
        }
        private string _TERMINAL;
        partial void OnTERMINALChanging(string value);
        partial void OnTERMINALChanged();
    
        /// <summary>
        /// No Metadoc avaible for this element
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string LANCAMENTO_CAIXA
        {
            get
            {
                return _LANCAMENTO_CAIXA;
            }
            set
            {
                if (_LANCAMENTO_CAIXA != value)
                {
                    OnLANCAMENTO_CAIXAChanging(value);
                    ReportPropertyChanging("LANCAMENTO_CAIXA");
                    _LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LANCAMENTO_CAIXA");
                    OnLANCAMENTO_CAIXAChanged();
                }
            }
        }
        private string _LANCAMENTO_CAIXA;
        partial void OnLANCAMENTO_CAIXAChanging(string value);
        partial void OnLANCAMENTO_CAIXAChanged();
    
        /// <summary>
        /// No Metadoc avaible for this element
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string CODIGO_FILIAL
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
        private string _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(string value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadoc avaible for this element
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string PARCELA
        {
            get
            {
                return _PARCELA;
            }
            set
            {
                if (_PARCELA != value)
                {
                    OnPARCELAChanging(value);
                    ReportPropertyChanging("PARCELA");
                    _PARCELA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PARCELA");
                    OnPARCELAChanged();
                }
            }
        }
        private string _PARCELA;
        partial void OnPARCELAChanging(string value);
        partial void OnPARCELAChanged();
    
        /// <summary>
        /// No Metadoc avaible for this element
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ID_PAGAMENTO
        {
            get
            {
                return _ID_PAGAMENTO;
            }
            set
            {
                OnID_PAGAMENTOChanging(value);
                ReportPropertyChanging("ID_PAGAMENTO");
                _ID_PAGAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_PAGAMENTO");
                OnID_PAGAMENTOChanged();
            }
        }
        private Nullable<int> _ID_PAGAMENTO;
        partial void OnID_PAGAMENTOChanging(Nullable<int> value);
        partial void OnID_PAGAMENTOChanged();
    
        /// <summary>
        /// No Metadoc avaible for this element
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ID_FILA
        {
            get
            {
                return _ID_FILA;
            }
            set
            {
                OnID_FILAChanging(value);
                ReportPropertyChanging("ID_FILA");
                _ID_FILA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_FILA");
                OnID_FILAChanged();
            }
        }
        private Nullable<int> _ID_FILA;
        partial void OnID_FILAChanging(Nullable<int> value);
        partial void OnID_FILAChanged();
    
        /// <summary>
        /// No Metadoc avaible for this element
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ID_REFERENCIA_CLIENT
        {
            get
            {
                return _ID_REFERENCIA_CLIENT;
            }
            set
            {
                OnID_REFERENCIA_CLIENTChanging(value);
                ReportPropertyChanging("ID_REFERENCIA_CLIENT");
                _ID_REFERENCIA_CLIENT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_REFERENCIA_CLIENT");
                OnID_REFERENCIA_CLIENTChanged();
            }
        }
        private Nullable<int> _ID_REFERENCIA_CLIENT;
        partial void OnID_REFERENCIA_CLIENTChanging(Nullable<int> value);
        partial void OnID_REFERENCIA_CLIENTChanged();
    
        /// <summary>
        /// No Metadoc avaible for this element
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string RETORNO
        {
            get
            {
                return _RETORNO;
            }
            set
            {
                OnRETORNOChanging(value);
                ReportPropertyChanging("RETORNO");
                _RETORNO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RETORNO");
                OnRETORNOChanged();
            }
        }
        private string _RETORNO;
        partial void OnRETORNOChanging(string value);
        partial void OnRETORNOChanged();
    
        /// <summary>
        /// No Metadoc avaible for this element
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> INDICA_CARTAO_CONCILIADO
        {
            get
            {
                return _INDICA_CARTAO_CONCILIADO;
            }
            set
            {
                OnINDICA_CARTAO_CONCILIADOChanging(value);
                ReportPropertyChanging("INDICA_CARTAO_CONCILIADO");
                _INDICA_CARTAO_CONCILIADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_CARTAO_CONCILIADO");
                OnINDICA_CARTAO_CONCILIADOChanged();
            }
        }
        private Nullable<int> _INDICA_CARTAO_CONCILIADO;
        partial void OnINDICA_CARTAO_CONCILIADOChanging(Nullable<int> value);
        partial void OnINDICA_CARTAO_CONCILIADOChanged();
    
        /// <summary>
        /// No Metadoc avaible for this element
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CSTAT
        {
            get
            {
                return _CSTAT;
            }
            set
            {
                OnCSTATChanging(value);
                ReportPropertyChanging("CSTAT");
                _CSTAT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CSTAT");
                OnCSTATChanged();
            }
        }
        private string _CSTAT;
        partial void OnCSTATChanging(string value);
        partial void OnCSTATChanged();
    
        /// <summary>
        /// No Metadoc avaible for this element
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ID_PAGAMENTO_FINAL
        {
            get
            {
                return _ID_PAGAMENTO_FINAL;
            }
            set
            {
                OnID_PAGAMENTO_FINALChanging(value);
                ReportPropertyChanging("ID_PAGAMENTO_FINAL");
                _ID_PAGAMENTO_FINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_PAGAMENTO_FINAL");
                OnID_PAGAMENTO_FINALChanged();
            }
        }
        private Nullable<int> _ID_PAGAMENTO_FINAL;
        partial void OnID_PAGAMENTO_FINALChanging(Nullable<int> value);
        partial void OnID_PAGAMENTO_FINALChanged();
    
        /// <summary>
        /// No Metadoc avaible for this element
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> PENDENTE
        {
            get
            {
                return _PENDENTE;
            }
            set
            {
                OnPENDENTEChanging(value);
                ReportPropertyChanging("PENDENTE");
                _PENDENTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PENDENTE");
                OnPENDENTEChanged();
            }
        }
        private Nullable<int> _PENDENTE;
        partial void OnPENDENTEChanging(Nullable<int> value);
        partial void OnPENDENTEChanged();
    
        /// <summary>
        /// No Metadoc avaible for this element
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ID_REFERENCIA_CLIENT_INICIAL
        {
            get
            {
                return _ID_REFERENCIA_CLIENT_INICIAL;
            }
            set
            {
                OnID_REFERENCIA_CLIENT_INICIALChanging(value);
                ReportPropertyChanging("ID_REFERENCIA_CLIENT_INICIAL");
                _ID_REFERENCIA_CLIENT_INICIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_REFERENCIA_CLIENT_INICIAL");
                OnID_REFERENCIA_CLIENT_INICIALChanged();
            }
        }
        private Nullable<int> _ID_REFERENCIA_CLIENT_INICIAL;
        partial void OnID_REFERENCIA_CLIENT_INICIALChanging(Nullable<int> value);
        partial void OnID_REFERENCIA_CLIENT_INICIALChanged();
    
        /// <summary>
        /// No Metadoc avaible for this element
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> DATA_PARA_TRANSFERENCIA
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
        private Nullable<DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc avaible for this element
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK10001_LOJA_VENDA_PARCELAS_MFE", "LOJA_VENDA_PARCELAS")]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        public LOJA_VENDA_PARCELAS LOJA_VENDA_PARCELAS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PARCELAS>("BeltaroERPModel.XFK10001_LOJA_VENDA_PARCELAS_MFE", "LOJA_VENDA_PARCELAS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PARCELAS>("BeltaroERPModel.XFK10001_LOJA_VENDA_PARCELAS_MFE", "LOJA_VENDA_PARCELAS").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc avaible for this element
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_VENDA_PARCELAS> LOJA_VENDA_PARCELASReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PARCELAS>("BeltaroERPModel.XFK10001_LOJA_VENDA_PARCELAS_MFE", "LOJA_VENDA_PARCELAS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDA_PARCELAS>("BeltaroERPModel.XFK10001_LOJA_VENDA_PARCELAS_MFE", "LOJA_VENDA_PARCELAS", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
