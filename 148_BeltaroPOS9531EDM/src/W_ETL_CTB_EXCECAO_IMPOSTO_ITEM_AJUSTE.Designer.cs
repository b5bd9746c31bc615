using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{

    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "PriviNia9531EDM", Name = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public partial class W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE object.
        /// </summary>
        /// <param name="iD_EXCECAO_AJUSTE">Initial value of the ID_EXCECAO_AJUSTE property.</param>
        /// <param name="iD_EXCECAO_IMPOSTO">Initial value of the ID_EXCECAO_IMPOSTO property.</param>
        /// <param name="iD_IMPOSTO">Initial value of the ID_IMPOSTO property.</param>
        /// <param name="iNDICADOR_APURACAO">Initial value of the INDICADOR_APURACAO property.</param>
        /// <param name="lX_CODIGO_APURACAO">Initial value of the LX_CODIGO_APURACAO property.</param>
        /// <param name="gERAR_C197_SPED">Initial value of the GERAR_C197_SPED property.</param>
        /// <param name="gERAR_E111_SPED">Initial value of the GERAR_E111_SPED property.</param>
        /// <param name="gERAR_E113_SPED">Initial value of the GERAR_E113_SPED property.</param>
        /// <param name="aJ_DEC_DOCUMENTO_FISCAL">Initial value of the AJ_DEC_DOCUMENTO_FISCAL property.</param>
        /// <param name="iCMS_ANTECIPADO">Initial value of the ICMS_ANTECIPADO property.</param>
        public static W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE CreateW_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE(global::System.Int64 iD_EXCECAO_AJUSTE, global::System.Int32 iD_EXCECAO_IMPOSTO, global::System.Byte iD_IMPOSTO, global::System.Int32 iNDICADOR_APURACAO, global::System.String lX_CODIGO_APURACAO, global::System.Boolean gERAR_C197_SPED, global::System.Boolean gERAR_E111_SPED, global::System.Boolean gERAR_E113_SPED, global::System.Boolean aJ_DEC_DOCUMENTO_FISCAL, global::System.Boolean iCMS_ANTECIPADO)
        {
            W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE w_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE = new W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE();
            w_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_EXCECAO_AJUSTE = iD_EXCECAO_AJUSTE;
            w_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_EXCECAO_IMPOSTO = iD_EXCECAO_IMPOSTO;
            w_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_IMPOSTO = iD_IMPOSTO;
            w_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.INDICADOR_APURACAO = iNDICADOR_APURACAO;
            w_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.LX_CODIGO_APURACAO = lX_CODIGO_APURACAO;
            w_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_C197_SPED = gERAR_C197_SPED;
            w_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E111_SPED = gERAR_E111_SPED;
            w_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E113_SPED = gERAR_E113_SPED;
            w_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.AJ_DEC_DOCUMENTO_FISCAL = aJ_DEC_DOCUMENTO_FISCAL;
            w_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ICMS_ANTECIPADO = iCMS_ANTECIPADO;
            return w_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID_EXCECAO_AJUSTE
        {
            get
            {
                return _ID_EXCECAO_AJUSTE;
            }
            set
            {
                if (_ID_EXCECAO_AJUSTE != value)
                {
                    OnID_EXCECAO_AJUSTEChanging(value);
                    ReportPropertyChanging("ID_EXCECAO_AJUSTE");
                    _ID_EXCECAO_AJUSTE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_EXCECAO_AJUSTE");
                    OnID_EXCECAO_AJUSTEChanged();
                }
            }
        }
        private global::System.Int64 _ID_EXCECAO_AJUSTE;
        partial void OnID_EXCECAO_AJUSTEChanging(global::System.Int64 value);
        partial void OnID_EXCECAO_AJUSTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_EXCECAO_IMPOSTO
        {
            get
            {
                return _ID_EXCECAO_IMPOSTO;
            }
            set
            {
                if (_ID_EXCECAO_IMPOSTO != value)
                {
                    OnID_EXCECAO_IMPOSTOChanging(value);
                    ReportPropertyChanging("ID_EXCECAO_IMPOSTO");
                    _ID_EXCECAO_IMPOSTO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_EXCECAO_IMPOSTO");
                    OnID_EXCECAO_IMPOSTOChanged();
                }
            }
        }
        private global::System.Int32 _ID_EXCECAO_IMPOSTO;
        partial void OnID_EXCECAO_IMPOSTOChanging(global::System.Int32 value);
        partial void OnID_EXCECAO_IMPOSTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID_IMPOSTO
        {
            get
            {
                return _ID_IMPOSTO;
            }
            set
            {
                if (_ID_IMPOSTO != value)
                {
                    OnID_IMPOSTOChanging(value);
                    ReportPropertyChanging("ID_IMPOSTO");
                    _ID_IMPOSTO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_IMPOSTO");
                    OnID_IMPOSTOChanged();
                }
            }
        }
        private global::System.Byte _ID_IMPOSTO;
        partial void OnID_IMPOSTOChanging(global::System.Byte value);
        partial void OnID_IMPOSTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> ID_IMPOSTO_AJUSTE
        {
            get
            {
                return _ID_IMPOSTO_AJUSTE;
            }
            set
            {
                OnID_IMPOSTO_AJUSTEChanging(value);
                ReportPropertyChanging("ID_IMPOSTO_AJUSTE");
                _ID_IMPOSTO_AJUSTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_IMPOSTO_AJUSTE");
                OnID_IMPOSTO_AJUSTEChanged();
            }
        }
        private Nullable<global::System.Byte> _ID_IMPOSTO_AJUSTE;
        partial void OnID_IMPOSTO_AJUSTEChanging(Nullable<global::System.Byte> value);
        partial void OnID_IMPOSTO_AJUSTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> ID_IMPOSTO_AJUSTE_SPED
        {
            get
            {
                return _ID_IMPOSTO_AJUSTE_SPED;
            }
            set
            {
                OnID_IMPOSTO_AJUSTE_SPEDChanging(value);
                ReportPropertyChanging("ID_IMPOSTO_AJUSTE_SPED");
                _ID_IMPOSTO_AJUSTE_SPED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_IMPOSTO_AJUSTE_SPED");
                OnID_IMPOSTO_AJUSTE_SPEDChanged();
            }
        }
        private Nullable<global::System.Byte> _ID_IMPOSTO_AJUSTE_SPED;
        partial void OnID_IMPOSTO_AJUSTE_SPEDChanging(Nullable<global::System.Byte> value);
        partial void OnID_IMPOSTO_AJUSTE_SPEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_SUB_ITEM_APURACAO
        {
            get
            {
                return _ID_SUB_ITEM_APURACAO;
            }
            set
            {
                OnID_SUB_ITEM_APURACAOChanging(value);
                ReportPropertyChanging("ID_SUB_ITEM_APURACAO");
                _ID_SUB_ITEM_APURACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_SUB_ITEM_APURACAO");
                OnID_SUB_ITEM_APURACAOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_SUB_ITEM_APURACAO;
        partial void OnID_SUB_ITEM_APURACAOChanging(Nullable<global::System.Int32> value);
        partial void OnID_SUB_ITEM_APURACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_BENEFICIO_FISCAL
        {
            get
            {
                return _COD_BENEFICIO_FISCAL;
            }
            set
            {
                OnCOD_BENEFICIO_FISCALChanging(value);
                ReportPropertyChanging("COD_BENEFICIO_FISCAL");
                _COD_BENEFICIO_FISCAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_BENEFICIO_FISCAL");
                OnCOD_BENEFICIO_FISCALChanged();
            }
        }
        private global::System.String _COD_BENEFICIO_FISCAL;
        partial void OnCOD_BENEFICIO_FISCALChanging(global::System.String value);
        partial void OnCOD_BENEFICIO_FISCALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_AJUSTE
        {
            get
            {
                return _CODIGO_AJUSTE;
            }
            set
            {
                OnCODIGO_AJUSTEChanging(value);
                ReportPropertyChanging("CODIGO_AJUSTE");
                _CODIGO_AJUSTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_AJUSTE");
                OnCODIGO_AJUSTEChanged();
            }
        }
        private global::System.String _CODIGO_AJUSTE;
        partial void OnCODIGO_AJUSTEChanging(global::System.String value);
        partial void OnCODIGO_AJUSTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_AJUSTE_SPED
        {
            get
            {
                return _CODIGO_AJUSTE_SPED;
            }
            set
            {
                OnCODIGO_AJUSTE_SPEDChanging(value);
                ReportPropertyChanging("CODIGO_AJUSTE_SPED");
                _CODIGO_AJUSTE_SPED = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_AJUSTE_SPED");
                OnCODIGO_AJUSTE_SPEDChanged();
            }
        }
        private global::System.String _CODIGO_AJUSTE_SPED;
        partial void OnCODIGO_AJUSTE_SPEDChanging(global::System.String value);
        partial void OnCODIGO_AJUSTE_SPEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 INDICADOR_APURACAO
        {
            get
            {
                return _INDICADOR_APURACAO;
            }
            set
            {
                OnINDICADOR_APURACAOChanging(value);
                ReportPropertyChanging("INDICADOR_APURACAO");
                _INDICADOR_APURACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICADOR_APURACAO");
                OnINDICADOR_APURACAOChanged();
            }
        }
        private global::System.Int32 _INDICADOR_APURACAO;
        partial void OnINDICADOR_APURACAOChanging(global::System.Int32 value);
        partial void OnINDICADOR_APURACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LX_CODIGO_APURACAO
        {
            get
            {
                return _LX_CODIGO_APURACAO;
            }
            set
            {
                OnLX_CODIGO_APURACAOChanging(value);
                ReportPropertyChanging("LX_CODIGO_APURACAO");
                _LX_CODIGO_APURACAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LX_CODIGO_APURACAO");
                OnLX_CODIGO_APURACAOChanged();
            }
        }
        private global::System.String _LX_CODIGO_APURACAO;
        partial void OnLX_CODIGO_APURACAOChanging(global::System.String value);
        partial void OnLX_CODIGO_APURACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean GERAR_C197_SPED
        {
            get
            {
                return _GERAR_C197_SPED;
            }
            set
            {
                OnGERAR_C197_SPEDChanging(value);
                ReportPropertyChanging("GERAR_C197_SPED");
                _GERAR_C197_SPED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERAR_C197_SPED");
                OnGERAR_C197_SPEDChanged();
            }
        }
        private global::System.Boolean _GERAR_C197_SPED;
        partial void OnGERAR_C197_SPEDChanging(global::System.Boolean value);
        partial void OnGERAR_C197_SPEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean GERAR_E111_SPED
        {
            get
            {
                return _GERAR_E111_SPED;
            }
            set
            {
                OnGERAR_E111_SPEDChanging(value);
                ReportPropertyChanging("GERAR_E111_SPED");
                _GERAR_E111_SPED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERAR_E111_SPED");
                OnGERAR_E111_SPEDChanged();
            }
        }
        private global::System.Boolean _GERAR_E111_SPED;
        partial void OnGERAR_E111_SPEDChanging(global::System.Boolean value);
        partial void OnGERAR_E111_SPEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean GERAR_E113_SPED
        {
            get
            {
                return _GERAR_E113_SPED;
            }
            set
            {
                OnGERAR_E113_SPEDChanging(value);
                ReportPropertyChanging("GERAR_E113_SPED");
                _GERAR_E113_SPED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERAR_E113_SPED");
                OnGERAR_E113_SPEDChanged();
            }
        }
        private global::System.Boolean _GERAR_E113_SPED;
        partial void OnGERAR_E113_SPEDChanging(global::System.Boolean value);
        partial void OnGERAR_E113_SPEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AJ_DEC_DOCUMENTO_FISCAL
        {
            get
            {
                return _AJ_DEC_DOCUMENTO_FISCAL;
            }
            set
            {
                OnAJ_DEC_DOCUMENTO_FISCALChanging(value);
                ReportPropertyChanging("AJ_DEC_DOCUMENTO_FISCAL");
                _AJ_DEC_DOCUMENTO_FISCAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AJ_DEC_DOCUMENTO_FISCAL");
                OnAJ_DEC_DOCUMENTO_FISCALChanged();
            }
        }
        private global::System.Boolean _AJ_DEC_DOCUMENTO_FISCAL;
        partial void OnAJ_DEC_DOCUMENTO_FISCALChanging(global::System.Boolean value);
        partial void OnAJ_DEC_DOCUMENTO_FISCALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                OnUFChanging(value);
                ReportPropertyChanging("UF");
                _UF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UF");
                OnUFChanged();
            }
        }
        private global::System.String _UF;
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_E115_SPED
        {
            get
            {
                return _GERAR_E115_SPED;
            }
            set
            {
                OnGERAR_E115_SPEDChanging(value);
                ReportPropertyChanging("GERAR_E115_SPED");
                _GERAR_E115_SPED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERAR_E115_SPED");
                OnGERAR_E115_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_E115_SPED;
        partial void OnGERAR_E115_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void OnGERAR_E115_SPEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_C597_SPED
        {
            get
            {
                return _GERAR_C597_SPED;
            }
            set
            {
                OnGERAR_C597_SPEDChanging(value);
                ReportPropertyChanging("GERAR_C597_SPED");
                _GERAR_C597_SPED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERAR_C597_SPED");
                OnGERAR_C597_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_C597_SPED;
        partial void OnGERAR_C597_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void OnGERAR_C597_SPEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_D197_SPED
        {
            get
            {
                return _GERAR_D197_SPED;
            }
            set
            {
                OnGERAR_D197_SPEDChanging(value);
                ReportPropertyChanging("GERAR_D197_SPED");
                _GERAR_D197_SPED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERAR_D197_SPED");
                OnGERAR_D197_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_D197_SPED;
        partial void OnGERAR_D197_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void OnGERAR_D197_SPEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_E220_SPED
        {
            get
            {
                return _GERAR_E220_SPED;
            }
            set
            {
                OnGERAR_E220_SPEDChanging(value);
                ReportPropertyChanging("GERAR_E220_SPED");
                _GERAR_E220_SPED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERAR_E220_SPED");
                OnGERAR_E220_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_E220_SPED;
        partial void OnGERAR_E220_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void OnGERAR_E220_SPEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_E311_SPED
        {
            get
            {
                return _GERAR_E311_SPED;
            }
            set
            {
                OnGERAR_E311_SPEDChanging(value);
                ReportPropertyChanging("GERAR_E311_SPED");
                _GERAR_E311_SPED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERAR_E311_SPED");
                OnGERAR_E311_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_E311_SPED;
        partial void OnGERAR_E311_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void OnGERAR_E311_SPEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_1921_SPED
        {
            get
            {
                return _GERAR_1921_SPED;
            }
            set
            {
                OnGERAR_1921_SPEDChanging(value);
                ReportPropertyChanging("GERAR_1921_SPED");
                _GERAR_1921_SPED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERAR_1921_SPED");
                OnGERAR_1921_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_1921_SPED;
        partial void OnGERAR_1921_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void OnGERAR_1921_SPEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TABELA
        {
            get
            {
                return _TABELA;
            }
            set
            {
                OnTABELAChanging(value);
                ReportPropertyChanging("TABELA");
                _TABELA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TABELA");
                OnTABELAChanged();
            }
        }
        private global::System.String _TABELA;
        partial void OnTABELAChanging(global::System.String value);
        partial void OnTABELAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> CAMPO_07_08
        {
            get
            {
                return _CAMPO_07_08;
            }
            set
            {
                OnCAMPO_07_08Changing(value);
                ReportPropertyChanging("CAMPO_07_08");
                _CAMPO_07_08 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CAMPO_07_08");
                OnCAMPO_07_08Changed();
            }
        }
        private Nullable<global::System.Byte> _CAMPO_07_08;
        partial void OnCAMPO_07_08Changing(Nullable<global::System.Byte> value);
        partial void OnCAMPO_07_08Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_C857_SPED
        {
            get
            {
                return _GERAR_C857_SPED;
            }
            set
            {
                OnGERAR_C857_SPEDChanging(value);
                ReportPropertyChanging("GERAR_C857_SPED");
                _GERAR_C857_SPED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERAR_C857_SPED");
                OnGERAR_C857_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_C857_SPED;
        partial void OnGERAR_C857_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void OnGERAR_C857_SPEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_C897_SPED
        {
            get
            {
                return _GERAR_C897_SPED;
            }
            set
            {
                OnGERAR_C897_SPEDChanging(value);
                ReportPropertyChanging("GERAR_C897_SPED");
                _GERAR_C897_SPED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERAR_C897_SPED");
                OnGERAR_C897_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_C897_SPED;
        partial void OnGERAR_C897_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void OnGERAR_C897_SPEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_E112_SPED
        {
            get
            {
                return _GERAR_E112_SPED;
            }
            set
            {
                OnGERAR_E112_SPEDChanging(value);
                ReportPropertyChanging("GERAR_E112_SPED");
                _GERAR_E112_SPED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERAR_E112_SPED");
                OnGERAR_E112_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_E112_SPED;
        partial void OnGERAR_E112_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void OnGERAR_E112_SPEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_E230_SPED
        {
            get
            {
                return _GERAR_E230_SPED;
            }
            set
            {
                OnGERAR_E230_SPEDChanging(value);
                ReportPropertyChanging("GERAR_E230_SPED");
                _GERAR_E230_SPED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERAR_E230_SPED");
                OnGERAR_E230_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_E230_SPED;
        partial void OnGERAR_E230_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void OnGERAR_E230_SPEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_PROCESSO
        {
            get
            {
                return _NUMERO_PROCESSO;
            }
            set
            {
                OnNUMERO_PROCESSOChanging(value);
                ReportPropertyChanging("NUMERO_PROCESSO");
                _NUMERO_PROCESSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_PROCESSO");
                OnNUMERO_PROCESSOChanged();
            }
        }
        private global::System.String _NUMERO_PROCESSO;
        partial void OnNUMERO_PROCESSOChanging(global::System.String value);
        partial void OnNUMERO_PROCESSOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ICMS_ANTECIPADO
        {
            get
            {
                return _ICMS_ANTECIPADO;
            }
            set
            {
                OnICMS_ANTECIPADOChanging(value);
                ReportPropertyChanging("ICMS_ANTECIPADO");
                _ICMS_ANTECIPADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ICMS_ANTECIPADO");
                OnICMS_ANTECIPADOChanged();
            }
        }
        private global::System.Boolean _ICMS_ANTECIPADO;
        partial void OnICMS_ANTECIPADOChanging(global::System.Boolean value);
        partial void OnICMS_ANTECIPADOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_BENEF_RBC
        {
            get
            {
                return _GERAR_BENEF_RBC;
            }
            set
            {
                OnGERAR_BENEF_RBCChanging(value);
                ReportPropertyChanging("GERAR_BENEF_RBC");
                _GERAR_BENEF_RBC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERAR_BENEF_RBC");
                OnGERAR_BENEF_RBCChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_BENEF_RBC;
        partial void OnGERAR_BENEF_RBCChanging(Nullable<global::System.Boolean> value);
        partial void OnGERAR_BENEF_RBCChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_GCRED_PRESUMIDO
        {
            get
            {
                return _GERAR_GCRED_PRESUMIDO;
            }
            set
            {
                OnGERAR_GCRED_PRESUMIDOChanging(value);
                ReportPropertyChanging("GERAR_GCRED_PRESUMIDO");
                _GERAR_GCRED_PRESUMIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERAR_GCRED_PRESUMIDO");
                OnGERAR_GCRED_PRESUMIDOChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_GCRED_PRESUMIDO;
        partial void OnGERAR_GCRED_PRESUMIDOChanging(Nullable<global::System.Boolean> value);
        partial void OnGERAR_GCRED_PRESUMIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_E240_SPED
        {
            get
            {
                return _GERAR_E240_SPED;
            }
            set
            {
                OnGERAR_E240_SPEDChanging(value);
                ReportPropertyChanging("GERAR_E240_SPED");
                _GERAR_E240_SPED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERAR_E240_SPED");
                OnGERAR_E240_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_E240_SPED;
        partial void OnGERAR_E240_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void OnGERAR_E240_SPEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CBENEFRBC
        {
            get
            {
                return _CBENEFRBC;
            }
            set
            {
                OnCBENEFRBCChanging(value);
                ReportPropertyChanging("CBENEFRBC");
                _CBENEFRBC = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CBENEFRBC");
                OnCBENEFRBCChanged();
            }
        }
        private global::System.String _CBENEFRBC;
        partial void OnCBENEFRBCChanging(global::System.String value);
        partial void OnCBENEFRBCChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_GCRED_PRESUMIDO
        {
            get
            {
                return _COD_GCRED_PRESUMIDO;
            }
            set
            {
                OnCOD_GCRED_PRESUMIDOChanging(value);
                ReportPropertyChanging("COD_GCRED_PRESUMIDO");
                _COD_GCRED_PRESUMIDO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_GCRED_PRESUMIDO");
                OnCOD_GCRED_PRESUMIDOChanged();
            }
        }
        private global::System.String _COD_GCRED_PRESUMIDO;
        partial void OnCOD_GCRED_PRESUMIDOChanging(global::System.String value);
        partial void OnCOD_GCRED_PRESUMIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CST
        {
            get
            {
                return _CST;
            }
            set
            {
                OnCSTChanging(value);
                ReportPropertyChanging("CST");
                _CST = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CST");
                OnCSTChanged();
            }
        }
        private global::System.String _CST;
        partial void OnCSTChanging(global::System.String value);
        partial void OnCSTChanged();
    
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
