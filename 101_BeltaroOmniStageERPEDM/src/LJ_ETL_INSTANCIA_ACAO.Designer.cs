using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Omni.Stage.ERP.EDM
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LJ_ETL_INSTANCIA_ACAO")]
    public class LJ_ETL_INSTANCIA_ACAO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LJ_ETL_INSTANCIA_ACAO object.
        /// </summary>
        public static LJ_ETL_INSTANCIA_ACAO CreateLJ_ETL_INSTANCIA_ACAO(global::System.Int16 iD_ETL_INSTANCIA_ACAO, global::System.Int16 iD_ETL_INSTANCIA, global::System.String dESCRICAO, global::System.Int16 qTDE_REGISTRO, global::System.Int16 qTDE_REPETICAO)
        {
            LJ_ETL_INSTANCIA_ACAO lj_ETL_INSTANCIA_ACAO = new LJ_ETL_INSTANCIA_ACAO();
            lj_ETL_INSTANCIA_ACAO.ID_ETL_INSTANCIA_ACAO = iD_ETL_INSTANCIA_ACAO;
            lj_ETL_INSTANCIA_ACAO.ID_ETL_INSTANCIA = iD_ETL_INSTANCIA;
            lj_ETL_INSTANCIA_ACAO.DESCRICAO = dESCRICAO;
            lj_ETL_INSTANCIA_ACAO.QTDE_REGISTRO = qTDE_REGISTRO;
            lj_ETL_INSTANCIA_ACAO.QTDE_REPETICAO = qTDE_REPETICAO;
            return lj_ETL_INSTANCIA_ACAO;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int16 ID_ETL_INSTANCIA_ACAO
        {
            get
            {
                return _ID_ETL_INSTANCIA_ACAO;
            }
            set
            {
                if (_ID_ETL_INSTANCIA_ACAO != value)
                {
                    ReportPropertyChanging("ID_ETL_INSTANCIA_ACAO");
                    _ID_ETL_INSTANCIA_ACAO = StructuralObject.SetValidValue(value, "ID_ETL_INSTANCIA_ACAO");
                    ReportPropertyChanged("ID_ETL_INSTANCIA_ACAO");
                }
            }
        }
        private global::System.Int16 _ID_ETL_INSTANCIA_ACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int16 ID_ETL_INSTANCIA
        {
            get
            {
                return _ID_ETL_INSTANCIA;
            }
            set
            {
                ReportPropertyChanging("ID_ETL_INSTANCIA");
                _ID_ETL_INSTANCIA = StructuralObject.SetValidValue(value, "ID_ETL_INSTANCIA");
                ReportPropertyChanged("ID_ETL_INSTANCIA");
            }
        }
        private global::System.Int16 _ID_ETL_INSTANCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String DESCRICAO
        {
            get
            {
                return _DESCRICAO;
            }
            set
            {
                ReportPropertyChanging("DESCRICAO");
                _DESCRICAO = StructuralObject.SetValidValue(value, false, "DESCRICAO");
                ReportPropertyChanged("DESCRICAO");
            }
        }
        private global::System.String _DESCRICAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int16 QTDE_REGISTRO
        {
            get
            {
                return _QTDE_REGISTRO;
            }
            set
            {
                ReportPropertyChanging("QTDE_REGISTRO");
                _QTDE_REGISTRO = StructuralObject.SetValidValue(value, "QTDE_REGISTRO");
                ReportPropertyChanged("QTDE_REGISTRO");
            }
        }
        private global::System.Int16 _QTDE_REGISTRO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int16 QTDE_REPETICAO
        {
            get
            {
                return _QTDE_REPETICAO;
            }
            set
            {
                ReportPropertyChanging("QTDE_REPETICAO");
                _QTDE_REPETICAO = StructuralObject.SetValidValue(value, "QTDE_REPETICAO");
                ReportPropertyChanged("QTDE_REPETICAO");
            }
        }
        private global::System.Int16 _QTDE_REPETICAO;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA")]
        public LJ_ETL_INSTANCIA LJ_ETL_INSTANCIA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA>("StageOmniModel.FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA>("StageOmniModel.FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LJ_ETL_INSTANCIA> LJ_ETL_INSTANCIAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA>("StageOmniModel.FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_ETL_INSTANCIA>("StageOmniModel.FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_LJ_ETL_INSTANCIA_ACAO_TIPO_LJ_ETL_INSTANCIA_ACAO", "LJ_ETL_INSTANCIA_ACAO_TIPO")]
        public EntityCollection<LJ_ETL_INSTANCIA_ACAO_TIPO> LJ_ETL_INSTANCIA_ACAO_TIPO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_INSTANCIA_ACAO_TIPO>("StageOmniModel.FK_LJ_ETL_INSTANCIA_ACAO_TIPO_LJ_ETL_INSTANCIA_ACAO", "LJ_ETL_INSTANCIA_ACAO_TIPO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_INSTANCIA_ACAO_TIPO>("StageOmniModel.FK_LJ_ETL_INSTANCIA_ACAO_TIPO_LJ_ETL_INSTANCIA_ACAO", "LJ_ETL_INSTANCIA_ACAO_TIPO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
