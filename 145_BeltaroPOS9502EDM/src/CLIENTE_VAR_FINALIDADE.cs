/*
 * Defines an Entity Framework entity recording whether a customer consented to a given purpose,
 * keyed by the pair CODIGO_CLIENTE and ID_FINALIDADE. It also holds a required branch code and an
 * optional date used for transfer. Every setter calls a partial hook, reports the change to the
 * change tracker, stores the value and reports completion. Only the two key setters skip equal
 * values; the others report every assignment. The entity declares no navigation properties.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// Não há documentação disponível para esse objeto.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="CLIENTE_VAR_FINALIDADE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CLIENTE_VAR_FINALIDADE : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Criar um novo objeto CLIENTE_VAR_FINALIDADE.
        /// </summary>
        /// <param name="cODIGO_CLIENTE">Valor inicial da propriedade CODIGO_CLIENTE.</param>
        /// <param name="iD_FINALIDADE">Valor inicial da propriedade ID_FINALIDADE.</param>
        /// <param name="cONSENTIDO">Valor inicial da propriedade CONSENTIDO.</param>
        /// <param name="cODIGO_FILIAL">Valor inicial da propriedade CODIGO_FILIAL.</param>
        public static CLIENTE_VAR_FINALIDADE CreateCLIENTE_VAR_FINALIDADE(global::System.String cODIGO_CLIENTE, global::System.Int32 iD_FINALIDADE, global::System.Boolean cONSENTIDO, global::System.String cODIGO_FILIAL)
        {
            // Every non-nullable property is set through its setter, so a null CODIGO_CLIENTE or
            // CODIGO_FILIAL throws here; DATA_PARA_TRANSFERENCIA is left null.
            CLIENTE_VAR_FINALIDADE cLIENTE_VAR_FINALIDADE = new CLIENTE_VAR_FINALIDADE();
            cLIENTE_VAR_FINALIDADE.CODIGO_CLIENTE = cODIGO_CLIENTE;
            cLIENTE_VAR_FINALIDADE.ID_FINALIDADE = iD_FINALIDADE;
            cLIENTE_VAR_FINALIDADE.CONSENTIDO = cONSENTIDO;
            cLIENTE_VAR_FINALIDADE.CODIGO_FILIAL = cODIGO_FILIAL;
            return cLIENTE_VAR_FINALIDADE;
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
                // Equal strings by content skip the whole block, so no change is reported for a
                // repeated assignment.
                if (_CODIGO_CLIENTE != value)
                {
                    OnCODIGO_CLIENTEChanging(value);
                    ReportPropertyChanging("CODIGO_CLIENTE");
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
        public global::System.Int32 ID_FINALIDADE
        {
            get
            {
                return _ID_FINALIDADE;
            }
            set
            {
                // For example, setting 5 when the field holds 5 does nothing, while setting 6
                // raises both change events and the hooks.
                if (_ID_FINALIDADE != value)
                {
                    OnID_FINALIDADEChanging(value);
                    ReportPropertyChanging("ID_FINALIDADE");
                    // For an int this just returns the value; the key change is still checked by
                    // ReportPropertyChanging above.
                    _ID_FINALIDADE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_FINALIDADE");
                    OnID_FINALIDADEChanged();
                }
            }
        }
        private global::System.Int32 _ID_FINALIDADE;
        
        /// <summary>
        /// Não há documentação disponível para esta propriedade.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean CONSENTIDO
        {
            get
            {
                return _CONSENTIDO;
            }
            set
            {
                // No equality guard: writing true over true still reports a change and can mark
                // the row modified.
                OnCONSENTIDOChanging(value);
                ReportPropertyChanging("CONSENTIDO");
                _CONSENTIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONSENTIDO");
                OnCONSENTIDOChanged();
            }
        }
        private global::System.Boolean _CONSENTIDO;
        
        /// <summary>
        /// Não há documentação disponível para esta propriedade.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // This is not a key, so it has no guard and a tracked entity accepts the change;
                // every assignment is reported.
                OnCODIGO_FILIALChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL");
                // The false argument refuses null, since the column is required even though it is
                // not part of the key.
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_FILIAL");
                OnCODIGO_FILIALChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL;
        
        /// <summary>
        /// Não há documentação disponível para esta propriedade.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
                // Null is accepted here, since the column allows it.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        #endregion

    
        #region Partial methods
    
        /// <summary>
        /// Partial hooks with no body in another part of the class have no effect; a body for a
        /// Changing hook runs before the tracker is notified.
        /// </summary>
        partial void OnCODIGO_CLIENTEChanging(global::System.String value);
        partial void OnCODIGO_CLIENTEChanged();
        partial void OnID_FINALIDADEChanging(global::System.Int32 value);
        partial void OnID_FINALIDADEChanged();
        partial void OnCONSENTIDOChanging(global::System.Boolean value);
        partial void OnCONSENTIDOChanged();
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        #endregion
    }
}
