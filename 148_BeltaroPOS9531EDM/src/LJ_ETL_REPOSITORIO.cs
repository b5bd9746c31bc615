/*
 * Maps a row of LJ_ETL_REPOSITORIO onto an Entity Framework EntityObject keyed by an Int64 ID. The
 * row holds the required TABELA, FILTRO, ID_ETL_TIPO, INDICA_EXCLUSAO and DATA_HORA_CRIACAO, plus
 * optional CODIGO_FILIAL and VERSAO. Every setter calls its partial Changing hook, notifies the
 * change tracker around a SetValidValue write, then calls the Changed hook. There are no
 * navigation properties, so ID_ETL_TIPO and CODIGO_FILIAL are stored as plain values.
 */
namespace Beltaro.POS9531.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LJ_ETL_REPOSITORIO")]
    public partial class LJ_ETL_REPOSITORIO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LJ_ETL_REPOSITORIO object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="tABELA">Initial value of the TABELA property.</param>
        /// <param name="fILTRO">Initial value of the FILTRO property.</param>
        /// <param name="iD_ETL_TIPO">Initial value of the ID_ETL_TIPO property.</param>
        /// <param name="iNDICA_EXCLUSAO">Initial value of the INDICA_EXCLUSAO property.</param>
        /// <param name="dATA_HORA_CRIACAO">Initial value of the DATA_HORA_CRIACAO property.</param>
        public static LJ_ETL_REPOSITORIO CreateLJ_ETL_REPOSITORIO(global::System.Int64 id, global::System.String tABELA, global::System.String fILTRO, global::System.Int16 iD_ETL_TIPO, global::System.Boolean iNDICA_EXCLUSAO, global::System.DateTime dATA_HORA_CRIACAO)
        {
            // Sets the six non-nullable properties; CODIGO_FILIAL and VERSAO stay null. A null
            // tABELA or fILTRO throws from its setter, and the half-built object is discarded.
            LJ_ETL_REPOSITORIO lJ_ETL_REPOSITORIO = new LJ_ETL_REPOSITORIO();
            lJ_ETL_REPOSITORIO.ID = id;
            lJ_ETL_REPOSITORIO.TABELA = tABELA;
            lJ_ETL_REPOSITORIO.FILTRO = fILTRO;
            lJ_ETL_REPOSITORIO.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_ETL_REPOSITORIO.INDICA_EXCLUSAO = iNDICA_EXCLUSAO;
            lJ_ETL_REPOSITORIO.DATA_HORA_CRIACAO = dATA_HORA_CRIACAO;
            return lJ_ETL_REPOSITORIO;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Int64 key, the only key in this file wider than Int32. A caller holding an int widens
        /// implicitly, but narrowing a long value anywhere would truncate it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The equality guard makes reassigning the current key silent, since the tracker
                // does not accept key changes on a tracked entity.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int64 _ID;
        partial void OnIDChanging(global::System.Int64 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// Required string. With no equality guard, writing identical text still notifies the
        /// tracker.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // False makes SetValidValue throw on null.
                _TABELA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TABELA");
                OnTABELAChanged();
            }
        }
        private global::System.String _TABELA;
        partial void OnTABELAChanging(global::System.String value);
        partial void OnTABELAChanged();
    
        /// <summary>
        /// Same rule as TABELA: FILTRO is non-nullable and has no equality guard.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILTRO
        {
            get
            {
                return _FILTRO;
            }
            set
            {
                OnFILTROChanging(value);
                ReportPropertyChanging("FILTRO");
                // Null is rejected; an empty string passes the null check.
                _FILTRO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILTRO");
                OnFILTROChanged();
            }
        }
        private global::System.String _FILTRO;
        partial void OnFILTROChanging(global::System.String value);
        partial void OnFILTROChanged();
    
        /// <summary>
        /// Int16, so values must fit -32768 to 32767 before assignment.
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
        /// Non-nullable Boolean. An object built without the factory reads false until set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_EXCLUSAO
        {
            get
            {
                return _INDICA_EXCLUSAO;
            }
            set
            {
                OnINDICA_EXCLUSAOChanging(value);
                ReportPropertyChanging("INDICA_EXCLUSAO");
                // SetValidValue on a bool just returns the value, since a bool cannot be null.
                _INDICA_EXCLUSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_EXCLUSAO");
                OnINDICA_EXCLUSAOChanged();
            }
        }
        private global::System.Boolean _INDICA_EXCLUSAO;
        partial void OnINDICA_EXCLUSAOChanging(global::System.Boolean value);
        partial void OnINDICA_EXCLUSAOChanged();
    
        /// <summary>
        /// Optional here, unlike the key member CODIGO_FILIAL in LJ_ETL_ESTATISTICA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // True lets null through, so a row may have no CODIGO_FILIAL.
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL");
                OnCODIGO_FILIALChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// Required DateTime that the factory always sets. Without the factory it holds
        /// DateTime.MinValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_CRIACAO
        {
            get
            {
                return _DATA_HORA_CRIACAO;
            }
            set
            {
                OnDATA_HORA_CRIACAOChanging(value);
                ReportPropertyChanging("DATA_HORA_CRIACAO");
                _DATA_HORA_CRIACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_CRIACAO");
                OnDATA_HORA_CRIACAOChanged();
            }
        }
        private global::System.DateTime _DATA_HORA_CRIACAO;
        partial void OnDATA_HORA_CRIACAOChanging(global::System.DateTime value);
        partial void OnDATA_HORA_CRIACAOChanged();
    
        /// <summary>
        /// Optional string that the factory never sets, so it is null until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VERSAO
        {
            get
            {
                return _VERSAO;
            }
            set
            {
                OnVERSAOChanging(value);
                ReportPropertyChanging("VERSAO");
                // True permits null, matching IsNullable=true.
                _VERSAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VERSAO");
                OnVERSAOChanged();
            }
        }
        private global::System.String _VERSAO;
        partial void OnVERSAOChanging(global::System.String value);
        partial void OnVERSAOChanged();

        #endregion

    }
}
