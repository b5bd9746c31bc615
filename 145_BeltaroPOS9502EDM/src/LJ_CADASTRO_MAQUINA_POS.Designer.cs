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
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_CADASTRO_MAQUINA_POS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_CADASTRO_MAQUINA_POS : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new LJ_CADASTRO_MAQUINA_POS object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="nUMERO_DE_SERIE">Initial value of the NUMERO_DE_SERIE property.</param>
        /// <param name="dESCRICAO">Initial value of the DESCRICAO property.</param>
        public static LJ_CADASTRO_MAQUINA_POS CreateLJ_CADASTRO_MAQUINA_POS(global::System.String cODIGO_FILIAL, global::System.String nUMERO_DE_SERIE, global::System.String dESCRICAO)
        {
            LJ_CADASTRO_MAQUINA_POS lJ_CADASTRO_MAQUINA_POS = new LJ_CADASTRO_MAQUINA_POS();
            lJ_CADASTRO_MAQUINA_POS.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_CADASTRO_MAQUINA_POS.NUMERO_DE_SERIE = nUMERO_DE_SERIE;
            lJ_CADASTRO_MAQUINA_POS.DESCRICAO = dESCRICAO;
            return lJ_CADASTRO_MAQUINA_POS;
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

        private global::System.String _NUMERO_DE_SERIE;
        /// <summary>
        /// Não há uma descrição disponível para esta coluna.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_DE_SERIE
        {
            get
            {
                return _NUMERO_DE_SERIE;
            }
            set
            {
                if (_NUMERO_DE_SERIE != value)
                {
                    OnNUMERO_DE_SERIEChanging(value);
                    ReportPropertyChanging("NUMERO_DE_SERIE");
                    _NUMERO_DE_SERIE = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NUMERO_DE_SERIE");
                    OnNUMERO_DE_SERIEChanged();
                }
            }
        }
        partial void OnNUMERO_DE_SERIEChanging(global::System.String value);
        partial void OnNUMERO_DE_SERIEChanged();

        #endregion

        #region Primitive Properties

        private global::System.String _DESCRICAO;
        /// <summary>
        /// Não há uma descrição disponível para esta coluna.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESCRICAO
        {
            get
            {
                return _DESCRICAO;
            }
            set
            {
                OnDESCRICAOChanging(value);
                ReportPropertyChanging("DESCRICAO");
                _DESCRICAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESCRICAO");
                OnDESCRICAOChanged();
            }
        }
        partial void OnDESCRICAOChanging(global::System.String value);
        partial void OnDESCRICAOChanged();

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
