using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.Omni.Stage.ERP.EDM
{
    /// <summary>
    /// Table FILIAIS of this model: its keys and the columns the callers use (same table as FILIAIS in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="FILIAIS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FILIAIS : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String FILIAL
        {
            get { return _FILIAL; }
            set
            {
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        private String _FILIAL;
        partial void OnFILIALChanging(String value);
        partial void OnFILIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ID_BELTARO
        {
            get { return _ID_BELTARO; }
            set
            {
                if (_ID_BELTARO != value)
                {
                    OnID_BELTAROChanging(value);
                    ReportPropertyChanging("ID_BELTARO");
                    _ID_BELTARO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_BELTARO");
                    OnID_BELTAROChanged();
                }
            }
        }
        private Int32 _ID_BELTARO;
        partial void OnID_BELTAROChanging(Int32 value);
        partial void OnID_BELTAROChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 EMPRESA
        {
            get { return _EMPRESA; }
            set
            {
                OnEMPRESAChanging(value);
                ReportPropertyChanging("EMPRESA");
                _EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA");
                OnEMPRESAChanged();
            }
        }
        private Int32 _EMPRESA;
        partial void OnEMPRESAChanging(Int32 value);
        partial void OnEMPRESAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CONTA_CONTABIL
        {
            get { return _CONTA_CONTABIL; }
            set
            {
                OnCONTA_CONTABILChanging(value);
                ReportPropertyChanging("CONTA_CONTABIL");
                _CONTA_CONTABIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_CONTABIL");
                OnCONTA_CONTABILChanged();
            }
        }
        private String _CONTA_CONTABIL;
        partial void OnCONTA_CONTABILChanging(String value);
        partial void OnCONTA_CONTABILChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TIPO_ESTOQUE_IDEAL
        {
            get { return _TIPO_ESTOQUE_IDEAL; }
            set
            {
                OnTIPO_ESTOQUE_IDEALChanging(value);
                ReportPropertyChanging("TIPO_ESTOQUE_IDEAL");
                _TIPO_ESTOQUE_IDEAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_ESTOQUE_IDEAL");
                OnTIPO_ESTOQUE_IDEALChanged();
            }
        }
        private String _TIPO_ESTOQUE_IDEAL;
        partial void OnTIPO_ESTOQUE_IDEALChanging(String value);
        partial void OnTIPO_ESTOQUE_IDEALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String COD_FILIAL
        {
            get { return _COD_FILIAL; }
            set
            {
                OnCOD_FILIALChanging(value);
                ReportPropertyChanging("COD_FILIAL");
                _COD_FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COD_FILIAL");
                OnCOD_FILIALChanged();
            }
        }
        private String _COD_FILIAL;
        partial void OnCOD_FILIALChanging(String value);
        partial void OnCOD_FILIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TIPO_FILIAL
        {
            get { return _TIPO_FILIAL; }
            set
            {
                OnTIPO_FILIALChanging(value);
                ReportPropertyChanging("TIPO_FILIAL");
                _TIPO_FILIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_FILIAL");
                OnTIPO_FILIALChanged();
            }
        }
        private String _TIPO_FILIAL;
        partial void OnTIPO_FILIALChanging(String value);
        partial void OnTIPO_FILIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String CLIFOR
        {
            get { return _CLIFOR; }
            set
            {
                OnCLIFORChanging(value);
                ReportPropertyChanging("CLIFOR");
                _CLIFOR = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CLIFOR");
                OnCLIFORChanged();
            }
        }
        private String _CLIFOR;
        partial void OnCLIFORChanging(String value);
        partial void OnCLIFORChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean FILIAL_PROPRIA
        {
            get { return _FILIAL_PROPRIA; }
            set
            {
                OnFILIAL_PROPRIAChanging(value);
                ReportPropertyChanging("FILIAL_PROPRIA");
                _FILIAL_PROPRIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FILIAL_PROPRIA");
                OnFILIAL_PROPRIAChanged();
            }
        }
        private Boolean _FILIAL_PROPRIA;
        partial void OnFILIAL_PROPRIAChanging(Boolean value);
        partial void OnFILIAL_PROPRIAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String CGC_CPF
        {
            get { return _CGC_CPF; }
            set
            {
                OnCGC_CPFChanging(value);
                ReportPropertyChanging("CGC_CPF");
                _CGC_CPF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CGC_CPF");
                OnCGC_CPFChanged();
            }
        }
        private String _CGC_CPF;
        partial void OnCGC_CPFChanging(String value);
        partial void OnCGC_CPFChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String MATRIZ
        {
            get { return _MATRIZ; }
            set
            {
                OnMATRIZChanging(value);
                ReportPropertyChanging("MATRIZ");
                _MATRIZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MATRIZ");
                OnMATRIZChanged();
            }
        }
        private String _MATRIZ;
        partial void OnMATRIZChanging(String value);
        partial void OnMATRIZChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String REGIAO
        {
            get { return _REGIAO; }
            set
            {
                OnREGIAOChanging(value);
                ReportPropertyChanging("REGIAO");
                _REGIAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("REGIAO");
                OnREGIAOChanged();
            }
        }
        private String _REGIAO;
        partial void OnREGIAOChanging(String value);
        partial void OnREGIAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean ESTOQUE_CTRL_PECA_UNICA
        {
            get { return _ESTOQUE_CTRL_PECA_UNICA; }
            set
            {
                OnESTOQUE_CTRL_PECA_UNICAChanging(value);
                ReportPropertyChanging("ESTOQUE_CTRL_PECA_UNICA");
                _ESTOQUE_CTRL_PECA_UNICA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESTOQUE_CTRL_PECA_UNICA");
                OnESTOQUE_CTRL_PECA_UNICAChanged();
            }
        }
        private Boolean _ESTOQUE_CTRL_PECA_UNICA;
        partial void OnESTOQUE_CTRL_PECA_UNICAChanging(Boolean value);
        partial void OnESTOQUE_CTRL_PECA_UNICAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean ESTOQUE_CTRL_PECA
        {
            get { return _ESTOQUE_CTRL_PECA; }
            set
            {
                OnESTOQUE_CTRL_PECAChanging(value);
                ReportPropertyChanging("ESTOQUE_CTRL_PECA");
                _ESTOQUE_CTRL_PECA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESTOQUE_CTRL_PECA");
                OnESTOQUE_CTRL_PECAChanged();
            }
        }
        private Boolean _ESTOQUE_CTRL_PECA;
        partial void OnESTOQUE_CTRL_PECAChanging(Boolean value);
        partial void OnESTOQUE_CTRL_PECAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String SEQUENCIA_PECAS
        {
            get { return _SEQUENCIA_PECAS; }
            set
            {
                OnSEQUENCIA_PECASChanging(value);
                ReportPropertyChanging("SEQUENCIA_PECAS");
                _SEQUENCIA_PECAS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_PECAS");
                OnSEQUENCIA_PECASChanged();
            }
        }
        private String _SEQUENCIA_PECAS;
        partial void OnSEQUENCIA_PECASChanging(String value);
        partial void OnSEQUENCIA_PECASChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int16> TEMPO_ATENDIMENTO
        {
            get { return _TEMPO_ATENDIMENTO; }
            set
            {
                OnTEMPO_ATENDIMENTOChanging(value);
                ReportPropertyChanging("TEMPO_ATENDIMENTO");
                _TEMPO_ATENDIMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TEMPO_ATENDIMENTO");
                OnTEMPO_ATENDIMENTOChanged();
            }
        }
        private Nullable<Int16> _TEMPO_ATENDIMENTO;
        partial void OnTEMPO_ATENDIMENTOChanging(Nullable<Int16> value);
        partial void OnTEMPO_ATENDIMENTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_PARA_TRANSFERENCIA
        {
            get { return _DATA_PARA_TRANSFERENCIA; }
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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String REDE_LOJAS
        {
            get { return _REDE_LOJAS; }
            set
            {
                OnREDE_LOJASChanging(value);
                ReportPropertyChanging("REDE_LOJAS");
                _REDE_LOJAS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REDE_LOJAS");
                OnREDE_LOJASChanged();
            }
        }
        private String _REDE_LOJAS;
        partial void OnREDE_LOJASChanging(String value);
        partial void OnREDE_LOJASChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int16> NAO_GERA_ENTRADA_LOJA_AUTO
        {
            get { return _NAO_GERA_ENTRADA_LOJA_AUTO; }
            set
            {
                OnNAO_GERA_ENTRADA_LOJA_AUTOChanging(value);
                ReportPropertyChanging("NAO_GERA_ENTRADA_LOJA_AUTO");
                _NAO_GERA_ENTRADA_LOJA_AUTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_GERA_ENTRADA_LOJA_AUTO");
                OnNAO_GERA_ENTRADA_LOJA_AUTOChanged();
            }
        }
        private Nullable<Int16> _NAO_GERA_ENTRADA_LOJA_AUTO;
        partial void OnNAO_GERA_ENTRADA_LOJA_AUTOChanging(Nullable<Int16> value);
        partial void OnNAO_GERA_ENTRADA_LOJA_AUTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> FATOR_CUSTO_LOJA
        {
            get { return _FATOR_CUSTO_LOJA; }
            set
            {
                OnFATOR_CUSTO_LOJAChanging(value);
                ReportPropertyChanging("FATOR_CUSTO_LOJA");
                _FATOR_CUSTO_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_CUSTO_LOJA");
                OnFATOR_CUSTO_LOJAChanged();
            }
        }
        private Nullable<Decimal> _FATOR_CUSTO_LOJA;
        partial void OnFATOR_CUSTO_LOJAChanging(Nullable<Decimal> value);
        partial void OnFATOR_CUSTO_LOJAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean PERMITE_EST_NEGATIVO
        {
            get { return _PERMITE_EST_NEGATIVO; }
            set
            {
                OnPERMITE_EST_NEGATIVOChanging(value);
                ReportPropertyChanging("PERMITE_EST_NEGATIVO");
                _PERMITE_EST_NEGATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_EST_NEGATIVO");
                OnPERMITE_EST_NEGATIVOChanged();
            }
        }
        private Boolean _PERMITE_EST_NEGATIVO;
        partial void OnPERMITE_EST_NEGATIVOChanging(Boolean value);
        partial void OnPERMITE_EST_NEGATIVOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean CTRL_ESTOQUE_MATERIAL
        {
            get { return _CTRL_ESTOQUE_MATERIAL; }
            set
            {
                OnCTRL_ESTOQUE_MATERIALChanging(value);
                ReportPropertyChanging("CTRL_ESTOQUE_MATERIAL");
                _CTRL_ESTOQUE_MATERIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CTRL_ESTOQUE_MATERIAL");
                OnCTRL_ESTOQUE_MATERIALChanged();
            }
        }
        private Boolean _CTRL_ESTOQUE_MATERIAL;
        partial void OnCTRL_ESTOQUE_MATERIALChanging(Boolean value);
        partial void OnCTRL_ESTOQUE_MATERIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean CTRL_ESTOQUE_PRODUTO
        {
            get { return _CTRL_ESTOQUE_PRODUTO; }
            set
            {
                OnCTRL_ESTOQUE_PRODUTOChanging(value);
                ReportPropertyChanging("CTRL_ESTOQUE_PRODUTO");
                _CTRL_ESTOQUE_PRODUTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CTRL_ESTOQUE_PRODUTO");
                OnCTRL_ESTOQUE_PRODUTOChanged();
            }
        }
        private Boolean _CTRL_ESTOQUE_PRODUTO;
        partial void OnCTRL_ESTOQUE_PRODUTOChanging(Boolean value);
        partial void OnCTRL_ESTOQUE_PRODUTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean CTRL_LOJA_VAREJO
        {
            get { return _CTRL_LOJA_VAREJO; }
            set
            {
                OnCTRL_LOJA_VAREJOChanging(value);
                ReportPropertyChanging("CTRL_LOJA_VAREJO");
                _CTRL_LOJA_VAREJO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CTRL_LOJA_VAREJO");
                OnCTRL_LOJA_VAREJOChanged();
            }
        }
        private Boolean _CTRL_LOJA_VAREJO;
        partial void OnCTRL_LOJA_VAREJOChanging(Boolean value);
        partial void OnCTRL_LOJA_VAREJOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean CTRL_PRODUCAO_PRODUTO
        {
            get { return _CTRL_PRODUCAO_PRODUTO; }
            set
            {
                OnCTRL_PRODUCAO_PRODUTOChanging(value);
                ReportPropertyChanging("CTRL_PRODUCAO_PRODUTO");
                _CTRL_PRODUCAO_PRODUTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CTRL_PRODUCAO_PRODUTO");
                OnCTRL_PRODUCAO_PRODUTOChanged();
            }
        }
        private Boolean _CTRL_PRODUCAO_PRODUTO;
        partial void OnCTRL_PRODUCAO_PRODUTOChanging(Boolean value);
        partial void OnCTRL_PRODUCAO_PRODUTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean CTRL_VENDA_PRODUTO
        {
            get { return _CTRL_VENDA_PRODUTO; }
            set
            {
                OnCTRL_VENDA_PRODUTOChanging(value);
                ReportPropertyChanging("CTRL_VENDA_PRODUTO");
                _CTRL_VENDA_PRODUTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CTRL_VENDA_PRODUTO");
                OnCTRL_VENDA_PRODUTOChanged();
            }
        }
        private Boolean _CTRL_VENDA_PRODUTO;
        partial void OnCTRL_VENDA_PRODUTOChanging(Boolean value);
        partial void OnCTRL_VENDA_PRODUTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean CTRL_VENDA_MATERIAL
        {
            get { return _CTRL_VENDA_MATERIAL; }
            set
            {
                OnCTRL_VENDA_MATERIALChanging(value);
                ReportPropertyChanging("CTRL_VENDA_MATERIAL");
                _CTRL_VENDA_MATERIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CTRL_VENDA_MATERIAL");
                OnCTRL_VENDA_MATERIALChanged();
            }
        }
        private Boolean _CTRL_VENDA_MATERIAL;
        partial void OnCTRL_VENDA_MATERIALChanging(Boolean value);
        partial void OnCTRL_VENDA_MATERIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean CTRL_PRODUCAO_MATERIAL
        {
            get { return _CTRL_PRODUCAO_MATERIAL; }
            set
            {
                OnCTRL_PRODUCAO_MATERIALChanging(value);
                ReportPropertyChanging("CTRL_PRODUCAO_MATERIAL");
                _CTRL_PRODUCAO_MATERIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CTRL_PRODUCAO_MATERIAL");
                OnCTRL_PRODUCAO_MATERIALChanged();
            }
        }
        private Boolean _CTRL_PRODUCAO_MATERIAL;
        partial void OnCTRL_PRODUCAO_MATERIALChanging(Boolean value);
        partial void OnCTRL_PRODUCAO_MATERIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> AREA_M2
        {
            get { return _AREA_M2; }
            set
            {
                OnAREA_M2Changing(value);
                ReportPropertyChanging("AREA_M2");
                _AREA_M2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AREA_M2");
                OnAREA_M2Changed();
            }
        }
        private Nullable<Int32> _AREA_M2;
        partial void OnAREA_M2Changing(Nullable<Int32> value);
        partial void OnAREA_M2Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String VENDEDOR_PADRAO_FRANQUIA
        {
            get { return _VENDEDOR_PADRAO_FRANQUIA; }
            set
            {
                OnVENDEDOR_PADRAO_FRANQUIAChanging(value);
                ReportPropertyChanging("VENDEDOR_PADRAO_FRANQUIA");
                _VENDEDOR_PADRAO_FRANQUIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VENDEDOR_PADRAO_FRANQUIA");
                OnVENDEDOR_PADRAO_FRANQUIAChanged();
            }
        }
        private String _VENDEDOR_PADRAO_FRANQUIA;
        partial void OnVENDEDOR_PADRAO_FRANQUIAChanging(String value);
        partial void OnVENDEDOR_PADRAO_FRANQUIAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String FORMA_PGTO_PADRAO_FRANQUIA
        {
            get { return _FORMA_PGTO_PADRAO_FRANQUIA; }
            set
            {
                OnFORMA_PGTO_PADRAO_FRANQUIAChanging(value);
                ReportPropertyChanging("FORMA_PGTO_PADRAO_FRANQUIA");
                _FORMA_PGTO_PADRAO_FRANQUIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FORMA_PGTO_PADRAO_FRANQUIA");
                OnFORMA_PGTO_PADRAO_FRANQUIAChanged();
            }
        }
        private String _FORMA_PGTO_PADRAO_FRANQUIA;
        partial void OnFORMA_PGTO_PADRAO_FRANQUIAChanging(String value);
        partial void OnFORMA_PGTO_PADRAO_FRANQUIAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CLIENTE_VAREJO_PADRAO_FRANQUIA
        {
            get { return _CLIENTE_VAREJO_PADRAO_FRANQUIA; }
            set
            {
                OnCLIENTE_VAREJO_PADRAO_FRANQUIAChanging(value);
                ReportPropertyChanging("CLIENTE_VAREJO_PADRAO_FRANQUIA");
                _CLIENTE_VAREJO_PADRAO_FRANQUIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CLIENTE_VAREJO_PADRAO_FRANQUIA");
                OnCLIENTE_VAREJO_PADRAO_FRANQUIAChanged();
            }
        }
        private String _CLIENTE_VAREJO_PADRAO_FRANQUIA;
        partial void OnCLIENTE_VAREJO_PADRAO_FRANQUIAChanging(String value);
        partial void OnCLIENTE_VAREJO_PADRAO_FRANQUIAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String RECEBER_PADRAO_FRANQUIA
        {
            get { return _RECEBER_PADRAO_FRANQUIA; }
            set
            {
                OnRECEBER_PADRAO_FRANQUIAChanging(value);
                ReportPropertyChanging("RECEBER_PADRAO_FRANQUIA");
                _RECEBER_PADRAO_FRANQUIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RECEBER_PADRAO_FRANQUIA");
                OnRECEBER_PADRAO_FRANQUIAChanged();
            }
        }
        private String _RECEBER_PADRAO_FRANQUIA;
        partial void OnRECEBER_PADRAO_FRANQUIAChanging(String value);
        partial void OnRECEBER_PADRAO_FRANQUIAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int16> EXPORTA_PGTOS_FRANQUIA
        {
            get { return _EXPORTA_PGTOS_FRANQUIA; }
            set
            {
                OnEXPORTA_PGTOS_FRANQUIAChanging(value);
                ReportPropertyChanging("EXPORTA_PGTOS_FRANQUIA");
                _EXPORTA_PGTOS_FRANQUIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EXPORTA_PGTOS_FRANQUIA");
                OnEXPORTA_PGTOS_FRANQUIAChanged();
            }
        }
        private Nullable<Int16> _EXPORTA_PGTOS_FRANQUIA;
        partial void OnEXPORTA_PGTOS_FRANQUIAChanging(Nullable<Int16> value);
        partial void OnEXPORTA_PGTOS_FRANQUIAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean INDICA_ARMAZEM
        {
            get { return _INDICA_ARMAZEM; }
            set
            {
                OnINDICA_ARMAZEMChanging(value);
                ReportPropertyChanging("INDICA_ARMAZEM");
                _INDICA_ARMAZEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_ARMAZEM");
                OnINDICA_ARMAZEMChanged();
            }
        }
        private Boolean _INDICA_ARMAZEM;
        partial void OnINDICA_ARMAZEMChanging(Boolean value);
        partial void OnINDICA_ARMAZEMChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean INDICA_SEGUNDA_QUALIDADE
        {
            get { return _INDICA_SEGUNDA_QUALIDADE; }
            set
            {
                OnINDICA_SEGUNDA_QUALIDADEChanging(value);
                ReportPropertyChanging("INDICA_SEGUNDA_QUALIDADE");
                _INDICA_SEGUNDA_QUALIDADE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_SEGUNDA_QUALIDADE");
                OnINDICA_SEGUNDA_QUALIDADEChanged();
            }
        }
        private Boolean _INDICA_SEGUNDA_QUALIDADE;
        partial void OnINDICA_SEGUNDA_QUALIDADEChanging(Boolean value);
        partial void OnINDICA_SEGUNDA_QUALIDADEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean INDICA_BENEFICIADOR
        {
            get { return _INDICA_BENEFICIADOR; }
            set
            {
                OnINDICA_BENEFICIADORChanging(value);
                ReportPropertyChanging("INDICA_BENEFICIADOR");
                _INDICA_BENEFICIADOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_BENEFICIADOR");
                OnINDICA_BENEFICIADORChanged();
            }
        }
        private Boolean _INDICA_BENEFICIADOR;
        partial void OnINDICA_BENEFICIADORChanging(Boolean value);
        partial void OnINDICA_BENEFICIADORChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String REGIAO_SUPERVISAO
        {
            get { return _REGIAO_SUPERVISAO; }
            set
            {
                OnREGIAO_SUPERVISAOChanging(value);
                ReportPropertyChanging("REGIAO_SUPERVISAO");
                _REGIAO_SUPERVISAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REGIAO_SUPERVISAO");
                OnREGIAO_SUPERVISAOChanged();
            }
        }
        private String _REGIAO_SUPERVISAO;
        partial void OnREGIAO_SUPERVISAOChanging(String value);
        partial void OnREGIAO_SUPERVISAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean INDICA_FRANQUIA
        {
            get { return _INDICA_FRANQUIA; }
            set
            {
                OnINDICA_FRANQUIAChanging(value);
                ReportPropertyChanging("INDICA_FRANQUIA");
                _INDICA_FRANQUIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_FRANQUIA");
                OnINDICA_FRANQUIAChanged();
            }
        }
        private Boolean _INDICA_FRANQUIA;
        partial void OnINDICA_FRANQUIAChanging(Boolean value);
        partial void OnINDICA_FRANQUIAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String MATRIZ_FISCAL
        {
            get { return _MATRIZ_FISCAL; }
            set
            {
                OnMATRIZ_FISCALChanging(value);
                ReportPropertyChanging("MATRIZ_FISCAL");
                _MATRIZ_FISCAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MATRIZ_FISCAL");
                OnMATRIZ_FISCALChanged();
            }
        }
        private String _MATRIZ_FISCAL;
        partial void OnMATRIZ_FISCALChanging(String value);
        partial void OnMATRIZ_FISCALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CTB_CONTA_CONTABIL
        {
            get { return _CTB_CONTA_CONTABIL; }
            set
            {
                OnCTB_CONTA_CONTABILChanging(value);
                ReportPropertyChanging("CTB_CONTA_CONTABIL");
                _CTB_CONTA_CONTABIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CTB_CONTA_CONTABIL");
                OnCTB_CONTA_CONTABILChanged();
            }
        }
        private String _CTB_CONTA_CONTABIL;
        partial void OnCTB_CONTA_CONTABILChanging(String value);
        partial void OnCTB_CONTA_CONTABILChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean SOMENTE_ARMAZEM
        {
            get { return _SOMENTE_ARMAZEM; }
            set
            {
                OnSOMENTE_ARMAZEMChanging(value);
                ReportPropertyChanging("SOMENTE_ARMAZEM");
                _SOMENTE_ARMAZEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SOMENTE_ARMAZEM");
                OnSOMENTE_ARMAZEMChanged();
            }
        }
        private Boolean _SOMENTE_ARMAZEM;
        partial void OnSOMENTE_ARMAZEMChanging(Boolean value);
        partial void OnSOMENTE_ARMAZEMChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean INDICA_CFOP_SOMENTE_REVENDA
        {
            get { return _INDICA_CFOP_SOMENTE_REVENDA; }
            set
            {
                OnINDICA_CFOP_SOMENTE_REVENDAChanging(value);
                ReportPropertyChanging("INDICA_CFOP_SOMENTE_REVENDA");
                _INDICA_CFOP_SOMENTE_REVENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_CFOP_SOMENTE_REVENDA");
                OnINDICA_CFOP_SOMENTE_REVENDAChanged();
            }
        }
        private Boolean _INDICA_CFOP_SOMENTE_REVENDA;
        partial void OnINDICA_CFOP_SOMENTE_REVENDAChanging(Boolean value);
        partial void OnINDICA_CFOP_SOMENTE_REVENDAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String SEQUENCIA_MAPA_RESUMO
        {
            get { return _SEQUENCIA_MAPA_RESUMO; }
            set
            {
                OnSEQUENCIA_MAPA_RESUMOChanging(value);
                ReportPropertyChanging("SEQUENCIA_MAPA_RESUMO");
                _SEQUENCIA_MAPA_RESUMO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_MAPA_RESUMO");
                OnSEQUENCIA_MAPA_RESUMOChanged();
            }
        }
        private String _SEQUENCIA_MAPA_RESUMO;
        partial void OnSEQUENCIA_MAPA_RESUMOChanging(String value);
        partial void OnSEQUENCIA_MAPA_RESUMOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Byte> FATOR_P
        {
            get { return _FATOR_P; }
            set
            {
                OnFATOR_PChanging(value);
                ReportPropertyChanging("FATOR_P");
                _FATOR_P = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_P");
                OnFATOR_PChanged();
            }
        }
        private Nullable<Byte> _FATOR_P;
        partial void OnFATOR_PChanging(Nullable<Byte> value);
        partial void OnFATOR_PChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Byte> FATOR_Q
        {
            get { return _FATOR_Q; }
            set
            {
                OnFATOR_QChanging(value);
                ReportPropertyChanging("FATOR_Q");
                _FATOR_Q = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_Q");
                OnFATOR_QChanged();
            }
        }
        private Nullable<Byte> _FATOR_Q;
        partial void OnFATOR_QChanging(Nullable<Byte> value);
        partial void OnFATOR_QChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Byte> FATOR_F
        {
            get { return _FATOR_F; }
            set
            {
                OnFATOR_FChanging(value);
                ReportPropertyChanging("FATOR_F");
                _FATOR_F = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_F");
                OnFATOR_FChanged();
            }
        }
        private Nullable<Byte> _FATOR_F;
        partial void OnFATOR_FChanging(Nullable<Byte> value);
        partial void OnFATOR_FChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String COD_FORMA_PGTO_FLUXO
        {
            get { return _COD_FORMA_PGTO_FLUXO; }
            set
            {
                OnCOD_FORMA_PGTO_FLUXOChanging(value);
                ReportPropertyChanging("COD_FORMA_PGTO_FLUXO");
                _COD_FORMA_PGTO_FLUXO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_FORMA_PGTO_FLUXO");
                OnCOD_FORMA_PGTO_FLUXOChanged();
            }
        }
        private String _COD_FORMA_PGTO_FLUXO;
        partial void OnCOD_FORMA_PGTO_FLUXOChanging(String value);
        partial void OnCOD_FORMA_PGTO_FLUXOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CODIGO_CONTATO
        {
            get { return _CODIGO_CONTATO; }
            set
            {
                OnCODIGO_CONTATOChanging(value);
                ReportPropertyChanging("CODIGO_CONTATO");
                _CODIGO_CONTATO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CONTATO");
                OnCODIGO_CONTATOChanged();
            }
        }
        private String _CODIGO_CONTATO;
        partial void OnCODIGO_CONTATOChanging(String value);
        partial void OnCODIGO_CONTATOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean FECHA_CUSTO_MEDIO
        {
            get { return _FECHA_CUSTO_MEDIO; }
            set
            {
                OnFECHA_CUSTO_MEDIOChanging(value);
                ReportPropertyChanging("FECHA_CUSTO_MEDIO");
                _FECHA_CUSTO_MEDIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FECHA_CUSTO_MEDIO");
                OnFECHA_CUSTO_MEDIOChanged();
            }
        }
        private Boolean _FECHA_CUSTO_MEDIO;
        partial void OnFECHA_CUSTO_MEDIOChanging(Boolean value);
        partial void OnFECHA_CUSTO_MEDIOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean FECHA_CM_AJUSTE_INFLACAO
        {
            get { return _FECHA_CM_AJUSTE_INFLACAO; }
            set
            {
                OnFECHA_CM_AJUSTE_INFLACAOChanging(value);
                ReportPropertyChanging("FECHA_CM_AJUSTE_INFLACAO");
                _FECHA_CM_AJUSTE_INFLACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FECHA_CM_AJUSTE_INFLACAO");
                OnFECHA_CM_AJUSTE_INFLACAOChanged();
            }
        }
        private Boolean _FECHA_CM_AJUSTE_INFLACAO;
        partial void OnFECHA_CM_AJUSTE_INFLACAOChanging(Boolean value);
        partial void OnFECHA_CM_AJUSTE_INFLACAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TIPO_ESTOQUE_IDEAL_MIN
        {
            get { return _TIPO_ESTOQUE_IDEAL_MIN; }
            set
            {
                OnTIPO_ESTOQUE_IDEAL_MINChanging(value);
                ReportPropertyChanging("TIPO_ESTOQUE_IDEAL_MIN");
                _TIPO_ESTOQUE_IDEAL_MIN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_ESTOQUE_IDEAL_MIN");
                OnTIPO_ESTOQUE_IDEAL_MINChanged();
            }
        }
        private String _TIPO_ESTOQUE_IDEAL_MIN;
        partial void OnTIPO_ESTOQUE_IDEAL_MINChanging(String value);
        partial void OnTIPO_ESTOQUE_IDEAL_MINChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TIPO_ESTOQUE_IDEAL_MAX
        {
            get { return _TIPO_ESTOQUE_IDEAL_MAX; }
            set
            {
                OnTIPO_ESTOQUE_IDEAL_MAXChanging(value);
                ReportPropertyChanging("TIPO_ESTOQUE_IDEAL_MAX");
                _TIPO_ESTOQUE_IDEAL_MAX = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_ESTOQUE_IDEAL_MAX");
                OnTIPO_ESTOQUE_IDEAL_MAXChanged();
            }
        }
        private String _TIPO_ESTOQUE_IDEAL_MAX;
        partial void OnTIPO_ESTOQUE_IDEAL_MAXChanging(String value);
        partial void OnTIPO_ESTOQUE_IDEAL_MAXChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Byte> FATOR_S
        {
            get { return _FATOR_S; }
            set
            {
                OnFATOR_SChanging(value);
                ReportPropertyChanging("FATOR_S");
                _FATOR_S = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_S");
                OnFATOR_SChanged();
            }
        }
        private Nullable<Byte> _FATOR_S;
        partial void OnFATOR_SChanging(Nullable<Byte> value);
        partial void OnFATOR_SChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Byte> FATOR_W
        {
            get { return _FATOR_W; }
            set
            {
                OnFATOR_WChanging(value);
                ReportPropertyChanging("FATOR_W");
                _FATOR_W = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_W");
                OnFATOR_WChanged();
            }
        }
        private Nullable<Byte> _FATOR_W;
        partial void OnFATOR_WChanging(Nullable<Byte> value);
        partial void OnFATOR_WChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_ABERTURA
        {
            get { return _DATA_ABERTURA; }
            set
            {
                OnDATA_ABERTURAChanging(value);
                ReportPropertyChanging("DATA_ABERTURA");
                _DATA_ABERTURA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_ABERTURA");
                OnDATA_ABERTURAChanged();
            }
        }
        private Nullable<DateTime> _DATA_ABERTURA;
        partial void OnDATA_ABERTURAChanging(Nullable<DateTime> value);
        partial void OnDATA_ABERTURAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_FECHAMENTO
        {
            get { return _DATA_FECHAMENTO; }
            set
            {
                OnDATA_FECHAMENTOChanging(value);
                ReportPropertyChanging("DATA_FECHAMENTO");
                _DATA_FECHAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_FECHAMENTO");
                OnDATA_FECHAMENTOChanged();
            }
        }
        private Nullable<DateTime> _DATA_FECHAMENTO;
        partial void OnDATA_FECHAMENTOChanging(Nullable<DateTime> value);
        partial void OnDATA_FECHAMENTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String FILIAL_ESPELHO
        {
            get { return _FILIAL_ESPELHO; }
            set
            {
                OnFILIAL_ESPELHOChanging(value);
                ReportPropertyChanging("FILIAL_ESPELHO");
                _FILIAL_ESPELHO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL_ESPELHO");
                OnFILIAL_ESPELHOChanged();
            }
        }
        private String _FILIAL_ESPELHO;
        partial void OnFILIAL_ESPELHOChanging(String value);
        partial void OnFILIAL_ESPELHOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> FATOR_FILIAL_ESPELHO
        {
            get { return _FATOR_FILIAL_ESPELHO; }
            set
            {
                OnFATOR_FILIAL_ESPELHOChanging(value);
                ReportPropertyChanging("FATOR_FILIAL_ESPELHO");
                _FATOR_FILIAL_ESPELHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_FILIAL_ESPELHO");
                OnFATOR_FILIAL_ESPELHOChanged();
            }
        }
        private Nullable<Decimal> _FATOR_FILIAL_ESPELHO;
        partial void OnFATOR_FILIAL_ESPELHOChanging(Nullable<Decimal> value);
        partial void OnFATOR_FILIAL_ESPELHOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Byte> LX_TIPO_APURACAO
        {
            get { return _LX_TIPO_APURACAO; }
            set
            {
                OnLX_TIPO_APURACAOChanging(value);
                ReportPropertyChanging("LX_TIPO_APURACAO");
                _LX_TIPO_APURACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_TIPO_APURACAO");
                OnLX_TIPO_APURACAOChanged();
            }
        }
        private Nullable<Byte> _LX_TIPO_APURACAO;
        partial void OnLX_TIPO_APURACAOChanging(Nullable<Byte> value);
        partial void OnLX_TIPO_APURACAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Byte> COBERTURA_LOJA
        {
            get { return _COBERTURA_LOJA; }
            set
            {
                OnCOBERTURA_LOJAChanging(value);
                ReportPropertyChanging("COBERTURA_LOJA");
                _COBERTURA_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COBERTURA_LOJA");
                OnCOBERTURA_LOJAChanged();
            }
        }
        private Nullable<Byte> _COBERTURA_LOJA;
        partial void OnCOBERTURA_LOJAChanging(Nullable<Byte> value);
        partial void OnCOBERTURA_LOJAChanged();
    }
}
