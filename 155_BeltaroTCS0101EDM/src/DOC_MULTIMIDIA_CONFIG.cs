/*
 * Holds one DOC_MULTIMIDIA_CONFIG record as an Entity Framework EntityObject, serializable through
 * both data contracts and binary serialization. The key is the byte pair LX_ID_APLICATIVO and
 * LX_USO_MULTIMIDIA, which the static factory sets. The four string and two nullable int members
 * start as null. Every setter runs the same order: partial Changing hook, ReportPropertyChanging,
 * validated assignment, ReportPropertyChanged, partial Changed hook. That order lets the change
 * tracker record the old value before the field is overwritten.
 */
using System;

namespace Beltaro.TCS0101.EDM
{
    #region Classe(s) de Modelo de Entidade
    
    /// <summary>
    /// Nenhuma documentação disponível.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="DOC_MULTIMIDIA_CONFIG")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class DOC_MULTIMIDIA_CONFIG : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Método de fábrica
        
        /// <summary>
        /// Criar um novo objeto de DOC_MULTIMIDIA_CONFIG.
        /// </summary>
        /// <param name="lX_ID_APLICATIVO">Valor inicial da propriedade LX_ID_APLICATIVO</param>
        /// <param name="lX_USO_MULTIMIDIA">Valor inicial da propriedade LX_USO_MULTIMIDIA</param>
        public static global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA_CONFIG CreateDOC_MULTIMIDIA_CONFIG(global::System.Byte lX_ID_APLICATIVO, global::System.Byte lX_USO_MULTIMIDIA)
        {
            // The factory sets only the two non-nullable key members, so
            // CreateDOC_MULTIMIDIA_CONFIG(1, 2) yields an entity with keys 1 and 2 and every DOC_
            // member still null.
            global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA_CONFIG dOC_MULTIMIDIA_CONFIG = new global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA_CONFIG();
            // Assigning through the properties rather than the fields runs the full notification
            // sequence, which has no tracker to inform yet because the new object is not attached
            // to any context.
            dOC_MULTIMIDIA_CONFIG.LX_ID_APLICATIVO = lX_ID_APLICATIVO;
            dOC_MULTIMIDIA_CONFIG.LX_USO_MULTIMIDIA = lX_USO_MULTIMIDIA;
            return dOC_MULTIMIDIA_CONFIG;
        }
        #endregion
        #region Propriedades simples
        
        /// <summary>
        /// Nenhuma documentação disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte LX_ID_APLICATIVO
        {
            get
            {
                return _LX_ID_APLICATIVO;
            }
            set
            {
                // The equality guard makes assigning the current value a no-op with no
                // notifications, so code can reassign the same key on a tracked entity. Entity
                // Framework rejects a real change to a key member once the entity is tracked in a
                // state other than Added or Detached.
                if (_LX_ID_APLICATIVO != value)
                {
                    // The Changing hook receives the incoming value while _LX_ID_APLICATIVO still
                    // holds the old one, so a partial implementation can compare them or throw to
                    // cancel. Without an implementation the compiler drops the call.
                    OnLX_ID_APLICATIVOChanging(value);
                    ReportPropertyChanging("LX_ID_APLICATIVO");
                    // For a byte SetValidValue has no null to reject and returns the value
                    // unchanged, so any value from 0 to 255 is stored.
                    _LX_ID_APLICATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_ID_APLICATIVO");
                    ReportPropertyChanged("LX_ID_APLICATIVO");
                    OnLX_ID_APLICATIVOChanged();
                }
            }
        }
        /// <summary>
        /// Backing field read by the getter; writing it directly would bypass change tracking.
        /// </summary>
        private global::System.Byte _LX_ID_APLICATIVO;
        partial void OnLX_ID_APLICATIVOChanging(global::System.Byte value);
        partial void OnLX_ID_APLICATIVOChanged();
        
        /// <summary>
        /// Nenhuma documentação disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> DOC_LARGURA
        {
            get
            {
                return _DOC_LARGURA;
            }
            set
            {
                // Unlike the key setters, this setter has no equality guard, so assigning the same
                // width or null again still raises both notifications.
                OnDOC_LARGURAChanging(value);
                ReportPropertyChanging("DOC_LARGURA");
                // Null is a legal value here because the member is declared IsNullable=true;
                // SetValidValue passes a Nullable int through as given.
                _DOC_LARGURA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DOC_LARGURA");
                ReportPropertyChanged("DOC_LARGURA");
                OnDOC_LARGURAChanged();
            }
        }
        private Nullable<global::System.Int32> _DOC_LARGURA;
        partial void OnDOC_LARGURAChanging(Nullable<global::System.Int32> value);
        partial void OnDOC_LARGURAChanged();
        
