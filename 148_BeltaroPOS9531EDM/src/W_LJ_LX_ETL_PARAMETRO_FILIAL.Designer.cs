namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="W_LJ_LX_ETL_PARAMETRO_FILIAL")]
    [global::System.Serializable()]
    public class W_LJ_LX_ETL_PARAMETRO_FILIAL : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new W_LJ_LX_ETL_PARAMETRO_FILIAL object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="cOD_FILIAL">Initial value of the COD_FILIAL property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="eMPRESA">Initial value of the EMPRESA property.</param>
        /// <param name="vALOR_ATUAL">Initial value of the VALOR_ATUAL property.</param>
        public static W_LJ_LX_ETL_PARAMETRO_FILIAL CreateW_LJ_LX_ETL_PARAMETRO_FILIAL(global::System.String cODIGO_FILIAL, global::System.String cOD_FILIAL, global::System.String fILIAL, global::System.Int32 eMPRESA, global::System.String vALOR_ATUAL)
        {
            W_LJ_LX_ETL_PARAMETRO_FILIAL w_lJ_LX_ETL_PARAMETRO_FILIAL = new W_LJ_LX_ETL_PARAMETRO_FILIAL();
            w_lJ_LX_ETL_PARAMETRO_FILIAL.CODIGO_FILIAL = cODIGO_FILIAL;
            w_lJ_LX_ETL_PARAMETRO_FILIAL.COD_FILIAL = cOD_FILIAL;
            w_lJ_LX_ETL_PARAMETRO_FILIAL.FILIAL = fILIAL;
            w_lJ_LX_ETL_PARAMETRO_FILIAL.EMPRESA = eMPRESA;
            w_lJ_LX_ETL_PARAMETRO_FILIAL.VALOR_ATUAL = vALOR_ATUAL;
            return w_lJ_LX_ETL_PARAMETRO_FILIAL;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string CODIGO_FILIAL
        {
            get
            {
                return this._CODIGO_FILIAL;
            }
            set
            {
                if (this._CODIGO_FILIAL != value)
                {
                    this.ReportPropertyChanging("CODIGO_FILIAL");
                    this._CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private string _CODIGO_FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string COD_FILIAL
        {
            get
            {
                return this._COD_FILIAL;
            }
            set
            {
                if (this._COD_FILIAL != value)
                {
                    this.ReportPropertyChanging("COD_FILIAL");
                    this._COD_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("COD_FILIAL");
                }
            }
        }
        private string _COD_FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    this.ReportPropertyChanging("FILIAL");
                    this._FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL");
                }
            }
        }
        private string _FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int EMPRESA
        {
            get
            {
                return this._EMPRESA;
            }
            set
            {
                if (this._EMPRESA != value)
                {
                    this.ReportPropertyChanging("EMPRESA");
                    this._EMPRESA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EMPRESA");
                }
            }
        }
        private int _EMPRESA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string REDE_LOJAS
        {
            get
            {
                return this._REDE_LOJAS;
            }
            set
            {
                this.ReportPropertyChanging("REDE_LOJAS");
                this._REDE_LOJAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("REDE_LOJAS");
            }
        }
        private string _REDE_LOJAS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string VALOR_ATUAL
        {
            get
            {
                return this._VALOR_ATUAL;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_ATUAL");
                this._VALOR_ATUAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VALOR_ATUAL");
            }
        }
        private string _VALOR_ATUAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string REDE_LOJAS_FILIAL
        {
            get
            {
                return this._REDE_LOJAS_FILIAL;
            }
            set
            {
                this.ReportPropertyChanging("REDE_LOJAS_FILIAL");
                this._REDE_LOJAS_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("REDE_LOJAS_FILIAL");
            }
        }
        private string _REDE_LOJAS_FILIAL;
    }
}
