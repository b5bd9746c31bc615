using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Beltaro.POS9502.EDM
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LGPD_SOLICITACAO_RECEBIDA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LGPD_SOLICITACAO_RECEBIDA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LGPD_SOLICITACAO_RECEBIDA object.
        /// </summary>
        /// <param name="iD_LGPD_SOLICITACAO_LOJA">Initial value of the ID_LGPD_SOLICITACAO_LOJA property.</param>
        /// <param name="tIPO_SOLICITACAO">Initial value of the TIPO_SOLICITACAO property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="dOCUMENTO">Initial value of the DOCUMENTO property.</param>
        /// <param name="iD_LGPD_TIPO_DOCUMENTO">Initial value of the ID_LGPD_TIPO_DOCUMENTO property.</param>
        /// <param name="dATA_SOLICITACAO">Initial value of the DATA_SOLICITACAO property.</param>
        public static LGPD_SOLICITACAO_RECEBIDA CreateLGPD_SOLICITACAO_RECEBIDA(global::System.Int32 iD_LGPD_SOLICITACAO_LOJA, global::System.String tIPO_SOLICITACAO, global::System.String cODIGO_FILIAL, global::System.String dOCUMENTO, global::System.Int32 iD_LGPD_TIPO_DOCUMENTO, global::System.DateTime dATA_SOLICITACAO)
        {
            LGPD_SOLICITACAO_RECEBIDA lGPD_SOLICITACAO_RECEBIDA = new LGPD_SOLICITACAO_RECEBIDA();
            lGPD_SOLICITACAO_RECEBIDA.ID_LGPD_SOLICITACAO_LOJA = iD_LGPD_SOLICITACAO_LOJA;
            lGPD_SOLICITACAO_RECEBIDA.TIPO_SOLICITACAO = tIPO_SOLICITACAO;
            lGPD_SOLICITACAO_RECEBIDA.CODIGO_FILIAL = cODIGO_FILIAL;
            lGPD_SOLICITACAO_RECEBIDA.DOCUMENTO = dOCUMENTO;
            lGPD_SOLICITACAO_RECEBIDA.ID_LGPD_TIPO_DOCUMENTO = iD_LGPD_TIPO_DOCUMENTO;
            lGPD_SOLICITACAO_RECEBIDA.DATA_SOLICITACAO = dATA_SOLICITACAO;
            return lGPD_SOLICITACAO_RECEBIDA;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_LGPD_SOLICITACAO_LOJA
        {
            get
            {
                return _ID_LGPD_SOLICITACAO_LOJA;
            }
            set
            {
                if (_ID_LGPD_SOLICITACAO_LOJA != value)
                {
                    OnID_LGPD_SOLICITACAO_LOJAChanging(value);
                    ReportPropertyChanging("ID_LGPD_SOLICITACAO_LOJA");
                    _ID_LGPD_SOLICITACAO_LOJA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_LGPD_SOLICITACAO_LOJA");
                    OnID_LGPD_SOLICITACAO_LOJAChanged();
                }
            }
        }
        private global::System.Int32 _ID_LGPD_SOLICITACAO_LOJA;
        partial void OnID_LGPD_SOLICITACAO_LOJAChanging(global::System.Int32 value);
        partial void OnID_LGPD_SOLICITACAO_LOJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_SOLICITACAO
        {
            get
            {
                return _TIPO_SOLICITACAO;
            }
            set
            {
                OnTIPO_SOLICITACAOChanging(value);
                ReportPropertyChanging("TIPO_SOLICITACAO");
                _TIPO_SOLICITACAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_SOLICITACAO");
                OnTIPO_SOLICITACAOChanged();
            }
        }
        private global::System.String _TIPO_SOLICITACAO;
        partial void OnTIPO_SOLICITACAOChanging(global::System.String value);
        partial void OnTIPO_SOLICITACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                OnCODIGO_FILIALChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL");
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_FILIAL");
                OnCODIGO_FILIALChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DOCUMENTO
        {
            get
            {
                return _DOCUMENTO;
            }
            set
            {
                OnDOCUMENTOChanging(value);
                ReportPropertyChanging("DOCUMENTO");
                _DOCUMENTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DOCUMENTO");
                OnDOCUMENTOChanged();
            }
        }
        private global::System.String _DOCUMENTO;
        partial void OnDOCUMENTOChanging(global::System.String value);
        partial void OnDOCUMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_LGPD_TIPO_DOCUMENTO
        {
            get
            {
                return _ID_LGPD_TIPO_DOCUMENTO;
            }
            set
            {
                OnID_LGPD_TIPO_DOCUMENTOChanging(value);
                ReportPropertyChanging("ID_LGPD_TIPO_DOCUMENTO");
                _ID_LGPD_TIPO_DOCUMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_LGPD_TIPO_DOCUMENTO");
                OnID_LGPD_TIPO_DOCUMENTOChanged();
            }
        }
        private global::System.Int32 _ID_LGPD_TIPO_DOCUMENTO;
        partial void OnID_LGPD_TIPO_DOCUMENTOChanging(global::System.Int32 value);
        partial void OnID_LGPD_TIPO_DOCUMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_LGPD_STATUS_PROCESSAMENTO
        {
            get
            {
                return _ID_LGPD_STATUS_PROCESSAMENTO;
            }
            set
            {
                OnID_LGPD_STATUS_PROCESSAMENTOChanging(value);
                ReportPropertyChanging("ID_LGPD_STATUS_PROCESSAMENTO");
                _ID_LGPD_STATUS_PROCESSAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_LGPD_STATUS_PROCESSAMENTO");
                OnID_LGPD_STATUS_PROCESSAMENTOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_LGPD_STATUS_PROCESSAMENTO;
        partial void OnID_LGPD_STATUS_PROCESSAMENTOChanging(Nullable<global::System.Int32> value);
        partial void OnID_LGPD_STATUS_PROCESSAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MSG_RESULTADO_LOJA
        {
            get
            {
                return _MSG_RESULTADO_LOJA;
            }
            set
            {
                OnMSG_RESULTADO_LOJAChanging(value);
                ReportPropertyChanging("MSG_RESULTADO_LOJA");
                _MSG_RESULTADO_LOJA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MSG_RESULTADO_LOJA");
                OnMSG_RESULTADO_LOJAChanged();
            }
        }
        private global::System.String _MSG_RESULTADO_LOJA;
        partial void OnMSG_RESULTADO_LOJAChanging(global::System.String value);
        partial void OnMSG_RESULTADO_LOJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_SOLICITACAO
        {
            get
            {
                return _DATA_SOLICITACAO;
            }
            set
            {
                OnDATA_SOLICITACAOChanging(value);
                ReportPropertyChanging("DATA_SOLICITACAO");
                _DATA_SOLICITACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_SOLICITACAO");
                OnDATA_SOLICITACAOChanged();
            }
        }
        private global::System.DateTime _DATA_SOLICITACAO;
        partial void OnDATA_SOLICITACAOChanging(global::System.DateTime value);
        partial void OnDATA_SOLICITACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PROCESSAMENTO
        {
            get
            {
                return _DATA_PROCESSAMENTO;
            }
            set
            {
                OnDATA_PROCESSAMENTOChanging(value);
                ReportPropertyChanging("DATA_PROCESSAMENTO");
                _DATA_PROCESSAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PROCESSAMENTO");
                OnDATA_PROCESSAMENTOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PROCESSAMENTO;
        partial void OnDATA_PROCESSAMENTOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PROCESSAMENTOChanged();
    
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

    #endregion
    
}