        /// <summary>
        /// Nenhuma documentação disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte LX_USO_MULTIMIDIA
        {
            get
            {
                return _LX_USO_MULTIMIDIA;
            }
            set
            {
                // Same guard as the other key member: an unchanged value raises nothing, while a
                // real change on a tracked, non-added entity is refused when
                // ReportPropertyChanging runs, before the field is written.
                if (_LX_USO_MULTIMIDIA != value)
                {
                    OnLX_USO_MULTIMIDIAChanging(value);
                    ReportPropertyChanging("LX_USO_MULTIMIDIA");
                    // The byte passes SetValidValue unchanged, so the stored key can range from 0
                    // to 255.
                    _LX_USO_MULTIMIDIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_USO_MULTIMIDIA");
                    ReportPropertyChanged("LX_USO_MULTIMIDIA");
                    OnLX_USO_MULTIMIDIAChanged();
                }
            }
        }
        private global::System.Byte _LX_USO_MULTIMIDIA;
        partial void OnLX_USO_MULTIMIDIAChanging(global::System.Byte value);
        partial void OnLX_USO_MULTIMIDIAChanged();
        
        /// <summary>
        /// Nenhuma documentação disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DOC_DURACAO
        {
            get
            {
                return _DOC_DURACAO;
            }
            set
            {
                OnDOC_DURACAOChanging(value);
                ReportPropertyChanging("DOC_DURACAO");
                // The true argument tells SetValidValue that null is allowed, matching
                // IsNullable=true; with false a null assignment would throw instead of being
                // stored.
                _DOC_DURACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DOC_DURACAO");
                ReportPropertyChanged("DOC_DURACAO");
                OnDOC_DURACAOChanged();
            }
        }
        private global::System.String _DOC_DURACAO;
        partial void OnDOC_DURACAOChanging(global::System.String value);
        partial void OnDOC_DURACAOChanged();
        
        /// <summary>
        /// Nenhuma documentação disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DOC_FORMATO_VISUALIZACAO
        {
            get
            {
                return _DOC_FORMATO_VISUALIZACAO;
            }
            set
            {
                OnDOC_FORMATO_VISUALIZACAOChanging(value);
                ReportPropertyChanging("DOC_FORMATO_VISUALIZACAO");
                // Passing true lets null through just as for DOC_DURACAO; no length or format
                // check happens at this point.
                _DOC_FORMATO_VISUALIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DOC_FORMATO_VISUALIZACAO");
                ReportPropertyChanged("DOC_FORMATO_VISUALIZACAO");
                OnDOC_FORMATO_VISUALIZACAOChanged();
            }
        }
        private global::System.String _DOC_FORMATO_VISUALIZACAO;
        partial void OnDOC_FORMATO_VISUALIZACAOChanging(global::System.String value);
        partial void OnDOC_FORMATO_VISUALIZACAOChanged();
        
        /// <summary>
        /// Nenhuma documentação disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> DOC_ALTURA
        {
            get
            {
                return _DOC_ALTURA;
            }
            set
            {
                // Runs before ReportPropertyChanging, so a partial implementation that throws
                // stops the assignment before the tracker sees any change.
                OnDOC_ALTURAChanging(value);
                ReportPropertyChanging("DOC_ALTURA");
                // As with DOC_LARGURA, null is accepted and stored, since the member is nullable.
                _DOC_ALTURA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DOC_ALTURA");
                ReportPropertyChanged("DOC_ALTURA");
                OnDOC_ALTURAChanged();
            }
        }
        private Nullable<global::System.Int32> _DOC_ALTURA;
        partial void OnDOC_ALTURAChanging(Nullable<global::System.Int32> value);
        partial void OnDOC_ALTURAChanged();
        
        /// <summary>
        /// Nenhuma documentação disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DOC_TAMANHO
        {
            get
            {
                return _DOC_TAMANHO;
            }
            set
            {
                OnDOC_TAMANHOChanging(value);
                ReportPropertyChanging("DOC_TAMANHO");
                // Null is accepted and stored because of the true flag. Any other string,
                // including an empty one, is stored as given.
                _DOC_TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DOC_TAMANHO");
                ReportPropertyChanged("DOC_TAMANHO");
                // The Changed hook runs last, after ReportPropertyChanged, so at that point the
                // getter already returns the new DOC_TAMANHO.
                OnDOC_TAMANHOChanged();
            }
        }
        private global::System.String _DOC_TAMANHO;
        partial void OnDOC_TAMANHOChanging(global::System.String value);
        partial void OnDOC_TAMANHOChanged();
        #endregion
    
    }
    
    #endregion
    
}
