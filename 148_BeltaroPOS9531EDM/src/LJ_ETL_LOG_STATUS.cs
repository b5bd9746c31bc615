/*
 * Maps a row of LJ_ETL_LOG_STATUS onto an Entity Framework EntityObject keyed by the single Int32
 * ID_ETL_LOG_STATUS. CODIGO_FILIAL, ID_ETL_ARQUIVO, ID_ETL_TIPO, COD_RETORNO and CRITICA_PROCESSO
 * are all non-nullable, so the factory has to supply every one of them. Each setter reports the
 * change to the tracker between its two partial hooks. ID_ETL_ARQUIVO and ID_ETL_TIPO are plain
 * scalars here, with no navigation properties behind them.
 */
namespace Beltaro.POS9531.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LJ_ETL_LOG_STATUS")]
    public partial class LJ_ETL_LOG_STATUS : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LJ_ETL_LOG_STATUS object.
        /// </summary>
        /// <param name="iD_ETL_LOG_STATUS">Initial value of the ID_ETL_LOG_STATUS property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="iD_ETL_ARQUIVO">Initial value of the ID_ETL_ARQUIVO property.</param>
        /// <param name="iD_ETL_TIPO">Initial value of the ID_ETL_TIPO property.</param>
        /// <param name="cOD_RETORNO">Initial value of the COD_RETORNO property.</param>
        /// <param name="cRITICA_PROCESSO">Initial value of the CRITICA_PROCESSO property.</param>
        public static LJ_ETL_LOG_STATUS CreateLJ_ETL_LOG_STATUS(global::System.Int32 iD_ETL_LOG_STATUS, global::System.String cODIGO_FILIAL, global::System.Int32 iD_ETL_ARQUIVO, global::System.Int16 iD_ETL_TIPO, global::System.Int32 cOD_RETORNO, global::System.String cRITICA_PROCESSO)
        {
            // Every property of the entity is non-nullable, so the factory takes all six values. A
            // null cODIGO_FILIAL or cRITICA_PROCESSO makes the matching setter throw, and the
            // object is never returned.
            LJ_ETL_LOG_STATUS lJ_ETL_LOG_STATUS = new LJ_ETL_LOG_STATUS();
            lJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS = iD_ETL_LOG_STATUS;
            lJ_ETL_LOG_STATUS.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_ETL_LOG_STATUS.ID_ETL_ARQUIVO = iD_ETL_ARQUIVO;
            lJ_ETL_LOG_STATUS.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_ETL_LOG_STATUS.COD_RETORNO = cOD_RETORNO;
            lJ_ETL_LOG_STATUS.CRITICA_PROCESSO = cRITICA_PROCESSO;
            return lJ_ETL_LOG_STATUS;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// The only key member. Its setter alone has an equality guard, so reassigning the current
        /// value is silent, while key changes on a tracked entity are not accepted by the tracker.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ETL_LOG_STATUS
        {
            get
            {
                return _ID_ETL_LOG_STATUS;
            }
            set
            {
                // When the value is equal, neither hook runs and no notification is raised.
                if (_ID_ETL_LOG_STATUS != value)
                {
                    OnID_ETL_LOG_STATUSChanging(value);
                    ReportPropertyChanging("ID_ETL_LOG_STATUS");
                    _ID_ETL_LOG_STATUS = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_LOG_STATUS");
                    OnID_ETL_LOG_STATUSChanged();
                }
            }
        }
        private global::System.Int32 _ID_ETL_LOG_STATUS;
        partial void OnID_ETL_LOG_STATUSChanging(global::System.Int32 value);
        partial void OnID_ETL_LOG_STATUSChanged();
    
        /// <summary>
        /// Required and not part of the key. Writing the same string again still raises
        /// notifications because there is no guard.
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
                // False makes SetValidValue reject null.
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_FILIAL");
                OnCODIGO_FILIALChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// Plain Int32 with no relationship attached to it in this class, so nothing checks that a
        /// matching LJ_ETL_ARQUIVO row exists before save.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ETL_ARQUIVO
        {
            get
            {
                return _ID_ETL_ARQUIVO;
            }
            set
            {
                OnID_ETL_ARQUIVOChanging(value);
                ReportPropertyChanging("ID_ETL_ARQUIVO");
                _ID_ETL_ARQUIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ETL_ARQUIVO");
                OnID_ETL_ARQUIVOChanged();
            }
        }
        private global::System.Int32 _ID_ETL_ARQUIVO;
        partial void OnID_ETL_ARQUIVOChanging(global::System.Int32 value);
        partial void OnID_ETL_ARQUIVOChanged();
    
        /// <summary>
        /// Int16 like ID_ETL_TIPO elsewhere in the model. Values must fit -32768 to 32767 before
        /// assignment.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_ETL_TIPO
        {
            get
            {
                return _ID_ETL_TIPO;
            }
            set
            {
                OnID_ETL_TIPOChanging(value);
                ReportPropertyChanging("ID_ETL_TIPO");
                _ID_ETL_TIPO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ETL_TIPO");
                OnID_ETL_TIPOChanged();
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
        partial void OnID_ETL_TIPOChanging(global::System.Int16 value);
        partial void OnID_ETL_TIPOChanged();
    
        /// <summary>
        /// Non-nullable Int32, so a new object holds 0 until set, and the factory always sets it.
        /// The setter accepts any Int32 value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 COD_RETORNO
        {
            get
            {
                return _COD_RETORNO;
            }
            set
            {
                OnCOD_RETORNOChanging(value);
                ReportPropertyChanging("COD_RETORNO");
                _COD_RETORNO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COD_RETORNO");
                OnCOD_RETORNOChanged();
            }
        }
        private global::System.Int32 _COD_RETORNO;
        partial void OnCOD_RETORNOChanging(global::System.Int32 value);
        partial void OnCOD_RETORNOChanged();
    
        /// <summary>
        /// Required here, whereas CRITICA_PROCESSO in LJ_ETL_PROCESSO allows null. Code copying
        /// between the two must supply a value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CRITICA_PROCESSO
        {
            get
            {
                return _CRITICA_PROCESSO;
            }
            set
            {
                OnCRITICA_PROCESSOChanging(value);
                ReportPropertyChanging("CRITICA_PROCESSO");
                // False makes SetValidValue throw on null; an empty string passes the null check.
                _CRITICA_PROCESSO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CRITICA_PROCESSO");
                OnCRITICA_PROCESSOChanged();
            }
        }
        private global::System.String _CRITICA_PROCESSO;
        partial void OnCRITICA_PROCESSOChanging(global::System.String value);
        partial void OnCRITICA_PROCESSOChanged();

        #endregion

    }
}
