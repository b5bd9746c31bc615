/*
 * Defines PROPRIEDADE, an Entity Framework entity for the PriviNia9531EDM model type of that name,
 * with fourteen scalar properties: eight non-nullable ones, one of them the string key
 * PROPRIEDADE_PK, and six nullable ones. New instances come from CreatePROPRIEDADE, which fills
 * the eight non-nullable values, or from plain construction followed by property sets. Every
 * setter runs the same sequence: a partial Changing hook, ReportPropertyChanging, a SetValidValue
 * check written into a private backing field, ReportPropertyChanged, then a partial Changed hook.
 * Through the EntityObject base, those report calls let the change tracker and any PropertyChanged
 * listeners see each edit. The Serializable and DataContract attributes, with IsReference set, let
 * instances be serialized with object references preserved.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
    

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PROPRIEDADE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PROPRIEDADE : EntityObject
    {
        /// <summary>
        /// Builds an entity with every non-nullable property filled, so it can be added to a
        /// context without leaving a required column unset. Each argument goes through its property
        /// setter, so the setter checks apply: a null string for any of the seven string arguments
        /// makes SetValidValue throw, and the object is never returned. The six nullable properties
        /// stay null, and nothing is tracked until the caller attaches or adds the result.
        /// </summary>
        public static PROPRIEDADE CreatePROPRIEDADE(string mASCARA_VALOR, bool pROPRIEDADE_REQUERIDA, string tIPO_VALIDACAO, string tIPO_PROPRIEDADE, string dESC_PROPRIEDADE, string pROPRIEDADE_PK, string tABELA, string tITULO_PROPRIEDADE)
        {
            // The parameterless constructor runs no hooks, so every field starts at its default:
            // null strings and dates, and false for PROPRIEDADE_REQUERIDA.
            PROPRIEDADE pROPRIEDADE = new PROPRIEDADE();
            pROPRIEDADE.MASCARA_VALOR = mASCARA_VALOR;
            pROPRIEDADE.PROPRIEDADE_REQUERIDA = pROPRIEDADE_REQUERIDA;
            pROPRIEDADE.TIPO_VALIDACAO = tIPO_VALIDACAO;
            pROPRIEDADE.TIPO_PROPRIEDADE = tIPO_PROPRIEDADE;
            pROPRIEDADE.DESC_PROPRIEDADE = dESC_PROPRIEDADE;
            // The key is assigned here like any other value. Because the key setter compares
            // values first, a new object whose key is still null gets one full notification pass
            // for this assignment.
            pROPRIEDADE.PROPRIEDADE_PK = pROPRIEDADE_PK;
            pROPRIEDADE.TABELA = tABELA;
            pROPRIEDADE.TITULO_PROPRIEDADE = tITULO_PROPRIEDADE;
            return pROPRIEDADE;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_ATIVACAO
        {
            get
            {
                return _DATA_ATIVACAO;
            }
            set
            {
                // The Changing hook runs before the field is written, so an implementation of it
                // sees the incoming value while the getter still returns the old one.
                OnDATA_ATIVACAOChanging(value);
                // ReportPropertyChanging must come before the field write so the state manager can
                // record the original value. Moving it after the assignment would lose the old
                // value for change tracking.
                ReportPropertyChanging("DATA_ATIVACAO");
                // SetValidValue for a nullable DateTime accepts any value, including null. No
                // range check is made here.
                _DATA_ATIVACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_ATIVACAO");
                OnDATA_ATIVACAOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_ATIVACAO;
        /// <summary>
        /// Partial methods with no implementing declaration are removed by the compiler along with
        /// every call to them. Adding an implementation in another part of this partial class is
        /// the way to add validation or side effects without editing the setter.
        /// </summary>
        partial void OnDATA_ATIVACAOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_ATIVACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MASCARA_VALOR
        {
            get
            {
                return _MASCARA_VALOR;
            }
            set
            {
                OnMASCARA_VALORChanging(value);
                ReportPropertyChanging("MASCARA_VALOR");
                // The false argument marks the column as non-nullable, so assigning null throws
                // here, after ReportPropertyChanging has already run but before the field or the
                // Changed notifications are touched. An empty string is not null and passes.
                _MASCARA_VALOR = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MASCARA_VALOR");
                OnMASCARA_VALORChanged();
            }
        }
        private global::System.String _MASCARA_VALOR;
        partial void OnMASCARA_VALORChanging(global::System.String value);
        partial void OnMASCARA_VALORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PROPRIEDADE_REQUERIDA
        {
            get
            {
                return _PROPRIEDADE_REQUERIDA;
            }
            set
            {
                OnPROPRIEDADE_REQUERIDAChanging(value);
                ReportPropertyChanging("PROPRIEDADE_REQUERIDA");
                // A bool cannot be null, so this call only passes the value through. It keeps the
                // same shape as the other setters.
                _PROPRIEDADE_REQUERIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PROPRIEDADE_REQUERIDA");
                OnPROPRIEDADE_REQUERIDAChanged();
            }
        }
        private global::System.Boolean _PROPRIEDADE_REQUERIDA;
        partial void OnPROPRIEDADE_REQUERIDAChanging(global::System.Boolean value);
        partial void OnPROPRIEDADE_REQUERIDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FAIXA_FINAL
        {
            get
            {
                return _FAIXA_FINAL;
            }
            set
            {
                OnFAIXA_FINALChanging(value);
                ReportPropertyChanging("FAIXA_FINAL");
                // The true argument allows null. FAIXA_FINAL and FAIXA_INICIAL are independent
                // strings, and nothing here checks one against the other.
                _FAIXA_FINAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FAIXA_FINAL");
                OnFAIXA_FINALChanged();
            }
        }
        private global::System.String _FAIXA_FINAL;
        partial void OnFAIXA_FINALChanging(global::System.String value);
        partial void OnFAIXA_FINALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FAIXA_INICIAL
        {
            get
            {
                return _FAIXA_INICIAL;
            }
            set
            {
                OnFAIXA_INICIALChanging(value);
                ReportPropertyChanging("FAIXA_INICIAL");
                _FAIXA_INICIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FAIXA_INICIAL");
                OnFAIXA_INICIALChanged();
            }
        }
        private global::System.String _FAIXA_INICIAL;
        partial void OnFAIXA_INICIALChanging(global::System.String value);
        partial void OnFAIXA_INICIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_VALIDACAO
        {
            get
            {
                return _TIPO_VALIDACAO;
            }
            set
            {
                // Non-key setters do not compare the new value with the old one. Assigning an
                // identical TIPO_VALIDACAO still runs both hooks and both report calls.
                OnTIPO_VALIDACAOChanging(value);
                ReportPropertyChanging("TIPO_VALIDACAO");
                _TIPO_VALIDACAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_VALIDACAO");
                OnTIPO_VALIDACAOChanged();
            }
        }
        private global::System.String _TIPO_VALIDACAO;
        partial void OnTIPO_VALIDACAOChanging(global::System.String value);
        partial void OnTIPO_VALIDACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_PROPRIEDADE
        {
            get
            {
                return _TIPO_PROPRIEDADE;
            }
            set
            {
                OnTIPO_PROPRIEDADEChanging(value);
                ReportPropertyChanging("TIPO_PROPRIEDADE");
                _TIPO_PROPRIEDADE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_PROPRIEDADE");
                OnTIPO_PROPRIEDADEChanged();
            }
        }
        private global::System.String _TIPO_PROPRIEDADE;
        partial void OnTIPO_PROPRIEDADEChanging(global::System.String value);
        partial void OnTIPO_PROPRIEDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FILTRO_DE_PROPRIEDADES
        {
            get
            {
                return _FILTRO_DE_PROPRIEDADES;
            }
            set
            {
                OnFILTRO_DE_PROPRIEDADESChanging(value);
                ReportPropertyChanging("FILTRO_DE_PROPRIEDADES");
                // FILTRO_DE_PROPRIEDADES is optional, so null is stored as is and no exception can
                // come from this line.
                _FILTRO_DE_PROPRIEDADES = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILTRO_DE_PROPRIEDADES");
                OnFILTRO_DE_PROPRIEDADESChanged();
            }
        }
        private global::System.String _FILTRO_DE_PROPRIEDADES;
        partial void OnFILTRO_DE_PROPRIEDADESChanging(global::System.String value);
        partial void OnFILTRO_DE_PROPRIEDADESChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_PROPRIEDADE
        {
            get
            {
                return _DESC_PROPRIEDADE;
            }
            set
            {
                OnDESC_PROPRIEDADEChanging(value);
                ReportPropertyChanging("DESC_PROPRIEDADE");
                _DESC_PROPRIEDADE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_PROPRIEDADE");
                OnDESC_PROPRIEDADEChanged();
            }
        }
        private global::System.String _DESC_PROPRIEDADE;
        partial void OnDESC_PROPRIEDADEChanging(global::System.String value);
        partial void OnDESC_PROPRIEDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PROPRIEDADE_PK
        {
            get
            {
                return _PROPRIEDADE_PK;
            }
            set
            {
                // Only the key setter skips its work when the value is unchanged, and the
                // comparison is string equality. For example, setting "A" over "A" raises no hooks
                // and no notifications, while setting "B" over "A" runs the full sequence.
                if (_PROPRIEDADE_PK != value)
                {
                    // The hooks sit inside the guard, so OnPROPRIEDADE_PKChanging and
                    // OnPROPRIEDADE_PKChanged fire only for a real change to the key, unlike the
                    // hooks of every other property.
                    OnPROPRIEDADE_PKChanging(value);
                    ReportPropertyChanging("PROPRIEDADE_PK");
                    // A null key throws here, after the Changing hook and ReportPropertyChanging
                    // have already run, so the field keeps its previous value.
                    _PROPRIEDADE_PK = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PROPRIEDADE_PK");
                    OnPROPRIEDADE_PKChanged();
                }
            }
        }
        private global::System.String _PROPRIEDADE_PK;
        partial void OnPROPRIEDADE_PKChanging(global::System.String value);
        partial void OnPROPRIEDADE_PKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnTABELAChanging(value);
                ReportPropertyChanging("TABELA");
                // TABELA is one of the non-nullable strings, so a null assignment throws and the
                // previous value is kept.
                _TABELA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TABELA");
                OnTABELAChanged();
            }
        }
        private global::System.String _TABELA;
        partial void OnTABELAChanging(global::System.String value);
        partial void OnTABELAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TITULO_PROPRIEDADE
        {
            get
            {
                return _TITULO_PROPRIEDADE;
            }
            set
            {
                OnTITULO_PROPRIEDADEChanging(value);
                ReportPropertyChanging("TITULO_PROPRIEDADE");
                // Like the other required strings, TITULO_PROPRIEDADE rejects null here, and
                // CreatePROPRIEDADE relies on this same check for its last argument.
                _TITULO_PROPRIEDADE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TITULO_PROPRIEDADE");
                OnTITULO_PROPRIEDADEChanged();
            }
        }
        private global::System.String _TITULO_PROPRIEDADE;
        partial void OnTITULO_PROPRIEDADEChanging(global::System.String value);
        partial void OnTITULO_PROPRIEDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Both transfer and deactivation dates accept null. Nothing in this class relates
                // them to DATA_ATIVACAO, so any ordering between the dates must be enforced
                // elsewhere or in a Changing hook.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_DESATIVACAO
        {
            get
            {
                return _DATA_DESATIVACAO;
            }
            set
            {
                OnDATA_DESATIVACAOChanging(value);
                ReportPropertyChanging("DATA_DESATIVACAO");
                // As in every setter, the Changed hook runs only after ReportPropertyChanged, so
                // an implementation of OnDATA_DESATIVACAOChanged sees the new value already stored
                // and reported.
                _DATA_DESATIVACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_DESATIVACAO");
                OnDATA_DESATIVACAOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_DESATIVACAO;
        partial void OnDATA_DESATIVACAOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_DESATIVACAOChanged();

    }

    #endregion

}
