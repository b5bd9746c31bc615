using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Beltaro.POS9502.EDM
{
    #region Entities
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_ETL_PROCESSO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LJ_ETL_PROCESSO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LJ_ETL_PROCESSO object.
        /// </summary>
        /// <param name="iD_ETL_PROCESSO">Initial value of the ID_ETL_PROCESSO property.</param>
        /// <param name="iD_ETL_ARQUIVO">Initial value of the ID_ETL_ARQUIVO property.</param>
        /// <param name="cOD_RETORNO">Initial value of the COD_RETORNO property.</param>
        /// <param name="dATA_HORA_PROCESSO">Initial value of the DATA_HORA_PROCESSO property.</param>
        public static LJ_ETL_PROCESSO CreateLJ_ETL_PROCESSO(global::System.Int32 iD_ETL_PROCESSO, global::System.Int32 iD_ETL_ARQUIVO, global::System.Int32 cOD_RETORNO, global::System.DateTime dATA_HORA_PROCESSO)
        {
            LJ_ETL_PROCESSO lJ_ETL_PROCESSO = new LJ_ETL_PROCESSO();
            lJ_ETL_PROCESSO.ID_ETL_PROCESSO = iD_ETL_PROCESSO;
            lJ_ETL_PROCESSO.ID_ETL_ARQUIVO = iD_ETL_ARQUIVO;
            lJ_ETL_PROCESSO.COD_RETORNO = cOD_RETORNO;
            lJ_ETL_PROCESSO.DATA_HORA_PROCESSO = dATA_HORA_PROCESSO;
            return lJ_ETL_PROCESSO;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ETL_PROCESSO
        {
            get
            {
                return _ID_ETL_PROCESSO;
            }
            set
            {
                if (_ID_ETL_PROCESSO != value)
                {
                    ReportPropertyChanging("ID_ETL_PROCESSO");
                    _ID_ETL_PROCESSO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_PROCESSO");
                }
            }
        }
        private global::System.Int32 _ID_ETL_PROCESSO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CRITICA_PROCESSO
        {
            get
            {
                return _CRITICA_PROCESSO;
            }
            set
            {
                ReportPropertyChanging("CRITICA_PROCESSO");
                _CRITICA_PROCESSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CRITICA_PROCESSO");
            }
        }
        private global::System.String _CRITICA_PROCESSO;
    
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
                ReportPropertyChanging("ID_ETL_ARQUIVO");
                _ID_ETL_ARQUIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ETL_ARQUIVO");
            }
        }
        private global::System.Int32 _ID_ETL_ARQUIVO;
    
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
                ReportPropertyChanging("COD_RETORNO");
                _COD_RETORNO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COD_RETORNO");
            }
        }
        private global::System.Int32 _COD_RETORNO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_PROCESSO
        {
            get
            {
                return _DATA_HORA_PROCESSO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_PROCESSO");
                _DATA_HORA_PROCESSO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_PROCESSO");
            }
        }
        private global::System.DateTime _DATA_HORA_PROCESSO;

        #endregion

    
    }
    
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_ETL_REPOSITORIO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LJ_ETL_REPOSITORIO : EntityObject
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
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int64 _ID;
    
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
                ReportPropertyChanging("TABELA");
                _TABELA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TABELA");
            }
        }
        private global::System.String _TABELA;
    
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
                ReportPropertyChanging("FILTRO");
                _FILTRO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILTRO");
            }
        }
        private global::System.String _FILTRO;
    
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
                ReportPropertyChanging("ID_ETL_TIPO");
                _ID_ETL_TIPO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ETL_TIPO");
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
    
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
                ReportPropertyChanging("INDICA_EXCLUSAO");
                _INDICA_EXCLUSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_EXCLUSAO");
            }
        }
        private global::System.Boolean _INDICA_EXCLUSAO;
    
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
                ReportPropertyChanging("CODIGO_FILIAL");
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL");
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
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
                ReportPropertyChanging("DATA_HORA_CRIACAO");
                _DATA_HORA_CRIACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_CRIACAO");
            }
        }
        private global::System.DateTime _DATA_HORA_CRIACAO;
    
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
                ReportPropertyChanging("VERSAO");
                _VERSAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VERSAO");
            }
        }
        private global::System.String _VERSAO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USUARIO
        {
            get
            {
                return _USUARIO;
            }
            set
            {
                ReportPropertyChanging("USUARIO");
                _USUARIO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USUARIO");
            }
        }
        private global::System.String _USUARIO;

        #endregion

    
    }
    
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_ETL_VERSAO_LOJA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LJ_ETL_VERSAO_LOJA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LJ_ETL_VERSAO_LOJA object.
        /// </summary>
        /// <param name="iD_VERSAO_LOJA">Initial value of the ID_VERSAO_LOJA property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        public static LJ_ETL_VERSAO_LOJA CreateLJ_ETL_VERSAO_LOJA(global::System.Int32 iD_VERSAO_LOJA, global::System.String cODIGO_FILIAL)
        {
            LJ_ETL_VERSAO_LOJA lJ_ETL_VERSAO_LOJA = new LJ_ETL_VERSAO_LOJA();
            lJ_ETL_VERSAO_LOJA.ID_VERSAO_LOJA = iD_VERSAO_LOJA;
            lJ_ETL_VERSAO_LOJA.CODIGO_FILIAL = cODIGO_FILIAL;
            return lJ_ETL_VERSAO_LOJA;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_VERSAO_LOJA
        {
            get
            {
                return _ID_VERSAO_LOJA;
            }
            set
            {
                if (_ID_VERSAO_LOJA != value)
                {
                    ReportPropertyChanging("ID_VERSAO_LOJA");
                    _ID_VERSAO_LOJA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_VERSAO_LOJA");
                }
            }
        }
        private global::System.Int32 _ID_VERSAO_LOJA;
    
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
                ReportPropertyChanging("VERSAO");
                _VERSAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VERSAO");
            }
        }
        private global::System.String _VERSAO;
    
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
                ReportPropertyChanging("CODIGO_FILIAL");
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_FILIAL");
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                ReportPropertyChanging("FILIAL");
                _FILIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL");
            }
        }
        private global::System.String _FILIAL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Nullable<global::System.Boolean> _INATIVO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_HORA_COMUNICACAO
        {
            get
            {
                return _DATA_HORA_COMUNICACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_COMUNICACAO");
                _DATA_HORA_COMUNICACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_COMUNICACAO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_HORA_COMUNICACAO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VERSAOBUILD
        {
            get
            {
                return _VERSAOBUILD;
            }
            set
            {
                ReportPropertyChanging("VERSAOBUILD");
                _VERSAOBUILD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VERSAOBUILD");
            }
        }
        private global::System.String _VERSAOBUILD;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String URL_COMMUNICATOR
        {
            get
            {
                return _URL_COMMUNICATOR;
            }
            set
            {
                ReportPropertyChanging("URL_COMMUNICATOR");
                _URL_COMMUNICATOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("URL_COMMUNICATOR");
            }
        }
        private global::System.String _URL_COMMUNICATOR;

        #endregion

    
    }
    
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_LOJA_FECHADA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LJ_LOJA_FECHADA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LJ_LOJA_FECHADA object.
        /// </summary>
        /// <param name="dATA">Initial value of the DATA property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        public static LJ_LOJA_FECHADA CreateLJ_LOJA_FECHADA(global::System.DateTime dATA, global::System.Boolean iNATIVO, global::System.String cODIGO_FILIAL)
        {
            LJ_LOJA_FECHADA lJ_LOJA_FECHADA = new LJ_LOJA_FECHADA();
            lJ_LOJA_FECHADA.DATA = dATA;
            lJ_LOJA_FECHADA.INATIVO = iNATIVO;
            lJ_LOJA_FECHADA.CODIGO_FILIAL = cODIGO_FILIAL;
            return lJ_LOJA_FECHADA;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MOTIVO
        {
            get
            {
                return _MOTIVO;
            }
            set
            {
                ReportPropertyChanging("MOTIVO");
                _MOTIVO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MOTIVO");
            }
        }
        private global::System.String _MOTIVO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA
        {
            get
            {
                return _DATA;
            }
            set
            {
                if (_DATA != value)
                {
                    ReportPropertyChanging("DATA");
                    _DATA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA");
                }
            }
        }
        private global::System.DateTime _DATA;
    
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
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;
    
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
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_DIA
        {
            get
            {
                return _ID_DIA;
            }
            set
            {
                ReportPropertyChanging("ID_DIA");
                _ID_DIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_DIA");
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_DIA;

        #endregion

    
        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2644_LJ_LOJA_FECHADA", "LOJAS_VAREJO")]
        public LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK2644_LJ_LOJA_FECHADA", "LOJAS_VAREJO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK2644_LJ_LOJA_FECHADA", "LOJAS_VAREJO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK2644_LJ_LOJA_FECHADA", "LOJAS_VAREJO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK2644_LJ_LOJA_FECHADA", "LOJAS_VAREJO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
