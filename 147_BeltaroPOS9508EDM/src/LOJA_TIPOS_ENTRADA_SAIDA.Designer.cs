namespace Beltaro.POS9508.EDM
{
    #region Entidades

    /// <summary>
    /// No Metadoc information available for element [BeltaroERPModel.LOJA_TIPOS_ENTRADA_SAIDA].
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_TIPOS_ENTRADA_SAIDA")]
    public partial class LOJA_TIPOS_ENTRADA_SAIDA : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LOJA_TIPOS_ENTRADA_SAIDA object.
        /// </summary>
        /// <param name="tIPO_ENTRADA_SAIDA">Initial value of the TIPO_ENTRADA_SAIDA property.</param>
        public static LOJA_TIPOS_ENTRADA_SAIDA CreateLOJA_TIPOS_ENTRADA_SAIDA(string tIPO_ENTRADA_SAIDA)
        {
            LOJA_TIPOS_ENTRADA_SAIDA loja_tipos_entrada_saida = new LOJA_TIPOS_ENTRADA_SAIDA();
            loja_tipos_entrada_saida.TIPO_ENTRADA_SAIDA = tIPO_ENTRADA_SAIDA;
            return loja_tipos_entrada_saida;
        }
        /// <summary>
        /// No Metadoc information available for element [BeltaroERPModel.LOJA_TIPOS_ENTRADA_SAIDA.DESC_TIPO_ENTRADA_SAIDA].
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string DESC_TIPO_ENTRADA_SAIDA
        {
            get
            {
                return this._DESC_TIPO_ENTRADA_SAIDA;
            }
            set
            {
                this.DESC_TIPO_ENTRADA_SAIDAChanging(value);
                this.ReportPropertyChanging("DESC_TIPO_ENTRADA_SAIDA");
                this._DESC_TIPO_ENTRADA_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DESC_TIPO_ENTRADA_SAIDA");
                this.DESC_TIPO_ENTRADA_SAIDAChanged();
            }
        }
        private string _DESC_TIPO_ENTRADA_SAIDA;
        partial void DESC_TIPO_ENTRADA_SAIDAChanging(string value);
        partial void DESC_TIPO_ENTRADA_SAIDAChanged();

        /// <summary>
        /// No Metadoc information available for element [BeltaroERPModel.LOJA_TIPOS_ENTRADA_SAIDA.CM_OPERACAO].
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CM_OPERACAO
        {
            get
            {
                return this._CM_OPERACAO;
            }
            set
            {
                this.CM_OPERACAOChanging(value);
                this.ReportPropertyChanging("CM_OPERACAO");
                this._CM_OPERACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CM_OPERACAO");
                this.CM_OPERACAOChanged();
            }
        }
        private string _CM_OPERACAO;
        partial void CM_OPERACAOChanging(string value);
        partial void CM_OPERACAOChanged();

        /// <summary>
        /// No Metadoc information available for element [BeltaroERPModel.LOJA_TIPOS_ENTRADA_SAIDA.LX_TIPO_ENTRADA_SAIDA].
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Byte> LX_TIPO_ENTRADA_SAIDA
        {
            get
            {
                return this._LX_TIPO_ENTRADA_SAIDA;
            }
            set
            {
                this.LX_TIPO_ENTRADA_SAIDAChanging(value);
                this.ReportPropertyChanging("LX_TIPO_ENTRADA_SAIDA");
                this._LX_TIPO_ENTRADA_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LX_TIPO_ENTRADA_SAIDA");
                this.LX_TIPO_ENTRADA_SAIDAChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _LX_TIPO_ENTRADA_SAIDA;
        partial void LX_TIPO_ENTRADA_SAIDAChanging(global::System.Nullable<global::System.Byte> value);
        partial void LX_TIPO_ENTRADA_SAIDAChanged();

        /// <summary>
        /// No Metadoc information available for element [BeltaroERPModel.LOJA_TIPOS_ENTRADA_SAIDA.DATA_PARA_TRANSFERENCIA].
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        /// No Metadoc information available for element [BeltaroERPModel.LOJA_TIPOS_ENTRADA_SAIDA.TIPO_ENTRADA_SAIDA].
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string TIPO_ENTRADA_SAIDA
        {
            get
            {
                return this._TIPO_ENTRADA_SAIDA;
            }
            set
            {
                if (this._TIPO_ENTRADA_SAIDA != value)
                {
                    this.TIPO_ENTRADA_SAIDAChanging(value);
                    this.ReportPropertyChanging("TIPO_ENTRADA_SAIDA");
                    this._TIPO_ENTRADA_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("TIPO_ENTRADA_SAIDA");
                    this.TIPO_ENTRADA_SAIDAChanged();
                }
            }
        }
        private string _TIPO_ENTRADA_SAIDA;
        partial void TIPO_ENTRADA_SAIDAChanging(string value);
        partial void TIPO_ENTRADA_SAIDAChanged();

        /// <summary>
        /// No Metadoc information available for element [BeltaroERPModel.LOJA_TIPOS_ENTRADA_SAIDA.INDICADOR_ENTRADA_SAIDA].
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string INDICADOR_ENTRADA_SAIDA
        {
            get
            {
                return this._INDICADOR_ENTRADA_SAIDA;
            }
            set
            {
                this.INDICADOR_ENTRADA_SAIDAChanging(value);
                this.ReportPropertyChanging("INDICADOR_ENTRADA_SAIDA");
                this._INDICADOR_ENTRADA_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("INDICADOR_ENTRADA_SAIDA");
                this.INDICADOR_ENTRADA_SAIDAChanged();
            }
        }
        private string _INDICADOR_ENTRADA_SAIDA;
        partial void INDICADOR_ENTRADA_SAIDAChanging(string value);
        partial void INDICADOR_ENTRADA_SAIDAChanged();
    }

    #endregion

}
