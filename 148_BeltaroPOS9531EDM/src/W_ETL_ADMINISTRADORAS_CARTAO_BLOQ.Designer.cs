#pragma warning disable 1591

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="W_ETL_ADMINISTRADORAS_CARTAO_BLOQ")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class W_ETL_ADMINISTRADORAS_CARTAO_BLOQ : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new W_ETL_ADMINISTRADORAS_CARTAO_BLOQ object.
        /// </summary>
        /// <param name="cODIGO_ADMINISTRADORA">Initial value of the CODIGO_ADMINISTRADORA property.</param>
        /// <param name="cOD_FILIAL">Initial value of the COD_FILIAL property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        public static W_ETL_ADMINISTRADORAS_CARTAO_BLOQ CreateW_ETL_ADMINISTRADORAS_CARTAO_BLOQ(global::System.String cODIGO_ADMINISTRADORA, global::System.String cOD_FILIAL, global::System.String cODIGO_FILIAL)
        {
            W_ETL_ADMINISTRADORAS_CARTAO_BLOQ w_ETL_ADMINISTRADORAS_CARTAO_BLOQ = new W_ETL_ADMINISTRADORAS_CARTAO_BLOQ();
            w_ETL_ADMINISTRADORAS_CARTAO_BLOQ.CODIGO_ADMINISTRADORA = cODIGO_ADMINISTRADORA;
            w_ETL_ADMINISTRADORAS_CARTAO_BLOQ.COD_FILIAL = cOD_FILIAL;
            w_ETL_ADMINISTRADORAS_CARTAO_BLOQ.CODIGO_FILIAL = cODIGO_FILIAL;
            return w_ETL_ADMINISTRADORAS_CARTAO_BLOQ;
        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_ADMINISTRADORA
        {
            get
            {
                return _CODIGO_ADMINISTRADORA;
            }
            set
            {
                if (_CODIGO_ADMINISTRADORA != value)
                {
                    ReportPropertyChanging("CODIGO_ADMINISTRADORA");
                    _CODIGO_ADMINISTRADORA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_ADMINISTRADORA");
                }
            }
        }
        private global::System.String _CODIGO_ADMINISTRADORA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_FILIAL
        {
            get
            {
                return _COD_FILIAL;
            }
            set
            {
                if (_COD_FILIAL != value)
                {
                    ReportPropertyChanging("COD_FILIAL");
                    _COD_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COD_FILIAL");
                }
            }
        }
        private global::System.String _COD_FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                ReportPropertyChanging("CODIGO_FILIAL");
                _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_FILIAL");
            }
        }
        private global::System.String _CODIGO_FILIAL;

        #endregion

    
    }
}

#pragma warning restore 1591
