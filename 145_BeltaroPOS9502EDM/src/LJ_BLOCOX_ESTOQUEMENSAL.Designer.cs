using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9502.EDM
{
    #region Entities
    
    /// <summary>
    /// Não há uma descrição disponível para esta tabela.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_BLOCOX_ESTOQUEMENSAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_BLOCOX_ESTOQUEMENSAL : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new LJ_BLOCOX_ESTOQUEMENSAL object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="dATA_REFERENCIA">Initial value of the DATA_REFERENCIA property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="tAMANHO">Initial value of the TAMANHO property.</param>
        public static LJ_BLOCOX_ESTOQUEMENSAL CreateLJ_BLOCOX_ESTOQUEMENSAL(global::System.String cODIGO_FILIAL, global::System.DateTime dATA_REFERENCIA, global::System.String pRODUTO, global::System.String cOR_PRODUTO, global::System.Int32 tAMANHO)
        {
            LJ_BLOCOX_ESTOQUEMENSAL lJ_BLOCOX_ESTOQUEMENSAL = new LJ_BLOCOX_ESTOQUEMENSAL();
            lJ_BLOCOX_ESTOQUEMENSAL.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_BLOCOX_ESTOQUEMENSAL.DATA_REFERENCIA = dATA_REFERENCIA;
            lJ_BLOCOX_ESTOQUEMENSAL.PRODUTO = pRODUTO;
            lJ_BLOCOX_ESTOQUEMENSAL.COR_PRODUTO = cOR_PRODUTO;
            lJ_BLOCOX_ESTOQUEMENSAL.TAMANHO = tAMANHO;
            return lJ_BLOCOX_ESTOQUEMENSAL;
        }
        #endregion

        #region Primitive Properties

        private global::System.String _CODIGO_FILIAL;
        /// <summary>
        /// Não há uma descrição disponível para esta coluna.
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
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();

        #endregion

        #region Primitive Properties

        private global::System.DateTime _DATA_REFERENCIA;
        /// <summary>
        /// Não há uma descrição disponível para esta coluna.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_REFERENCIA
        {
            get
            {
                return _DATA_REFERENCIA;
            }
            set
            {
                if (_DATA_REFERENCIA != value)
                {
                    OnDATA_REFERENCIAChanging(value);
                    ReportPropertyChanging("DATA_REFERENCIA");
                    _DATA_REFERENCIA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_REFERENCIA");
                    OnDATA_REFERENCIAChanged();
                }
            }
        }
        partial void OnDATA_REFERENCIAChanging(global::System.DateTime value);
        partial void OnDATA_REFERENCIAChanged();

        #endregion

        #region Primitive Properties

        private global::System.String _PRODUTO;
        /// <summary>
        /// Não há uma descrição disponível para esta coluna.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                if (_PRODUTO != value)
                {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();

        #endregion

        #region Primitive Properties

        private global::System.String _COR_PRODUTO;
        /// <summary>
        /// Não há uma descrição disponível para esta coluna.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                if (_COR_PRODUTO != value)
                {
                    OnCOR_PRODUTOChanging(value);
                    ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COR_PRODUTO");
                    OnCOR_PRODUTOChanged();
                }
            }
        }
        partial void OnCOR_PRODUTOChanging(global::System.String value);
        partial void OnCOR_PRODUTOChanged();

        #endregion

        #region Primitive Properties

        private global::System.Int32 _TAMANHO;
        /// <summary>
        /// Não há uma descrição disponível para esta coluna.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TAMANHO
        {
            get
            {
                return _TAMANHO;
            }
            set
            {
                if (_TAMANHO != value)
                {
                    OnTAMANHOChanging(value);
                    ReportPropertyChanging("TAMANHO");
                    _TAMANHO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TAMANHO");
                    OnTAMANHOChanged();
                }
            }
        }
        partial void OnTAMANHOChanging(global::System.Int32 value);
        partial void OnTAMANHOChanged();

        #endregion

        #region Primitive Properties

        private Nullable<global::System.Int32> _ESTOQUE;
        /// <summary>
        /// Não há uma descrição disponível para esta coluna.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ESTOQUE
        {
            get
            {
                return _ESTOQUE;
            }
            set
            {
                OnESTOQUEChanging(value);
                ReportPropertyChanging("ESTOQUE");
                _ESTOQUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESTOQUE");
                OnESTOQUEChanged();
            }
        }
        partial void OnESTOQUEChanging(Nullable<global::System.Int32> value);
        partial void OnESTOQUEChanged();

        #endregion

        #region Primitive Properties

        private Nullable<global::System.Int32> _QUANTIDADE_TOTAL;
        /// <summary>
        /// Não há uma descrição disponível para esta coluna.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QUANTIDADE_TOTAL
        {
            get
            {
                return _QUANTIDADE_TOTAL;
            }
            set
            {
                OnQUANTIDADE_TOTALChanging(value);
                ReportPropertyChanging("QUANTIDADE_TOTAL");
                _QUANTIDADE_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QUANTIDADE_TOTAL");
                OnQUANTIDADE_TOTALChanged();
            }
        }
        partial void OnQUANTIDADE_TOTALChanging(Nullable<global::System.Int32> value);
        partial void OnQUANTIDADE_TOTALChanged();

        #endregion

        #region Primitive Properties

        private Nullable<global::System.Decimal> _VALOR_TOTAL_AQUISICAO;
        /// <summary>
        /// Não há uma descrição disponível para esta coluna.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_TOTAL_AQUISICAO
        {
            get
            {
                return _VALOR_TOTAL_AQUISICAO;
            }
            set
            {
                OnVALOR_TOTAL_AQUISICAOChanging(value);
                ReportPropertyChanging("VALOR_TOTAL_AQUISICAO");
                _VALOR_TOTAL_AQUISICAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL_AQUISICAO");
                OnVALOR_TOTAL_AQUISICAOChanged();
            }
        }
        partial void OnVALOR_TOTAL_AQUISICAOChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_TOTAL_AQUISICAOChanged();

        #endregion

        #region Primitive Properties

        private Nullable<global::System.Decimal> _VALOR_TOTAL_ICMS;
        /// <summary>
        /// Não há uma descrição disponível para esta coluna.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_TOTAL_ICMS
        {
            get
            {
                return _VALOR_TOTAL_ICMS;
            }
            set
            {
                OnVALOR_TOTAL_ICMSChanging(value);
                ReportPropertyChanging("VALOR_TOTAL_ICMS");
                _VALOR_TOTAL_ICMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL_ICMS");
                OnVALOR_TOTAL_ICMSChanged();
            }
        }
        partial void OnVALOR_TOTAL_ICMSChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_TOTAL_ICMSChanged();

        #endregion

        #region Primitive Properties

        private Nullable<global::System.Decimal> _VALOR_BASE_ICMS_ST;
        /// <summary>
        /// Não há uma descrição disponível para esta coluna.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_BASE_ICMS_ST
        {
            get
            {
                return _VALOR_BASE_ICMS_ST;
            }
            set
            {
                OnVALOR_BASE_ICMS_STChanging(value);
                ReportPropertyChanging("VALOR_BASE_ICMS_ST");
                _VALOR_BASE_ICMS_ST = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_BASE_ICMS_ST");
                OnVALOR_BASE_ICMS_STChanged();
            }
        }
        partial void OnVALOR_BASE_ICMS_STChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_BASE_ICMS_STChanged();

        #endregion

        #region Primitive Properties

        private Nullable<global::System.Decimal> _VALOR_TOTAL_ICMS_ST;
        /// <summary>
        /// Não há uma descrição disponível para esta coluna.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_TOTAL_ICMS_ST
        {
            get
            {
                return _VALOR_TOTAL_ICMS_ST;
            }
            set
            {
                OnVALOR_TOTAL_ICMS_STChanging(value);
                ReportPropertyChanging("VALOR_TOTAL_ICMS_ST");
                _VALOR_TOTAL_ICMS_ST = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL_ICMS_ST");
                OnVALOR_TOTAL_ICMS_STChanged();
            }
        }
        partial void OnVALOR_TOTAL_ICMS_STChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_TOTAL_ICMS_STChanged();

        #endregion

        #region Primitive Properties

        private Nullable<global::System.Boolean> _INATIVO;
        /// <summary>
        /// Não há uma descrição disponível para esta coluna.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        partial void OnINATIVOChanging(Nullable<global::System.Boolean> value);
        partial void OnINATIVOChanged();

        #endregion

        #region Primitive Properties

        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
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
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion
    
    }

    #endregion
    
}
