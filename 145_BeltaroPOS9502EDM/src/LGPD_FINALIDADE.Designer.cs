using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Beltaro.POS9502.EDM
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LGPD_FINALIDADE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LGPD_FINALIDADE : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LGPD_FINALIDADE object.
        /// </summary>
        /// <param name="iD_FINALIDADE">Initial value of the ID_FINALIDADE property.</param>
        /// <param name="iD_AMBIENTE">Initial value of the ID_AMBIENTE property.</param>
        /// <param name="cODIGO">Initial value of the CODIGO property.</param>
        /// <param name="dESCRICAO">Initial value of the DESCRICAO property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static LGPD_FINALIDADE CreateLGPD_FINALIDADE(global::System.Int32 iD_FINALIDADE, global::System.Int32 iD_AMBIENTE, global::System.String cODIGO, global::System.String dESCRICAO, global::System.Boolean iNATIVO)
        {
            LGPD_FINALIDADE lGPD_FINALIDADE = new LGPD_FINALIDADE();
            lGPD_FINALIDADE.ID_FINALIDADE = iD_FINALIDADE;
            lGPD_FINALIDADE.ID_AMBIENTE = iD_AMBIENTE;
            lGPD_FINALIDADE.CODIGO = cODIGO;
            lGPD_FINALIDADE.DESCRICAO = dESCRICAO;
            lGPD_FINALIDADE.INATIVO = iNATIVO;
            return lGPD_FINALIDADE;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_FINALIDADE
        {
            get
            {
                return _ID_FINALIDADE;
            }
            set
            {
                if (_ID_FINALIDADE != value)
                {
                    OnID_FINALIDADEChanging(value);
                    ReportPropertyChanging("ID_FINALIDADE");
                    _ID_FINALIDADE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_FINALIDADE");
                    OnID_FINALIDADEChanged();
                }
            }
        }
        private global::System.Int32 _ID_FINALIDADE;
        partial void OnID_FINALIDADEChanging(global::System.Int32 value);
        partial void OnID_FINALIDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_AMBIENTE
        {
            get
            {
                return _ID_AMBIENTE;
            }
            set
            {
                OnID_AMBIENTEChanging(value);
                ReportPropertyChanging("ID_AMBIENTE");
                _ID_AMBIENTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_AMBIENTE");
                OnID_AMBIENTEChanged();
            }
        }
        private global::System.Int32 _ID_AMBIENTE;
        partial void OnID_AMBIENTEChanging(global::System.Int32 value);
        partial void OnID_AMBIENTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO
        {
            get
            {
                return _CODIGO;
            }
            set
            {
                OnCODIGOChanging(value);
                ReportPropertyChanging("CODIGO");
                _CODIGO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO");
                OnCODIGOChanged();
            }
        }
        private global::System.String _CODIGO;
        partial void OnCODIGOChanging(global::System.String value);
        partial void OnCODIGOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
        private global::System.String _DESCRICAO;
        partial void OnDESCRICAOChanging(global::System.String value);
        partial void OnDESCRICAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_SERVER
        {
            get
            {
                return _ID_SERVER;
            }
            set
            {
                OnID_SERVERChanging(value);
                ReportPropertyChanging("ID_SERVER");
                _ID_SERVER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_SERVER");
                OnID_SERVERChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_SERVER;
        partial void OnID_SERVERChanging(Nullable<global::System.Int32> value);
        partial void OnID_SERVERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO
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
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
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
