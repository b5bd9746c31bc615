#pragma warning disable 1591

namespace Beltaro.POS9508.EDM
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_SAIDAS")]
    [global::System.Serializable()]
    public partial class LOJA_SAIDAS : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LOJA_SAIDAS object.
        /// </summary>
        /// <param name="rOMANEIO_PRODUTO">Initial value of the ROMANEIO_PRODUTO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="nUMERO_NF_TRANSFERENCIA">Initial value of the NUMERO_NF_TRANSFERENCIA property.</param>
        /// <param name="iNDICA_DEVOLUCAO">Initial value of the INDICA_DEVOLUCAO property.</param>
        /// <param name="eMISSAO">Initial value of the EMISSAO property.</param>
        /// <param name="sAIDA_ENCERRADA">Initial value of the SAIDA_ENCERRADA property.</param>
        /// <param name="rOMANEIO_AJUSTE">Initial value of the ROMANEIO_AJUSTE property.</param>
        /// <param name="sAIDA_CANCELADA">Initial value of the SAIDA_CANCELADA property.</param>
        public static LOJA_SAIDAS CreateLOJA_SAIDAS(string rOMANEIO_PRODUTO, string fILIAL, string nUMERO_NF_TRANSFERENCIA, bool iNDICA_DEVOLUCAO, global::System.DateTime eMISSAO, bool sAIDA_ENCERRADA, bool rOMANEIO_AJUSTE, bool sAIDA_CANCELADA)
        {
            LOJA_SAIDAS lOJA_SAIDAS = new LOJA_SAIDAS();
            lOJA_SAIDAS.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            lOJA_SAIDAS.FILIAL = fILIAL;
            lOJA_SAIDAS.NUMERO_NF_TRANSFERENCIA = nUMERO_NF_TRANSFERENCIA;
            lOJA_SAIDAS.INDICA_DEVOLUCAO = iNDICA_DEVOLUCAO;
            lOJA_SAIDAS.EMISSAO = eMISSAO;
            lOJA_SAIDAS.SAIDA_ENCERRADA = sAIDA_ENCERRADA;
            lOJA_SAIDAS.ROMANEIO_AJUSTE = rOMANEIO_AJUSTE;
            lOJA_SAIDAS.SAIDA_CANCELADA = sAIDA_CANCELADA;
            return lOJA_SAIDAS;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ROMANEIO_PRODUTO
        {
            get
            {
                return this._ROMANEIO_PRODUTO;
            }
            set
            {
                if (this._ROMANEIO_PRODUTO != value)
                {
                    this.ROMANEIO_PRODUTOChanging(value);
                    this.ReportPropertyChanging("ROMANEIO_PRODUTO");
                    this._ROMANEIO_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ROMANEIO_PRODUTO");
                    this.ROMANEIO_PRODUTOChanged();
                }
            }
        }
        private string _ROMANEIO_PRODUTO;
        partial void ROMANEIO_PRODUTOChanging(string value);
        partial void ROMANEIO_PRODUTOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FILIAL
        {
            get
            {
                return this._FILIAL;
            }
            set
            {
                if (this._FILIAL != value)
                {
                    this.FILIALChanging(value);
                    this.ReportPropertyChanging("FILIAL");
                    this._FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL");
                    this.FILIALChanged();
                }
            }
        }
        private string _FILIAL;
        partial void FILIALChanging(string value);
        partial void FILIALChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_TAB_PRECO
        {
            get
            {
                return this._CODIGO_TAB_PRECO;
            }
            set
            {
                this.CODIGO_TAB_PRECOChanging(value);
                this.ReportPropertyChanging("CODIGO_TAB_PRECO");
                this._CODIGO_TAB_PRECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_TAB_PRECO");
                this.CODIGO_TAB_PRECOChanged();
            }
        }
        private string _CODIGO_TAB_PRECO;
        partial void CODIGO_TAB_PRECOChanging(string value);
        partial void CODIGO_TAB_PRECOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TIPO_ENTRADA_SAIDA
        {
            get
            {
                return this._TIPO_ENTRADA_SAIDA;
            }
            set
            {
                this.TIPO_ENTRADA_SAIDAChanging(value);
                this.ReportPropertyChanging("TIPO_ENTRADA_SAIDA");
                this._TIPO_ENTRADA_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_ENTRADA_SAIDA");
                this.TIPO_ENTRADA_SAIDAChanged();
            }
        }
        private string _TIPO_ENTRADA_SAIDA;
        partial void TIPO_ENTRADA_SAIDAChanging(string value);
        partial void TIPO_ENTRADA_SAIDAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FILIAL_DESTINO
        {
            get
            {
                return this._FILIAL_DESTINO;
            }
            set
            {
                this.FILIAL_DESTINOChanging(value);
                this.ReportPropertyChanging("FILIAL_DESTINO");
                this._FILIAL_DESTINO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FILIAL_DESTINO");
                this.FILIAL_DESTINOChanged();
            }
        }
        private string _FILIAL_DESTINO;
        partial void FILIAL_DESTINOChanging(string value);
        partial void FILIAL_DESTINOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NUMERO_NF_TRANSFERENCIA
        {
            get
            {
                return this._NUMERO_NF_TRANSFERENCIA;
            }
            set
            {
                this.NUMERO_NF_TRANSFERENCIAChanging(value);
                this.ReportPropertyChanging("NUMERO_NF_TRANSFERENCIA");
                this._NUMERO_NF_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NUMERO_NF_TRANSFERENCIA");
                this.NUMERO_NF_TRANSFERENCIAChanged();
            }
        }
        private string _NUMERO_NF_TRANSFERENCIA;
        partial void NUMERO_NF_TRANSFERENCIAChanging(string value);
        partial void NUMERO_NF_TRANSFERENCIAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RESPONSAVEL
        {
            get
            {
                return this._RESPONSAVEL;
            }
            set
            {
                this.RESPONSAVELChanging(value);
                this.ReportPropertyChanging("RESPONSAVEL");
                this._RESPONSAVEL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RESPONSAVEL");
                this.RESPONSAVELChanged();
            }
        }
        private string _RESPONSAVEL;
        partial void RESPONSAVELChanging(string value);
        partial void RESPONSAVELChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INDICA_DEVOLUCAO
        {
            get
            {
                return this._INDICA_DEVOLUCAO;
            }
            set
            {
                this.INDICA_DEVOLUCAOChanging(value);
                this.ReportPropertyChanging("INDICA_DEVOLUCAO");
                this._INDICA_DEVOLUCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_DEVOLUCAO");
                this.INDICA_DEVOLUCAOChanged();
            }
        }
        private bool _INDICA_DEVOLUCAO;
        partial void INDICA_DEVOLUCAOChanging(bool value);
        partial void INDICA_DEVOLUCAOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FORNECEDOR_DEVOLUCAO
        {
            get
            {
                return this._FORNECEDOR_DEVOLUCAO;
            }
            set
            {
                this.FORNECEDOR_DEVOLUCAOChanging(value);
                this.ReportPropertyChanging("FORNECEDOR_DEVOLUCAO");
                this._FORNECEDOR_DEVOLUCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FORNECEDOR_DEVOLUCAO");
                this.FORNECEDOR_DEVOLUCAOChanged();
            }
        }
        private string _FORNECEDOR_DEVOLUCAO;
        partial void FORNECEDOR_DEVOLUCAOChanging(string value);
        partial void FORNECEDOR_DEVOLUCAOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime EMISSAO
        {
            get
            {
                return this._EMISSAO;
            }
            set
            {
                this.EMISSAOChanging(value);
                this.ReportPropertyChanging("EMISSAO");
                this._EMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMISSAO");
                this.EMISSAOChanged();
            }
        }
        private global::System.DateTime _EMISSAO;
        partial void EMISSAOChanging(global::System.DateTime value);
        partial void EMISSAOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] TIMESTAMP
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._TIMESTAMP);
            }
            set
            {
                this.TIMESTAMPChanging(value);
                this.ReportPropertyChanging("TIMESTAMP");
                this._TIMESTAMP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIMESTAMP");
                this.TIMESTAMPChanged();
            }
        }
        private byte[] _TIMESTAMP;
        partial void TIMESTAMPChanging(byte[] value);
        partial void TIMESTAMPChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> QTDE_TOTAL
        {
            get
            {
                return this._QTDE_TOTAL;
            }
            set
            {
                this.QTDE_TOTALChanging(value);
                this.ReportPropertyChanging("QTDE_TOTAL");
                this._QTDE_TOTAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_TOTAL");
                this.QTDE_TOTALChanged();
            }
        }
        private global::System.Nullable<decimal> _QTDE_TOTAL;
        partial void QTDE_TOTALChanging(global::System.Nullable<decimal> value);
        partial void QTDE_TOTALChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> VALOR_TOTAL
        {
            get
            {
                return this._VALOR_TOTAL;
            }
            set
            {
                this.VALOR_TOTALChanging(value);
                this.ReportPropertyChanging("VALOR_TOTAL");
                this._VALOR_TOTAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_TOTAL");
                this.VALOR_TOTALChanged();
            }
        }
        private global::System.Nullable<decimal> _VALOR_TOTAL;
        partial void VALOR_TOTALChanging(global::System.Nullable<decimal> value);
        partial void VALOR_TOTALChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> FATOR_PRECO
        {
            get
            {
                return this._FATOR_PRECO;
            }
            set
            {
                this.FATOR_PRECOChanging(value);
                this.ReportPropertyChanging("FATOR_PRECO");
                this._FATOR_PRECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_PRECO");
                this.FATOR_PRECOChanged();
            }
        }
        private global::System.Nullable<decimal> _FATOR_PRECO;
        partial void FATOR_PRECOChanging(global::System.Nullable<decimal> value);
        partial void FATOR_PRECOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.DATA_PARA_TRANSFERENCIAChanging(value);
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                this.DATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void DATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void DATA_PARA_TRANSFERENCIAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string STATUS_TRANSITO
        {
            get
            {
                return this._STATUS_TRANSITO;
            }
            set
            {
                this.STATUS_TRANSITOChanging(value);
                this.ReportPropertyChanging("STATUS_TRANSITO");
                this._STATUS_TRANSITO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("STATUS_TRANSITO");
                this.STATUS_TRANSITOChanged();
            }
        }
        private string _STATUS_TRANSITO;
        partial void STATUS_TRANSITOChanging(string value);
        partial void STATUS_TRANSITOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SERIE_NF
        {
            get
            {
                return this._SERIE_NF;
            }
            set
            {
                this.SERIE_NFChanging(value);
                this.ReportPropertyChanging("SERIE_NF");
                this._SERIE_NF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SERIE_NF");
                this.SERIE_NFChanged();
            }
        }
        private string _SERIE_NF;
        partial void SERIE_NFChanging(string value);
        partial void SERIE_NFChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OBS
        {
            get
            {
                return this._OBS;
            }
            set
            {
                this.OBSChanging(value);
                this.ReportPropertyChanging("OBS");
                this._OBS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OBS");
                this.OBSChanged();
            }
        }
        private string _OBS;
        partial void OBSChanging(string value);
        partial void OBSChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NF_SAIDA
        {
            get
            {
                return this._NF_SAIDA;
            }
            set
            {
                this.NF_SAIDAChanging(value);
                this.ReportPropertyChanging("NF_SAIDA");
                this._NF_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NF_SAIDA");
                this.NF_SAIDAChanged();
            }
        }
        private string _NF_SAIDA;
        partial void NF_SAIDAChanging(string value);
        partial void NF_SAIDAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SAIDA_ENCERRADA
        {
            get
            {
                return this._SAIDA_ENCERRADA;
            }
            set
            {
                this.SAIDA_ENCERRADAChanging(value);
                this.ReportPropertyChanging("SAIDA_ENCERRADA");
                this._SAIDA_ENCERRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SAIDA_ENCERRADA");
                this.SAIDA_ENCERRADAChanged();
            }
        }
        private bool _SAIDA_ENCERRADA;
        partial void SAIDA_ENCERRADAChanging(bool value);
        partial void SAIDA_ENCERRADAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ROMANEIO_AJUSTE
        {
            get
            {
                return this._ROMANEIO_AJUSTE;
            }
            set
            {
                this.ROMANEIO_AJUSTEChanging(value);
                this.ReportPropertyChanging("ROMANEIO_AJUSTE");
                this._ROMANEIO_AJUSTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ROMANEIO_AJUSTE");
                this.ROMANEIO_AJUSTEChanged();
            }
        }
        private bool _ROMANEIO_AJUSTE;
        partial void ROMANEIO_AJUSTEChanging(bool value);
        partial void ROMANEIO_AJUSTEChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MOV_NF_SAIDA
        {
            get
            {
                return this._MOV_NF_SAIDA;
            }
            set
            {
                this.MOV_NF_SAIDAChanging(value);
                this.ReportPropertyChanging("MOV_NF_SAIDA");
                this._MOV_NF_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MOV_NF_SAIDA");
                this.MOV_NF_SAIDAChanged();
            }
        }
        private string _MOV_NF_SAIDA;
        partial void MOV_NF_SAIDAChanging(string value);
        partial void MOV_NF_SAIDAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MOV_SERIE_NF
        {
            get
            {
                return this._MOV_SERIE_NF;
            }
            set
            {
                this.MOV_SERIE_NFChanging(value);
                this.ReportPropertyChanging("MOV_SERIE_NF");
                this._MOV_SERIE_NF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MOV_SERIE_NF");
                this.MOV_SERIE_NFChanged();
            }
        }
        private string _MOV_SERIE_NF;
        partial void MOV_SERIE_NFChanging(string value);
        partial void MOV_SERIE_NFChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MOV_FILIAL
        {
            get
            {
                return this._MOV_FILIAL;
            }
            set
            {
                this.MOV_FILIALChanging(value);
                this.ReportPropertyChanging("MOV_FILIAL");
                this._MOV_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MOV_FILIAL");
                this.MOV_FILIALChanged();
            }
        }
        private string _MOV_FILIAL;
        partial void MOV_FILIALChanging(string value);
        partial void MOV_FILIALChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SAIDA_CANCELADA
        {
            get
            {
                return this._SAIDA_CANCELADA;
            }
            set
            {
                this.SAIDA_CANCELADAChanging(value);
                this.ReportPropertyChanging("SAIDA_CANCELADA");
                this._SAIDA_CANCELADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SAIDA_CANCELADA");
                this.SAIDA_CANCELADAChanged();
            }
        }
        private bool _SAIDA_CANCELADA;
        partial void SAIDA_CANCELADAChanging(bool value);
        partial void SAIDA_CANCELADAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SUGESTAO_TRANSFERENCIA
        {
            get
            {
                return this._SUGESTAO_TRANSFERENCIA;
            }
            set
            {
                this.SUGESTAO_TRANSFERENCIAChanging(value);
                this.ReportPropertyChanging("SUGESTAO_TRANSFERENCIA");
                this._SUGESTAO_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SUGESTAO_TRANSFERENCIA");
                this.SUGESTAO_TRANSFERENCIAChanged();
            }
        }
        private string _SUGESTAO_TRANSFERENCIA;
        partial void SUGESTAO_TRANSFERENCIAChanging(string value);
        partial void SUGESTAO_TRANSFERENCIAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> LX_STATUS_SAIDA
        {
            get
            {
                return this._LX_STATUS_SAIDA;
            }
            set
            {
                this.LX_STATUS_SAIDAChanging(value);
                this.ReportPropertyChanging("LX_STATUS_SAIDA");
                this._LX_STATUS_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LX_STATUS_SAIDA");
                this.LX_STATUS_SAIDAChanged();
            }
        }
        private global::System.Nullable<byte> _LX_STATUS_SAIDA;
        partial void LX_STATUS_SAIDAChanging(global::System.Nullable<byte> value);
        partial void LX_STATUS_SAIDAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_CLIENTE
        {
            get
            {
                return this._CODIGO_CLIENTE;
            }
            set
            {
                this.CODIGO_CLIENTEChanging(value);
                this.ReportPropertyChanging("CODIGO_CLIENTE");
                this._CODIGO_CLIENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_CLIENTE");
                this.CODIGO_CLIENTEChanged();
            }
        }
        private string _CODIGO_CLIENTE;
        partial void CODIGO_CLIENTEChanging(string value);
        partial void CODIGO_CLIENTEChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12381_LOJA_SAIDAS_PRODUTO", "LOJA_SAIDAS_PRODUTO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_SAIDAS_PRODUTO> LOJA_SAIDAS_PRODUTO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_SAIDAS_PRODUTO>("BeltaroERPModel.XFK12381_LOJA_SAIDAS_PRODUTO", "LOJA_SAIDAS_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_SAIDAS_PRODUTO>("BeltaroERPModel.XFK12381_LOJA_SAIDAS_PRODUTO", "LOJA_SAIDAS_PRODUTO", value);
                }
            }
        }
    }
}

#pragma warning restore 1591
