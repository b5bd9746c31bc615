/*
 * Maps one row of the VW_LJ_ENT_FISCAL entity type in the PriviNia9502EDM model onto an Entity
 * Framework EntityObject, so an object context can materialize rows as these objects and track
 * changes to them. Seven of the ten properties are non-nullable entity-key members, and the static
 * factory takes exactly those seven. The other three are nullable, lie outside the key and start
 * as null. Every setter runs the same fixed sequence: a partial-method hook, a change-tracker
 * notification, a write checked by StructuralObject.SetValidValue, a second notification and a
 * second hook. The class is partial, so the hooks may have bodies in another part of it, and calls
 * to hooks without a body are dropped by the language.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9502.EDM
{
    #region Entity Types

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="VW_LJ_ENT_FISCAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class VW_LJ_ENT_FISCAL : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new VW_LJ_ENT_FISCAL object.
        /// </summary>
        /// <param name="nF_ENTRADA">Initial value of the NF_ENTRADA property.</param>
        /// <param name="nOME_CLIFOR">Initial value of the NOME_CLIFOR property.</param>
        /// <param name="sERIE_NF_ENTRADA">Initial value of the SERIE_NF_ENTRADA property.</param>
        /// <param name="rECEBIMENTO">Initial value of the RECEBIMENTO property.</param>
        /// <param name="sTATUS_NFE">Initial value of the STATUS_NFE property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="rOMANEIO_PRODUTO">Initial value of the ROMANEIO_PRODUTO property.</param>
        public static VW_LJ_ENT_FISCAL CreateVW_LJ_ENT_FISCAL(global::System.String nF_ENTRADA, global::System.String nOME_CLIFOR, global::System.String sERIE_NF_ENTRADA, global::System.DateTime rECEBIMENTO, global::System.Int16 sTATUS_NFE, global::System.String fILIAL, global::System.String rOMANEIO_PRODUTO)
        {
            // Assigns each key member through its public setter, so the factory applies the same
            // null check and notifications as any later assignment, before any context is
            // involved.
            VW_LJ_ENT_FISCAL vW_LJ_ENT_FISCAL = new VW_LJ_ENT_FISCAL();
            // _NF_ENTRADA starts as null. A non-null argument therefore differs, passes the guard
            // and reaches SetValidValue. A null argument equals the field, so the guard skips the
            // body and the field stays null without the null check ever running.
            vW_LJ_ENT_FISCAL.NF_ENTRADA = nF_ENTRADA;
            vW_LJ_ENT_FISCAL.NOME_CLIFOR = nOME_CLIFOR;
            vW_LJ_ENT_FISCAL.SERIE_NF_ENTRADA = sERIE_NF_ENTRADA;
            // For the value-type keys a default argument, such as DateTime.MinValue here or 0 for
            // STATUS_NFE, equals the field's initial value. The setter then returns early with no
            // hooks or notifications, but the stored value is still the one passed.
            vW_LJ_ENT_FISCAL.RECEBIMENTO = rECEBIMENTO;
            vW_LJ_ENT_FISCAL.STATUS_NFE = sTATUS_NFE;
            vW_LJ_ENT_FISCAL.FILIAL = fILIAL;
            vW_LJ_ENT_FISCAL.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            return vW_LJ_ENT_FISCAL;
        }

        #endregion
        #region NF_ENTRADA
    
        /// <summary>
        /// Key member. The guard lets the body run only for a differing value, so reassigning the
        /// current key raises nothing. A context tracking this entity can refuse a real change to a
        /// key member.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NF_ENTRADA
        {
            get
            {
                return _NF_ENTRADA;
            }
            set
            {
                if (_NF_ENTRADA != value)
                {
                    OnNF_ENTRADAChanging(value);
                    // Raised before the field is overwritten so the change tracker can capture the
                    // old value. Moving it after the assignment would leave only the new value to
                    // record.
                    ReportPropertyChanging("NF_ENTRADA");
                    // The false argument makes SetValidValue throw a ConstraintException on null,
                    // matching IsNullable=false, so a differing null never lands in the field.
                    _NF_ENTRADA = StructuralObject.SetValidValue(value, false);
                    // Announced only after the field holds the new value, so the tracker reads
                    // that value and can mark the entity modified. OnNF_ENTRADAChanged then runs
                    // last and sees the committed state.
                    ReportPropertyChanged("NF_ENTRADA");
                    OnNF_ENTRADAChanged();
                }
            }
        }
        /// <summary>
        /// Backing store read by the getter. Writing it directly would bypass the null check and
        /// both notifications, leaving the change untracked.
        /// </summary>
        private global::System.String _NF_ENTRADA;
        /// <summary>
        /// Hook for another part of this partial class that receives the proposed value before
        /// anything is touched. Throwing here aborts the assignment with no state changed.
        /// </summary>
        partial void OnNF_ENTRADAChanging(global::System.String value);
        partial void OnNF_ENTRADAChanged();

        #endregion
    
        #region NOME_CLIFOR
    
        /// <summary>
        /// Second key member, guarded like NF_ENTRADA. A null reaches SetValidValue, and is
        /// rejected, only when the field currently holds a non-null string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME_CLIFOR
        {
            get
            {
                return _NOME_CLIFOR;
            }
            set
            {
                if (_NOME_CLIFOR != value)
                {
                    OnNOME_CLIFORChanging(value);
                    ReportPropertyChanging("NOME_CLIFOR");
                    _NOME_CLIFOR = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NOME_CLIFOR");
                    OnNOME_CLIFORChanged();
                }
            }
        }
        private global::System.String _NOME_CLIFOR;
        partial void OnNOME_CLIFORChanging(global::System.String value);
        partial void OnNOME_CLIFORChanged();

        #endregion
    
        #region SERIE_NF_ENTRADA
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF_ENTRADA
        {
            get
            {
                return _SERIE_NF_ENTRADA;
            }
            set
            {
                if (_SERIE_NF_ENTRADA != value)
                {
                    OnSERIE_NF_ENTRADAChanging(value);
                    ReportPropertyChanging("SERIE_NF_ENTRADA");
                    _SERIE_NF_ENTRADA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_NF_ENTRADA");
                    OnSERIE_NF_ENTRADAChanged();
                }
            }
        }
        private global::System.String _SERIE_NF_ENTRADA;
        partial void OnSERIE_NF_ENTRADAChanging(global::System.String value);
        partial void OnSERIE_NF_ENTRADAChanged();

        #endregion
    
        #region AGRUPAMENTO_ITENS
    
        /// <summary>
        /// Nullable member outside the key. This setter has no equality guard, so every assignment,
        /// even of the same value, raises both hooks and both notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> AGRUPAMENTO_ITENS
        {
            get
            {
                return _AGRUPAMENTO_ITENS;
            }
            set
            {
                OnAGRUPAMENTO_ITENSChanging(value);
                ReportPropertyChanging("AGRUPAMENTO_ITENS");
                // The Nullable<short> overload of SetValidValue does no null check, so null is
                // stored as given.
                _AGRUPAMENTO_ITENS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AGRUPAMENTO_ITENS");
                OnAGRUPAMENTO_ITENSChanged();
            }
        }
        private Nullable<global::System.Int16> _AGRUPAMENTO_ITENS;
        partial void OnAGRUPAMENTO_ITENSChanging(Nullable<global::System.Int16> value);
        partial void OnAGRUPAMENTO_ITENSChanged();

        #endregion
    
        #region RECEBIMENTO
    
        /// <summary>
        /// DateTime key member. The != guard compares ticks only, so two values that differ only in
        /// Kind count as equal and the setter skips them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime RECEBIMENTO
        {
            get
            {
                return _RECEBIMENTO;
            }
            set
            {
                if (_RECEBIMENTO != value)
                {
                    OnRECEBIMENTOChanging(value);
                    ReportPropertyChanging("RECEBIMENTO");
                    // The DateTime overload returns its argument unchanged, so no date range is
                    // enforced in this class.
                    _RECEBIMENTO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RECEBIMENTO");
                    OnRECEBIMENTOChanged();
                }
            }
        }
        private global::System.DateTime _RECEBIMENTO;
        partial void OnRECEBIMENTOChanging(global::System.DateTime value);
        partial void OnRECEBIMENTOChanged();

        #endregion
    
        #region CHAVE_NFE
    
        /// <summary>
        /// Nullable string outside the key, unguarded like AGRUPAMENTO_ITENS.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CHAVE_NFE
        {
            get
            {
                return _CHAVE_NFE;
            }
            set
            {
                OnCHAVE_NFEChanging(value);
                ReportPropertyChanging("CHAVE_NFE");
                // The true argument lets null through, matching IsNullable=true, unlike the key
                // strings whose setters pass false.
                _CHAVE_NFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHAVE_NFE");
                OnCHAVE_NFEChanged();
            }
        }
        private global::System.String _CHAVE_NFE;
        partial void OnCHAVE_NFEChanging(global::System.String value);
        partial void OnCHAVE_NFEChanged();

        #endregion
    
        #region STATUS_NFE
    
        /// <summary>
        /// Short key member. Any Int16 value is accepted, because the value-type SetValidValue
        /// overload applies no range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 STATUS_NFE
        {
            get
            {
                return _STATUS_NFE;
            }
            set
            {
                if (_STATUS_NFE != value)
                {
                    OnSTATUS_NFEChanging(value);
                    ReportPropertyChanging("STATUS_NFE");
                    _STATUS_NFE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("STATUS_NFE");
                    OnSTATUS_NFEChanged();
                }
            }
        }
        private global::System.Int16 _STATUS_NFE;
        partial void OnSTATUS_NFEChanging(global::System.Int16 value);
        partial void OnSTATUS_NFEChanged();

        #endregion
    
        #region DATA_PARA_TRANSFERENCIA
    
        /// <summary>
        /// Nullable date outside the key. Each assignment, including null or the current value,
        /// runs the full hook and notification sequence.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion
    
        #region FILIAL
    
        /// <summary>
        /// String key member under the same non-null rule. Because the key spans seven members, two
        /// rows are the same entity only when all seven values match.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    // An empty string passes here, since SetValidValue rejects only null.
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();

        #endregion
    
        #region ROMANEIO_PRODUTO
    
        /// <summary>
        /// Last key member. CreateVW_LJ_ENT_FISCAL takes FILIAL before ROMANEIO_PRODUTO, the
        /// reverse of CreateVW_LJ_ENT_FISCAL_IMPOSTO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ROMANEIO_PRODUTO
        {
            get
            {
                return _ROMANEIO_PRODUTO;
            }
            set
            {
                if (_ROMANEIO_PRODUTO != value)
                {
                    OnROMANEIO_PRODUTOChanging(value);
                    ReportPropertyChanging("ROMANEIO_PRODUTO");
                    // Same null rejection as the other key strings. It applies only when the new
                    // value differs from the current one.
                    _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ROMANEIO_PRODUTO");
                    OnROMANEIO_PRODUTOChanged();
                }
            }
        }
        private global::System.String _ROMANEIO_PRODUTO;
        partial void OnROMANEIO_PRODUTOChanging(global::System.String value);
        partial void OnROMANEIO_PRODUTOChanged();

        #endregion

    }

    #endregion
    
}
