using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.TCS0101_AUTORIZACAO.EDM
{
    #region Entity Types
    
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101_AUTORIZACAOEDM", Name="TCS_TRANSACAO_AUTORIZACAO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TCS_TRANSACAO_AUTORIZACAO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TCS_TRANSACAO_AUTORIZACAO object.
        /// </summary>
        /// <param name="uID_TRANSACAO">Initial value of the UID_TRANSACAO property.</param>
        /// <param name="uID_OBJETO_FK">Initial value of the UID_OBJETO_FK property.</param>
        /// <param name="cOD_TRANSACAO">Initial value of the COD_TRANSACAO property.</param>
        /// <param name="dESC_TRANSACAO">Initial value of the DESC_TRANSACAO property.</param>
        /// <param name="lX_TIPO_TRANSACAO">Initial value of the LX_TIPO_TRANSACAO property.</param>
        /// <param name="cLASSE_NOME">Initial value of the CLASSE_NOME property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static TCS_TRANSACAO_AUTORIZACAO CreateTCS_TRANSACAO_AUTORIZACAO(global::System.Guid uID_TRANSACAO, global::System.Guid uID_OBJETO_FK, global::System.String cOD_TRANSACAO, global::System.String dESC_TRANSACAO, global::System.Byte lX_TIPO_TRANSACAO, global::System.String cLASSE_NOME, global::System.Boolean iNATIVO)
        {
            TCS_TRANSACAO_AUTORIZACAO tCS_TRANSACAO_AUTORIZACAO = new TCS_TRANSACAO_AUTORIZACAO();
            tCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO = uID_TRANSACAO;
            tCS_TRANSACAO_AUTORIZACAO.UID_OBJETO_FK = uID_OBJETO_FK;
            tCS_TRANSACAO_AUTORIZACAO.COD_TRANSACAO = cOD_TRANSACAO;
            tCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO = dESC_TRANSACAO;
            tCS_TRANSACAO_AUTORIZACAO.LX_TIPO_TRANSACAO = lX_TIPO_TRANSACAO;
            tCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME = cLASSE_NOME;
            tCS_TRANSACAO_AUTORIZACAO.INATIVO = iNATIVO;
            return tCS_TRANSACAO_AUTORIZACAO;
        }

        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_TRANSACAO
        {
            get
            {
                return _UID_TRANSACAO;
            }
            set
            {
                if (_UID_TRANSACAO != value)
                {
                    OnUID_TRANSACAOChanging(value);
                    ReportPropertyChanging("UID_TRANSACAO");
                    _UID_TRANSACAO = StructuralObject.SetValidValue(value, "UID_TRANSACAO");
                    ReportPropertyChanged("UID_TRANSACAO");
                    OnUID_TRANSACAOChanged();
                }
            }
        }
        private global::System.Guid _UID_TRANSACAO;
        partial void OnUID_TRANSACAOChanging(global::System.Guid value);
        partial void OnUID_TRANSACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_OBJETO_FK
        {
            get
            {
                return _UID_OBJETO_FK;
            }
            set
            {
                OnUID_OBJETO_FKChanging(value);
                ReportPropertyChanging("UID_OBJETO_FK");
                _UID_OBJETO_FK = StructuralObject.SetValidValue(value, "UID_OBJETO_FK");
                ReportPropertyChanged("UID_OBJETO_FK");
                OnUID_OBJETO_FKChanged();
            }
        }
        private global::System.Guid _UID_OBJETO_FK;
        partial void OnUID_OBJETO_FKChanging(global::System.Guid value);
        partial void OnUID_OBJETO_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COD_TRANSACAO
        {
            get
            {
                return _COD_TRANSACAO;
            }
            set
            {
                OnCOD_TRANSACAOChanging(value);
                ReportPropertyChanging("COD_TRANSACAO");
                _COD_TRANSACAO = StructuralObject.SetValidValue(value, false, "COD_TRANSACAO");
                ReportPropertyChanged("COD_TRANSACAO");
                OnCOD_TRANSACAOChanged();
            }
        }
        private global::System.String _COD_TRANSACAO;
        partial void OnCOD_TRANSACAOChanging(global::System.String value);
        partial void OnCOD_TRANSACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_TRANSACAO
        {
            get
            {
                return _DESC_TRANSACAO;
            }
            set
            {
                OnDESC_TRANSACAOChanging(value);
                ReportPropertyChanging("DESC_TRANSACAO");
                _DESC_TRANSACAO = StructuralObject.SetValidValue(value, false, "DESC_TRANSACAO");
                ReportPropertyChanged("DESC_TRANSACAO");
                OnDESC_TRANSACAOChanged();
            }
        }
        private global::System.String _DESC_TRANSACAO;
        partial void OnDESC_TRANSACAOChanging(global::System.String value);
        partial void OnDESC_TRANSACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_TIPO_TRANSACAO
        {
            get
            {
                return _LX_TIPO_TRANSACAO;
            }
            set
            {
                OnLX_TIPO_TRANSACAOChanging(value);
                ReportPropertyChanging("LX_TIPO_TRANSACAO");
                _LX_TIPO_TRANSACAO = StructuralObject.SetValidValue(value, "LX_TIPO_TRANSACAO");
                ReportPropertyChanged("LX_TIPO_TRANSACAO");
                OnLX_TIPO_TRANSACAOChanged();
            }
        }
        private global::System.Byte _LX_TIPO_TRANSACAO;
        partial void OnLX_TIPO_TRANSACAOChanging(global::System.Byte value);
        partial void OnLX_TIPO_TRANSACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CLASSE_NOME
        {
            get
            {
                return _CLASSE_NOME;
            }
            set
            {
                OnCLASSE_NOMEChanging(value);
                ReportPropertyChanging("CLASSE_NOME");
                _CLASSE_NOME = StructuralObject.SetValidValue(value, false, "CLASSE_NOME");
                ReportPropertyChanged("CLASSE_NOME");
                OnCLASSE_NOMEChanged();
            }
        }
        private global::System.String _CLASSE_NOME;
        partial void OnCLASSE_NOMEChanging(global::System.String value);
        partial void OnCLASSE_NOMEChanged();
    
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
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFKTCS_TRANSACAO_AUTORIZACAO", "TCS_TABELA_AUTORIZACAO")]
        public EntityCollection<TCS_TABELA_AUTORIZACAO> TCS_TABELA_AUTORIZACAO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_TABELA_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFKTCS_TRANSACAO_AUTORIZACAO", "TCS_TABELA_AUTORIZACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_TABELA_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFKTCS_TRANSACAO_AUTORIZACAO", "TCS_TABELA_AUTORIZACAO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_TRANSACAO_MENU_AUTORIZACAO2", "TCS_TRANSACAO_MENU_AUTORIZACAO")]
        public EntityCollection<TCS_TRANSACAO_MENU_AUTORIZACAO> TCS_TRANSACAO_MENU_AUTORIZACAO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_TRANSACAO_MENU_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_MENU_AUTORIZACAO2", "TCS_TRANSACAO_MENU_AUTORIZACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_TRANSACAO_MENU_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_MENU_AUTORIZACAO2", "TCS_TRANSACAO_MENU_AUTORIZACAO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_1", "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO")]
        public EntityCollection<TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO> TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_1", "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_1", "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_2", "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO> TRANSACAO_RELACIONADA_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_2", "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_2", "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_OBJETO_AUTORIZACAO", "TCS_OBJETO_AUTORIZACAO")]
        public TCS_OBJETO_AUTORIZACAO TCS_OBJETO_AUTORIZACAO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_OBJETO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_OBJETO_AUTORIZACAO", "TCS_OBJETO_AUTORIZACAO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_OBJETO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_OBJETO_AUTORIZACAO", "TCS_OBJETO_AUTORIZACAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_OBJETO_AUTORIZACAO> TCS_OBJETO_AUTORIZACAOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_OBJETO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_OBJETO_AUTORIZACAO", "TCS_OBJETO_AUTORIZACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_OBJETO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_OBJETO_AUTORIZACAO", "TCS_OBJETO_AUTORIZACAO", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
