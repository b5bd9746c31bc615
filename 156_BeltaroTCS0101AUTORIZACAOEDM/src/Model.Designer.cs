using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101_AUTORIZACAO.EDM
{
    /// <summary>
    /// Não foi possivel documentar esta propriedade de origem. Se for necessário documentar, é a coluna [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_AUTORIZACAO].[UID_MODULO] na tabela por camada.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101_AUTORIZACAOEDM", Name="TCS_MODULO_AUTORIZACAO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TCS_MODULO_AUTORIZACAO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new TCS_MODULO_AUTORIZACAO object.
        /// </summary>
        /// <param name="uID_MODULO">Initial value of the UID_MODULO property.</param>
        /// <param name="dESC_MODULO">Initial value of the DESC_MODULO property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static TCS_MODULO_AUTORIZACAO CreateTCS_MODULO_AUTORIZACAO(global::System.Guid uID_MODULO, string dESC_MODULO, bool iNATIVO)
        {
            TCS_MODULO_AUTORIZACAO tCS_MODULO_AUTORIZACAO = new TCS_MODULO_AUTORIZACAO();
            tCS_MODULO_AUTORIZACAO.UID_MODULO = uID_MODULO;
            tCS_MODULO_AUTORIZACAO.DESC_MODULO = dESC_MODULO;
            tCS_MODULO_AUTORIZACAO.INATIVO = iNATIVO;
            return tCS_MODULO_AUTORIZACAO;
        }
    
        /// <summary>
        /// Não foi possivel documentar esta propriedade de origem. Se for necessário documentar, é a coluna [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_AUTORIZACAO].[UID_MODULO] na tabela por camada.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_MODULO
        {
            get
            {
                return _UID_MODULO;
            }
            set
            {
                if (_UID_MODULO != value)
                {
                    ReportPropertyChanging("UID_MODULO");
                    _UID_MODULO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_MODULO");
                    ReportPropertyChanged("UID_MODULO");
                }
            }
        }
        private global::System.Guid _UID_MODULO;
    
        /// <summary>
        /// DESC_MODULO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string DESC_MODULO
        {
            get
            {
                return _DESC_MODULO;
            }
            set
            {
                ReportPropertyChanging("DESC_MODULO");
                _DESC_MODULO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESC_MODULO");
                ReportPropertyChanged("DESC_MODULO");
            }
        }
        private string _DESC_MODULO;
    
        /// <summary>
        /// INATIVO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                ReportPropertyChanging("INATIVO");
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
            }
        }
        private bool _INATIVO;
    
        /// <summary>
        /// Não foi possivel documentar este relacionamento. Se for necessário documentar, é a chave estrangeira [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_MENU_AUTORIZACAO].[UID_MODULO_FK] na tabela por camada.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XPK_TCS_MODULO_MENU_AUTORIZACAO", "TCS_MODULO_MENU_AUTORIZACAO")]
        [XmlIgnoreAttribute()]
        #if !SILVERLIGHT
        [SoapIgnoreAttribute()]
        #endif
        [DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_MODULO_MENU_AUTORIZACAO> TCS_MODULO_MENU_AUTORIZACAO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_MODULO_MENU_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XPK_TCS_MODULO_MENU_AUTORIZACAO", "TCS_MODULO_MENU_AUTORIZACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_MODULO_MENU_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XPK_TCS_MODULO_MENU_AUTORIZACAO", "TCS_MODULO_MENU_AUTORIZACAO", value);
                }
            }
        }
    
        /// <summary>
        /// Não foi possivel documentar este relacionamento. Se for necessário documentar, é a chave estrangeira [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_DO_GRUPO_AUTORIZACAO].[UID_MODULO] na tabela por camada.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFKTCS_MODULO_DO_GRUPO_AUTORIZACAO", "TCS_MODULO_DO_GRUPO_AUTORIZACAO")]
        [XmlIgnoreAttribute()]
        #if !SILVERLIGHT
        [SoapIgnoreAttribute()]
        #endif
        [DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_MODULO_DO_GRUPO_AUTORIZACAO> TCS_MODULO_DO_GRUPO_AUTORIZACAO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_MODULO_DO_GRUPO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFKTCS_MODULO_DO_GRUPO_AUTORIZACAO", "TCS_MODULO_DO_GRUPO_AUTORIZACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_MODULO_DO_GRUPO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFKTCS_MODULO_DO_GRUPO_AUTORIZACAO", "TCS_MODULO_DO_GRUPO_AUTORIZACAO", value);
                }
            }
        }
    }
    
    /// <summary>
    /// Não foi possivel documentar esta propriedade de origem. Se for necessário documentar, é a coluna [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_DO_GRUPO_AUTORIZACAO].[ID_GRUPO_MODULO] na tabela por camada.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101_AUTORIZACAOEDM", Name="TCS_MODULO_DO_GRUPO_AUTORIZACAO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TCS_MODULO_DO_GRUPO_AUTORIZACAO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new TCS_MODULO_DO_GRUPO_AUTORIZACAO object.
        /// </summary>
        /// <param name="iD_GRUPO_MODULO">Initial value of the ID_GRUPO_MODULO property.</param>
        /// <param name="uID_MODULO">Initial value of the UID_MODULO property.</param>
        public static TCS_MODULO_DO_GRUPO_AUTORIZACAO CreateTCS_MODULO_DO_GRUPO_AUTORIZACAO(int iD_GRUPO_MODULO, global::System.Guid uID_MODULO)
        {
            TCS_MODULO_DO_GRUPO_AUTORIZACAO tCS_MODULO_DO_GRUPO_AUTORIZACAO = new TCS_MODULO_DO_GRUPO_AUTORIZACAO();
            tCS_MODULO_DO_GRUPO_AUTORIZACAO.ID_GRUPO_MODULO = iD_GRUPO_MODULO;
            tCS_MODULO_DO_GRUPO_AUTORIZACAO.UID_MODULO = uID_MODULO;
            return tCS_MODULO_DO_GRUPO_AUTORIZACAO;
        }
    
        /// <summary>
        /// Não foi possivel documentar esta propriedade de origem. Se for necessário documentar, é a coluna [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_DO_GRUPO_AUTORIZACAO].[ID_GRUPO_MODULO] na tabela por camada.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_GRUPO_MODULO
        {
            get
            {
                return _ID_GRUPO_MODULO;
            }
            set
            {
                if (_ID_GRUPO_MODULO != value)
                {
                    ReportPropertyChanging("ID_GRUPO_MODULO");
                    _ID_GRUPO_MODULO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_GRUPO_MODULO");
                    ReportPropertyChanged("ID_GRUPO_MODULO");
                }
            }
        }
        private int _ID_GRUPO_MODULO;
    
        /// <summary>
        /// Não foi possivel documentar esta propriedade de origem. Se for necessário documentar, é a coluna [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_DO_GRUPO_AUTORIZACAO].[UID_MODULO] na tabela por camada.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_MODULO
        {
            get
            {
                return _UID_MODULO;
            }
            set
            {
                if (_UID_MODULO != value)
                {
                    ReportPropertyChanging("UID_MODULO");
                    _UID_MODULO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_MODULO");
                    ReportPropertyChanged("UID_MODULO");
                }
            }
        }
        private global::System.Guid _UID_MODULO;
    
        /// <summary>
        /// Não foi possivel documentar este relacionamento. Se for necessário documentar, é a chave estrangeira [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_DO_GRUPO_AUTORIZACAO].[ID_GRUPO_MODULO] na tabela por camada.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFKTCS_MODULO_DO_GRUPO_AUTORIZACAO2", "TCS_MODULO_GRUPO_AUTORIZACAO")]
        #if !SILVERLIGHT
        [SoapIgnoreAttribute()]
        #endif
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        public TCS_MODULO_GRUPO_AUTORIZACAO TCS_MODULO_GRUPO_AUTORIZACAO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_GRUPO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFKTCS_MODULO_DO_GRUPO_AUTORIZACAO2", "TCS_MODULO_GRUPO_AUTORIZACAO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_GRUPO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFKTCS_MODULO_DO_GRUPO_AUTORIZACAO2", "TCS_MODULO_GRUPO_AUTORIZACAO").Value = value;
            }
        }
        /// <summary>
        /// Não foi possivel documentar este relacionamento. Se for necessário documentar, é a chave estrangeira [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_DO_GRUPO_AUTORIZACAO].[ID_GRUPO_MODULO] na tabela por camada.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TCS_MODULO_GRUPO_AUTORIZACAO> TCS_MODULO_GRUPO_AUTORIZACAOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_GRUPO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFKTCS_MODULO_DO_GRUPO_AUTORIZACAO2", "TCS_MODULO_GRUPO_AUTORIZACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_MODULO_GRUPO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFKTCS_MODULO_DO_GRUPO_AUTORIZACAO2", "TCS_MODULO_GRUPO_AUTORIZACAO", value);
                }
            }
        }
    
        /// <summary>
        /// Não foi possivel documentar este relacionamento. Se for necessário documentar, é a chave estrangeira [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_DO_GRUPO_AUTORIZACAO].[UID_MODULO] na tabela por camada.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFKTCS_MODULO_DO_GRUPO_AUTORIZACAO", "TCS_MODULO_AUTORIZACAO")]
        #if !SILVERLIGHT
        [SoapIgnoreAttribute()]
        #endif
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        public TCS_MODULO_AUTORIZACAO TCS_MODULO_AUTORIZACAO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFKTCS_MODULO_DO_GRUPO_AUTORIZACAO", "TCS_MODULO_AUTORIZACAO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFKTCS_MODULO_DO_GRUPO_AUTORIZACAO", "TCS_MODULO_AUTORIZACAO").Value = value;
            }
        }
        /// <summary>
        /// Não foi possivel documentar este relacionamento. Se for necessário documentar, é a chave estrangeira [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_DO_GRUPO_AUTORIZACAO].[UID_MODULO] na tabela por camada.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TCS_MODULO_AUTORIZACAO> TCS_MODULO_AUTORIZACAOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFKTCS_MODULO_DO_GRUPO_AUTORIZACAO", "TCS_MODULO_AUTORIZACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_MODULO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFKTCS_MODULO_DO_GRUPO_AUTORIZACAO", "TCS_MODULO_AUTORIZACAO", value);
                }
            }
        }
    }
    
    /// <summary>
    /// Não foi possivel documentar esta propriedade de origem. Se for necessário documentar, é a coluna [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_GRUPO_AUTORIZACAO].[ID_GRUPO_MODULO] na tabela por camada.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101_AUTORIZACAOEDM", Name="TCS_MODULO_GRUPO_AUTORIZACAO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TCS_MODULO_GRUPO_AUTORIZACAO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new TCS_MODULO_GRUPO_AUTORIZACAO object.
        /// </summary>
        /// <param name="iD_GRUPO_MODULO">Initial value of the ID_GRUPO_MODULO property.</param>
        /// <param name="iD_APLICATIVO">Initial value of the ID_APLICATIVO property.</param>
        /// <param name="dESC_GRUPO_MODULO">Initial value of the DESC_GRUPO_MODULO property.</param>
        public static TCS_MODULO_GRUPO_AUTORIZACAO CreateTCS_MODULO_GRUPO_AUTORIZACAO(int iD_GRUPO_MODULO, int iD_APLICATIVO, string dESC_GRUPO_MODULO)
        {
            TCS_MODULO_GRUPO_AUTORIZACAO tCS_MODULO_GRUPO_AUTORIZACAO = new TCS_MODULO_GRUPO_AUTORIZACAO();
            tCS_MODULO_GRUPO_AUTORIZACAO.ID_GRUPO_MODULO = iD_GRUPO_MODULO;
            tCS_MODULO_GRUPO_AUTORIZACAO.ID_APLICATIVO = iD_APLICATIVO;
            tCS_MODULO_GRUPO_AUTORIZACAO.DESC_GRUPO_MODULO = dESC_GRUPO_MODULO;
            return tCS_MODULO_GRUPO_AUTORIZACAO;
        }
    
        /// <summary>
        /// Não foi possivel documentar esta propriedade de origem. Se for necessário documentar, é a coluna [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_GRUPO_AUTORIZACAO].[ID_GRUPO_MODULO] na tabela por camada.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_GRUPO_MODULO
        {
            get
            {
                return _ID_GRUPO_MODULO;
            }
            set
            {
                if (_ID_GRUPO_MODULO != value)
                {
                    ReportPropertyChanging("ID_GRUPO_MODULO");
                    _ID_GRUPO_MODULO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_GRUPO_MODULO");
                    ReportPropertyChanged("ID_GRUPO_MODULO");
                }
            }
        }
        private int _ID_GRUPO_MODULO;
    
        /// <summary>
        /// ID_APLICATIVO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_APLICATIVO
        {
            get
            {
                return _ID_APLICATIVO;
            }
            set
            {
                ReportPropertyChanging("ID_APLICATIVO");
                _ID_APLICATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_APLICATIVO");
                ReportPropertyChanged("ID_APLICATIVO");
            }
        }
        private int _ID_APLICATIVO;
    
        /// <summary>
        /// DESC_GRUPO_MODULO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string DESC_GRUPO_MODULO
        {
            get
            {
                return _DESC_GRUPO_MODULO;
            }
            set
            {
                ReportPropertyChanging("DESC_GRUPO_MODULO");
                _DESC_GRUPO_MODULO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESC_GRUPO_MODULO");
                ReportPropertyChanged("DESC_GRUPO_MODULO");
            }
        }
        private string _DESC_GRUPO_MODULO;
    
        /// <summary>
        /// Não foi possivel documentar este relacionamento. Se for necessário documentar, é a chave estrangeira [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_DO_GRUPO_AUTORIZACAO].[ID_GRUPO_MODULO] na tabela por camada.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFKTCS_MODULO_DO_GRUPO_AUTORIZACAO2", "TCS_MODULO_DO_GRUPO_AUTORIZACAO")]
        [XmlIgnoreAttribute()]
        #if !SILVERLIGHT
        [SoapIgnoreAttribute()]
        #endif
        [DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_MODULO_DO_GRUPO_AUTORIZACAO> TCS_MODULO_DO_GRUPO_AUTORIZACAO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_MODULO_DO_GRUPO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFKTCS_MODULO_DO_GRUPO_AUTORIZACAO2", "TCS_MODULO_DO_GRUPO_AUTORIZACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_MODULO_DO_GRUPO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFKTCS_MODULO_DO_GRUPO_AUTORIZACAO2", "TCS_MODULO_DO_GRUPO_AUTORIZACAO", value);
                }
            }
        }
    }
    
    /// <summary>
    /// Não foi possivel documentar esta propriedade de origem. Se for necessário documentar, é a coluna [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_MENU_AUTORIZACAO].[UID_MODULO_MENU] na tabela por camada.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101_AUTORIZACAOEDM", Name="TCS_MODULO_MENU_AUTORIZACAO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TCS_MODULO_MENU_AUTORIZACAO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new TCS_MODULO_MENU_AUTORIZACAO object.
        /// </summary>
        /// <param name="uID_MODULO_MENU">Initial value of the UID_MODULO_MENU property.</param>
        /// <param name="uID_MODULO_FK">Initial value of the UID_MODULO_FK property.</param>
        /// <param name="dESC_MODULO_MENU">Initial value of the DESC_MODULO_MENU property.</param>
        /// <param name="oRDEM_NAVEGACAO">Initial value of the ORDEM_NAVEGACAO property.</param>
        public static TCS_MODULO_MENU_AUTORIZACAO CreateTCS_MODULO_MENU_AUTORIZACAO(global::System.Guid uID_MODULO_MENU, global::System.Guid uID_MODULO_FK, string dESC_MODULO_MENU, byte oRDEM_NAVEGACAO)
        {
            TCS_MODULO_MENU_AUTORIZACAO tCS_MODULO_MENU_AUTORIZACAO = new TCS_MODULO_MENU_AUTORIZACAO();
            tCS_MODULO_MENU_AUTORIZACAO.UID_MODULO_MENU = uID_MODULO_MENU;
            tCS_MODULO_MENU_AUTORIZACAO.UID_MODULO_FK = uID_MODULO_FK;
            tCS_MODULO_MENU_AUTORIZACAO.DESC_MODULO_MENU = dESC_MODULO_MENU;
            tCS_MODULO_MENU_AUTORIZACAO.ORDEM_NAVEGACAO = oRDEM_NAVEGACAO;
            return tCS_MODULO_MENU_AUTORIZACAO;
        }
    
        /// <summary>
        /// Não foi possivel documentar esta propriedade de origem. Se for necessário documentar, é a coluna [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_MENU_AUTORIZACAO].[UID_MODULO_MENU] na tabela por camada.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_MODULO_MENU
        {
            get
            {
                return _UID_MODULO_MENU;
            }
            set
            {
                if (_UID_MODULO_MENU != value)
                {
                    ReportPropertyChanging("UID_MODULO_MENU");
                    _UID_MODULO_MENU = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_MODULO_MENU");
                    ReportPropertyChanged("UID_MODULO_MENU");
                }
            }
        }
        private global::System.Guid _UID_MODULO_MENU;
    
        /// <summary>
        /// UID_MODULO_FK
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_MODULO_FK
        {
            get
            {
                return _UID_MODULO_FK;
            }
            set
            {
                ReportPropertyChanging("UID_MODULO_FK");
                _UID_MODULO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_MODULO_FK");
                ReportPropertyChanged("UID_MODULO_FK");
            }
        }
        private global::System.Guid _UID_MODULO_FK;
    
        /// <summary>
        /// UID_MODULO_MENU_SUPERIOR_FK
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> UID_MODULO_MENU_SUPERIOR_FK
        {
            get
            {
                return _UID_MODULO_MENU_SUPERIOR_FK;
            }
            set
            {
                ReportPropertyChanging("UID_MODULO_MENU_SUPERIOR_FK");
                _UID_MODULO_MENU_SUPERIOR_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_MODULO_MENU_SUPERIOR_FK");
                ReportPropertyChanged("UID_MODULO_MENU_SUPERIOR_FK");
            }
        }
        private global::System.Nullable<global::System.Guid> _UID_MODULO_MENU_SUPERIOR_FK;
    
        /// <summary>
        /// DESC_MODULO_MENU
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string DESC_MODULO_MENU
        {
            get
            {
                return _DESC_MODULO_MENU;
            }
            set
            {
                ReportPropertyChanging("DESC_MODULO_MENU");
                _DESC_MODULO_MENU = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESC_MODULO_MENU");
                ReportPropertyChanged("DESC_MODULO_MENU");
            }
        }
        private string _DESC_MODULO_MENU;
    
        /// <summary>
        /// ORDEM_NAVEGACAO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ORDEM_NAVEGACAO
        {
            get
            {
                return _ORDEM_NAVEGACAO;
            }
            set
            {
                ReportPropertyChanging("ORDEM_NAVEGACAO");
                _ORDEM_NAVEGACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ORDEM_NAVEGACAO");
                ReportPropertyChanged("ORDEM_NAVEGACAO");
            }
        }
        private byte _ORDEM_NAVEGACAO;
    
        /// <summary>
        /// Não foi possivel documentar este relacionamento. Se for necessário documentar, é a chave estrangeira [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_MENU_AUTORIZACAO].[UID_MODULO_MENU_SUPERIOR_FK] na tabela por camada.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_MODULO_MENU_AUTORIZACAO2", "TCS_MODULO_MENU_AUTORIZACAO1")]
        #if !SILVERLIGHT
        [SoapIgnoreAttribute()]
        #endif
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_MODULO_MENU_AUTORIZACAO> MODULO_MENU_SUPERIOR_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_MODULO_MENU_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_MODULO_MENU_AUTORIZACAO2", "TCS_MODULO_MENU_AUTORIZACAO1");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_MODULO_MENU_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_MODULO_MENU_AUTORIZACAO2", "TCS_MODULO_MENU_AUTORIZACAO1", value);
                }
            }
        }
    
        /// <summary>
        /// Não foi possivel documentar este relacionamento. Se for necessário documentar, é a chave estrangeira [BeltaroTCS0101_AUTORIZACAOBD].[TCS_TRANSACAO_MENU_AUTORIZACAO].[UID_MODULO_MENU] na tabela por camada.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_TRANSACAO_MENU_AUTORIZACAO", "TCS_TRANSACAO_MENU_AUTORIZACAO")]
        [XmlIgnoreAttribute()]
        #if !SILVERLIGHT
        [SoapIgnoreAttribute()]
        #endif
        [DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_TRANSACAO_MENU_AUTORIZACAO> TCS_TRANSACAO_MENU_AUTORIZACAO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_TRANSACAO_MENU_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_MENU_AUTORIZACAO", "TCS_TRANSACAO_MENU_AUTORIZACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_TRANSACAO_MENU_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_MENU_AUTORIZACAO", "TCS_TRANSACAO_MENU_AUTORIZACAO", value);
                }
            }
        }
    
        /// <summary>
        /// Não foi possivel documentar este relacionamento. Se for necessário documentar, é a chave estrangeira [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_MENU_AUTORIZACAO].[UID_MODULO_FK] na tabela por camada.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XPK_TCS_MODULO_MENU_AUTORIZACAO", "TCS_MODULO_AUTORIZACAO")]
        #if !SILVERLIGHT
        [SoapIgnoreAttribute()]
        #endif
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        public TCS_MODULO_AUTORIZACAO TCS_MODULO_AUTORIZACAO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XPK_TCS_MODULO_MENU_AUTORIZACAO", "TCS_MODULO_AUTORIZACAO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XPK_TCS_MODULO_MENU_AUTORIZACAO", "TCS_MODULO_AUTORIZACAO").Value = value;
            }
        }
        /// <summary>
        /// Não foi possivel documentar este relacionamento. Se for necessário documentar, é a chave estrangeira [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_MENU_AUTORIZACAO].[UID_MODULO_FK] na tabela por camada.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TCS_MODULO_AUTORIZACAO> TCS_MODULO_AUTORIZACAOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XPK_TCS_MODULO_MENU_AUTORIZACAO", "TCS_MODULO_AUTORIZACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_MODULO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XPK_TCS_MODULO_MENU_AUTORIZACAO", "TCS_MODULO_AUTORIZACAO", value);
                }
            }
        }
    
        /// <summary>
        /// Não foi possivel documentar este relacionamento. Se for necessário documentar, é a chave estrangeira [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_MENU_AUTORIZACAO].[UID_MODULO_MENU_SUPERIOR_FK] na tabela por camada.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_MODULO_MENU_AUTORIZACAO2", "TCS_MODULO_MENU_AUTORIZACAO")]
        #if !SILVERLIGHT
        [SoapIgnoreAttribute()]
        #endif
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        public TCS_MODULO_MENU_AUTORIZACAO MODULO_MENU_SUPERIOR
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_MENU_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_MODULO_MENU_AUTORIZACAO2", "TCS_MODULO_MENU_AUTORIZACAO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_MENU_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_MODULO_MENU_AUTORIZACAO2", "TCS_MODULO_MENU_AUTORIZACAO").Value = value;
            }
        }
        /// <summary>
        /// Não foi possivel documentar este relacionamento. Se for necessário documentar, é a chave estrangeira [BeltaroTCS0101_AUTORIZACAOBD].[TCS_MODULO_MENU_AUTORIZACAO].[UID_MODULO_MENU_SUPERIOR_FK] na tabela por camada.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TCS_MODULO_MENU_AUTORIZACAO> MODULO_MENU_SUPERIORReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_MENU_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_MODULO_MENU_AUTORIZACAO2", "TCS_MODULO_MENU_AUTORIZACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_MODULO_MENU_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_MODULO_MENU_AUTORIZACAO2", "TCS_MODULO_MENU_AUTORIZACAO", value);
                }
            }
        }
    }
}
