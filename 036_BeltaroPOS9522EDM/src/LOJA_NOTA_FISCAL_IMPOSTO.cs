/*
 * Maps one row of the LOJA_NOTA_FISCAL_IMPOSTO entity in the PriviNia9522EDM model to an Entity
 * Framework EntityObject. The row is keyed by six members: CODIGO_FILIAL, SUB_ITEM_TAMANHO,
 * ITEM_IMPRESSAO, SERIE_NF, ID_IMPOSTO and NF_NUMERO. Each scalar setter runs the same sequence: a
 * partial Changing hook, ReportPropertyChanging, SetValidValue, the field write,
 * ReportPropertyChanged, then a partial Changed hook, so the change tracker and PropertyChanged
 * listeners see each write that reaches it. The six key setters skip the sequence when the new
 * value equals the stored one, while the others never skip it. The factory fills the keys and the
 * two non-nullable flags, and the navigation members reach the related LOJA_NOTA_FISCAL through
 * the RelationshipManager by association and role name.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9522.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="LOJA_NOTA_FISCAL_IMPOSTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_NOTA_FISCAL_IMPOSTO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_NOTA_FISCAL_IMPOSTO object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="sUB_ITEM_TAMANHO">Initial value of the SUB_ITEM_TAMANHO property.</param>
        /// <param name="iTEM_IMPRESSAO">Initial value of the ITEM_IMPRESSAO property.</param>
        /// <param name="aGREGA_APOS_ENCARGO">Initial value of the AGREGA_APOS_ENCARGO property.</param>
        /// <param name="sERIE_NF">Initial value of the SERIE_NF property.</param>
        /// <param name="aGREGA_APOS_DESCONTO">Initial value of the AGREGA_APOS_DESCONTO property.</param>
        /// <param name="iD_IMPOSTO">Initial value of the ID_IMPOSTO property.</param>
        /// <param name="nF_NUMERO">Initial value of the NF_NUMERO property.</param>
        public static LOJA_NOTA_FISCAL_IMPOSTO CreateLOJA_NOTA_FISCAL_IMPOSTO(global::System.String cODIGO_FILIAL, global::System.Int32 sUB_ITEM_TAMANHO, global::System.String iTEM_IMPRESSAO, global::System.Boolean aGREGA_APOS_ENCARGO, global::System.String sERIE_NF, global::System.Boolean aGREGA_APOS_DESCONTO, global::System.Byte iD_IMPOSTO, global::System.String nF_NUMERO)
        {
            // Builds the object with the parameterless constructor, so every field starts at its
            // default: null for strings and nullables, 0 for the numbers, false for the flags.
            LOJA_NOTA_FISCAL_IMPOSTO lOJA_NOTA_FISCAL_IMPOSTO = new LOJA_NOTA_FISCAL_IMPOSTO();
            // Goes through the public setter, not the field, so the equality guard compares
            // against the initial null. A null argument is therefore skipped and the field stays
            // null without reaching SetValidValue, while a non-null string is stored and reported.
            lOJA_NOTA_FISCAL_IMPOSTO.CODIGO_FILIAL = cODIGO_FILIAL;
            // On a fresh object an argument of 0 equals the default and is skipped by the guard;
            // the stored value is 0 either way.
            lOJA_NOTA_FISCAL_IMPOSTO.SUB_ITEM_TAMANHO = sUB_ITEM_TAMANHO;
            lOJA_NOTA_FISCAL_IMPOSTO.ITEM_IMPRESSAO = iTEM_IMPRESSAO;
            // Both flags are parameters because their columns are non-nullable; their setters have
            // no guard, so they report a change even when the argument is false.
            lOJA_NOTA_FISCAL_IMPOSTO.AGREGA_APOS_ENCARGO = aGREGA_APOS_ENCARGO;
            lOJA_NOTA_FISCAL_IMPOSTO.SERIE_NF = sERIE_NF;
            lOJA_NOTA_FISCAL_IMPOSTO.AGREGA_APOS_DESCONTO = aGREGA_APOS_DESCONTO;
            lOJA_NOTA_FISCAL_IMPOSTO.ID_IMPOSTO = iD_IMPOSTO;
            // Nullable members such as BASE_IMPOSTO, TAXA_IMPOSTO and EMPRESA are not set here and
            // stay null until a caller assigns them after creation.
            lOJA_NOTA_FISCAL_IMPOSTO.NF_NUMERO = nF_NUMERO;
            // The returned object is detached; it is tracked only once it is added or attached to
            // an object context.
            return lOJA_NOTA_FISCAL_IMPOSTO;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// CODIGO_FILIAL
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // Key setters compare first, so reassigning the current key value raises no
                // events. This matters because Entity Framework refuses changes to key members of
                // an entity it tracks in any state other than Added or Detached, and an equal
                // reassignment would otherwise reach that refusal.
                if (_CODIGO_FILIAL != value)
                {
                    // Runs with the incoming value while the field still holds the old one; if no
                    // other part of the partial class implements this hook, the call does nothing.
                    OnCODIGO_FILIALChanging(value);
                    // Must come before the assignment so the tracker and PropertyChanging
                    // subscribers are told while the value being replaced is still in place.
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // With false as the second argument, SetValidValue throws a
                    // ConstraintException for null, matching IsNullable=false; a non-null string
                    // passes through unchanged.
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    // Reported only after the assignment, so listeners that read CODIGO_FILIAL in
                    // their handlers already see the new value.
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the first key member; it stays null until a non-null value is assigned
        /// through the setter.
        /// </summary>
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// SUB_ITEM_TAMANHO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SUB_ITEM_TAMANHO
        {
            get
            {
                return _SUB_ITEM_TAMANHO;
            }
            set
            {
                // An int compares by value, so assigning 3 when 3 is stored returns at once with
                // no hooks or notifications.
                if (_SUB_ITEM_TAMANHO != value)
                {
                    OnSUB_ITEM_TAMANHOChanging(value);
                    ReportPropertyChanging("SUB_ITEM_TAMANHO");
                    // The single-argument overload used for value types has no null case to check
                    // and returns the value as given.
                    _SUB_ITEM_TAMANHO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SUB_ITEM_TAMANHO");
                    OnSUB_ITEM_TAMANHOChanged();
                }
            }
        }
        private global::System.Int32 _SUB_ITEM_TAMANHO;
        partial void OnSUB_ITEM_TAMANHOChanging(global::System.Int32 value);
        partial void OnSUB_ITEM_TAMANHOChanged();
    
        /// <summary>
        /// ITEM_IMPRESSAO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ITEM_IMPRESSAO
        {
            get
            {
                return _ITEM_IMPRESSAO;
            }
            set
            {
                // String inequality compares contents ordinally and is case-sensitive, so "A"
                // replacing "a" counts as a key change and runs the full sequence.
                if (_ITEM_IMPRESSAO != value)
                {
                    OnITEM_IMPRESSAOChanging(value);
                    ReportPropertyChanging("ITEM_IMPRESSAO");
                    _ITEM_IMPRESSAO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ITEM_IMPRESSAO");
                    OnITEM_IMPRESSAOChanged();
                }
            }
        }
        private global::System.String _ITEM_IMPRESSAO;
        partial void OnITEM_IMPRESSAOChanging(global::System.String value);
        partial void OnITEM_IMPRESSAOChanged();
    
        /// <summary>
        /// BASE_IMPOSTO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BASE_IMPOSTO
        {
            get
            {
                return _BASE_IMPOSTO;
            }
            set
            {
                // No equality guard: assigning the same amount, or null over null, still runs both
                // hooks and reports a change to the tracker.
                OnBASE_IMPOSTOChanging(value);
                ReportPropertyChanging("BASE_IMPOSTO");
                // The nullable overload accepts null and returns the value unchanged, so no
                // rounding or scale limit is applied in this class.
                _BASE_IMPOSTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BASE_IMPOSTO");
                OnBASE_IMPOSTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _BASE_IMPOSTO;
        partial void OnBASE_IMPOSTOChanging(Nullable<global::System.Decimal> value);
        partial void OnBASE_IMPOSTOChanged();
    
        /// <summary>
        /// VALOR_IMPOSTO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_IMPOSTO
        {
            get
            {
                return _VALOR_IMPOSTO;
            }
            set
            {
                OnVALOR_IMPOSTOChanging(value);
                ReportPropertyChanging("VALOR_IMPOSTO");
                _VALOR_IMPOSTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_IMPOSTO");
                OnVALOR_IMPOSTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_IMPOSTO;
        partial void OnVALOR_IMPOSTOChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_IMPOSTOChanged();
    
        /// <summary>
        /// DATA_PARA_TRANSFERENCIA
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
                // The DateTime is stored exactly as given, including its Kind.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// INCIDENCIA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> INCIDENCIA
        {
            get
            {
                return _INCIDENCIA;
            }
            set
            {
                OnINCIDENCIAChanging(value);
                ReportPropertyChanging("INCIDENCIA");
                // Typed as a nullable byte, so the property only admits 0 to 255 or null; a wider
                // integer needs an explicit cast by the caller.
                _INCIDENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INCIDENCIA");
                OnINCIDENCIAChanged();
            }
        }
        private Nullable<global::System.Byte> _INCIDENCIA;
        partial void OnINCIDENCIAChanging(Nullable<global::System.Byte> value);
        partial void OnINCIDENCIAChanged();
    
        /// <summary>
        /// TAXA_IMPOSTO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TAXA_IMPOSTO
        {
            get
            {
                return _TAXA_IMPOSTO;
            }
            set
            {
                OnTAXA_IMPOSTOChanging(value);
                ReportPropertyChanging("TAXA_IMPOSTO");
                _TAXA_IMPOSTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAXA_IMPOSTO");
                OnTAXA_IMPOSTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _TAXA_IMPOSTO;
        partial void OnTAXA_IMPOSTOChanging(Nullable<global::System.Decimal> value);
        partial void OnTAXA_IMPOSTOChanged();
    
        /// <summary>
        /// AGREGA_APOS_ENCARGO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AGREGA_APOS_ENCARGO
        {
            get
            {
                return _AGREGA_APOS_ENCARGO;
            }
            set
            {
                // Non-nullable but unguarded: unlike the key members, it reports every assignment,
                // including false over false.
                OnAGREGA_APOS_ENCARGOChanging(value);
                ReportPropertyChanging("AGREGA_APOS_ENCARGO");
                _AGREGA_APOS_ENCARGO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AGREGA_APOS_ENCARGO");
                OnAGREGA_APOS_ENCARGOChanged();
            }
        }
        private global::System.Boolean _AGREGA_APOS_ENCARGO;
        partial void OnAGREGA_APOS_ENCARGOChanging(global::System.Boolean value);
        partial void OnAGREGA_APOS_ENCARGOChanged();
    
        /// <summary>
        /// SERIE_NF
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF
        {
            get
            {
                return _SERIE_NF;
            }
            set
            {
                // Follows the same guarded pattern as CODIGO_FILIAL, so a null assignment reaches
                // SetValidValue and throws only when the stored value is non-null.
                if (_SERIE_NF != value)
                {
                    OnSERIE_NFChanging(value);
                    ReportPropertyChanging("SERIE_NF");
                    _SERIE_NF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_NF");
                    OnSERIE_NFChanged();
                }
            }
        }
        private global::System.String _SERIE_NF;
        partial void OnSERIE_NFChanging(global::System.String value);
        partial void OnSERIE_NFChanged();
    
        /// <summary>
        /// AGREGA_APOS_DESCONTO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AGREGA_APOS_DESCONTO
        {
            get
            {
                return _AGREGA_APOS_DESCONTO;
            }
            set
            {
                OnAGREGA_APOS_DESCONTOChanging(value);
                ReportPropertyChanging("AGREGA_APOS_DESCONTO");
                _AGREGA_APOS_DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AGREGA_APOS_DESCONTO");
                OnAGREGA_APOS_DESCONTOChanged();
            }
        }
        private global::System.Boolean _AGREGA_APOS_DESCONTO;
        partial void OnAGREGA_APOS_DESCONTOChanging(global::System.Boolean value);
        partial void OnAGREGA_APOS_DESCONTOChanged();
    
        /// <summary>
        /// ID_IMPOSTO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID_IMPOSTO
        {
            get
            {
                return _ID_IMPOSTO;
            }
            set
            {
                // A byte key ranging from 0 to 255; on a fresh object an assignment of 0 equals
                // the default and is skipped by the guard.
                if (_ID_IMPOSTO != value)
                {
                    OnID_IMPOSTOChanging(value);
                    ReportPropertyChanging("ID_IMPOSTO");
                    _ID_IMPOSTO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_IMPOSTO");
                    OnID_IMPOSTOChanged();
                }
            }
        }
        private global::System.Byte _ID_IMPOSTO;
        partial void OnID_IMPOSTOChanging(global::System.Byte value);
        partial void OnID_IMPOSTOChanged();
    
        /// <summary>
        /// NF_NUMERO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NF_NUMERO
        {
            get
            {
                return _NF_NUMERO;
            }
            set
            {
                // The number is held as a string, so leading zeros are kept and "001" and "1" are
                // different keys.
                if (_NF_NUMERO != value)
                {
                    OnNF_NUMEROChanging(value);
                    ReportPropertyChanging("NF_NUMERO");
                    _NF_NUMERO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NF_NUMERO");
                    OnNF_NUMEROChanged();
                }
            }
        }
        private global::System.String _NF_NUMERO;
        partial void OnNF_NUMEROChanging(global::System.String value);
        partial void OnNF_NUMEROChanged();
    
        /// <summary>
        /// CTB_LANCAMENTO_FINANCEIRO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CTB_LANCAMENTO_FINANCEIRO
        {
            get
            {
                return _CTB_LANCAMENTO_FINANCEIRO;
            }
            set
            {
                OnCTB_LANCAMENTO_FINANCEIROChanging(value);
                ReportPropertyChanging("CTB_LANCAMENTO_FINANCEIRO");
                _CTB_LANCAMENTO_FINANCEIRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CTB_LANCAMENTO_FINANCEIRO");
                OnCTB_LANCAMENTO_FINANCEIROChanged();
            }
        }
        private Nullable<global::System.Int32> _CTB_LANCAMENTO_FINANCEIRO;
        partial void OnCTB_LANCAMENTO_FINANCEIROChanging(Nullable<global::System.Int32> value);
        partial void OnCTB_LANCAMENTO_FINANCEIROChanged();
    
        /// <summary>
        /// CTB_ITEM_FINANCEIRO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> CTB_ITEM_FINANCEIRO
        {
            get
            {
                return _CTB_ITEM_FINANCEIRO;
            }
            set
            {
                OnCTB_ITEM_FINANCEIROChanging(value);
                ReportPropertyChanging("CTB_ITEM_FINANCEIRO");
                // Nullable short: accepts -32768 to 32767 or null.
                _CTB_ITEM_FINANCEIRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CTB_ITEM_FINANCEIRO");
                OnCTB_ITEM_FINANCEIROChanged();
            }
        }
        private Nullable<global::System.Int16> _CTB_ITEM_FINANCEIRO;
        partial void OnCTB_ITEM_FINANCEIROChanging(Nullable<global::System.Int16> value);
        partial void OnCTB_ITEM_FINANCEIROChanged();
    
        /// <summary>
        /// EMPRESA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                // Like the other nullable columns it can be cleared by assigning null, and the
                // tracker still receives a change report when the value was already null.
                OnEMPRESAChanging(value);
                ReportPropertyChanging("EMPRESA");
                _EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA");
                OnEMPRESAChanged();
            }
        }
        private Nullable<global::System.Int32> _EMPRESA;
        partial void OnEMPRESAChanging(Nullable<global::System.Int32> value);
        partial void OnEMPRESAChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK14190_LOJA_NOTA_FISCAL_IMPOSTO", "LOJA_NOTA_FISCAL")]
        public LOJA_NOTA_FISCAL LOJA_NOTA_FISCAL
        {
            get
            {
                // Looks up the reference by the fully qualified association name and the target
                // role. Both strings must match the model, and the same pair is repeated in the
                // setter and in LOJA_NOTA_FISCALReference, so a rename needs all of them changed.
                // Value is null when no related note is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9522EDM.XFK14190_LOJA_NOTA_FISCAL_IMPOSTO", "LOJA_NOTA_FISCAL").Value;
            }
            // Assigning sets Value on the same EntityReference, which links this tax row to the
            // given note, or unlinks it when the value is null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9522EDM.XFK14190_LOJA_NOTA_FISCAL_IMPOSTO", "LOJA_NOTA_FISCAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_NOTA_FISCAL> LOJA_NOTA_FISCALReference
        {
            get
            {
                // Returns the EntityReference itself rather than the entity, giving access to
                // Load, IsLoaded and the EntityKey of the related note.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9522EDM.XFK14190_LOJA_NOTA_FISCAL_IMPOSTO", "LOJA_NOTA_FISCAL");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is wired in through
                // InitializeRelatedReference, so a reference carried in by data contract
                // serialization through the DataMember attribute can be attached to this object.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9522EDM.XFK14190_LOJA_NOTA_FISCAL_IMPOSTO", "LOJA_NOTA_FISCAL", value);
                }
            }
        }

        #endregion

    }
    
    #endregion
    
}
