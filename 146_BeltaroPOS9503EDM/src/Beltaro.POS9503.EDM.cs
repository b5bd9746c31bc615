#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9503.EDM
{
    #region Entities

    #region FATURAMENTO_SEQUENCIAIS

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="FATURAMENTO_SEQUENCIAIS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FATURAMENTO_SEQUENCIAIS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FATURAMENTO_SEQUENCIAIS object.
        /// </summary>
        /// <param name="sERIE_NF">Initial value of the SERIE_NF property.</param>
        /// <param name="sEQUENCIAL">Initial value of the SEQUENCIAL property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        public static FATURAMENTO_SEQUENCIAIS CreateFATURAMENTO_SEQUENCIAIS(global::System.String sERIE_NF, global::System.String sEQUENCIAL, global::System.String fILIAL)
        {
            // The new object is not attached to any context yet. Values are assigned through the
            // public setters rather than the fields, so each one gets the same hooks and
            // SetValidValue checks as any later assignment. The three nullable properties
            // (TIPO_SERIE, INATIVA, DATA_PARA_TRANSFERENCIA) are left null.
            FATURAMENTO_SEQUENCIAIS fATURAMENTO_SEQUENCIAIS = new FATURAMENTO_SEQUENCIAIS();
            // SERIE_NF and FILIAL together form the entity key, since both carry
            // EntityKeyProperty=true. SEQUENCIAL is required but is not part of the key, so two
            // rows may share a SEQUENCIAL only if they differ in SERIE_NF or FILIAL.
            fATURAMENTO_SEQUENCIAIS.SERIE_NF = sERIE_NF;
            fATURAMENTO_SEQUENCIAIS.SEQUENCIAL = sEQUENCIAL;
            // A null sequencial passed in the line above reaches SetValidValue with isNullable
            // false and throws, so this line never runs in that case. The caller then receives the
            // exception rather than a half-filled object.
            fATURAMENTO_SEQUENCIAIS.FILIAL = fILIAL;
            return fATURAMENTO_SEQUENCIAIS;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF
        {
            get
            {
                // Getters return the backing field directly and raise no notification, so reading
                // is side-effect free.
                return _SERIE_NF;
            }
            set
            {
                // Only the key setters compare before writing. An equal value skips the hooks and
                // both reports, so re-assigning the current key tells the change tracker nothing.
                // String inequality is ordinal and case-sensitive, so replacing "a" with "A"
                // counts as a change.
                if (_SERIE_NF != value)
                {
                    // The Changing hook runs while the field still holds the old value.
                    // ReportPropertyChanging comes next so the tracker can record the original
                    // before it is overwritten.
                    OnSERIE_NFChanging(value);
                    ReportPropertyChanging("SERIE_NF");
                    // With isNullable false, SetValidValue throws on null and the field keeps its
                    // old value. Because ReportPropertyChanging has already run,
                    // ReportPropertyChanged and OnSERIE_NFChanged are then skipped for that
                    // attempt.
                    _SERIE_NF = StructuralObject.SetValidValue(value, false);
                    // This report is raised only after the write, so PropertyChanged subscribers
                    // and the tracker read the new value.
                    ReportPropertyChanged("SERIE_NF");
                    OnSERIE_NFChanged();
                }
            }
        }
        /// <summary>
        /// Writing this field directly, instead of through SERIE_NF, bypasses validation, the hooks
        /// and change tracking entirely.
        /// </summary>
        private global::System.String _SERIE_NF;
        /// <summary>
        /// By C# partial-method rules, if no part of this partial class supplies a body, the call
        /// sites of these hooks and their argument evaluation are dropped. Such hooks cost nothing
        /// until implemented.
        /// </summary>
        partial void OnSERIE_NFChanging(global::System.String value);
        partial void OnSERIE_NFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIAL
        {
            get
            {
                return _SEQUENCIAL;
            }
            set
            {
                // Unlike the key setters, non-key setters have no equality check. Assigning the
                // value already held still runs both hooks and reports a change.
                OnSEQUENCIALChanging(value);
                ReportPropertyChanging("SEQUENCIAL");
                // SEQUENCIAL is a non-nullable string. "0001" is stored as given, with no trimming
                // or format check, while null throws before the field changes.
                _SEQUENCIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SEQUENCIAL");
                OnSEQUENCIALChanged();
            }
        }
        private global::System.String _SEQUENCIAL;
        partial void OnSEQUENCIALChanging(global::System.String value);
        partial void OnSEQUENCIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> TIPO_SERIE
        {
            get
            {
                return _TIPO_SERIE;
            }
            set
            {
                OnTIPO_SERIEChanging(value);
                ReportPropertyChanging("TIPO_SERIE");
                // The Nullable<Int16> overload of SetValidValue performs no null check, so null is
                // stored and read back as an empty Nullable. Non-null values span the Int16 range,
                // -32768 to 32767.
                _TIPO_SERIE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_SERIE");
                OnTIPO_SERIEChanged();
            }
        }
        private Nullable<global::System.Int16> _TIPO_SERIE;
        partial void OnTIPO_SERIEChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnTIPO_SERIEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                    // FILIAL is the second half of the composite key. A null replacing a non-null
                    // value passes the inequality check above and then throws here.
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> INATIVA
        {
            get
            {
                return _INATIVA;
            }
            set
            {
                OnINATIVAChanging(value);
                ReportPropertyChanging("INATIVA");
                // INATIVA has three states: null, true and false. All three are stored exactly as
                // assigned, so callers must decide how to treat null.
                _INATIVA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVA");
                OnINATIVAChanged();
            }
        }
        private Nullable<global::System.Boolean> _INATIVA;
        partial void OnINATIVAChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnINATIVAChanged();
    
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
                // The DateTime? value is stored unchanged; this setter applies no range or
                // time-zone adjustment.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12136_FATURAMENTO_SEQUENCIAIS", "SERIES_NF")]
        public SERIES_NF SERIES_NF
        {
            get
            {
                // Each call looks up the EntityReference for association
                // XFK12136_FATURAMENTO_SEQUENCIAIS, role SERIES_NF, and returns its Value. The
                // result is null when no related SERIES_NF is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SERIES_NF>("PriviNia9503EDM.XFK12136_FATURAMENTO_SEQUENCIAIS", "SERIES_NF").Value;
            }
            // Assigning through Value changes the relationship held by the RelationshipManager,
            // and assigning null removes the link. No scalar property of this class is written by
            // this setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SERIES_NF>("PriviNia9503EDM.XFK12136_FATURAMENTO_SEQUENCIAIS", "SERIES_NF").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SERIES_NF> SERIES_NFReference
        {
            get
            {
                // This returns the EntityReference object itself rather than its Value, so callers
                // can load the related row or read its key without touching Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SERIES_NF>("PriviNia9503EDM.XFK12136_FATURAMENTO_SEQUENCIAIS", "SERIES_NF");
            }
            set
            {
                // A null value is ignored and the current reference is kept. A non-null value goes
                // to InitializeRelatedReference, which attaches an existing reference object such
                // as one rebuilt by deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SERIES_NF>("PriviNia9503EDM.XFK12136_FATURAMENTO_SEQUENCIAIS", "SERIES_NF", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12795_FATURAMENTO_SEQUENCIAIS", "LOJAS_VAREJO")]
        public LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                // This works like SERIES_NF, but through association
                // XFK12795_FATURAMENTO_SEQUENCIAIS and role LOJAS_VAREJO. It returns null when no
                // store is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12795_FATURAMENTO_SEQUENCIAIS", "LOJAS_VAREJO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12795_FATURAMENTO_SEQUENCIAIS", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            get
            {
                // This hands back the same EntityReference that the LOJAS_VAREJO property reads
                // and writes, so changes made through either are seen by both.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12795_FATURAMENTO_SEQUENCIAIS", "LOJAS_VAREJO");
            }
            set
            {
                // As with SERIES_NFReference, null is silently ignored rather than clearing the
                // relationship; clearing is done by setting LOJAS_VAREJO to null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12795_FATURAMENTO_SEQUENCIAIS", "LOJAS_VAREJO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #region FILIAIS

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="FILIAIS")]
    [Serializable()]
    public partial class FILIAIS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FILIAIS object.
        /// </summary>
        /// <param name="fILIAL_PROPRIA">Initial value of the FILIAL_PROPRIA property.</param>
        /// <param name="cGC_CPF">Initial value of the CGC_CPF property.</param>
        /// <param name="eSTOQUE_CTRL_PECA">Initial value of the ESTOQUE_CTRL_PECA property.</param>
        /// <param name="iNDICA_FRANQUIA">Initial value of the INDICA_FRANQUIA property.</param>
        /// <param name="cOD_FILIAL">Initial value of the COD_FILIAL property.</param>
        /// <param name="cLIFOR">Initial value of the CLIFOR property.</param>
        /// <param name="eMPRESA">Initial value of the EMPRESA property.</param>
        /// <param name="eSTOQUE_CTRL_PECA_UNICA">Initial value of the ESTOQUE_CTRL_PECA_UNICA property.</param>
        /// <param name="rEGIAO">Initial value of the REGIAO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        public static FILIAIS CreateFILIAIS(global::System.Boolean fILIAL_PROPRIA, global::System.String cGC_CPF, global::System.Boolean eSTOQUE_CTRL_PECA, global::System.Boolean iNDICA_FRANQUIA, global::System.String cOD_FILIAL, global::System.String cLIFOR, global::System.Int32 eMPRESA, global::System.Boolean eSTOQUE_CTRL_PECA_UNICA, global::System.String rEGIAO, global::System.String fILIAL)
        {
            // The ten parameters match the ten non-nullable properties; the nine nullable ones
            // (ID_FILIAL, ID_EMPRESA, REDE_LOJAS and so on) stay null. Assignments run in
            // parameter order, so a null CGC_CPF throws after FILIAL_PROPRIA is set, and the
            // exception leaves the caller without an object.
            FILIAIS fILIAIS = new FILIAIS();
            fILIAIS.FILIAL_PROPRIA = fILIAL_PROPRIA;
            fILIAIS.CGC_CPF = cGC_CPF;
            fILIAIS.ESTOQUE_CTRL_PECA = eSTOQUE_CTRL_PECA;
            fILIAIS.INDICA_FRANQUIA = iNDICA_FRANQUIA;
            fILIAIS.COD_FILIAL = cOD_FILIAL;
            fILIAIS.CLIFOR = cLIFOR;
            // EMPRESA is an Int32 that defaults to 0. Any int, zero and negatives included, is
            // accepted because the value-type overload of SetValidValue performs no check.
            fILIAIS.EMPRESA = eMPRESA;
            fILIAIS.ESTOQUE_CTRL_PECA_UNICA = eSTOQUE_CTRL_PECA_UNICA;
            fILIAIS.REGIAO = rEGIAO;
            // FILIAL is assigned last and is the only key property of FILIAIS. ID_FILIAL, although
            // named like an identifier, is a nullable non-key column.
            fILIAIS.FILIAL = fILIAL;
            return fILIAIS;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_FILIAL
        {
            get
            {
                return _ID_FILIAL;
            }
            set
            {
                OnID_FILIALChanging(value);
                ReportPropertyChanging("ID_FILIAL");
                // The Nullable<Int32> overload stores null unchanged, so ID_FILIAL can remain
                // empty even after the entity is saved or attached.
                _ID_FILIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_FILIAL");
                OnID_FILIALChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_FILIAL;
        partial void OnID_FILIALChanging(Nullable<global::System.Int32> value);
        partial void OnID_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_EMPRESA
        {
            get
            {
                return _ID_EMPRESA;
            }
            set
            {
                OnID_EMPRESAChanging(value);
                ReportPropertyChanging("ID_EMPRESA");
                _ID_EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_EMPRESA");
                OnID_EMPRESAChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_EMPRESA;
        partial void OnID_EMPRESAChanging(Nullable<global::System.Int32> value);
        partial void OnID_EMPRESAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean FILIAL_PROPRIA
        {
            get
            {
                return _FILIAL_PROPRIA;
            }
            set
            {
                OnFILIAL_PROPRIAChanging(value);
                ReportPropertyChanging("FILIAL_PROPRIA");
                // The Boolean overload returns its argument unchanged. false and true are both
                // valid, and a FILIAIS from the factory always has an explicit value here.
                _FILIAL_PROPRIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FILIAL_PROPRIA");
                OnFILIAL_PROPRIAChanged();
            }
        }
        private global::System.Boolean _FILIAL_PROPRIA;
        partial void OnFILIAL_PROPRIAChanging(global::System.Boolean value);
        partial void OnFILIAL_PROPRIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CGC_CPF
        {
            get
            {
                return _CGC_CPF;
            }
            set
            {
                OnCGC_CPFChanging(value);
                ReportPropertyChanging("CGC_CPF");
                // CGC_CPF is non-nullable, so null throws. Any string, including an empty one, is
                // stored with no length or digit check.
                _CGC_CPF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CGC_CPF");
                OnCGC_CPFChanged();
            }
        }
        private global::System.String _CGC_CPF;
        partial void OnCGC_CPFChanging(global::System.String value);
        partial void OnCGC_CPFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ESTOQUE_CTRL_PECA
        {
            get
            {
                return _ESTOQUE_CTRL_PECA;
            }
            set
            {
                OnESTOQUE_CTRL_PECAChanging(value);
                ReportPropertyChanging("ESTOQUE_CTRL_PECA");
                _ESTOQUE_CTRL_PECA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESTOQUE_CTRL_PECA");
                OnESTOQUE_CTRL_PECAChanged();
            }
        }
        private global::System.Boolean _ESTOQUE_CTRL_PECA;
        partial void OnESTOQUE_CTRL_PECAChanging(global::System.Boolean value);
        partial void OnESTOQUE_CTRL_PECAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_FRANQUIA
        {
            get
            {
                return _INDICA_FRANQUIA;
            }
            set
            {
                OnINDICA_FRANQUIAChanging(value);
                ReportPropertyChanging("INDICA_FRANQUIA");
                _INDICA_FRANQUIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_FRANQUIA");
                OnINDICA_FRANQUIAChanged();
            }
        }
        private global::System.Boolean _INDICA_FRANQUIA;
        partial void OnINDICA_FRANQUIAChanging(global::System.Boolean value);
        partial void OnINDICA_FRANQUIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COD_FILIAL
        {
            get
            {
                return _COD_FILIAL;
            }
            set
            {
                OnCOD_FILIALChanging(value);
                ReportPropertyChanging("COD_FILIAL");
                // COD_FILIAL is required like FILIAL but is not a key, so two FILIAIS objects may
                // hold the same COD_FILIAL without the entity key catching it.
                _COD_FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COD_FILIAL");
                OnCOD_FILIALChanged();
            }
        }
        private global::System.String _COD_FILIAL;
        partial void OnCOD_FILIALChanging(global::System.String value);
        partial void OnCOD_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REDE_LOJAS
        {
            get
            {
                return _REDE_LOJAS;
            }
            set
            {
                OnREDE_LOJASChanging(value);
                ReportPropertyChanging("REDE_LOJAS");
                // The true argument allows null here, in contrast with the false used for CGC_CPF,
                // COD_FILIAL, CLIFOR and REGIAO. This matches IsNullable=true on the attribute.
                _REDE_LOJAS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REDE_LOJAS");
                OnREDE_LOJASChanged();
            }
        }
        private global::System.String _REDE_LOJAS;
        partial void OnREDE_LOJASChanging(global::System.String value);
        partial void OnREDE_LOJASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CLIFOR
        {
            get
            {
                return _CLIFOR;
            }
            set
            {
                OnCLIFORChanging(value);
                ReportPropertyChanging("CLIFOR");
                // CLIFOR is required; a null assignment throws before the field changes, and the
                // Changed hook is not called.
                _CLIFOR = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CLIFOR");
                OnCLIFORChanged();
            }
        }
        private global::System.String _CLIFOR;
        partial void OnCLIFORChanging(global::System.String value);
        partial void OnCLIFORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                OnEMPRESAChanging(value);
                ReportPropertyChanging("EMPRESA");
                _EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA");
                OnEMPRESAChanged();
            }
        }
        private global::System.Int32 _EMPRESA;
        partial void OnEMPRESAChanging(global::System.Int32 value);
        partial void OnEMPRESAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> NAO_GERA_ENTRADA_LOJA_AUTO
        {
            get
            {
                return _NAO_GERA_ENTRADA_LOJA_AUTO;
            }
            set
            {
                OnNAO_GERA_ENTRADA_LOJA_AUTOChanging(value);
                ReportPropertyChanging("NAO_GERA_ENTRADA_LOJA_AUTO");
                // Despite the yes/no sounding name, the type is Nullable<Int16>, not Boolean. Any
                // short or null is stored, so callers cannot assume only 0 and 1.
                _NAO_GERA_ENTRADA_LOJA_AUTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_GERA_ENTRADA_LOJA_AUTO");
                OnNAO_GERA_ENTRADA_LOJA_AUTOChanged();
            }
        }
        private Nullable<global::System.Int16> _NAO_GERA_ENTRADA_LOJA_AUTO;
        partial void OnNAO_GERA_ENTRADA_LOJA_AUTOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnNAO_GERA_ENTRADA_LOJA_AUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ESTOQUE_CTRL_PECA_UNICA
        {
            get
            {
                return _ESTOQUE_CTRL_PECA_UNICA;
            }
            set
            {
                OnESTOQUE_CTRL_PECA_UNICAChanging(value);
                ReportPropertyChanging("ESTOQUE_CTRL_PECA_UNICA");
                // This is a plain Boolean like ESTOQUE_CTRL_PECA. The two flags are set
                // independently, and nothing here ties one to the other.
                _ESTOQUE_CTRL_PECA_UNICA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESTOQUE_CTRL_PECA_UNICA");
                OnESTOQUE_CTRL_PECA_UNICAChanged();
            }
        }
        private global::System.Boolean _ESTOQUE_CTRL_PECA_UNICA;
        partial void OnESTOQUE_CTRL_PECA_UNICAChanging(global::System.Boolean value);
        partial void OnESTOQUE_CTRL_PECA_UNICAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MATRIZ_FK
        {
            get
            {
                return _MATRIZ_FK;
            }
            set
            {
                OnMATRIZ_FKChanging(value);
                ReportPropertyChanging("MATRIZ_FK");
                // MATRIZ_FK is an ordinary nullable string column. This setter does not touch the
                // MATRIZ navigation property, and the MATRIZ setter shown below does not write
                // this field.
                _MATRIZ_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MATRIZ_FK");
                OnMATRIZ_FKChanged();
            }
        }
        private global::System.String _MATRIZ_FK;
        partial void OnMATRIZ_FKChanging(global::System.String value);
        partial void OnMATRIZ_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_PECAS
        {
            get
            {
                return _SEQUENCIA_PECAS;
            }
            set
            {
                OnSEQUENCIA_PECASChanging(value);
                ReportPropertyChanging("SEQUENCIA_PECAS");
                _SEQUENCIA_PECAS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_PECAS");
                OnSEQUENCIA_PECASChanged();
            }
        }
        private global::System.String _SEQUENCIA_PECAS;
        partial void OnSEQUENCIA_PECASChanging(global::System.String value);
        partial void OnSEQUENCIA_PECASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> TEMPO_ATENDIMENTO
        {
            get
            {
                return _TEMPO_ATENDIMENTO;
            }
            set
            {
                OnTEMPO_ATENDIMENTOChanging(value);
                ReportPropertyChanging("TEMPO_ATENDIMENTO");
                // TEMPO_ATENDIMENTO is limited to the Int16 range, so a wider number must be
                // narrowed by the caller before assignment.
                _TEMPO_ATENDIMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TEMPO_ATENDIMENTO");
                OnTEMPO_ATENDIMENTOChanged();
            }
        }
        private Nullable<global::System.Int16> _TEMPO_ATENDIMENTO;
        partial void OnTEMPO_ATENDIMENTOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnTEMPO_ATENDIMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_FILIAL
        {
            get
            {
                return _TIPO_FILIAL;
            }
            set
            {
                OnTIPO_FILIALChanging(value);
                ReportPropertyChanging("TIPO_FILIAL");
                // A null TIPO_FILIAL is accepted, and any string is stored without checking it
                // against a list of values.
                _TIPO_FILIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_FILIAL");
                OnTIPO_FILIALChanged();
            }
        }
        private global::System.String _TIPO_FILIAL;
        partial void OnTIPO_FILIALChanging(global::System.String value);
        partial void OnTIPO_FILIALChanged();
    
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
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String REGIAO
        {
            get
            {
                return _REGIAO;
            }
            set
            {
                OnREGIAOChanging(value);
                ReportPropertyChanging("REGIAO");
                // REGIAO is required, so null throws, and the factory demands a value for it.
                _REGIAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("REGIAO");
                OnREGIAOChanged();
            }
        }
        private global::System.String _REGIAO;
        partial void OnREGIAOChanging(global::System.String value);
        partial void OnREGIAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // This is the key guard for FILIAIS: the same FILIAL string assigned again skips
                // the hooks and reports. Any different value, including a case-only change, goes
                // through to SetValidValue.
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    // A null replacing an existing FILIAL throws here, so a FILIAIS that once had
                    // a key cannot be cleared to null through this property.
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

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK2249_FILIAIS", "FILIAIS1")]
        public EntityCollection<FILIAIS> MATRIZ_LISTA
        {
            get
            {
                // MATRIZ_LISTA is the many-valued end, role FILIAIS1, of the self-referencing
                // association XFK2249_FILIAIS; MATRIZ reads the single-valued end of the same
                // association. Adding a FILIAIS here and setting that FILIAIS's MATRIZ describe
                // one link from opposite ends, and the relationship manager keeps the two ends
                // consistent.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FILIAIS>("PriviNia9503EDM.XFK2249_FILIAIS", "FILIAIS1");
            }
            set
            {
                // Null is ignored. A non-null collection goes to InitializeRelatedCollection to
                // attach an existing EntityCollection, for example after deserialization, rather
                // than copying its items one by one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FILIAIS>("PriviNia9503EDM.XFK2249_FILIAIS", "FILIAIS1", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12052_ESTOQUE_PRODUTOS", "ESTOQUE_PRODUTOS")]
        public EntityCollection<ESTOQUE_PRODUTOS> ESTOQUE_PRODUTOS_LISTA
        {
            get
            {
                // The getter returns the live EntityCollection for association
                // XFK12052_ESTOQUE_PRODUTOS. It is empty until related rows are loaded or added,
                // and changes to it are tracked as relationship changes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ESTOQUE_PRODUTOS>("PriviNia9503EDM.XFK12052_ESTOQUE_PRODUTOS", "ESTOQUE_PRODUTOS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ESTOQUE_PRODUTOS>("PriviNia9503EDM.XFK12052_ESTOQUE_PRODUTOS", "ESTOQUE_PRODUTOS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12859_ESTOQUE_PROD_CONTAGEM", "ESTOQUE_PROD_CONTAGEM")]
        public EntityCollection<ESTOQUE_PROD_CONTAGEM> ESTOQUE_PROD_CONTAGEM_LISTA
        {
            get
            {
                // Same pattern for ESTOQUE_PROD_CONTAGEM through association
                // XFK12859_ESTOQUE_PROD_CONTAGEM. Add and Remove on the returned collection alter
                // the relationship, not just a local list.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ESTOQUE_PROD_CONTAGEM>("PriviNia9503EDM.XFK12859_ESTOQUE_PROD_CONTAGEM", "ESTOQUE_PROD_CONTAGEM");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ESTOQUE_PROD_CONTAGEM>("PriviNia9503EDM.XFK12859_ESTOQUE_PROD_CONTAGEM", "ESTOQUE_PROD_CONTAGEM", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK248_PRODUTOS_INDICADOR_CFOP", "PRODUTOS_INDICADOR_CFOP")]
        public EntityCollection<PRODUTOS_INDICADOR_CFOP> PRODUTOS_INDICADOR_CFOP_LISTA
        {
            get
            {
                // The PRODUTOS_INDICADOR_CFOP rows come from association
                // XFK248_PRODUTOS_INDICADOR_CFOP, and the collection starts empty until they are
                // loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_INDICADOR_CFOP>("PriviNia9503EDM.XFK248_PRODUTOS_INDICADOR_CFOP", "PRODUTOS_INDICADOR_CFOP");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_INDICADOR_CFOP>("PriviNia9503EDM.XFK248_PRODUTOS_INDICADOR_CFOP", "PRODUTOS_INDICADOR_CFOP", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK2249_FILIAIS", "FILIAIS")]
        public FILIAIS MATRIZ
        {
            get
            {
                // MATRIZ returns the related FILIAIS on the FILIAIS role of XFK2249_FILIAIS, or
                // null when none is loaded or linked. Because IsReference=true on the data
                // contract, a FILIAIS reachable both here and through MATRIZ_LISTA is serialized
                // once instead of looping.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9503EDM.XFK2249_FILIAIS", "FILIAIS").Value;
            }
            // Setting MATRIZ to another FILIAIS moves this one into that object's MATRIZ_LISTA,
            // and null removes the link. MATRIZ_FK is not updated by this setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9503EDM.XFK2249_FILIAIS", "FILIAIS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FILIAIS> MATRIZReference
        {
            get
            {
                // This returns the EntityReference behind MATRIZ, which is useful for loading the
                // parent on demand. It is hidden from designers by Browsable(false) but still
                // serialized as a data member.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9503EDM.XFK2249_FILIAIS", "FILIAIS");
            }
            set
            {
                // Null is ignored as in the other Reference setters; only a non-null reference is
                // attached through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILIAIS>("PriviNia9503EDM.XFK2249_FILIAIS", "FILIAIS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK99001_LOJA_TRANSITO", "LOJA_TRANSITO")]
        public EntityCollection<LOJA_TRANSITO> LOJA_TRANSITO
        {
            get
            {
                // The property shares its name with the LOJA_TRANSITO type and returns the live
                // collection from association XFK99001_LOJA_TRANSITO. It is empty until related
                // rows are loaded or added.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_TRANSITO>("PriviNia9503EDM.XFK99001_LOJA_TRANSITO", "LOJA_TRANSITO");
            }
            set
            {
                // A null assignment leaves the current collection untouched; non-null collections
                // are attached, not merged item by item.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_TRANSITO>("PriviNia9503EDM.XFK99001_LOJA_TRANSITO", "LOJA_TRANSITO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #endregion

}

#pragma warning restore 1591
