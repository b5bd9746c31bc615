/*
 * Defines an Entity Framework entity that links a customer code to a branch code, with an optional
 * inactive flag and a link to the related CLIENTES_VAREJO customer. The pair CODIGO_CLIENTE and
 * CODIGO_FILIAL forms the entity key. Each scalar setter calls the matching partial hook, then
 * reports the change to the context's change tracker, stores the value, reports the change as done
 * and calls the second hook. The navigation members read and write the relationship through the
 * entity's RelationshipManager instead of a backing field.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// Não há documentação disponível para esse objeto.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="CLIENTES_VAR_LOJA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CLIENTES_VAR_LOJA : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Criar um novo objeto CLIENTES_VAR_LOJA.
        /// </summary>
        /// <param name="cODIGO_CLIENTE">Valor inicial da propriedade CODIGO_CLIENTE.</param>
        /// <param name="cODIGO_FILIAL">Valor inicial da propriedade CODIGO_FILIAL.</param>
        public static CLIENTES_VAR_LOJA CreateCLIENTES_VAR_LOJA(global::System.String cODIGO_CLIENTE, global::System.String cODIGO_FILIAL)
        {
            // Both keys go through their setters, so a null code throws at once; INATIVO stays
            // null until set.
            CLIENTES_VAR_LOJA cLIENTES_VAR_LOJA = new CLIENTES_VAR_LOJA();
            cLIENTES_VAR_LOJA.CODIGO_CLIENTE = cODIGO_CLIENTE;
            cLIENTES_VAR_LOJA.CODIGO_FILIAL = cODIGO_FILIAL;
            return cLIENTES_VAR_LOJA;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// Não há documentação disponível para esta propriedade.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                // String != compares contents, so assigning an equal code raises no change events
                // and does not mark the entity modified.
                if (_CODIGO_CLIENTE != value)
                {
                    OnCODIGO_CLIENTEChanging(value);
                    // This must run before the field changes so the tracker can keep the original
                    // value; a tracked entity that is not newly added rejects key changes here.
                    ReportPropertyChanging("CODIGO_CLIENTE");
                    // The false argument makes SetValidValue refuse null, matching the
                    // non-nullable key column.
                    _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_CLIENTE");
                    OnCODIGO_CLIENTEChanged();
                }
            }
        }
        private global::System.String _CODIGO_CLIENTE;
        
        /// <summary>
        /// Não há documentação disponível para esta propriedade.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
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
        private global::System.String _CODIGO_FILIAL;
        
        /// <summary>
        /// Não há documentação disponível para esta propriedade.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                // With no equality guard, every assignment is reported, even setting null to null,
                // so the entity can be marked modified without a real change.
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private Nullable<global::System.Boolean> _INATIVO;

        #endregion

    
        #region Partial methods
    
        /// <summary>
        /// If no other part of the partial class supplies bodies, these hooks and their calls in
        /// the setters have no effect.
        /// </summary>
        partial void OnCODIGO_CLIENTEChanging(global::System.String value);
        partial void OnCODIGO_CLIENTEChanged();
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
        partial void OnINATIVOChanging(Nullable<global::System.Boolean> value);
        partial void OnINATIVOChanged();
    
        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// Não há documentação disponível para esta propriedade.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK_CLIENTES_VAR_LOJA_CODIGO_CLIENTE", "CLIENTES_VAREJO")]
        public CLIENTES_VAREJO CLIENTES_VAREJO
        {
            get
            {
                // Yields null when no related customer is loaded or attached; assigning here
                // changes which CLIENTES_VAREJO the relationship points to.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK_CLIENTES_VAR_LOJA_CODIGO_CLIENTE", "CLIENTES_VAREJO").Value;
            }
            set
            {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK_CLIENTES_VAR_LOJA_CODIGO_CLIENTE", "CLIENTES_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível para esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CLIENTES_VAREJO> CLIENTES_VAREJOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK_CLIENTES_VAR_LOJA_CODIGO_CLIENTE", "CLIENTES_VAREJO");
            }
            set
            {
                // A null reference is ignored so the existing one is kept; only a non-null
                // reference is attached to the relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK_CLIENTES_VAR_LOJA_CODIGO_CLIENTE", "CLIENTES_VAREJO", value);
                }
            }
        }

        #endregion

    }
}
