/*
 * Models one terminal row of the PriviNia9502EDM conceptual model as an Entity Framework
 * EntityObject whose key is the pair TERMINAL and CODIGO_FILIAL. Scalar values live in private
 * backing fields. Every scalar setter wraps its write between ReportPropertyChanging and
 * ReportPropertyChanged so the object context's change tracker sees the edit, and it passes the
 * value through StructuralObject.SetValidValue. Navigation properties hold no state of their own:
 * each one reaches the RelationshipManager with a relationship name and target role that must
 * match the model. CreateLOJA_TERMINAIS fills only the non-nullable columns and leaves the
 * nullable ones null until a caller sets them.
 */
namespace Beltaro.POS9502.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_TERMINAIS")]
    [global::System.Serializable()]
    public class LOJA_TERMINAIS : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_TERMINAIS object.
        /// </summary>
        /// <param name="lEITOR_CHEQUE">Initial value of the LEITOR_CHEQUE property.</param>
        /// <param name="tERMINAL">Initial value of the TERMINAL property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="iMPRESSORA_FISCAL">Initial value of the IMPRESSORA_FISCAL property.</param>
        /// <param name="iMPRESSORA_CHEQUE">Initial value of the IMPRESSORA_CHEQUE property.</param>
        /// <param name="lEITOR_CARTAO">Initial value of the LEITOR_CARTAO property.</param>
        /// <param name="iMPRESSAO_TIKET">Initial value of the IMPRESSAO_TIKET property.</param>
        public static LOJA_TERMINAIS CreateLOJA_TERMINAIS(bool lEITOR_CHEQUE, string tERMINAL, string cODIGO_FILIAL, bool iMPRESSORA_FISCAL, bool iMPRESSORA_CHEQUE, bool lEITOR_CARTAO, bool iMPRESSAO_TIKET)
        {
            // The factory assigns through the public setters rather than the fields, so each
            // initial value gets the same SetValidValue check and change reporting as any later
            // update. TIPO_TERMINAL, STATUS, DATA_ULTIMO_STATUS, DATA_PARA_TRANSFERENCIA,
            // SEQUENCIAL_LANC_CAIXA, PERIODO and TIMESTAMP are not parameters and stay null.
            LOJA_TERMINAIS LOJA_TERMINAIS = new LOJA_TERMINAIS();
            LOJA_TERMINAIS.LEITOR_CHEQUE = lEITOR_CHEQUE;
            // TERMINAL and CODIGO_FILIAL together form the entity key, and both setters call
            // SetValidValue with isNullable false, so a caller has to supply a non-null value for
            // each of them.
            LOJA_TERMINAIS.TERMINAL = tERMINAL;
            LOJA_TERMINAIS.CODIGO_FILIAL = cODIGO_FILIAL;
            LOJA_TERMINAIS.IMPRESSORA_FISCAL = iMPRESSORA_FISCAL;
            LOJA_TERMINAIS.IMPRESSORA_CHEQUE = iMPRESSORA_CHEQUE;
            LOJA_TERMINAIS.LEITOR_CARTAO = lEITOR_CARTAO;
            LOJA_TERMINAIS.IMPRESSAO_TIKET = iMPRESSAO_TIKET;
            // The new entity is not attached to any object context here; it is tracked only after
            // a caller adds or attaches it.
            return LOJA_TERMINAIS;
        }
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool LEITOR_CHEQUE
        {
            get
            {
                          return _LEITOR_CHEQUE;
            }
            set
            {
                // The Changing report has to come before the field write and the Changed report
                // after it, because the tracker treats the pair as one edit. Unlike the key
                // setters, this setter reports a change even when the same value is assigned
                // again, so assigning false over false still raises both notifications.
                this.ReportPropertyChanging("LEITOR_CHEQUE");
                   // For a bool, SetValidValue has no null or length rule to apply and returns the
                   // value as given; the call keeps every scalar setter on one pattern.
                   _LEITOR_CHEQUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LEITOR_CHEQUE");
            }
        }
        /// <summary>
        /// A new instance holds false here until the factory or a caller sets it.
        /// </summary>
        private bool _LEITOR_CHEQUE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TIPO_TERMINAL
        {
            get
            {
                return _TIPO_TERMINAL;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_TERMINAL");
                // The true argument matches IsNullable=true in the attribute, so null is accepted
                // and stored, leaving the column without a value.
                _TIPO_TERMINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_TERMINAL");
            }
        }
        private global::System.String _TIPO_TERMINAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<byte> STATUS
        {
            // Nullable byte, so STATUS can hold 0 to 255 or null; this class gives no meaning to
            // individual codes.
            get
            {
                return _STATUS;
            }
            set
            {
                this.ReportPropertyChanging("STATUS");
                // Setting STATUS does not touch DATA_ULTIMO_STATUS, and setting either one leaves
                // the other unchanged, so a caller that wants both updated has to set each
                // explicitly.
                _STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("STATUS");
            }
        }
        private global::System.Nullable<byte> _STATUS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_ULTIMO_STATUS
        {
            get
            {
                return _DATA_ULTIMO_STATUS;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ULTIMO_STATUS");
                // The DateTime is stored exactly as passed, with no conversion of time zone or
                // Kind in this setter.
                _DATA_ULTIMO_STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_ULTIMO_STATUS");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_ULTIMO_STATUS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                // Only the two key setters compare before reporting. For example, assigning "01"
                // over "01" skips both reports, so rebinding a tracked entity with its own key
                // records no key edit. The comparison uses the ordinal string != operator, so "01"
                // against "1", or a difference only in case, still counts as a change.
                if (_TERMINAL != value)
                {
                    this.ReportPropertyChanging("TERMINAL");
                    // The false argument matches IsNullable=false in the attribute, so
                    // SetValidValue refuses null for this key column.
                    _TERMINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("TERMINAL");
                }
            }
        }
        private global::System.String _TERMINAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // Same equality guard as TERMINAL. Uniqueness applies to the pair, so one TERMINAL
                // value may appear under several CODIGO_FILIAL values.
                if (_CODIGO_FILIAL != value)
                {
                    this.ReportPropertyChanging("CODIGO_FILIAL");
                    // As with TERMINAL, the false argument makes a null store code fail validation
                    // instead of being stored.
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool IMPRESSORA_FISCAL
        {
            get
            {
                return _IMPRESSORA_FISCAL;
            }
            set
            {
                this.ReportPropertyChanging("IMPRESSORA_FISCAL");
                // Non-nullable bool column; its default is false until the factory sets it, and
                // every assignment is reported even when the value does not change.
                _IMPRESSORA_FISCAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IMPRESSORA_FISCAL");
            }
        }
        private bool _IMPRESSORA_FISCAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool IMPRESSORA_CHEQUE
        {
            get
            {
                return _IMPRESSORA_CHEQUE;
            }
            set
            {
                this.ReportPropertyChanging("IMPRESSORA_CHEQUE");
                // Same unconditional report-and-store pattern as the other non-key bool setters.
                _IMPRESSORA_CHEQUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IMPRESSORA_CHEQUE");
            }
        }
        private bool _IMPRESSORA_CHEQUE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool LEITOR_CARTAO
        {
            get
            {
                return _LEITOR_CARTAO;
            }
            set
            {
                this.ReportPropertyChanging("LEITOR_CARTAO");
                // Same pattern; the value comes from the factory's lEITOR_CARTAO argument or a
                // later assignment.
                _LEITOR_CARTAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LEITOR_CARTAO");
            }
        }
        private bool _LEITOR_CARTAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool IMPRESSAO_TIKET
        {
            get
            {
                return _IMPRESSAO_TIKET;
            }
            set
            {
                this.ReportPropertyChanging("IMPRESSAO_TIKET");
                // The property keeps the spelling IMPRESSAO_TIKET, and that exact string must stay
                // in both Report calls and in the factory. A mismatch between the reported name
                // and the mapped property breaks change tracking for this column.
                _IMPRESSAO_TIKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IMPRESSAO_TIKET");
            }
        }
        private bool _IMPRESSAO_TIKET;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Nullable date, null by default. Nothing in this class sets it automatically when
                // other properties change.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SEQUENCIAL_LANC_CAIXA
        {
            get
            {
                return _SEQUENCIAL_LANC_CAIXA;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIAL_LANC_CAIXA");
                // Held as a nullable string, so any text, including an empty string, is stored as
                // given. This setter does no numeric check or incrementing.
                _SEQUENCIAL_LANC_CAIXA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIAL_LANC_CAIXA");
            }
        }
        private global::System.String _SEQUENCIAL_LANC_CAIXA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PERIODO
        {
            get
            {
                return _PERIODO;
            }
            set
            {
                this.ReportPropertyChanging("PERIODO");
                // Nullable string; like the other nullable strings, it accepts null because of the
                // true argument.
                _PERIODO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PERIODO");
            }
        }
        private global::System.String _PERIODO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public byte[] TIMESTAMP
        {
            get
            {
                // The only getter that goes through StructuralObject.GetValidValue, the library's
                // accessor for byte arrays; every other getter returns its field directly.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                this.ReportPropertyChanging("TIMESTAMP");
                // The byte-array overload of SetValidValue is called with true, so a null
                // TIMESTAMP is accepted, as it is on a new entity before any value is assigned.
                _TIMESTAMP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIMESTAMP");
            }
        }
        private byte[] _TIMESTAMP;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12402_LOJA_VENDA", "LOJA_VENDA")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_VENDA> LOJA_VENDA_LISTA
        {
            // XmlIgnore and SoapIgnore keep the XML and SOAP serializers from following this link
            // into the related graph. DataMember still includes it in DataContract serialization,
            // where IsReference=true on the class keeps shared objects as references.
            get
            {
                // The relationship string has the form "PriviNia9502EDM.XFK12402_LOJA_VENDA"
                // plus the target role "LOJA_VENDA". It must match the attribute above and the
                // model exactly, or the lookup fails at run time. The collection is empty until
                // loaded or filled.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA>("PriviNia9502EDM.XFK12402_LOJA_VENDA", "LOJA_VENDA");
            }
            // A null assignment is ignored, so it neither clears nor detaches the current list. A
            // non-null collection is passed to InitializeRelatedCollection, which wires it to this
            // entity under the same relationship name and role as the getter, as happens when a
            // DataContract deserializer rebuilds the graph.
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA>("PriviNia9502EDM.XFK12402_LOJA_VENDA", "LOJA_VENDA", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12327_LOJA_VENDA_PGTO", "LOJA_VENDA_PGTO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_VENDA_PGTO> LOJA_VENDA_PGTO_LISTA
        {
            get
            {
                // Same access pattern as LOJA_VENDA_LISTA, but for the XFK12327 relationship with
                // target role LOJA_VENDA_PGTO. The returned list holds only what has been loaded
                // or added to it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK12327_LOJA_VENDA_PGTO", "LOJA_VENDA_PGTO");
            }
            set
            {
                // Null is ignored here as well; only a non-null collection replaces the wiring
                // through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK12327_LOJA_VENDA_PGTO", "LOJA_VENDA_PGTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12345_LOJA_CAIXA_LANCAMENTOS", "LOJA_CAIXA_LANCAMENTOS")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_CAIXA_LANCAMENTOS> LOJA_CAIXA_LANCAMENTOS_LISTA
        {
            get
            {
                // Lists LOJA_CAIXA_LANCAMENTOS rows through the XFK12345 relationship. The name
                // and role strings are repeated in the setter and must stay identical to these.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_CAIXA_LANCAMENTOS>("PriviNia9502EDM.XFK12345_LOJA_CAIXA_LANCAMENTOS", "LOJA_CAIXA_LANCAMENTOS");
            }
            set
            {
                // Same null guard as the other collection setters, so assigning null leaves the
                // existing collection in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_CAIXA_LANCAMENTOS>("PriviNia9502EDM.XFK12345_LOJA_CAIXA_LANCAMENTOS", "LOJA_CAIXA_LANCAMENTOS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12328_LOJA_TERMINAIS", "LOJAS_VAREJO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                // The single store on the other side of XFK12328 is read through the reference's
                // Value. It can be null when the store has not been loaded or assigned.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK12328_LOJA_TERMINAIS", "LOJAS_VAREJO").Value;
            }
            // Assigning Value replaces the current link to a store, and assigning null clears it.
            // Unlike the collection setters, there is no null guard here, so null goes straight
            // through.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK12328_LOJA_TERMINAIS", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            // Exposes the EntityReference itself so callers can work with the link, for example
            // calling Load or reading its EntityKey, without going through Value. Browsable(false)
            // hides it from designers and property grids.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK12328_LOJA_TERMINAIS", "LOJAS_VAREJO");
            }
            set
            {
                // A null reference object is ignored. A non-null one is bound to this entity with
                // InitializeRelatedReference under the same XFK12328 name and LOJAS_VAREJO role
                // that the two getters use.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK12328_LOJA_TERMINAIS", "LOJAS_VAREJO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12458_PARAMETROS_LOJA_TERMINAL", "PARAMETROS_LOJA_TERMINAL")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PARAMETROS_LOJA_TERMINAL> PARAMETROS_LOJA_TERMINAL
        {
            get
            {
                // Unlike the other collections, this one has no _LISTA suffix; it returns the
                // PARAMETROS_LOJA_TERMINAL rows related through XFK12458.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PARAMETROS_LOJA_TERMINAL>("PriviNia9502EDM.XFK12458_PARAMETROS_LOJA_TERMINAL", "PARAMETROS_LOJA_TERMINAL");
            }
            set
            {
                // Same rule as the other collection setters: null is ignored, and a non-null
                // collection is wired in with InitializeRelatedCollection using the XFK12458 name
                // and role.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PARAMETROS_LOJA_TERMINAL>("PriviNia9502EDM.XFK12458_PARAMETROS_LOJA_TERMINAL", "PARAMETROS_LOJA_TERMINAL", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
