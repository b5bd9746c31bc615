/*
 * Maps one row of the LOJA_CONTROLE_FISCAL_TARIFAS entity type onto an Entity Framework
 * EntityObject, so the change tracker, the DataContract serializer and the relationship manager
 * can all work with it. Nine scalar members together form the entity key, and the rest carry
 * amounts, a code, a transfer date and a byte array. Every setter reports the change to the
 * tracker before and after writing its backing field. Key setters skip that pair when the value is
 * unchanged, and non-key setters always report. One navigation property reaches the parent
 * LOJA_CONTROLE_FISCAL through the XFK14639 relationship.
 */
using System;

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// IsReference=true makes the DataContract serializer keep object identity, so this row and the
    /// LOJA_CONTROLE_FISCAL it points to can be written as a graph with shared references instead
    /// of duplicated copies. The EdmEntityType names must match the conceptual model, because that
    /// is how the framework pairs this class with its entity type when it materializes query
    /// results.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_CONTROLE_FISCAL_TARIFAS")]
    [global::System.Serializable()]
    public class LOJA_CONTROLE_FISCAL_TARIFAS : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LOJA_CONTROLE_FISCAL_TARIFAS object.
        /// </summary>
        /// <param name="tOTAL_TARIFA">Initial value of the TOTAL_TARIFA property.</param>
        /// <param name="lEGENDA_TARIFA">Initial value of the LEGENDA_TARIFA property.</param>
        /// <param name="iD_IMPOSTO">Initial value of the ID_IMPOSTO property.</param>
        /// <param name="cF_INICIAL">Initial value of the CF_INICIAL property.</param>
        /// <param name="sERIE_NF">Initial value of the SERIE_NF property.</param>
        /// <param name="iD_EQUIPAMENTO">Initial value of the ID_EQUIPAMENTO property.</param>
        /// <param name="eCF">Initial value of the ECF property.</param>
        /// <param name="dATA_FISCAL">Initial value of the DATA_FISCAL property.</param>
        /// <param name="tERMINAL">Initial value of the TERMINAL property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tOTAL_TARIFA_ECF">Initial value of the TOTAL_TARIFA_ECF property.</param>
        /// <param name="vALOR_OUTROS">Initial value of the VALOR_OUTROS property.</param>
        /// <param name="vALOR_ISENTO">Initial value of the VALOR_ISENTO property.</param>
        public static LOJA_CONTROLE_FISCAL_TARIFAS CreateLOJA_CONTROLE_FISCAL_TARIFAS(decimal tOTAL_TARIFA, global::System.String lEGENDA_TARIFA, global::System.Byte iD_IMPOSTO, global::System.Int32 cF_INICIAL, global::System.String sERIE_NF, global::System.String iD_EQUIPAMENTO, global::System.Int16 eCF, global::System.DateTime dATA_FISCAL, global::System.String tERMINAL, global::System.String cODIGO_FILIAL, decimal tOTAL_TARIFA_ECF, decimal vALOR_OUTROS, decimal vALOR_ISENTO)
        {
            // Takes exactly the members declared IsNullable=false: the nine key members plus
            // TOTAL_TARIFA, TOTAL_TARIFA_ECF, VALOR_OUTROS and VALOR_ISENTO. Every nullable member
            // stays null. Each value goes through its public setter, so the usual notifications
            // run. On a fresh object the key fields start at null, 0 or DateTime.MinValue. So
            // passing 0 for iD_IMPOSTO, or null for lEGENDA_TARIFA, makes the key setter's
            // equality check fail. The assignment is then skipped silently and nothing throws.
            LOJA_CONTROLE_FISCAL_TARIFAS lOJA_CONTROLE_FISCAL_TARIFAS = new LOJA_CONTROLE_FISCAL_TARIFAS();
            lOJA_CONTROLE_FISCAL_TARIFAS.TOTAL_TARIFA = tOTAL_TARIFA;
            lOJA_CONTROLE_FISCAL_TARIFAS.LEGENDA_TARIFA = lEGENDA_TARIFA;
            lOJA_CONTROLE_FISCAL_TARIFAS.ID_IMPOSTO = iD_IMPOSTO;
            lOJA_CONTROLE_FISCAL_TARIFAS.CF_INICIAL = cF_INICIAL;
            lOJA_CONTROLE_FISCAL_TARIFAS.SERIE_NF = sERIE_NF;
            lOJA_CONTROLE_FISCAL_TARIFAS.ID_EQUIPAMENTO = iD_EQUIPAMENTO;
            lOJA_CONTROLE_FISCAL_TARIFAS.ECF = eCF;
            lOJA_CONTROLE_FISCAL_TARIFAS.DATA_FISCAL = dATA_FISCAL;
            lOJA_CONTROLE_FISCAL_TARIFAS.TERMINAL = tERMINAL;
            lOJA_CONTROLE_FISCAL_TARIFAS.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_CONTROLE_FISCAL_TARIFAS.TOTAL_TARIFA_ECF = tOTAL_TARIFA_ECF;
            lOJA_CONTROLE_FISCAL_TARIFAS.VALOR_OUTROS = vALOR_OUTROS;
            lOJA_CONTROLE_FISCAL_TARIFAS.VALOR_ISENTO = vALOR_ISENTO;
            // The returned object is not attached to any context. It is saved only after the
            // caller adds it to one.
            return lOJA_CONTROLE_FISCAL_TARIFAS;
        }

        #region Primitive Properties
    
        /// <summary>
        /// Nullable date outside the key. Null is accepted and stored as is.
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
                // Reporting the pending change before the field is overwritten lets the tracker
                // capture the old value. Writing first and reporting afterwards would leave it
                // only the new one.
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // SetValidValue applies the framework's nullability handling for the member before
                // the value reaches the backing field.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // This call comes after the write, so listeners see the new value and the tracker
                // can mark the member modified.
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// Non-nullable amount, set by the factory. This setter has no equality check, so assigning
        /// the value it already holds still reports a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal TOTAL_TARIFA
        {
            get
            {
                return _TOTAL_TARIFA;
            }
            set
            {
                this.ReportPropertyChanging("TOTAL_TARIFA");
                _TOTAL_TARIFA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TOTAL_TARIFA");
            }
        }
        private global::System.Decimal _TOTAL_TARIFA;
    
        /// <summary>
        /// Optional amount, left null by the factory. Unlike TOTAL_TARIFA, it can be cleared to
        /// null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PER_TARIFA
        {
            get
            {
                return _PER_TARIFA;
            }
            set
            {
                this.ReportPropertyChanging("PER_TARIFA");
                _PER_TARIFA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PER_TARIFA");
            }
        }
        private Nullable<global::System.Decimal> _PER_TARIFA;
    
        /// <summary>
        /// First of the nine key members, together with ID_IMPOSTO, CF_INICIAL, SERIE_NF,
        /// ID_EQUIPAMENTO, ECF, DATA_FISCAL, TERMINAL and CODIGO_FILIAL. A row is identified only
        /// by all nine together.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String LEGENDA_TARIFA
        {
            get
            {
                return _LEGENDA_TARIFA;
            }
            set
            {
                // The string != operator compares contents ordinally and is case-sensitive. "A" to
                // "A" raises nothing, but "a" to "A" is a real change and goes through the full
                // changing/changed pair.
                if (_LEGENDA_TARIFA != value)
                {
                    this.ReportPropertyChanging("LEGENDA_TARIFA");
                    // The false argument makes SetValidValue reject null for this key. That check
                    // is reached only when the field already holds a different value, because null
                    // over null is filtered out by the guard above.
                    _LEGENDA_TARIFA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("LEGENDA_TARIFA");
                }
            }
        }
        private global::System.String _LEGENDA_TARIFA;
    
        /// <summary>
        /// Byte key, so only 0 to 255 can be held. The field starts at 0, which is also what an
        /// unset key reads as.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Byte ID_IMPOSTO
        {
            get
            {
                return _ID_IMPOSTO;
            }
            set
            {
                if (_ID_IMPOSTO != value)
                {
                    this.ReportPropertyChanging("ID_IMPOSTO");
                    _ID_IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_IMPOSTO");
                }
            }
        }
        private global::System.Byte _ID_IMPOSTO;
    
        /// <summary>
        /// Int32 key member. Reassigning the current number is a no-op because of the guard.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 CF_INICIAL
        {
            get
            {
                return _CF_INICIAL;
            }
            set
            {
                if (_CF_INICIAL != value)
                {
                    this.ReportPropertyChanging("CF_INICIAL");
                    _CF_INICIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CF_INICIAL");
                }
            }
        }
        private global::System.Int32 _CF_INICIAL;
    
        /// <summary>
        /// String key member with the same non-null rule as LEGENDA_TARIFA.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String SERIE_NF
        {
            get
            {
                return _SERIE_NF;
            }
            set
            {
                if (_SERIE_NF != value)
                {
                    this.ReportPropertyChanging("SERIE_NF");
                    _SERIE_NF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("SERIE_NF");
                }
            }
        }
        private global::System.String _SERIE_NF;
    
        /// <summary>
        /// String key member. The same equality guard and non-null rule apply.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String ID_EQUIPAMENTO
        {
            get
            {
                return _ID_EQUIPAMENTO;
            }
            set
            {
                if (_ID_EQUIPAMENTO != value)
                {
                    this.ReportPropertyChanging("ID_EQUIPAMENTO");
                    _ID_EQUIPAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ID_EQUIPAMENTO");
                }
            }
        }
        private global::System.String _ID_EQUIPAMENTO;
    
        /// <summary>
        /// Int16 key member, limited to -32768 through 32767 by its type.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int16 ECF
        {
            get
            {
                return _ECF;
            }
            set
            {
                if (_ECF != value)
                {
                    this.ReportPropertyChanging("ECF");
                    _ECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ECF");
                }
            }
        }
        private global::System.Int16 _ECF;
    
        /// <summary>
        /// Key member compared with DateTime !=, which compares ticks. Two values on the same day
        /// that differ only in time of day are different keys.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime DATA_FISCAL
        {
            get
            {
                return _DATA_FISCAL;
            }
            set
            {
                // A different time component alone is enough to pass this check and report a key
                // change.
                if (_DATA_FISCAL != value)
                {
                    this.ReportPropertyChanging("DATA_FISCAL");
                    _DATA_FISCAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DATA_FISCAL");
                }
            }
        }
        private global::System.DateTime _DATA_FISCAL;
    
        /// <summary>
        /// String key member. As with the others, setting it to its current contents raises no
        /// events.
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
                if (_TERMINAL != value)
                {
                    this.ReportPropertyChanging("TERMINAL");
                    _TERMINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("TERMINAL");
                }
            }
        }
        private global::System.String _TERMINAL;
    
        /// <summary>
        /// Last of the nine key members. It is the final key assignment the factory makes.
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
                if (_CODIGO_FILIAL != value)
                {
                    this.ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        /// <summary>
        /// Non-nullable amount, set by the factory alongside TOTAL_TARIFA. It is reported on every
        /// assignment.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal TOTAL_TARIFA_ECF
        {
            get
            {
                return _TOTAL_TARIFA_ECF;
            }
            set
            {
                this.ReportPropertyChanging("TOTAL_TARIFA_ECF");
                _TOTAL_TARIFA_ECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TOTAL_TARIFA_ECF");
            }
        }
        private global::System.Decimal _TOTAL_TARIFA_ECF;
    
        /// <summary>
        /// Optional amount outside the factory. It stays null until set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> VALOR_IMPOSTO
        {
            get
            {
                return _VALOR_IMPOSTO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_IMPOSTO");
                _VALOR_IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_IMPOSTO");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_IMPOSTO;
    
        /// <summary>
        /// Non-nullable amount required by the factory. It defaults to 0 if the object is built
        /// with new instead.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal VALOR_OUTROS
        {
            get
            {
                return _VALOR_OUTROS;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_OUTROS");
                _VALOR_OUTROS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_OUTROS");
            }
        }
        private global::System.Decimal _VALOR_OUTROS;
    
        /// <summary>
        /// Non-nullable amount required by the factory. Like the other non-key decimals, it has no
        /// equality guard.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal VALOR_ISENTO
        {
            get
            {
                return _VALOR_ISENTO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_ISENTO");
                _VALOR_ISENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_ISENTO");
            }
        }
        private global::System.Decimal _VALOR_ISENTO;
    
        /// <summary>
        /// Optional string. The true argument lets SetValidValue accept null, so the field can be
        /// cleared.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CODIGO_FISCAL_OPERACAO
        {
            get
            {
                return _CODIGO_FISCAL_OPERACAO;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_FISCAL_OPERACAO");
                _CODIGO_FISCAL_OPERACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_FISCAL_OPERACAO");
            }
        }
        private global::System.String _CODIGO_FISCAL_OPERACAO;
    
        /// <summary>
        /// Optional amount, not set by the factory.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> VALOR_DEDUCAO_FE
        {
            get
            {
                return _VALOR_DEDUCAO_FE;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_DEDUCAO_FE");
                _VALOR_DEDUCAO_FE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_DEDUCAO_FE");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_DEDUCAO_FE;
    
        /// <summary>
        /// Byte array member. Unlike every other member here, its getter returns the field through
        /// StructuralObject.GetValidValue rather than directly.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Byte[] LX_HASH
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                this.ReportPropertyChanging("LX_HASH");
                // The true argument allows null, so the hash can be removed by assigning null.
                _LX_HASH = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LX_HASH");
            }
        }
        private global::System.Byte[] _LX_HASH;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this parent object out of XML and SOAP serialization,
        /// while DataMember keeps it in DataContract serialization. Both accessors look up the
        /// reference by the relationship name and role "LOJA_CONTROLE_FISCAL", and these strings
        /// must match the model exactly.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14639_LOJA_CONTROLE_FISCAL_TARIFAS", "LOJA_CONTROLE_FISCAL")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public LOJA_CONTROLE_FISCAL LOJA_CONTROLE_FISCAL
        {
            get
            {
                // Returns whatever Value the relationship reference currently holds.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CONTROLE_FISCAL>("PriviNia9502EDM.XFK14639_LOJA_CONTROLE_FISCAL_TARIFAS", "LOJA_CONTROLE_FISCAL").Value;
            }
            // Assigning here changes the relationship held by the reference, not any scalar field
            // of this class.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CONTROLE_FISCAL>("PriviNia9502EDM.XFK14639_LOJA_CONTROLE_FISCAL_TARIFAS", "LOJA_CONTROLE_FISCAL").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference object itself, for callers that need the reference rather
        /// than its Value. Browsable(false) hides it from design-time property grids.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_CONTROLE_FISCAL> LOJA_CONTROLE_FISCALReference
        {
            get
            {
                // Returns the same reference object that LOJA_CONTROLE_FISCAL reads and writes
                // through.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CONTROLE_FISCAL>("PriviNia9502EDM.XFK14639_LOJA_CONTROLE_FISCAL_TARIFAS", "LOJA_CONTROLE_FISCAL");
            }
            set
            {
                // Only a non-null reference is handed to InitializeRelatedReference. Assigning
                // null, for example from a serializer with no reference data, does nothing and
                // keeps the existing reference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_CONTROLE_FISCAL>("PriviNia9502EDM.XFK14639_LOJA_CONTROLE_FISCAL_TARIFAS", "LOJA_CONTROLE_FISCAL", value);
                }
            }
        }

        #endregion

    
    }
    
}
