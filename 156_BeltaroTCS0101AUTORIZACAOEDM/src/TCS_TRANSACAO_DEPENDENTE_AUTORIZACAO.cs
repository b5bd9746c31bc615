/*
 * Maps one Entity Framework entity that links a transaction record to a related one, using a Guid
 * key, two Guid foreign-key values, two byte codes, two nullable strings and a run of boolean
 * flags. A static factory builds an instance by passing each required value through its public
 * setter, while the two nullable strings stay null until assigned. Each scalar setter wraps the
 * store in ReportPropertyChanging and ReportPropertyChanged so an attached ObjectContext can track
 * edits, and routes the value through StructuralObject.SetValidValue to enforce the nullability
 * set on its attribute. Two navigation properties reach related TCS_TRANSACAO_AUTORIZACAO entities
 * through the RelationshipManager, over two distinct associations that share one target type.
 */
namespace Beltaro.TCS0101_AUTORIZACAO.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The namespace and name in EdmEntityTypeAttribute must match the conceptual model's entity
    /// type exactly, because the runtime maps this class to the model by them. DataContract with
    /// IsReference=true makes the data-contract serializer write references instead of copies, so a
    /// related entity reached through both navigation properties, or a graph that loops back to
    /// this row, is written once rather than recursing without end.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101_AUTORIZACAOEDM", Name="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO object.
        /// </summary>
        /// <param name="uID_TRANSACAO_DEPENDENTE">Initial value of the UID_TRANSACAO_DEPENDENTE property.</param>
        /// <param name="uID_TRANSACAO_FK">Initial value of the UID_TRANSACAO_FK property.</param>
        /// <param name="uID_TRANSACAO_RELACIONADA_FK">Initial value of the UID_TRANSACAO_RELACIONADA_FK property.</param>
        /// <param name="lX_TIPO_LAYOUT">Initial value of the LX_TIPO_LAYOUT property.</param>
        /// <param name="lX_POSICAO_DA_TRANSACAO">Initial value of the LX_POSICAO_DA_TRANSACAO property.</param>
        /// <param name="pOSSUI_VISAO_TABULAR">Initial value of the POSSUI_VISAO_TABULAR property.</param>
        /// <param name="pOSSUI_TOOLBAR">Initial value of the POSSUI_TOOLBAR property.</param>
        /// <param name="cOMPARTILHA_BO_PRINCIPAL">Initial value of the COMPARTILHA_BO_PRINCIPAL property.</param>
        /// <param name="vISIVEL">Initial value of the VISIVEL property.</param>
        /// <param name="mOSTRA_BOTAO_PESQUISA">Initial value of the MOSTRA_BOTAO_PESQUISA property.</param>
        /// <param name="mOSTRA_BOTAO_LIMPA">Initial value of the MOSTRA_BOTAO_LIMPA property.</param>
        /// <param name="mOSTRA_BOTAO_LAYOUT">Initial value of the MOSTRA_BOTAO_LAYOUT property.</param>
        /// <param name="mOSTRA_BOTAO_IMPRESSAO">Initial value of the MOSTRA_BOTAO_IMPRESSAO property.</param>
        /// <param name="mOSTRA_BOTAO_EDICAO">Initial value of the MOSTRA_BOTAO_EDICAO property.</param>
        /// <param name="mOSTRA_BOTAO_EXCLUSAO">Initial value of the MOSTRA_BOTAO_EXCLUSAO property.</param>
        /// <param name="uSA_FILTROS_DO_BO_PRINCIPAL">Initial value of the USA_FILTROS_DO_BO_PRINCIPAL property.</param>
        /// <param name="eXECUTA_PESQUISA">Initial value of the EXECUTA_PESQUISA property.</param>
        /// <param name="mOSTRA_BOTAO_NAVEGACAO">Initial value of the MOSTRA_BOTAO_NAVEGACAO property.</param>
        /// <param name="mOSTRA_BOTAO_PESQUISA_ESP">Initial value of the MOSTRA_BOTAO_PESQUISA_ESP property.</param>
        /// <param name="mOSTRA_BOTAO_ADICAO">Initial value of the MOSTRA_BOTAO_ADICAO property.</param>
        public static TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO CreateTCS_TRANSACAO_DEPENDENTE_AUTORIZACAO(global::System.Guid uID_TRANSACAO_DEPENDENTE, global::System.Guid uID_TRANSACAO_FK, global::System.Guid uID_TRANSACAO_RELACIONADA_FK, global::System.Byte lX_TIPO_LAYOUT, global::System.Byte lX_POSICAO_DA_TRANSACAO, global::System.Boolean pOSSUI_VISAO_TABULAR, global::System.Boolean pOSSUI_TOOLBAR, global::System.Boolean cOMPARTILHA_BO_PRINCIPAL, global::System.Boolean vISIVEL, global::System.Boolean mOSTRA_BOTAO_PESQUISA, global::System.Boolean mOSTRA_BOTAO_LIMPA, global::System.Boolean mOSTRA_BOTAO_LAYOUT, global::System.Boolean mOSTRA_BOTAO_IMPRESSAO, global::System.Boolean mOSTRA_BOTAO_EDICAO, global::System.Boolean mOSTRA_BOTAO_EXCLUSAO, global::System.Boolean uSA_FILTROS_DO_BO_PRINCIPAL, global::System.Boolean eXECUTA_PESQUISA, global::System.Boolean mOSTRA_BOTAO_NAVEGACAO, global::System.Boolean mOSTRA_BOTAO_PESQUISA_ESP, global::System.Boolean mOSTRA_BOTAO_ADICAO)
        {
            // The object is built with the parameterless constructor and then filled through the
            // public setters rather than the backing fields, so every value goes through
            // SetValidValue and raises change notifications; this fresh instance is attached to no
            // context yet, so nothing listens. PROPRIEDADES_DO_DETALHE and PROPRIEDADES_DO_MESTRE
            // are not parameters and stay null, which their nullable mapping permits, and both
            // navigation references stay unset.
            TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO = new TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO();
            // The key goes in first; the guard in its setter compares it with the field's default,
            // so a value equal to that default raises no notifications at all.
            tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.UID_TRANSACAO_DEPENDENTE = uID_TRANSACAO_DEPENDENTE;
            tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.UID_TRANSACAO_FK = uID_TRANSACAO_FK;
            tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.UID_TRANSACAO_RELACIONADA_FK = uID_TRANSACAO_RELACIONADA_FK;
            // Byte parameters hold only 0 to 255. A caller passing an int must cast it, and an int
            // variable holding 300 cast with (byte) in an unchecked context arrives here as 44,
            // with no error from this method.
            tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.LX_TIPO_LAYOUT = lX_TIPO_LAYOUT;
            tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.LX_POSICAO_DA_TRANSACAO = lX_POSICAO_DA_TRANSACAO;
            // Every boolean is a required parameter because its mapping is non-nullable; a bool
            // cannot be null, so the new entity holds a definite true or false for each flag.
            tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.POSSUI_VISAO_TABULAR = pOSSUI_VISAO_TABULAR;
            tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.POSSUI_TOOLBAR = pOSSUI_TOOLBAR;
            tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.COMPARTILHA_BO_PRINCIPAL = cOMPARTILHA_BO_PRINCIPAL;
            tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.VISIVEL = vISIVEL;
            tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_PESQUISA = mOSTRA_BOTAO_PESQUISA;
            tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_LIMPA = mOSTRA_BOTAO_LIMPA;
            tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_LAYOUT = mOSTRA_BOTAO_LAYOUT;
            tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_IMPRESSAO = mOSTRA_BOTAO_IMPRESSAO;
            tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_EDICAO = mOSTRA_BOTAO_EDICAO;
            tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_EXCLUSAO = mOSTRA_BOTAO_EXCLUSAO;
            tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.USA_FILTROS_DO_BO_PRINCIPAL = uSA_FILTROS_DO_BO_PRINCIPAL;
            tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.EXECUTA_PESQUISA = eXECUTA_PESQUISA;
            tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_NAVEGACAO = mOSTRA_BOTAO_NAVEGACAO;
            tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_PESQUISA_ESP = mOSTRA_BOTAO_PESQUISA_ESP;
            tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_ADICAO = mOSTRA_BOTAO_ADICAO;
            // Nothing here adds the instance to an ObjectContext, so the caller must attach or add
            // it before it can be saved.
            return tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Backing field for the entity key; it is written only through the property setter, so the
        /// key guard and notifications are not bypassed.
        /// </summary>
        private global::System.Guid _UID_TRANSACAO_DEPENDENTE;

        /// <summary>
        /// EntityKeyProperty=true makes this the identity the ObjectContext uses to tell entities
        /// apart, so two instances with the same value cannot both be tracked in one context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_TRANSACAO_DEPENDENTE
        {
            get
            {
                return _UID_TRANSACAO_DEPENDENTE;
            }
            set
            {
                // This is the one setter that compares before reporting. Assigning the Guid
                // already held raises nothing, which matters because the change tracker rejects
                // modification of a key property on a tracked entity; without the check, even a
                // no-op assignment on an attached row would throw.
                if (_UID_TRANSACAO_DEPENDENTE != value)
                {
                    ReportPropertyChanging("UID_TRANSACAO_DEPENDENTE");
                    // For a Guid, SetValidValue returns the value as given; the call keeps this
                    // setter in line with the nullable ones.
                    _UID_TRANSACAO_DEPENDENTE = StructuralObject.SetValidValue(value, "UID_TRANSACAO_DEPENDENTE");
                    ReportPropertyChanged("UID_TRANSACAO_DEPENDENTE");
                }
            }
        }
    
        /// <summary>
        /// Required Guid holding a foreign-key value; it is not the entity key, so it may change
        /// after the entity is tracked.
        /// </summary>
        private global::System.Guid _UID_TRANSACAO_FK;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_TRANSACAO_FK
        {
            get
            {
                return _UID_TRANSACAO_FK;
            }
            // Unlike the key, this setter does not compare first: writing the same Guid again
            // still fires both notifications, so an attached entity's tracker is told the property
            // changed.
            set
            {
                ReportPropertyChanging("UID_TRANSACAO_FK");
                _UID_TRANSACAO_FK = StructuralObject.SetValidValue(value, "UID_TRANSACAO_FK");
                ReportPropertyChanged("UID_TRANSACAO_FK");
            }
        }
    
        /// <summary>
        /// Second required Guid foreign-key value, kept apart from UID_TRANSACAO_FK; nothing in
        /// this class checks that the two values differ.
        /// </summary>
        private global::System.Guid _UID_TRANSACAO_RELACIONADA_FK;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_TRANSACAO_RELACIONADA_FK
        {
            get
            {
                return _UID_TRANSACAO_RELACIONADA_FK;
            }
            // Same unconditional notify-then-store pattern as UID_TRANSACAO_FK; assigning it does
            // not by itself update the navigation properties' in-memory references.
            set
            {
                ReportPropertyChanging("UID_TRANSACAO_RELACIONADA_FK");
                _UID_TRANSACAO_RELACIONADA_FK = StructuralObject.SetValidValue(value, "UID_TRANSACAO_RELACIONADA_FK");
                ReportPropertyChanged("UID_TRANSACAO_RELACIONADA_FK");
            }
        }
    
        /// <summary>
        /// Byte-coded value limited to 0 to 255; the class stores it without checking it against
        /// any list of allowed codes.
        /// </summary>
        private global::System.Byte _LX_TIPO_LAYOUT;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_TIPO_LAYOUT
        {
            get
            {
                return _LX_TIPO_LAYOUT;
            }
            // Notifications fire before and after the store even when the new byte equals the old
            // one.
            set
            {
                ReportPropertyChanging("LX_TIPO_LAYOUT");
                _LX_TIPO_LAYOUT = StructuralObject.SetValidValue(value, "LX_TIPO_LAYOUT");
                ReportPropertyChanged("LX_TIPO_LAYOUT");
            }
        }
    
        /// <summary>
        /// Second byte code with the same 0 to 255 range and the same unchecked storage.
        /// </summary>
        private global::System.Byte _LX_POSICAO_DA_TRANSACAO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_POSICAO_DA_TRANSACAO
        {
            get
            {
                return _LX_POSICAO_DA_TRANSACAO;
            }
            set
            {
                ReportPropertyChanging("LX_POSICAO_DA_TRANSACAO");
                _LX_POSICAO_DA_TRANSACAO = StructuralObject.SetValidValue(value, "LX_POSICAO_DA_TRANSACAO");
                ReportPropertyChanged("LX_POSICAO_DA_TRANSACAO");
            }
        }
    
        /// <summary>
        /// Required flag; as with every boolean here, the default is false until the factory or a
        /// setter assigns it.
        /// </summary>
        private global::System.Boolean _POSSUI_VISAO_TABULAR;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean POSSUI_VISAO_TABULAR
        {
            get
            {
                return _POSSUI_VISAO_TABULAR;
            }
            set
            {
                ReportPropertyChanging("POSSUI_VISAO_TABULAR");
                _POSSUI_VISAO_TABULAR = StructuralObject.SetValidValue(value, "POSSUI_VISAO_TABULAR");
                ReportPropertyChanged("POSSUI_VISAO_TABULAR");
            }
        }
    
        /// <summary>
        /// Required flag stored through the same notify, validate, notify sequence as the other
        /// scalars.
        /// </summary>
        private global::System.Boolean _POSSUI_TOOLBAR;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean POSSUI_TOOLBAR
        {
            get
            {
                return _POSSUI_TOOLBAR;
            }
            set
            {
                ReportPropertyChanging("POSSUI_TOOLBAR");
                _POSSUI_TOOLBAR = StructuralObject.SetValidValue(value, "POSSUI_TOOLBAR");
                ReportPropertyChanged("POSSUI_TOOLBAR");
            }
        }
    
        /// <summary>
        /// One of only two nullable scalars in the entity; the factory never sets it, so a new
        /// instance holds null here.
        /// </summary>
        private global::System.String _PROPRIEDADES_DO_DETALHE;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROPRIEDADES_DO_DETALHE
        {
            get
            {
                return _PROPRIEDADES_DO_DETALHE;
            }
            set
            {
                ReportPropertyChanging("PROPRIEDADES_DO_DETALHE");
                // The true argument tells SetValidValue that null is allowed; a string property
                // mapped with false would throw on null instead.
                _PROPRIEDADES_DO_DETALHE = StructuralObject.SetValidValue(value, true, "PROPRIEDADES_DO_DETALHE");
                ReportPropertyChanged("PROPRIEDADES_DO_DETALHE");
            }
        }
    
        /// <summary>
        /// Required flag; its setter follows the unconditional notification pattern.
        /// </summary>
        private global::System.Boolean _COMPARTILHA_BO_PRINCIPAL;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean COMPARTILHA_BO_PRINCIPAL
        {
            get
            {
                return _COMPARTILHA_BO_PRINCIPAL;
            }
            set
            {
                ReportPropertyChanging("COMPARTILHA_BO_PRINCIPAL");
                _COMPARTILHA_BO_PRINCIPAL = StructuralObject.SetValidValue(value, "COMPARTILHA_BO_PRINCIPAL");
                ReportPropertyChanged("COMPARTILHA_BO_PRINCIPAL");
            }
        }
    
        /// <summary>
        /// Second nullable string, left null by the factory just like PROPRIEDADES_DO_DETALHE.
        /// </summary>
        private global::System.String _PROPRIEDADES_DO_MESTRE;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROPRIEDADES_DO_MESTRE
        {
            get
            {
                return _PROPRIEDADES_DO_MESTRE;
            }
            set
            {
                ReportPropertyChanging("PROPRIEDADES_DO_MESTRE");
                // Passing true again permits null, matching IsNullable=true on the attribute; if
                // either is changed alone, the model and the class disagree about null.
                _PROPRIEDADES_DO_MESTRE = StructuralObject.SetValidValue(value, true, "PROPRIEDADES_DO_MESTRE");
                ReportPropertyChanged("PROPRIEDADES_DO_MESTRE");
            }
        }
    
        /// <summary>
        /// Required flag stored and reported like the others.
        /// </summary>
        private global::System.Boolean _VISIVEL;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean VISIVEL
        {
            get
            {
                return _VISIVEL;
            }
            set
            {
                ReportPropertyChanging("VISIVEL");
                _VISIVEL = StructuralObject.SetValidValue(value, "VISIVEL");
                ReportPropertyChanged("VISIVEL");
            }
        }
    
        /// <summary>
        /// The MOSTRA_BOTAO flags from here on are independent booleans; the class enforces no rule
        /// between them.
        /// </summary>
        private global::System.Boolean _MOSTRA_BOTAO_PESQUISA;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MOSTRA_BOTAO_PESQUISA
        {
            get
            {
                return _MOSTRA_BOTAO_PESQUISA;
            }
            set
            {
                ReportPropertyChanging("MOSTRA_BOTAO_PESQUISA");
                _MOSTRA_BOTAO_PESQUISA = StructuralObject.SetValidValue(value, "MOSTRA_BOTAO_PESQUISA");
                ReportPropertyChanged("MOSTRA_BOTAO_PESQUISA");
            }
        }
    
        /// <summary>
        /// Required flag, reported on every assignment.
        /// </summary>
        private global::System.Boolean _MOSTRA_BOTAO_LIMPA;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MOSTRA_BOTAO_LIMPA
        {
            get
            {
                return _MOSTRA_BOTAO_LIMPA;
            }
            set
            {
                ReportPropertyChanging("MOSTRA_BOTAO_LIMPA");
                _MOSTRA_BOTAO_LIMPA = StructuralObject.SetValidValue(value, "MOSTRA_BOTAO_LIMPA");
                ReportPropertyChanged("MOSTRA_BOTAO_LIMPA");
            }
        }
    
        /// <summary>
        /// Required flag, reported on every assignment.
        /// </summary>
        private global::System.Boolean _MOSTRA_BOTAO_LAYOUT;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MOSTRA_BOTAO_LAYOUT
        {
            get
            {
                return _MOSTRA_BOTAO_LAYOUT;
            }
            set
            {
                ReportPropertyChanging("MOSTRA_BOTAO_LAYOUT");
                _MOSTRA_BOTAO_LAYOUT = StructuralObject.SetValidValue(value, "MOSTRA_BOTAO_LAYOUT");
                ReportPropertyChanged("MOSTRA_BOTAO_LAYOUT");
            }
        }
    
        /// <summary>
        /// Required flag, reported on every assignment.
        /// </summary>
        private global::System.Boolean _MOSTRA_BOTAO_IMPRESSAO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MOSTRA_BOTAO_IMPRESSAO
        {
            get
            {
                return _MOSTRA_BOTAO_IMPRESSAO;
            }
            set
            {
                ReportPropertyChanging("MOSTRA_BOTAO_IMPRESSAO");
                _MOSTRA_BOTAO_IMPRESSAO = StructuralObject.SetValidValue(value, "MOSTRA_BOTAO_IMPRESSAO");
                ReportPropertyChanged("MOSTRA_BOTAO_IMPRESSAO");
            }
        }
    
        /// <summary>
        /// Required flag, reported on every assignment.
        /// </summary>
        private global::System.Boolean _MOSTRA_BOTAO_EDICAO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MOSTRA_BOTAO_EDICAO
        {
            get
            {
                return _MOSTRA_BOTAO_EDICAO;
            }
            set
            {
                ReportPropertyChanging("MOSTRA_BOTAO_EDICAO");
                _MOSTRA_BOTAO_EDICAO = StructuralObject.SetValidValue(value, "MOSTRA_BOTAO_EDICAO");
                ReportPropertyChanged("MOSTRA_BOTAO_EDICAO");
            }
        }
    
        /// <summary>
        /// Required flag, reported on every assignment.
        /// </summary>
        private global::System.Boolean _MOSTRA_BOTAO_EXCLUSAO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MOSTRA_BOTAO_EXCLUSAO
        {
            get
            {
                return _MOSTRA_BOTAO_EXCLUSAO;
            }
            set
            {
                ReportPropertyChanging("MOSTRA_BOTAO_EXCLUSAO");
                _MOSTRA_BOTAO_EXCLUSAO = StructuralObject.SetValidValue(value, "MOSTRA_BOTAO_EXCLUSAO");
                ReportPropertyChanged("MOSTRA_BOTAO_EXCLUSAO");
            }
        }
    
        /// <summary>
        /// Required flag; the entity only stores it and applies no filtering itself.
        /// </summary>
        private global::System.Boolean _USA_FILTROS_DO_BO_PRINCIPAL;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean USA_FILTROS_DO_BO_PRINCIPAL
        {
            get
            {
                return _USA_FILTROS_DO_BO_PRINCIPAL;
            }
            set
            {
                ReportPropertyChanging("USA_FILTROS_DO_BO_PRINCIPAL");
                _USA_FILTROS_DO_BO_PRINCIPAL = StructuralObject.SetValidValue(value, "USA_FILTROS_DO_BO_PRINCIPAL");
                ReportPropertyChanged("USA_FILTROS_DO_BO_PRINCIPAL");
            }
        }
    
        /// <summary>
        /// Required flag; storing it runs no search, it is data only.
        /// </summary>
        private global::System.Boolean _EXECUTA_PESQUISA;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EXECUTA_PESQUISA
        {
            get
            {
                return _EXECUTA_PESQUISA;
            }
            set
            {
                ReportPropertyChanging("EXECUTA_PESQUISA");
                _EXECUTA_PESQUISA = StructuralObject.SetValidValue(value, "EXECUTA_PESQUISA");
                ReportPropertyChanged("EXECUTA_PESQUISA");
            }
        }
    
        /// <summary>
        /// Required flag, reported on every assignment.
        /// </summary>
        private global::System.Boolean _MOSTRA_BOTAO_NAVEGACAO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MOSTRA_BOTAO_NAVEGACAO
        {
            get
            {
                return _MOSTRA_BOTAO_NAVEGACAO;
            }
            set
            {
                ReportPropertyChanging("MOSTRA_BOTAO_NAVEGACAO");
                _MOSTRA_BOTAO_NAVEGACAO = StructuralObject.SetValidValue(value, "MOSTRA_BOTAO_NAVEGACAO");
                ReportPropertyChanged("MOSTRA_BOTAO_NAVEGACAO");
            }
        }
    
        /// <summary>
        /// Required flag, reported on every assignment.
        /// </summary>
        private global::System.Boolean _MOSTRA_BOTAO_PESQUISA_ESP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MOSTRA_BOTAO_PESQUISA_ESP
        {
            get
            {
                return _MOSTRA_BOTAO_PESQUISA_ESP;
            }
            set
            {
                ReportPropertyChanging("MOSTRA_BOTAO_PESQUISA_ESP");
                _MOSTRA_BOTAO_PESQUISA_ESP = StructuralObject.SetValidValue(value, "MOSTRA_BOTAO_PESQUISA_ESP");
                ReportPropertyChanged("MOSTRA_BOTAO_PESQUISA_ESP");
            }
        }
    
        /// <summary>
        /// Last required flag, and the last factory parameter.
        /// </summary>
        private global::System.Boolean _MOSTRA_BOTAO_ADICAO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MOSTRA_BOTAO_ADICAO
        {
            get
            {
                return _MOSTRA_BOTAO_ADICAO;
            }
            set
            {
                ReportPropertyChanging("MOSTRA_BOTAO_ADICAO");
                _MOSTRA_BOTAO_ADICAO = StructuralObject.SetValidValue(value, "MOSTRA_BOTAO_ADICAO");
                ReportPropertyChanged("MOSTRA_BOTAO_ADICAO");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from walking into the related
        /// entity, while DataMember still lets the data-contract serializer include it; IsReference
        /// on the class keeps that from looping.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_1", "TCS_TRANSACAO_AUTORIZACAO")]
        public TCS_TRANSACAO_AUTORIZACAO TCS_TRANSACAO_AUTORIZACAO
        {
            get
            {
                // No field backs this property; it reads the reference held by the
                // RelationshipManager, identified by the association and role names, which must
                // match the model exactly. Value is null when the related entity has not been
                // loaded into the context, so a null result does not mean the foreign-key Guid is
                // empty.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_TRANSACAO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_1", "TCS_TRANSACAO_AUTORIZACAO").Value;
            }
            // Assigning sets the relationship through the EntityReference rather than writing a
            // Guid property directly.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_TRANSACAO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_1", "TCS_TRANSACAO_AUTORIZACAO").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides this from designers and property grids; the EntityReference it
        /// returns gives access to Load, IsLoaded and EntityKey for the first association.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_TRANSACAO_AUTORIZACAO> TCS_TRANSACAO_AUTORIZACAOReference
        {
            get
            {
                // Returns the reference object itself, not its Value, so callers can load or
                // inspect the relationship without the related entity being present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_TRANSACAO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_1", "TCS_TRANSACAO_AUTORIZACAO");
            }
            set
            {
                // A null assignment is ignored and leaves the existing reference in place; only a
                // non-null value is passed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_TRANSACAO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_1", "TCS_TRANSACAO_AUTORIZACAO", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern as TCS_TRANSACAO_AUTORIZACAO but through association _2; both properties
        /// target the same entity type and role name, so the association suffix alone decides which
        /// relationship each one follows.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_2", "TCS_TRANSACAO_AUTORIZACAO")]
        public TCS_TRANSACAO_AUTORIZACAO TRANSACAO_RELACIONADA
        {
            // Reads through the RelationshipManager for the second association; as with the first,
            // Value is null until the related entity is loaded.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_TRANSACAO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_2", "TCS_TRANSACAO_AUTORIZACAO").Value;
            }
            // Assigning here changes only the second association; the first is unaffected even
            // when both point at the same entity.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_TRANSACAO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_2", "TCS_TRANSACAO_AUTORIZACAO").Value = value;
            }
        }
        /// <summary>
        /// Hidden from designers like the first reference; exposes the second association's
        /// EntityReference for loading and key inspection.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_TRANSACAO_AUTORIZACAO> TRANSACAO_RELACIONADAReference
        {
            // Returns the reference object for association _2, not the related entity.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_TRANSACAO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_2", "TCS_TRANSACAO_AUTORIZACAO");
            }
            // The setter only ever initializes the reference; it offers no path to clear it.
            set
            {
                // Null is ignored here as well, so assigning null leaves the second association's
                // reference as it was.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_TRANSACAO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_2", "TCS_TRANSACAO_AUTORIZACAO", value);
                }
            }
        }

        #endregion

    }
}
