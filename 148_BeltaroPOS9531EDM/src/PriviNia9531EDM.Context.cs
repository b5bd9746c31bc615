/*
 * Defines two change-tracked entity classes for the Entity Framework model named PriviNia9531EDM:
 * ENTRADAS, keyed by NF_ENTRADA, NOME_CLIFOR and SERIE_NF_ENTRADA, and ENTRADAS_IMPOSTO, keyed by
 * those three plus SUB_ITEM_TAMANHO, ITEM_IMPRESSAO and ID_IMPOSTO. Each scalar setter runs the
 * same steps in order: a partial Changing hook, ReportPropertyChanging, SetValidValue, the field
 * write, ReportPropertyChanged, then a partial Changed hook. Key setters run those steps only when
 * the value actually differs. Navigation properties hold no fields and go through the entity's
 * RelationshipManager by association name. The two classes meet through XFK12522_ENTRADAS_IMPOSTO,
 * which joins ENTRADAS.NOME_CLIFOR_LISTA1 to ENTRADAS_IMPOSTO.NOME_CLIFOR1, and static Create
 * methods build detached instances with the non-nullable members filled.
 */
namespace Beltaro.POS9531.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.Metadata.Edm;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.POS9531.EDM;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="ENTRADAS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ENTRADAS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ENTRADAS object.
        /// </summary>
        /// <param name="nF_ENTRADA">Initial value of the NF_ENTRADA property.</param>
        /// <param name="nOME_CLIFOR">Initial value of the NOME_CLIFOR property.</param>
        /// <param name="rECEBIMENTO">Initial value of the RECEBIMENTO property.</param>
        /// <param name="sERIE_NF_ENTRADA">Initial value of the SERIE_NF_ENTRADA property.</param>
        /// <param name="fILIAL_FK">Initial value of the FILIAL_FK property.</param>
        public static ENTRADAS CreateENTRADAS(global::System.String nF_ENTRADA, global::System.String nOME_CLIFOR, global::System.DateTime rECEBIMENTO, global::System.String sERIE_NF_ENTRADA, global::System.String fILIAL_FK)
        {
            // A new instance is not attached to any context. Its strings start null, RECEBIMENTO
            // starts at DateTime.MinValue, and the optional members start null. Each assignment
            // below still goes through the public setter, so hooks and notifications fire, but no
            // context is tracking the object yet.
            ENTRADAS entradas = new ENTRADAS();
            // Key setters act only on a changed value. The field starts null, so passing null for
            // nF_ENTRADA makes the guard false, skips SetValidValue and leaves the key null
            // without an exception. A non-null string such as "123" is validated and stored.
            entradas.NF_ENTRADA = nF_ENTRADA;
            entradas.NOME_CLIFOR = nOME_CLIFOR;
            // RECEBIMENTO is a DateTime and cannot be null. Passing default(DateTime) stores
            // DateTime.MinValue.
            entradas.RECEBIMENTO = rECEBIMENTO;
            entradas.SERIE_NF_ENTRADA = sERIE_NF_ENTRADA;
            // FILIAL_FK has no equality guard, so a null argument reaches SetValidValue(value,
            // false) and is rejected with a ConstraintException. By then the key members and
            // RECEBIMENTO have already been assigned on an object the caller never receives.
            entradas.FILIAL_FK = fILIAL_FK;
            // AGRUPAMENTO_ITENS and DATA_PARA_TRANSFERENCIA stay null. No FILIAIS reference is
            // set, even though FILIAL_FK now holds a value.
            return entradas;
        }

        #endregion
        #region Simple Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> AGRUPAMENTO_ITENS
        {
            get
            {
                // The getter reads the backing field directly, so reading never notifies the
                // tracker.
                return _AGRUPAMENTO_ITENS;
            }
            set
            {
                // Non-key setters have no equality check. Assigning the value already held still
                // runs both hooks and both notifications, so the change tracker and any
                // PropertyChanged listener hear about it.
                OnAGRUPAMENTO_ITENSChanging(value);
                // ReportPropertyChanging comes before the field write so the state manager can
                // take the old value before it is overwritten. Moving the write above this call
                // would let the tracker capture the new value in place of the original.
                ReportPropertyChanging("AGRUPAMENTO_ITENS");
                // For a Nullable<short>, SetValidValue passes the value through, null included, in
                // line with IsNullable=true.
                _AGRUPAMENTO_ITENS = StructuralObject.SetValidValue(value);
                // ReportPropertyChanged tells the tracker the member changed and raises
                // PropertyChanged with this member's name, so data-bound views refresh.
                ReportPropertyChanged("AGRUPAMENTO_ITENS");
                // The Changed hook runs last, after the notifications, so an implementation sees
                // the value already stored.
                OnAGRUPAMENTO_ITENSChanged();
            }
        }
        /// <summary>
        /// Backing field. Writing it without going through the setter would skip both
        /// notifications, so the tracker would not learn of the new value.
        /// </summary>
        private Nullable<global::System.Int16> _AGRUPAMENTO_ITENS;
        /// <summary>
        /// Partial hook pair that another part of this partial class may implement. The Changing
        /// hook receives the proposed value before anything is reported, so an implementation that
        /// throws leaves the field and the tracker untouched. Without an implementation, calls to
        /// these hooks and the evaluation of their arguments are left out, as the language defines
        /// for partial methods.
        /// </summary>
        partial void OnAGRUPAMENTO_ITENSChanging(Nullable<global::System.Int16> value);
        partial void OnAGRUPAMENTO_ITENSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Key member: only a different value passes this test. String != compares text
                // ordinally, so "A1" and "a1" count as different. NF_ENTRADA, NOME_CLIFOR and
                // SERIE_NF_ENTRADA together form the EntityKey a context uses to identify this
                // entry.
                if (_NF_ENTRADA != value)
                {
                    OnNF_ENTRADAChanging(value);
                    ReportPropertyChanging("NF_ENTRADA");
                    // Passing false marks the member non-nullable. Replacing an existing key such
                    // as "123" with null passes the guard, and SetValidValue then rejects it with
                    // a ConstraintException.
                    _NF_ENTRADA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NF_ENTRADA");
                    // For a key, hooks and notifications fire only when the value really changes.
                    // Repeating the same value leaves the tracker quiet.
                    OnNF_ENTRADAChanged();
                }
            }
        }
        private global::System.String _NF_ENTRADA;
        partial void OnNF_ENTRADAChanging(global::System.String value);
        partial void OnNF_ENTRADAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Same rules as NF_ENTRADA: a repeated value is skipped, and null over a non-null
                // value is rejected by the validation below.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime RECEBIMENTO
        {
            get
            {
                return _RECEBIMENTO;
            }
            set
            {
                // Not a key, so there is no guard. DateTime cannot hold null, so the type itself
                // keeps IsNullable=false.
                OnRECEBIMENTOChanging(value);
                ReportPropertyChanging("RECEBIMENTO");
                _RECEBIMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RECEBIMENTO");
                OnRECEBIMENTOChanged();
            }
        }
        private global::System.DateTime _RECEBIMENTO;
        partial void OnRECEBIMENTOChanging(global::System.DateTime value);
        partial void OnRECEBIMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // Third key member. ENTRADAS_IMPOSTO has members with the same three names inside
                // its own six-member key.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL_FK
        {
            get
            {
                return _FILIAL_FK;
            }
            set
            {
                // Stored as plain text with no guard. This setter does not touch the FILIAIS
                // navigation property or its EntityReference.
                OnFILIAL_FKChanging(value);
                ReportPropertyChanging("FILIAL_FK");
                // Validation rejects null even when the field already holds a value. An empty
                // string is accepted.
                _FILIAL_FK = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILIAL_FK");
                OnFILIAL_FKChanged();
            }
        }
        private global::System.String _FILIAL_FK;
        partial void OnFILIAL_FKChanging(global::System.String value);
        partial void OnFILIAL_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Nullable: assigning null clears the date, and SetValidValue accepts it.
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

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12074_ENTRADAS_ITEM", "ENTRADAS_ITEM")]
        public EntityCollection<ENTRADAS_ITEM> NOME_CLIFOR_LISTA
        {
            // No field backs this collection. It lives in the RelationshipManager under the
            // ENTRADAS_ITEM end of XFK12074_ENTRADAS_ITEM, so Add or Remove on it changes the
            // association itself. XmlIgnore and SoapIgnore keep XML serializers out of it, while
            // DataMember keeps it in data-contract output. There, IsReference=true on the class
            // writes an object met again as a reference instead of copying it.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ENTRADAS_ITEM>("PriviNia9531EDM.XFK12074_ENTRADAS_ITEM", "ENTRADAS_ITEM");
            }
            set
            {
                // A null value is ignored, so assigning null neither clears nor replaces the
                // items. Only a non-null collection is handed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ENTRADAS_ITEM>("PriviNia9531EDM.XFK12074_ENTRADAS_ITEM", "ENTRADAS_ITEM", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12522_ENTRADAS_IMPOSTO", "ENTRADAS_IMPOSTO")]
        [SoapIgnore()]
        [XmlIgnore()]
        public EntityCollection<ENTRADAS_IMPOSTO> NOME_CLIFOR_LISTA1
        {
            // Uses XFK12522_ENTRADAS_IMPOSTO, the same association that
            // ENTRADAS_IMPOSTO.NOME_CLIFOR1 uses from the other end. Adding an ENTRADAS_IMPOSTO
            // here and setting its NOME_CLIFOR1 to this ENTRADAS describe one link, and the
            // relationship manager keeps both sides in step.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ENTRADAS_IMPOSTO>("PriviNia9531EDM.XFK12522_ENTRADAS_IMPOSTO", "ENTRADAS_IMPOSTO");
            }
            set
            {
                // Same null handling as NOME_CLIFOR_LISTA: a null assignment is dropped.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ENTRADAS_IMPOSTO>("PriviNia9531EDM.XFK12522_ENTRADAS_IMPOSTO", "ENTRADAS_IMPOSTO", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK439_ENTRADAS", "FILIAIS")]
        public FILIAIS FILIAIS
        {
            // Returns the Value of the XFK439_ENTRADAS reference. It is null until a FILIAIS is
            // set or loaded, so null alone does not show that no related row exists.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK439_ENTRADAS", "FILIAIS").Value;
            }
            // Assigning an entity links it through the association, and assigning null removes the
            // link. The change goes to the relationship manager, and nothing here writes FILIAL_FK
            // directly.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK439_ENTRADAS", "FILIAIS").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FILIAIS> FILIAISReference
        {
            // Returns the EntityReference object itself, which offers Load, IsLoaded and EntityKey
            // for this link. Browsable(false) hides it from property grids.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK439_ENTRADAS", "FILIAIS");
            }
            set
            {
                // Null is ignored; a non-null reference is installed through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILIAIS>("PriviNia9531EDM.XFK439_ENTRADAS", "FILIAIS", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// There are no comments for ENTRADAS_IMPOSTO in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="ENTRADAS_IMPOSTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ENTRADAS_IMPOSTO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ENTRADAS_IMPOSTO object.
        /// </summary>
        /// <param name="aGREGA_APOS_DESCONTO">Initial value of the AGREGA_APOS_DESCONTO property.</param>
        /// <param name="aGREGA_APOS_ENCARGO">Initial value of the AGREGA_APOS_ENCARGO property.</param>
        /// <param name="sUB_ITEM_TAMANHO">Initial value of the SUB_ITEM_TAMANHO property.</param>
        /// <param name="iTEM_IMPRESSAO">Initial value of the ITEM_IMPRESSAO property.</param>
        /// <param name="sERIE_NF_ENTRADA">Initial value of the SERIE_NF_ENTRADA property.</param>
        /// <param name="iD_IMPOSTO">Initial value of the ID_IMPOSTO property.</param>
        /// <param name="nF_ENTRADA">Initial value of the NF_ENTRADA property.</param>
        /// <param name="nOME_CLIFOR">Initial value of the NOME_CLIFOR property.</param>
        /// <param name="vALOR_IMPOSTO_PARCELA">Initial value of the VALOR_IMPOSTO_PARCELA property.</param>
        public static ENTRADAS_IMPOSTO CreateENTRADAS_IMPOSTO(global::System.Boolean aGREGA_APOS_DESCONTO, global::System.Boolean aGREGA_APOS_ENCARGO, global::System.Int32 sUB_ITEM_TAMANHO, global::System.String iTEM_IMPRESSAO, global::System.String sERIE_NF_ENTRADA, global::System.Byte iD_IMPOSTO, global::System.String nF_ENTRADA, global::System.String nOME_CLIFOR, global::System.Decimal vALOR_IMPOSTO_PARCELA)
        {
            // Only the six key members, the two flags and VALOR_IMPOSTO_PARCELA are filled. Every
            // other member keeps its default until the caller assigns it.
            ENTRADAS_IMPOSTO entradas_IMPOSTO = new ENTRADAS_IMPOSTO();
            entradas_IMPOSTO.AGREGA_APOS_DESCONTO = aGREGA_APOS_DESCONTO;
            entradas_IMPOSTO.AGREGA_APOS_ENCARGO = aGREGA_APOS_ENCARGO;
            // The int and byte key fields start at 0, so passing 0 for sUB_ITEM_TAMANHO or
            // iD_IMPOSTO skips those setters. The value is 0 either way, but no hook or
            // notification runs.
            entradas_IMPOSTO.SUB_ITEM_TAMANHO = sUB_ITEM_TAMANHO;
            // As in CreateENTRADAS, a null string key finds the field already null and is skipped
            // without validation. Contrast with a non-key string, where null would throw.
            entradas_IMPOSTO.ITEM_IMPRESSAO = iTEM_IMPRESSAO;
            entradas_IMPOSTO.SERIE_NF_ENTRADA = sERIE_NF_ENTRADA;
            entradas_IMPOSTO.ID_IMPOSTO = iD_IMPOSTO;
            entradas_IMPOSTO.NF_ENTRADA = nF_ENTRADA;
            entradas_IMPOSTO.NOME_CLIFOR = nOME_CLIFOR;
            // Required decimal. VALOR_IMPOSTO, TAXA_IMPOSTO, BASE_IMPOSTO and their _CALC and
            // _ESPELHO variants are nullable and are left null here.
            entradas_IMPOSTO.VALOR_IMPOSTO_PARCELA = vALOR_IMPOSTO_PARCELA;
            // No ENTRADAS, ENTRADAS_ITEM or CTB_LX_IMPOSTO_TIPO is linked. The caller sets those
            // navigation properties separately.
            return entradas_IMPOSTO;
        }

        #endregion
        #region Simple Properties
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Nullable decimal: null and 0m are different values, and a null assigned here
                // stays null rather than becoming 0m.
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
        /// No Metadata Documentation available.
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
                // Nullable byte, so only null or 0 through 255 fit.
                OnINCIDENCIAChanging(value);
                ReportPropertyChanging("INCIDENCIA");
                _INCIDENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INCIDENCIA");
                OnINCIDENCIAChanged();
            }
        }
        private Nullable<global::System.Byte> _INCIDENCIA;
        partial void OnINCIDENCIAChanging(Nullable<global::System.Byte> value);
        partial void OnINCIDENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TAXA_IMPOSTO_ESPELHO
        {
            get
            {
                return _TAXA_IMPOSTO_ESPELHO;
            }
            set
            {
                OnTAXA_IMPOSTO_ESPELHOChanging(value);
                ReportPropertyChanging("TAXA_IMPOSTO_ESPELHO");
                _TAXA_IMPOSTO_ESPELHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAXA_IMPOSTO_ESPELHO");
                OnTAXA_IMPOSTO_ESPELHOChanged();
            }
        }
        private Nullable<global::System.Decimal> _TAXA_IMPOSTO_ESPELHO;
        partial void OnTAXA_IMPOSTO_ESPELHOChanging(Nullable<global::System.Decimal> value);
        partial void OnTAXA_IMPOSTO_ESPELHOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Stored exactly as given, with no rounding or scaling in this setter.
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
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TAXA_IMPOSTO_CALC
        {
            get
            {
                return _TAXA_IMPOSTO_CALC;
            }
            set
            {
                // Nothing in this class derives TAXA_IMPOSTO_CALC from TAXA_IMPOSTO or any other
                // member. Whoever assigns it supplies the value.
                OnTAXA_IMPOSTO_CALCChanging(value);
                ReportPropertyChanging("TAXA_IMPOSTO_CALC");
                _TAXA_IMPOSTO_CALC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAXA_IMPOSTO_CALC");
                OnTAXA_IMPOSTO_CALCChanged();
            }
        }
        private Nullable<global::System.Decimal> _TAXA_IMPOSTO_CALC;
        partial void OnTAXA_IMPOSTO_CALCChanging(Nullable<global::System.Decimal> value);
        partial void OnTAXA_IMPOSTO_CALCChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Non-nullable bool required by the factory. A fresh instance holds false until it
                // is assigned.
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
        /// No Metadata Documentation available.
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
                // Nullable short: null or -32768 through 32767.
                OnCTB_ITEM_FINANCEIROChanging(value);
                ReportPropertyChanging("CTB_ITEM_FINANCEIRO");
                _CTB_ITEM_FINANCEIRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CTB_ITEM_FINANCEIRO");
                OnCTB_ITEM_FINANCEIROChanged();
            }
        }
        private Nullable<global::System.Int16> _CTB_ITEM_FINANCEIRO;
        partial void OnCTB_ITEM_FINANCEIROChanging(Nullable<global::System.Int16> value);
        partial void OnCTB_ITEM_FINANCEIROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Nullable int; null is stored as is.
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
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> LANCAMENTO_CTB_ITEM
        {
            get
            {
                return _LANCAMENTO_CTB_ITEM;
            }
            set
            {
                // Independent of CTB_LANCAMENTO_FINANCEIRO: each is written only through its own
                // setter.
                OnLANCAMENTO_CTB_ITEMChanging(value);
                ReportPropertyChanging("LANCAMENTO_CTB_ITEM");
                _LANCAMENTO_CTB_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCAMENTO_CTB_ITEM");
                OnLANCAMENTO_CTB_ITEMChanged();
            }
        }
        private Nullable<global::System.Int32> _LANCAMENTO_CTB_ITEM;
        partial void OnLANCAMENTO_CTB_ITEMChanging(Nullable<global::System.Int32> value);
        partial void OnLANCAMENTO_CTB_ITEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Like AGREGA_APOS_DESCONTO, this is non-nullable and required by the factory.
                // Repeated assignments still notify.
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
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BASE_IMPOSTO_ESPELHO
        {
            get
            {
                return _BASE_IMPOSTO_ESPELHO;
            }
            set
            {
                OnBASE_IMPOSTO_ESPELHOChanging(value);
                ReportPropertyChanging("BASE_IMPOSTO_ESPELHO");
                _BASE_IMPOSTO_ESPELHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BASE_IMPOSTO_ESPELHO");
                OnBASE_IMPOSTO_ESPELHOChanged();
            }
        }
        private Nullable<global::System.Decimal> _BASE_IMPOSTO_ESPELHO;
        partial void OnBASE_IMPOSTO_ESPELHOChanging(Nullable<global::System.Decimal> value);
        partial void OnBASE_IMPOSTO_ESPELHOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Each base and value member is stored on its own. Writing BASE_IMPOSTO leaves
                // BASE_IMPOSTO_CALC and BASE_IMPOSTO_ESPELHO untouched.
                OnBASE_IMPOSTOChanging(value);
                ReportPropertyChanging("BASE_IMPOSTO");
                _BASE_IMPOSTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BASE_IMPOSTO");
                OnBASE_IMPOSTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _BASE_IMPOSTO;
        partial void OnBASE_IMPOSTOChanging(Nullable<global::System.Decimal> value);
        partial void OnBASE_IMPOSTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BASE_IMPOSTO_CALC
        {
            get
            {
                return _BASE_IMPOSTO_CALC;
            }
            set
            {
                OnBASE_IMPOSTO_CALCChanging(value);
                ReportPropertyChanging("BASE_IMPOSTO_CALC");
                _BASE_IMPOSTO_CALC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BASE_IMPOSTO_CALC");
                OnBASE_IMPOSTO_CALCChanged();
            }
        }
        private Nullable<global::System.Decimal> _BASE_IMPOSTO_CALC;
        partial void OnBASE_IMPOSTO_CALCChanging(Nullable<global::System.Decimal> value);
        partial void OnBASE_IMPOSTO_CALCChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_IMPOSTO_CALC
        {
            get
            {
                return _VALOR_IMPOSTO_CALC;
            }
            set
            {
                // Set separately from VALOR_IMPOSTO and VALOR_IMPOSTO_ESPELHO, with no
                // cross-update.
                OnVALOR_IMPOSTO_CALCChanging(value);
                ReportPropertyChanging("VALOR_IMPOSTO_CALC");
                _VALOR_IMPOSTO_CALC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_IMPOSTO_CALC");
                OnVALOR_IMPOSTO_CALCChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_IMPOSTO_CALC;
        partial void OnVALOR_IMPOSTO_CALCChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_IMPOSTO_CALCChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_IMPOSTO_ESPELHO
        {
            get
            {
                return _VALOR_IMPOSTO_ESPELHO;
            }
            set
            {
                OnVALOR_IMPOSTO_ESPELHOChanging(value);
                ReportPropertyChanging("VALOR_IMPOSTO_ESPELHO");
                _VALOR_IMPOSTO_ESPELHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_IMPOSTO_ESPELHO");
                OnVALOR_IMPOSTO_ESPELHOChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_IMPOSTO_ESPELHO;
        partial void OnVALOR_IMPOSTO_ESPELHOChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_IMPOSTO_ESPELHOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Value-type key: int != compares numbers, so setting the value already held does
                // nothing, including 0 on a fresh object. SUB_ITEM_TAMANHO is one of six key
                // members here, with ITEM_IMPRESSAO, SERIE_NF_ENTRADA, ID_IMPOSTO, NF_ENTRADA and
                // NOME_CLIFOR.
                if (_SUB_ITEM_TAMANHO != value)
                {
                    OnSUB_ITEM_TAMANHOChanging(value);
                    ReportPropertyChanging("SUB_ITEM_TAMANHO");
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
        /// No Metadata Documentation available.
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
                // String key: compared ordinally as in ENTRADAS. Null over a non-null value fails
                // in SetValidValue(value, false).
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
        /// No Metadata Documentation available.
        /// </summary>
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
                // Shares its name with a key member of ENTRADAS, as do NF_ENTRADA and NOME_CLIFOR
                // below. This setter neither copies the value from NOME_CLIFOR1 nor pushes it
                // there.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Byte key: only 0 through 255 fit, and a fresh object already holds 0, so
                // assigning 0 is skipped.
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
        /// No Metadata Documentation available.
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
                // Same guard-then-validate flow as the other string keys.
                if (_NF_ENTRADA != value)
                {
                    OnNF_ENTRADAChanging(value);
                    ReportPropertyChanging("NF_ENTRADA");
                    _NF_ENTRADA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NF_ENTRADA");
                    OnNF_ENTRADAChanged();
                }
            }
        }
        private global::System.String _NF_ENTRADA;
        partial void OnNF_ENTRADAChanging(global::System.String value);
        partial void OnNF_ENTRADAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // A change here alters this object's key. Only the scalar is updated; NOME_CLIFOR1
                // is not touched.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VALOR_IMPOSTO_PARCELA
        {
            get
            {
                return _VALOR_IMPOSTO_PARCELA;
            }
            set
            {
                // Non-nullable decimal that starts at 0m. It has no equality guard, so every
                // assignment notifies.
                OnVALOR_IMPOSTO_PARCELAChanging(value);
                ReportPropertyChanging("VALOR_IMPOSTO_PARCELA");
                _VALOR_IMPOSTO_PARCELA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_IMPOSTO_PARCELA");
                OnVALOR_IMPOSTO_PARCELAChanged();
            }
        }
        private global::System.Decimal _VALOR_IMPOSTO_PARCELA;
        partial void OnVALOR_IMPOSTO_PARCELAChanging(global::System.Decimal value);
        partial void OnVALOR_IMPOSTO_PARCELAChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12523_ENTRADAS_IMPOSTO", "CTB_LX_IMPOSTO_TIPO")]
        public CTB_LX_IMPOSTO_TIPO CTB_LX_IMPOSTO_TIPO
        {
            // Reads the CTB_LX_IMPOSTO_TIPO end of XFK12523_ENTRADAS_IMPOSTO, which is null until
            // one is set or loaded. Setting null removes the link.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_LX_IMPOSTO_TIPO>("PriviNia9531EDM.XFK12523_ENTRADAS_IMPOSTO", "CTB_LX_IMPOSTO_TIPO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_LX_IMPOSTO_TIPO>("PriviNia9531EDM.XFK12523_ENTRADAS_IMPOSTO", "CTB_LX_IMPOSTO_TIPO").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CTB_LX_IMPOSTO_TIPO> CTB_LX_IMPOSTO_TIPOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_LX_IMPOSTO_TIPO>("PriviNia9531EDM.XFK12523_ENTRADAS_IMPOSTO", "CTB_LX_IMPOSTO_TIPO");
            }
            set
            {
                // Null is ignored, as in the other EntityReference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CTB_LX_IMPOSTO_TIPO>("PriviNia9531EDM.XFK12523_ENTRADAS_IMPOSTO", "CTB_LX_IMPOSTO_TIPO", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12522_ENTRADAS_IMPOSTO", "ENTRADAS")]
        public ENTRADAS NOME_CLIFOR1
        {
            // This is the other end of the association behind ENTRADAS.NOME_CLIFOR_LISTA1.
            // Assigning an ENTRADAS here puts this object into that entry's collection, and
            // assigning null takes it out.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ENTRADAS>("PriviNia9531EDM.XFK12522_ENTRADAS_IMPOSTO", "ENTRADAS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ENTRADAS>("PriviNia9531EDM.XFK12522_ENTRADAS_IMPOSTO", "ENTRADAS").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ENTRADAS> NOME_CLIFOR1Reference
        {
            // Gives the EntityReference for that link, for Load, IsLoaded or EntityKey access;
            // Browsable(false) hides it from property grids.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ENTRADAS>("PriviNia9531EDM.XFK12522_ENTRADAS_IMPOSTO", "ENTRADAS");
            }
            set
            {
                // Null is ignored; only a non-null reference is installed.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ENTRADAS>("PriviNia9531EDM.XFK12522_ENTRADAS_IMPOSTO", "ENTRADAS", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12518_ENTRADAS_IMPOSTO", "ENTRADAS_ITEM")]
        public ENTRADAS_ITEM ENTRADAS_ITEM
        {
            // Uses XFK12518_ENTRADAS_IMPOSTO, while ENTRADAS reaches its ENTRADAS_ITEM collection
            // through XFK12074_ENTRADAS_ITEM. The item reached here and the entry reached through
            // NOME_CLIFOR1 are therefore separate links, and nothing here checks that they agree.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ENTRADAS_ITEM>("PriviNia9531EDM.XFK12518_ENTRADAS_IMPOSTO", "ENTRADAS_ITEM").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ENTRADAS_ITEM>("PriviNia9531EDM.XFK12518_ENTRADAS_IMPOSTO", "ENTRADAS_ITEM").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ENTRADAS_ITEM> ENTRADAS_ITEMReference
        {
            // EntityReference counterpart of ENTRADAS_ITEM, kept out of property grids by
            // Browsable(false).
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ENTRADAS_ITEM>("PriviNia9531EDM.XFK12518_ENTRADAS_IMPOSTO", "ENTRADAS_ITEM");
            }
            set
            {
                // Null is ignored; only a non-null reference is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ENTRADAS_ITEM>("PriviNia9531EDM.XFK12518_ENTRADAS_IMPOSTO", "ENTRADAS_ITEM", value);
                }
            }
        }

        #endregion
    }
}
