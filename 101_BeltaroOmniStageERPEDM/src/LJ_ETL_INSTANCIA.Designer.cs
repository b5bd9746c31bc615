using System;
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
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LJ_ETL_INSTANCIA")]
    public class LJ_ETL_INSTANCIA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LJ_ETL_INSTANCIA object.
        /// </summary>
        public static LJ_ETL_INSTANCIA CreateLJ_ETL_INSTANCIA(global::System.Int16 iD_ETL_INSTANCIA, global::System.String dESCRICAO, global::System.Int16 fATOR_PROCESSADOR, global::System.Int16 pERIODO_ARQUIVO)
        {
            LJ_ETL_INSTANCIA lj_ETL_INSTANCIA = new LJ_ETL_INSTANCIA();
            lj_ETL_INSTANCIA.ID_ETL_INSTANCIA = iD_ETL_INSTANCIA;
            lj_ETL_INSTANCIA.DESCRICAO = dESCRICAO;
            lj_ETL_INSTANCIA.FATOR_PROCESSADOR = fATOR_PROCESSADOR;
            lj_ETL_INSTANCIA.PERIODO_ARQUIVO = pERIODO_ARQUIVO;
            return lj_ETL_INSTANCIA;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int16 ID_ETL_INSTANCIA
        {
            get
            {
                return _ID_ETL_INSTANCIA;
            }
            set
            {
                if (_ID_ETL_INSTANCIA != value)
                {
                    ReportPropertyChanging("ID_ETL_INSTANCIA");
                    _ID_ETL_INSTANCIA = StructuralObject.SetValidValue(value, "ID_ETL_INSTANCIA");
                    ReportPropertyChanged("ID_ETL_INSTANCIA");
                }
            }
        }
        private global::System.Int16 _ID_ETL_INSTANCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
        [DataMemberAttribute()]
        public global::System.Int16 FATOR_PROCESSADOR
        {
            get
            {
                return _FATOR_PROCESSADOR;
            }
            set
            {
                ReportPropertyChanging("FATOR_PROCESSADOR");
                _FATOR_PROCESSADOR = StructuralObject.SetValidValue(value, "FATOR_PROCESSADOR");
                ReportPropertyChanged("FATOR_PROCESSADOR");
            }
        }
        private global::System.Int16 _FATOR_PROCESSADOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 PERIODO_ARQUIVO
        {
            get
            {
                return _PERIODO_ARQUIVO;
            }
            set
            {
                ReportPropertyChanging("PERIODO_ARQUIVO");
                _PERIODO_ARQUIVO = StructuralObject.SetValidValue(value, "PERIODO_ARQUIVO");
                ReportPropertyChanged("PERIODO_ARQUIVO");
            }
        }
        private global::System.Int16 _PERIODO_ARQUIVO;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA_ACAO")]
        public EntityCollection<LJ_ETL_INSTANCIA_ACAO> LJ_ETL_INSTANCIA_ACAO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_INSTANCIA_ACAO>("StageOmniModel.FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA_ACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_INSTANCIA_ACAO>("StageOmniModel.FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA_ACAO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_LJ_ETL_INSTANCIA_LOJA_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA_LOJA")]
        public EntityCollection<LJ_ETL_INSTANCIA_LOJA> LJ_ETL_INSTANCIA_LOJA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_INSTANCIA_LOJA>("StageOmniModel.FK_LJ_ETL_INSTANCIA_LOJA_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA_LOJA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_INSTANCIA_LOJA>("StageOmniModel.FK_LJ_ETL_INSTANCIA_LOJA_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA_LOJA", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
