/*
 * Two Entity Framework classes, both derived from EntityObject, hold the TCS_TRANSACAO_DEPENDENTE
 * and TCS_TRANSACAO_MENU entity types of an ObjectContext model. Each class has a static factory
 * that fills every non-nullable scalar through the public setters. Every scalar setter follows one
 * fixed sequence: a partial Changing hook, ReportPropertyChanging, SetValidValue into the private
 * backing field, ReportPropertyChanged, then a partial Changed hook. Key setters first skip values
 * equal to the current one. This sequence is how the change tracker and PropertyChanged listeners
 * learn about writes, so code should write through the properties and not the fields.
 * TCS_TRANSACAO_DEPENDENTE also reaches one TCS_TRANSACAO through its relationship manager, while
 * TCS_TRANSACAO_MENU is keyed by two Guids together.
 */
namespace Beltaro.TCS0101.EDM
{
    #region Entities
    
    /// <summary>
    /// ENTIDADE QUE GUARDA OS DADOS DE TRANSAÇÃO DEPENDENTE
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_TRANSACAO_DEPENDENTE")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class TCS_TRANSACAO_DEPENDENTE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Crie um novo objeto TCS_TRANSACAO_DEPENDENTE.
        /// </summary>
        /// <param name="mOSTRA_BOTAO_EXCLUSAO">Valor inicial da propriedade MOSTRA_BOTAO_EXCLUSAO.</param>
        /// <param name="uSA_FILTROS_DO_BO_PRINCIPAL">Valor inicial da propriedade USA_FILTROS_DO_BO_PRINCIPAL.</param>
        /// <param name="eXECUTA_PESQUISA">Valor inicial da propriedade EXECUTA_PESQUISA.</param>
        /// <param name="mOSTRA_BOTAO_NAVEGACAO">Valor inicial da propriedade MOSTRA_BOTAO_NAVEGACAO.</param>
        /// <param name="vISIVEL">Valor inicial da propriedade VISIVEL.</param>
        /// <param name="mOSTRA_BOTAO_PESQUISA_ESP">Valor inicial da propriedade MOSTRA_BOTAO_PESQUISA_ESP.</param>
        /// <param name="mOSTRA_BOTAO_ADICAO">Valor inicial da propriedade MOSTRA_BOTAO_ADICAO.</param>
        /// <param name="mOSTRA_BOTAO_PESQUISA">Valor inicial da propriedade MOSTRA_BOTAO_PESQUISA.</param>
        /// <param name="uID_TRANSACAO_DEPENDENTE">Valor inicial da propriedade UID_TRANSACAO_DEPENDENTE.</param>
        /// <param name="mOSTRA_BOTAO_LIMPA">Valor inicial da propriedade MOSTRA_BOTAO_LIMPA.</param>
        /// <param name="lX_TIPO_LAYOUT">Valor inicial da propriedade LX_TIPO_LAYOUT.</param>
        /// <param name="lX_POSICAO_DA_TRANSACAO">Valor inicial da propriedade LX_POSICAO_DA_TRANSACAO.</param>
        /// <param name="mOSTRA_BOTAO_LAYOUT">Valor inicial da propriedade MOSTRA_BOTAO_LAYOUT.</param>
        /// <param name="mOSTRA_BOTAO_IMPRESSAO">Valor inicial da propriedade MOSTRA_BOTAO_IMPRESSAO.</param>
        /// <param name="pOSSUI_VISAO_TABULAR">Valor inicial da propriedade POSSUI_VISAO_TABULAR.</param>
        /// <param name="pOSSUI_TOOLBAR">Valor inicial da propriedade POSSUI_TOOLBAR.</param>
        /// <param name="mOSTRA_BOTAO_EDICAO">Valor inicial da propriedade MOSTRA_BOTAO_EDICAO.</param>
        /// <param name="cOMPARTILHA_BO_PRINCIPAL">Valor inicial da propriedade COMPARTILHA_BO_PRINCIPAL.</param>
        /// <param name="uID_TRANSACAO_FK">Valor inicial da propriedade UID_TRANSACAO_FK.</param>
        /// <param name="uID_TRANSACAO_RELACIONADA">Valor inicial da propriedade UID_TRANSACAO_RELACIONADA.</param>
        public static TCS_TRANSACAO_DEPENDENTE CreateTCS_TRANSACAO_DEPENDENTE(global::System.Boolean mOSTRA_BOTAO_EXCLUSAO, global::System.Boolean uSA_FILTROS_DO_BO_PRINCIPAL, global::System.Boolean eXECUTA_PESQUISA, global::System.Boolean mOSTRA_BOTAO_NAVEGACAO, global::System.Boolean vISIVEL, global::System.Boolean mOSTRA_BOTAO_PESQUISA_ESP, global::System.Boolean mOSTRA_BOTAO_ADICAO, global::System.Boolean mOSTRA_BOTAO_PESQUISA, global::System.Guid uID_TRANSACAO_DEPENDENTE, global::System.Boolean mOSTRA_BOTAO_LIMPA, global::System.Byte lX_TIPO_LAYOUT, global::System.Byte lX_POSICAO_DA_TRANSACAO, global::System.Boolean mOSTRA_BOTAO_LAYOUT, global::System.Boolean mOSTRA_BOTAO_IMPRESSAO, global::System.Boolean pOSSUI_VISAO_TABULAR, global::System.Boolean pOSSUI_TOOLBAR, global::System.Boolean mOSTRA_BOTAO_EDICAO, global::System.Boolean cOMPARTILHA_BO_PRINCIPAL, global::System.Guid uID_TRANSACAO_FK, global::System.Guid uID_TRANSACAO_RELACIONADA)
        {
            // The new object belongs to no ObjectContext, so the assignments below raise change
            // notifications but no context records them. The caller must still add the object to a
            // context, for example with AddObject, before SaveChanges can insert it.
            TCS_TRANSACAO_DEPENDENTE tCS_TRANSACAO_DEPENDENTE = new TCS_TRANSACAO_DEPENDENTE();
            // The factory assigns through the property setters, not the fields, so any partial
            // Changing and Changed hooks also run during construction. A hook that reads another
            // property sees that property's default (false, 0 or default Guid) when it is assigned
            // on a later line.
            tCS_TRANSACAO_DEPENDENTE.MOSTRA_BOTAO_EXCLUSAO = mOSTRA_BOTAO_EXCLUSAO;
            tCS_TRANSACAO_DEPENDENTE.USA_FILTROS_DO_BO_PRINCIPAL = uSA_FILTROS_DO_BO_PRINCIPAL;
            tCS_TRANSACAO_DEPENDENTE.EXECUTA_PESQUISA = eXECUTA_PESQUISA;
            tCS_TRANSACAO_DEPENDENTE.MOSTRA_BOTAO_NAVEGACAO = mOSTRA_BOTAO_NAVEGACAO;
            tCS_TRANSACAO_DEPENDENTE.VISIVEL = vISIVEL;
            tCS_TRANSACAO_DEPENDENTE.MOSTRA_BOTAO_PESQUISA_ESP = mOSTRA_BOTAO_PESQUISA_ESP;
            tCS_TRANSACAO_DEPENDENTE.MOSTRA_BOTAO_ADICAO = mOSTRA_BOTAO_ADICAO;
            tCS_TRANSACAO_DEPENDENTE.MOSTRA_BOTAO_PESQUISA = mOSTRA_BOTAO_PESQUISA;
            // The key is used exactly as given and is never generated here. Callers supply a
            // distinct value, such as Guid.NewGuid(), so that two new entities do not share a key.
            tCS_TRANSACAO_DEPENDENTE.UID_TRANSACAO_DEPENDENTE = uID_TRANSACAO_DEPENDENTE;
            tCS_TRANSACAO_DEPENDENTE.MOSTRA_BOTAO_LIMPA = mOSTRA_BOTAO_LIMPA;
            // The byte parameters limit both values to 0 through 255. An int must be cast by the
            // caller, and an unchecked cast such as (byte)300 silently becomes 44 (300 − 256)
            // before it reaches the entity.
            tCS_TRANSACAO_DEPENDENTE.LX_TIPO_LAYOUT = lX_TIPO_LAYOUT;
            tCS_TRANSACAO_DEPENDENTE.LX_POSICAO_DA_TRANSACAO = lX_POSICAO_DA_TRANSACAO;
            tCS_TRANSACAO_DEPENDENTE.MOSTRA_BOTAO_LAYOUT = mOSTRA_BOTAO_LAYOUT;
            tCS_TRANSACAO_DEPENDENTE.MOSTRA_BOTAO_IMPRESSAO = mOSTRA_BOTAO_IMPRESSAO;
            tCS_TRANSACAO_DEPENDENTE.POSSUI_VISAO_TABULAR = pOSSUI_VISAO_TABULAR;
            tCS_TRANSACAO_DEPENDENTE.POSSUI_TOOLBAR = pOSSUI_TOOLBAR;
            tCS_TRANSACAO_DEPENDENTE.MOSTRA_BOTAO_EDICAO = mOSTRA_BOTAO_EDICAO;
            tCS_TRANSACAO_DEPENDENTE.COMPARTILHA_BO_PRINCIPAL = cOMPARTILHA_BO_PRINCIPAL;
            // The last two Guids are stored only as scalar values. The factory does not set the
            // TCS_TRANSACAO navigation property, so that reference stays empty until it is
            // assigned or loaded.
            tCS_TRANSACAO_DEPENDENTE.UID_TRANSACAO_FK = uID_TRANSACAO_FK;
            tCS_TRANSACAO_DEPENDENTE.UID_TRANSACAO_RELACIONADA = uID_TRANSACAO_RELACIONADA;
            // PROPRIEDADES_DO_MESTRE and PROPRIEDADES_DO_DETALHE are nullable and are not in the
            // parameter list, so the returned object holds null in both until they are set.
            return tCS_TRANSACAO_DEPENDENTE;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// DataMember includes this property in DataContract serialization. EdmScalarProperty maps
        /// it to the model property of the same name, and its IsNullable=true agrees with the true
        /// flag that the setter passes to SetValidValue.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PROPRIEDADES_DO_MESTRE
        {
            get
            {
                return _PROPRIEDADES_DO_MESTRE;
            }
            set
            {
                // The optional partial hook runs first and receives the incoming value while the
                // field still holds the old one. If no part of the partial class gives the hook a
                // body, the call is dropped entirely, including the evaluation of its argument.
                OnPROPRIEDADES_DO_MESTREChanging(value);
                // This call must come before the field write. The tracker captures the
                // still-current value here as the original value. The name string must match the
                // model property name so the tracker can find the member.
                ReportPropertyChanging("PROPRIEDADES_DO_MESTRE");
                // The true argument marks the string as nullable, so null passes through and is
                // stored. With false, SetValidValue would throw a ConstraintException on null. The
                // setter does not check length or content.
                _PROPRIEDADES_DO_MESTRE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PROPRIEDADES_DO_MESTRE");
                // This call comes after the field holds the new value, so the tracker and
                // PropertyChanged listeners see the stored result. An attached entity is then
                // recorded as changed for this property.
                ReportPropertyChanged("PROPRIEDADES_DO_MESTRE");
                // The post-change hook runs last, after both notifications, so it observes the
                // final stored value.
                OnPROPRIEDADES_DO_MESTREChanged();
            }
        }
        /// <summary>
        /// Writing this field directly skips ReportPropertyChanging and ReportPropertyChanged. A
        /// change made that way is not seen by the tracker and is not sent by SaveChanges.
        /// </summary>
        private global::System.String _PROPRIEDADES_DO_MESTRE;
        /// <summary>
        /// If a body is supplied in any part of this partial class, the Changing hook can inspect
        /// the value or reject it by throwing before any notification or write happens.
        /// </summary>
        partial void OnPROPRIEDADES_DO_MESTREChanging(global::System.String value);
        partial void OnPROPRIEDADES_DO_MESTREChanged();
    
        /// <summary>
        /// This bool is required, and IsNullable=false matches a CLR type that cannot hold null. An
        /// instance created without the factory holds false here until the property is set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean MOSTRA_BOTAO_EXCLUSAO
        {
            get
            {
                return _MOSTRA_BOTAO_EXCLUSAO;
            }
            set
            {
                OnMOSTRA_BOTAO_EXCLUSAOChanging(value);
                ReportPropertyChanging("MOSTRA_BOTAO_EXCLUSAO");
                // For value types, SetValidValue has no null case to check and returns the value
                // unchanged. The property name is passed along with the value.
                _MOSTRA_BOTAO_EXCLUSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "MOSTRA_BOTAO_EXCLUSAO");
                ReportPropertyChanged("MOSTRA_BOTAO_EXCLUSAO");
                OnMOSTRA_BOTAO_EXCLUSAOChanged();
            }
        }
        private global::System.Boolean _MOSTRA_BOTAO_EXCLUSAO;
        partial void OnMOSTRA_BOTAO_EXCLUSAOChanging(global::System.Boolean value);
        partial void OnMOSTRA_BOTAO_EXCLUSAOChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean USA_FILTROS_DO_BO_PRINCIPAL
        {
            get
            {
                return _USA_FILTROS_DO_BO_PRINCIPAL;
            }
            set
            {
                OnUSA_FILTROS_DO_BO_PRINCIPALChanging(value);
                // The name literal appears three times in each setter: in ReportPropertyChanging,
                // in SetValidValue and in ReportPropertyChanged. If the property is renamed, all
                // three must change together and still match the model.
                ReportPropertyChanging("USA_FILTROS_DO_BO_PRINCIPAL");
                _USA_FILTROS_DO_BO_PRINCIPAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "USA_FILTROS_DO_BO_PRINCIPAL");
                ReportPropertyChanged("USA_FILTROS_DO_BO_PRINCIPAL");
                OnUSA_FILTROS_DO_BO_PRINCIPALChanged();
            }
        }
        private global::System.Boolean _USA_FILTROS_DO_BO_PRINCIPAL;
        partial void OnUSA_FILTROS_DO_BO_PRINCIPALChanging(global::System.Boolean value);
        partial void OnUSA_FILTROS_DO_BO_PRINCIPALChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean EXECUTA_PESQUISA
        {
            get
            {
                return _EXECUTA_PESQUISA;
            }
            set
            {
                OnEXECUTA_PESQUISAChanging(value);
                ReportPropertyChanging("EXECUTA_PESQUISA");
                // This setter has no equality check, so assigning the value the field already
                // holds still runs every step and raises both notifications.
                _EXECUTA_PESQUISA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "EXECUTA_PESQUISA");
                ReportPropertyChanged("EXECUTA_PESQUISA");
                OnEXECUTA_PESQUISAChanged();
            }
        }
        private global::System.Boolean _EXECUTA_PESQUISA;
        partial void OnEXECUTA_PESQUISAChanging(global::System.Boolean value);
        partial void OnEXECUTA_PESQUISAChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean MOSTRA_BOTAO_NAVEGACAO
        {
            get
            {
                return _MOSTRA_BOTAO_NAVEGACAO;
            }
            set
            {
                OnMOSTRA_BOTAO_NAVEGACAOChanging(value);
                ReportPropertyChanging("MOSTRA_BOTAO_NAVEGACAO");
                // The value is stored as given. The entity enforces no rule that links this flag
                // to the other MOSTRA_BOTAO_ flags, so any combination of them is accepted.
                _MOSTRA_BOTAO_NAVEGACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "MOSTRA_BOTAO_NAVEGACAO");
                ReportPropertyChanged("MOSTRA_BOTAO_NAVEGACAO");
                OnMOSTRA_BOTAO_NAVEGACAOChanged();
            }
        }
        private global::System.Boolean _MOSTRA_BOTAO_NAVEGACAO;
        partial void OnMOSTRA_BOTAO_NAVEGACAOChanging(global::System.Boolean value);
        partial void OnMOSTRA_BOTAO_NAVEGACAOChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean VISIVEL
        {
            get
            {
                return _VISIVEL;
            }
            set
            {
                // Notifications fire on every assignment, even when the new value equals the old
                // one. Assigning true to a VISIVEL that is already true still reports a change to
                // listeners and to the tracker.
                OnVISIVELChanging(value);
                ReportPropertyChanging("VISIVEL");
                _VISIVEL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "VISIVEL");
                ReportPropertyChanged("VISIVEL");
                OnVISIVELChanged();
            }
        }
        private global::System.Boolean _VISIVEL;
        partial void OnVISIVELChanging(global::System.Boolean value);
        partial void OnVISIVELChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean MOSTRA_BOTAO_PESQUISA_ESP
        {
            get
            {
                return _MOSTRA_BOTAO_PESQUISA_ESP;
            }
            set
            {
                OnMOSTRA_BOTAO_PESQUISA_ESPChanging(value);
                ReportPropertyChanging("MOSTRA_BOTAO_PESQUISA_ESP");
                // The setter is the same as the other required flags: the hooks and notifications
                // surround a SetValidValue that passes the bool through unchanged.
                _MOSTRA_BOTAO_PESQUISA_ESP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "MOSTRA_BOTAO_PESQUISA_ESP");
                ReportPropertyChanged("MOSTRA_BOTAO_PESQUISA_ESP");
                OnMOSTRA_BOTAO_PESQUISA_ESPChanged();
            }
        }
        private global::System.Boolean _MOSTRA_BOTAO_PESQUISA_ESP;
        partial void OnMOSTRA_BOTAO_PESQUISA_ESPChanging(global::System.Boolean value);
        partial void OnMOSTRA_BOTAO_PESQUISA_ESPChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean MOSTRA_BOTAO_ADICAO
        {
            get
            {
                return _MOSTRA_BOTAO_ADICAO;
            }
            set
            {
                OnMOSTRA_BOTAO_ADICAOChanging(value);
                ReportPropertyChanging("MOSTRA_BOTAO_ADICAO");
                // Setting this flag only changes its stored value. Nothing in the entity reacts to
                // it apart from the optional partial hooks.
                _MOSTRA_BOTAO_ADICAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "MOSTRA_BOTAO_ADICAO");
                ReportPropertyChanged("MOSTRA_BOTAO_ADICAO");
                OnMOSTRA_BOTAO_ADICAOChanged();
            }
        }
        private global::System.Boolean _MOSTRA_BOTAO_ADICAO;
        partial void OnMOSTRA_BOTAO_ADICAOChanging(global::System.Boolean value);
        partial void OnMOSTRA_BOTAO_ADICAOChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean MOSTRA_BOTAO_PESQUISA
        {
            get
            {
                return _MOSTRA_BOTAO_PESQUISA;
            }
            set
            {
                OnMOSTRA_BOTAO_PESQUISAChanging(value);
                ReportPropertyChanging("MOSTRA_BOTAO_PESQUISA");
                _MOSTRA_BOTAO_PESQUISA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "MOSTRA_BOTAO_PESQUISA");
                ReportPropertyChanged("MOSTRA_BOTAO_PESQUISA");
                OnMOSTRA_BOTAO_PESQUISAChanged();
            }
        }
        private global::System.Boolean _MOSTRA_BOTAO_PESQUISA;
        partial void OnMOSTRA_BOTAO_PESQUISAChanging(global::System.Boolean value);
        partial void OnMOSTRA_BOTAO_PESQUISAChanged();
    
        /// <summary>
        /// EntityKeyProperty=true makes this Guid the only key member of TCS_TRANSACAO_DEPENDENTE.
        /// The context identifies the entity by this value alone when it builds its EntityKey.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid UID_TRANSACAO_DEPENDENTE
        {
            get
            {
                return _UID_TRANSACAO_DEPENDENTE;
            }
            set
            {
                // Only the key setters have this equality check. Reassigning the current key, for
                // example setting UID_TRANSACAO_DEPENDENTE to the Guid it already holds, skips all
                // five steps and raises nothing. A real key change on an entity that the context
                // tracks as unchanged or modified is refused by the tracker with an exception.
                // Change keys before the entity is attached.
                if (_UID_TRANSACAO_DEPENDENTE != value)
                {
                    OnUID_TRANSACAO_DEPENDENTEChanging(value);
                    ReportPropertyChanging("UID_TRANSACAO_DEPENDENTE");
                    _UID_TRANSACAO_DEPENDENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_TRANSACAO_DEPENDENTE");
                    ReportPropertyChanged("UID_TRANSACAO_DEPENDENTE");
                    OnUID_TRANSACAO_DEPENDENTEChanged();
                }
            }
        }
        /// <summary>
        /// Writing this field directly would bypass both the equality check and change tracking,
        /// and the stored key would then differ from the key the context knows.
        /// </summary>
        private global::System.Guid _UID_TRANSACAO_DEPENDENTE;
        partial void OnUID_TRANSACAO_DEPENDENTEChanging(global::System.Guid value);
        partial void OnUID_TRANSACAO_DEPENDENTEChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean MOSTRA_BOTAO_LIMPA
        {
            get
            {
                return _MOSTRA_BOTAO_LIMPA;
            }
            set
            {
                OnMOSTRA_BOTAO_LIMPAChanging(value);
                ReportPropertyChanging("MOSTRA_BOTAO_LIMPA");
                // The setter follows the same unchecked sequence as the other flags, so repeated
                // assignments of the same value each raise notifications.
                _MOSTRA_BOTAO_LIMPA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "MOSTRA_BOTAO_LIMPA");
                ReportPropertyChanged("MOSTRA_BOTAO_LIMPA");
                OnMOSTRA_BOTAO_LIMPAChanged();
            }
        }
        private global::System.Boolean _MOSTRA_BOTAO_LIMPA;
        partial void OnMOSTRA_BOTAO_LIMPAChanging(global::System.Boolean value);
        partial void OnMOSTRA_BOTAO_LIMPAChanged();
    
        /// <summary>
        /// The value is stored as a byte, from 0 to 255. The entity places no further limit on
        /// which values are valid.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte LX_TIPO_LAYOUT
        {
            get
            {
                return _LX_TIPO_LAYOUT;
            }
            set
            {
                OnLX_TIPO_LAYOUTChanging(value);
                ReportPropertyChanging("LX_TIPO_LAYOUT");
                // SetValidValue returns the byte unchanged. Range checks beyond the byte type
                // would belong in the partial Changing hook.
                _LX_TIPO_LAYOUT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_TIPO_LAYOUT");
                ReportPropertyChanged("LX_TIPO_LAYOUT");
                OnLX_TIPO_LAYOUTChanged();
            }
        }
        private global::System.Byte _LX_TIPO_LAYOUT;
        partial void OnLX_TIPO_LAYOUTChanging(global::System.Byte value);
        partial void OnLX_TIPO_LAYOUTChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte LX_POSICAO_DA_TRANSACAO
        {
            get
            {
                return _LX_POSICAO_DA_TRANSACAO;
            }
            set
            {
                OnLX_POSICAO_DA_TRANSACAOChanging(value);
                ReportPropertyChanging("LX_POSICAO_DA_TRANSACAO");
                // The setter is the same as for LX_TIPO_LAYOUT: any byte is accepted and reported
                // as a change, with no check against other properties.
                _LX_POSICAO_DA_TRANSACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_POSICAO_DA_TRANSACAO");
                ReportPropertyChanged("LX_POSICAO_DA_TRANSACAO");
                OnLX_POSICAO_DA_TRANSACAOChanged();
            }
        }
        private global::System.Byte _LX_POSICAO_DA_TRANSACAO;
        partial void OnLX_POSICAO_DA_TRANSACAOChanging(global::System.Byte value);
        partial void OnLX_POSICAO_DA_TRANSACAOChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean MOSTRA_BOTAO_LAYOUT
        {
            get
            {
                return _MOSTRA_BOTAO_LAYOUT;
            }
            set
            {
                OnMOSTRA_BOTAO_LAYOUTChanging(value);
                ReportPropertyChanging("MOSTRA_BOTAO_LAYOUT");
                // The value is a required flag with no equality check. It is stored and reported
                // on each assignment.
                _MOSTRA_BOTAO_LAYOUT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "MOSTRA_BOTAO_LAYOUT");
                ReportPropertyChanged("MOSTRA_BOTAO_LAYOUT");
                OnMOSTRA_BOTAO_LAYOUTChanged();
            }
        }
        private global::System.Boolean _MOSTRA_BOTAO_LAYOUT;
        partial void OnMOSTRA_BOTAO_LAYOUTChanging(global::System.Boolean value);
        partial void OnMOSTRA_BOTAO_LAYOUTChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean MOSTRA_BOTAO_IMPRESSAO
        {
            get
            {
                return _MOSTRA_BOTAO_IMPRESSAO;
            }
            set
            {
                OnMOSTRA_BOTAO_IMPRESSAOChanging(value);
                ReportPropertyChanging("MOSTRA_BOTAO_IMPRESSAO");
                // Like the other MOSTRA_BOTAO_ flags, this value is independent: setting it alters
                // nothing else in the entity.
                _MOSTRA_BOTAO_IMPRESSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "MOSTRA_BOTAO_IMPRESSAO");
                ReportPropertyChanged("MOSTRA_BOTAO_IMPRESSAO");
                OnMOSTRA_BOTAO_IMPRESSAOChanged();
            }
        }
        private global::System.Boolean _MOSTRA_BOTAO_IMPRESSAO;
        partial void OnMOSTRA_BOTAO_IMPRESSAOChanging(global::System.Boolean value);
        partial void OnMOSTRA_BOTAO_IMPRESSAOChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean POSSUI_VISAO_TABULAR
        {
            get
            {
                return _POSSUI_VISAO_TABULAR;
            }
            set
            {
                OnPOSSUI_VISAO_TABULARChanging(value);
                ReportPropertyChanging("POSSUI_VISAO_TABULAR");
                // This flag is stored as given. No rule in the class ties it to POSSUI_TOOLBAR or
                // to the button flags.
                _POSSUI_VISAO_TABULAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "POSSUI_VISAO_TABULAR");
                ReportPropertyChanged("POSSUI_VISAO_TABULAR");
                OnPOSSUI_VISAO_TABULARChanged();
            }
        }
        private global::System.Boolean _POSSUI_VISAO_TABULAR;
        partial void OnPOSSUI_VISAO_TABULARChanging(global::System.Boolean value);
        partial void OnPOSSUI_VISAO_TABULARChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean POSSUI_TOOLBAR
        {
            get
            {
                return _POSSUI_TOOLBAR;
            }
            set
            {
                OnPOSSUI_TOOLBARChanging(value);
                ReportPropertyChanging("POSSUI_TOOLBAR");
                // This setter has the same required-bool sequence. An instance not built by the
                // factory keeps false until the property is assigned.
                _POSSUI_TOOLBAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "POSSUI_TOOLBAR");
                ReportPropertyChanged("POSSUI_TOOLBAR");
                OnPOSSUI_TOOLBARChanged();
            }
        }
        private global::System.Boolean _POSSUI_TOOLBAR;
        partial void OnPOSSUI_TOOLBARChanging(global::System.Boolean value);
        partial void OnPOSSUI_TOOLBARChanged();
    
        /// <summary>
        /// This is the second nullable string and is handled like PROPRIEDADES_DO_MESTRE. The
        /// factory leaves it null, and the setter accepts null, empty or any text without a length
        /// or format check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PROPRIEDADES_DO_DETALHE
        {
            get
            {
                return _PROPRIEDADES_DO_DETALHE;
            }
            set
            {
                OnPROPRIEDADES_DO_DETALHEChanging(value);
                ReportPropertyChanging("PROPRIEDADES_DO_DETALHE");
                // The true flag permits null here as well. Passing false would turn a null
                // assignment into a ConstraintException.
                _PROPRIEDADES_DO_DETALHE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PROPRIEDADES_DO_DETALHE");
                ReportPropertyChanged("PROPRIEDADES_DO_DETALHE");
                OnPROPRIEDADES_DO_DETALHEChanged();
            }
        }
        private global::System.String _PROPRIEDADES_DO_DETALHE;
        partial void OnPROPRIEDADES_DO_DETALHEChanging(global::System.String value);
        partial void OnPROPRIEDADES_DO_DETALHEChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean MOSTRA_BOTAO_EDICAO
        {
            get
            {
                return _MOSTRA_BOTAO_EDICAO;
            }
            set
            {
                OnMOSTRA_BOTAO_EDICAOChanging(value);
                ReportPropertyChanging("MOSTRA_BOTAO_EDICAO");
                // This is a required flag with no equality check. Each write reaches the tracker.
                _MOSTRA_BOTAO_EDICAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "MOSTRA_BOTAO_EDICAO");
                ReportPropertyChanged("MOSTRA_BOTAO_EDICAO");
                OnMOSTRA_BOTAO_EDICAOChanged();
            }
        }
        private global::System.Boolean _MOSTRA_BOTAO_EDICAO;
        partial void OnMOSTRA_BOTAO_EDICAOChanging(global::System.Boolean value);
        partial void OnMOSTRA_BOTAO_EDICAOChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean COMPARTILHA_BO_PRINCIPAL
        {
            get
            {
                return _COMPARTILHA_BO_PRINCIPAL;
            }
            set
            {
                OnCOMPARTILHA_BO_PRINCIPALChanging(value);
                ReportPropertyChanging("COMPARTILHA_BO_PRINCIPAL");
                // The value is stored as given. The class does not compare it with
                // USA_FILTROS_DO_BO_PRINCIPAL or any other flag.
                _COMPARTILHA_BO_PRINCIPAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "COMPARTILHA_BO_PRINCIPAL");
                ReportPropertyChanged("COMPARTILHA_BO_PRINCIPAL");
                OnCOMPARTILHA_BO_PRINCIPALChanged();
            }
        }
        private global::System.Boolean _COMPARTILHA_BO_PRINCIPAL;
        partial void OnCOMPARTILHA_BO_PRINCIPALChanging(global::System.Boolean value);
        partial void OnCOMPARTILHA_BO_PRINCIPALChanged();
    
        /// <summary>
        /// This is a required Guid but not a key. It has no equality check, so it can be reassigned
        /// on a tracked entity like any other scalar. The setter does not check whether any
        /// TCS_TRANSACAO has this value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid UID_TRANSACAO_FK
        {
            get
            {
                return _UID_TRANSACAO_FK;
            }
            set
            {
                OnUID_TRANSACAO_FKChanging(value);
                ReportPropertyChanging("UID_TRANSACAO_FK");
                // For a Guid, SetValidValue returns the value unchanged, so the setter stores the
                // default Guid just as it stores any other.
                _UID_TRANSACAO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_TRANSACAO_FK");
                ReportPropertyChanged("UID_TRANSACAO_FK");
                OnUID_TRANSACAO_FKChanged();
            }
        }
        private global::System.Guid _UID_TRANSACAO_FK;
        partial void OnUID_TRANSACAO_FKChanging(global::System.Guid value);
        partial void OnUID_TRANSACAO_FKChanged();
    
        /// <summary>
        /// This is a plain required Guid like UID_TRANSACAO_FK. Reassigning it on a tracked entity
        /// records a change for this property only and does not alter the TCS_TRANSACAO navigation
        /// property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid UID_TRANSACAO_RELACIONADA
        {
            get
            {
                return _UID_TRANSACAO_RELACIONADA;
            }
            set
            {
                OnUID_TRANSACAO_RELACIONADAChanging(value);
                ReportPropertyChanging("UID_TRANSACAO_RELACIONADA");
                _UID_TRANSACAO_RELACIONADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_TRANSACAO_RELACIONADA");
                ReportPropertyChanged("UID_TRANSACAO_RELACIONADA");
                OnUID_TRANSACAO_RELACIONADAChanged();
            }
        }
        private global::System.Guid _UID_TRANSACAO_RELACIONADA;
        partial void OnUID_TRANSACAO_RELACIONADAChanging(global::System.Guid value);
        partial void OnUID_TRANSACAO_RELACIONADAChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// XmlIgnore and SoapIgnore stop XmlSerializer and SOAP serialization from following this
        /// relationship. DataMember still includes it in DataContract serialization, where
        /// IsReference=true on the class lets objects that refer to each other be written once and
        /// then referenced.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_TRANSACAO_DEPENDENTE_1", "TCS_TRANSACAO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::Beltaro.TCS0101.EDM.TCS_TRANSACAO TCS_TRANSACAO
        {
            get
            {
                // The getter asks the relationship manager for the EntityReference of relationship
                // XFK_TCS_TRANSACAO_DEPENDENTE_1, role TCS_TRANSACAO, and returns its Value. The
                // result is the related TCS_TRANSACAO when it is loaded or attached, or null
                // otherwise, unless the context's lazy loading loads it on access.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.TCS_TRANSACAO>("BeltaroTCS0101EDM.XFK_TCS_TRANSACAO_DEPENDENTE_1", "TCS_TRANSACAO").Value;
            }
            // Assigning sets the relationship through the relationship manager, and assigning null
            // removes the link. The relationship and role strings must match the ones in the
            // getter and in the model.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.TCS_TRANSACAO>("BeltaroTCS0101EDM.XFK_TCS_TRANSACAO_DEPENDENTE_1", "TCS_TRANSACAO").Value = value;
            }
        }

        /// <summary>
        /// Browsable(false) hides this member from property grids. It exposes the EntityReference
        /// itself, which callers use to call Load() or to check IsLoaded before they read
        /// TCS_TRANSACAO.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.TCS0101.EDM.TCS_TRANSACAO> TCS_TRANSACAOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.TCS_TRANSACAO>("BeltaroTCS0101EDM.XFK_TCS_TRANSACAO_DEPENDENTE_1", "TCS_TRANSACAO");
            }
            set
            {
                // A null value is ignored, so the current reference stays in place. A non-null
                // reference is installed with InitializeRelatedReference, and this is the path
                // DataContract deserialization takes when it restores this DataMember.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.TCS0101.EDM.TCS_TRANSACAO>("BeltaroTCS0101EDM.XFK_TCS_TRANSACAO_DEPENDENTE_1", "TCS_TRANSACAO", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// ENTIDADE APENAS PARA PSQUISAR MÓDULO MENU A PARTIR DE TELA
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_TRANSACAO_MENU")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class TCS_TRANSACAO_MENU : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Crie um novo objeto TCS_TRANSACAO_MENU.
        /// </summary>
        /// <param name="iNATIVO">Valor inicial da propriedade INATIVO.</param>
        /// <param name="sUGESTAO_BELTARO">Valor inicial da propriedade SUGESTAO_BELTARO.</param>
        /// <param name="oRDEM_NAVEGACAO">Valor inicial da propriedade ORDEM_NAVEGACAO.</param>
        /// <param name="uID_MODULO_MENU">Valor inicial da propriedade UID_MODULO_MENU.</param>
        /// <param name="uID_TRANSACAO">Valor inicial da propriedade UID_TRANSACAO.</param>
        public static TCS_TRANSACAO_MENU CreateTCS_TRANSACAO_MENU(global::System.Boolean iNATIVO, global::System.Boolean sUGESTAO_BELTARO, global::System.Byte oRDEM_NAVEGACAO, global::System.Guid uID_MODULO_MENU, global::System.Guid uID_TRANSACAO)
        {
            // The new object belongs to no context, like the one from
            // CreateTCS_TRANSACAO_DEPENDENTE. The factory fills all five scalars of the class,
            // including both parts of the composite key.
            TCS_TRANSACAO_MENU tCS_TRANSACAO_MENU = new TCS_TRANSACAO_MENU();
            tCS_TRANSACAO_MENU.INATIVO = iNATIVO;
            tCS_TRANSACAO_MENU.SUGESTAO_BELTARO = sUGESTAO_BELTARO;
            // As a byte, the order gives 256 positions, 0 through 255. Nothing here checks that
            // two TCS_TRANSACAO_MENU entities have different positions.
            tCS_TRANSACAO_MENU.ORDEM_NAVEGACAO = oRDEM_NAVEGACAO;
            tCS_TRANSACAO_MENU.UID_MODULO_MENU = uID_MODULO_MENU;
            tCS_TRANSACAO_MENU.UID_TRANSACAO = uID_TRANSACAO;
            return tCS_TRANSACAO_MENU;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// The flag is stored as given. The class filters nothing by it, so queries that must leave
        /// out entries where INATIVO is true have to test the flag themselves.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// This is a second required flag with no dependency on INATIVO, so both can be true at the
        /// same time.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean SUGESTAO_BELTARO
        {
            get
            {
                return _SUGESTAO_BELTARO;
            }
            set
            {
                OnSUGESTAO_BELTAROChanging(value);
                ReportPropertyChanging("SUGESTAO_BELTARO");
                _SUGESTAO_BELTARO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SUGESTAO_BELTARO");
                ReportPropertyChanged("SUGESTAO_BELTARO");
                OnSUGESTAO_BELTAROChanged();
            }
        }
        private global::System.Boolean _SUGESTAO_BELTARO;
        partial void OnSUGESTAO_BELTAROChanging(global::System.Boolean value);
        partial void OnSUGESTAO_BELTAROChanged();
    
        /// <summary>
        /// A required byte with no equality check. Each assignment, even one that repeats the
        /// current position, raises both notifications.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte ORDEM_NAVEGACAO
        {
            get
            {
                return _ORDEM_NAVEGACAO;
            }
            set
            {
                OnORDEM_NAVEGACAOChanging(value);
                ReportPropertyChanging("ORDEM_NAVEGACAO");
                _ORDEM_NAVEGACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ORDEM_NAVEGACAO");
                ReportPropertyChanged("ORDEM_NAVEGACAO");
                OnORDEM_NAVEGACAOChanged();
            }
        }
        private global::System.Byte _ORDEM_NAVEGACAO;
        partial void OnORDEM_NAVEGACAOChanging(global::System.Byte value);
        partial void OnORDEM_NAVEGACAOChanged();
    
        /// <summary>
        /// This is the first of two EntityKeyProperty=true members, so identity is the pair
        /// (UID_MODULO_MENU, UID_TRANSACAO). For example, (M1, T1) and (M2, T1) are distinct
        /// entities, while a second (M1, T1) has the same key as the first and cannot be attached
        /// to the same context.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UID_MODULO_MENU
        {
            get
            {
                return _UID_MODULO_MENU;
            }
            set
            {
                // This key part has the same equality check as the other keys. Equal values do
                // nothing, and changing either key part on an entity tracked as unchanged or
                // modified is refused by the tracker.
                if (_UID_MODULO_MENU != value)
                {
                    OnUID_MODULO_MENUChanging(value);
                    ReportPropertyChanging("UID_MODULO_MENU");
                    _UID_MODULO_MENU = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_MODULO_MENU");
                    ReportPropertyChanged("UID_MODULO_MENU");
                    OnUID_MODULO_MENUChanged();
                }
            }
        }
        private global::System.Guid _UID_MODULO_MENU;
        partial void OnUID_MODULO_MENUChanging(global::System.Guid value);
        partial void OnUID_MODULO_MENUChanged();
    
        /// <summary>
        /// This is the second part of the composite key. The same UID_TRANSACAO can appear under
        /// several UID_MODULO_MENU values, but each pair is unique.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UID_TRANSACAO
        {
            get
            {
                return _UID_TRANSACAO;
            }
            set
            {
                // Reassigning the current value is a no-op, so code that copies both key parts
                // onto an existing tracked entity only fails when one of the values actually
                // differs.
                if (_UID_TRANSACAO != value)
                {
                    OnUID_TRANSACAOChanging(value);
                    ReportPropertyChanging("UID_TRANSACAO");
                    _UID_TRANSACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_TRANSACAO");
                    ReportPropertyChanged("UID_TRANSACAO");
                    OnUID_TRANSACAOChanged();
                }
            }
        }
        /// <summary>
        /// Writing this backing field directly would change half of the composite key without the
        /// tracker noticing, and the entity would then no longer match its EntityKey.
        /// </summary>
        private global::System.Guid _UID_TRANSACAO;
        partial void OnUID_TRANSACAOChanging(global::System.Guid value);
        partial void OnUID_TRANSACAOChanged();

        #endregion

    }

    #endregion

    
}
