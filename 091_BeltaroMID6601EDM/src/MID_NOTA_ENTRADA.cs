/*
 * Maps one row of the MID_NOTA_ENTRADA entity set of the BeltaroMID6601EDM model to a
 * change-tracked Entity Framework object, and declares at assembly level the five associations
 * that tie it to MID_CADASTRO, TBC_GRUPO_ECONOMICO, MID_NOTA_ENTRADA_LOG, MID_NOTA_ENTRADA_EVENTO
 * and MID_NOTA. Scalar values live in private backing fields. Each scalar setter runs the same
 * sequence: a partial pre-change hook, ReportPropertyChanging, StructuralObject.SetValidValue,
 * ReportPropertyChanged and a partial post-change hook, so the state manager sees every
 * assignment; ID_NOTA runs it only when its value differs. Related entities are not held in
 * fields: the navigation properties read and write through the RelationshipManager inherited from
 * EntityObject, keyed by the association name and the target role. CreateMID_NOTA_ENTRADA fills
 * only the eight non-nullable scalars.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;

[assembly: EdmSchemaAttribute()]
#region EDM Relationship Metadata

[assembly: EdmRelationshipAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_ENTRADA_1", "MID_CADASTRO", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(Beltaro.MID6601.EDM.MID_CADASTRO), "MID_NOTA_ENTRADA", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Beltaro.MID6601.EDM.MID_NOTA_ENTRADA), true)]
[assembly: EdmRelationshipAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_ENTRADA_2", "TBC_GRUPO_ECONOMICO", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(Beltaro.MID6601.EDM.TBC_GRUPO_ECONOMICO), "MID_NOTA_ENTRADA", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Beltaro.MID6601.EDM.MID_NOTA_ENTRADA), true)]
[assembly: EdmRelationshipAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_ENTRADA_LOG_1", "MID_NOTA_ENTRADA", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(Beltaro.MID6601.EDM.MID_NOTA_ENTRADA), "MID_NOTA_ENTRADA_LOG", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Beltaro.MID6601.EDM.MID_NOTA_ENTRADA_LOG), true)]
[assembly: EdmRelationshipAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_ENTRADA_EVENTO_2", "MID_NOTA_ENTRADA", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(Beltaro.MID6601.EDM.MID_NOTA_ENTRADA), "MID_NOTA_ENTRADA_EVENTO", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Beltaro.MID6601.EDM.MID_NOTA_ENTRADA_EVENTO), true)]
[assembly: EdmRelationshipAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_ENTRADA_3", "MID_NOTA_ENTRADA", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Beltaro.MID6601.EDM.MID_NOTA_ENTRADA), "MID_NOTA", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(Beltaro.MID6601.EDM.MID_NOTA))]

#endregion

namespace Beltaro.MID6601.EDM
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_ENTRADA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MID_NOTA_ENTRADA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_NOTA_ENTRADA object.
        /// </summary>
        /// <param name="nF_CNPJ_TERCEIRO">Initial value of the NF_CNPJ_TERCEIRO property.</param>
        /// <param name="nF_EMISSAO">Initial value of the NF_EMISSAO property.</param>
        /// <param name="nF_SERIE">Initial value of the NF_SERIE property.</param>
        /// <param name="iD_NOTA">Initial value of the ID_NOTA property.</param>
        /// <param name="lX_STATUS_HUBFISCAL">Initial value of the LX_STATUS_HUBFISCAL property.</param>
        /// <param name="lX_STATUS_NOTA">Initial value of the LX_STATUS_NOTA property.</param>
        /// <param name="iD_CADASTRO_DESTINATARIO_FK">Initial value of the ID_CADASTRO_DESTINATARIO_FK property.</param>
        /// <param name="iD_GPECON_FK">Initial value of the ID_GPECON_FK property.</param>
        public static MID_NOTA_ENTRADA CreateMID_NOTA_ENTRADA(global::System.String nF_CNPJ_TERCEIRO, global::System.DateTime nF_EMISSAO, global::System.String nF_SERIE, global::System.Int32 iD_NOTA, global::System.Byte lX_STATUS_HUBFISCAL, global::System.Byte lX_STATUS_NOTA, global::System.Int32 iD_CADASTRO_DESTINATARIO_FK, global::System.Int32 iD_GPECON_FK)
        {
            // The parameterless constructor yields a detached object, so no state manager is
            // listening yet. The assignments below still go through the public setters, which
            // means a null nF_CNPJ_TERCEIRO or nF_SERIE throws here rather than later at save
            // time.
            MID_NOTA_ENTRADA mID_NOTA_ENTRADA = new MID_NOTA_ENTRADA();
            // Required strings are assigned first; an empty string passes, because the setters
            // check only for null.
            mID_NOTA_ENTRADA.NF_CNPJ_TERCEIRO = nF_CNPJ_TERCEIRO;
            // NF_EMISSAO is a non-nullable DateTime, so taking it here keeps a new object from
            // silently carrying DateTime.MinValue.
            mID_NOTA_ENTRADA.NF_EMISSAO = nF_EMISSAO;
            mID_NOTA_ENTRADA.NF_SERIE = nF_SERIE;
            // ID_NOTA is the entity key. A new object's _ID_NOTA starts at 0, so passing 0 makes
            // the setter's equality guard skip its whole body and leaves the default in place with
            // no notification; passing 42 runs the full sequence.
            mID_NOTA_ENTRADA.ID_NOTA = iD_NOTA;
            // Both status bytes are required in the model, so the caller must supply them; any
            // value from 0 through 255 fits the Byte type, and nothing in this class narrows that
            // range.
            mID_NOTA_ENTRADA.LX_STATUS_HUBFISCAL = lX_STATUS_HUBFISCAL;
            mID_NOTA_ENTRADA.LX_STATUS_NOTA = lX_STATUS_NOTA;
            // ID_CADASTRO_DESTINATARIO_FK and ID_GPECON_FK are the scalar sides of the foreign-key
            // associations XFK_MID_NOTA_ENTRADA_1 and XFK_MID_NOTA_ENTRADA_2. Setting them records
            // each link by key without loading MID_CADASTRO or TBC_GRUPO_ECONOMICO.
            mID_NOTA_ENTRADA.ID_CADASTRO_DESTINATARIO_FK = iD_CADASTRO_DESTINATARIO_FK;
            mID_NOTA_ENTRADA.ID_GPECON_FK = iD_GPECON_FK;
            // Optional scalars such as XML_RECEBIDO, NF_NUMERO and the DATA_HORA_ timestamps are
            // left untouched, so they are null on the returned object until the caller assigns
            // them; the navigation properties are also unset.
            return mID_NOTA_ENTRADA;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String XML_RECEBIDO
        {
            get
            {
                // Returns the cached field directly; reading never triggers a database query or a
                // change notification.
                return _XML_RECEBIDO;
            }
            set
            {
                // The partial hook runs before any reporting, so an implementation can inspect the
                // incoming value, or throw on it, while the old value is still in place. If no
                // part of the class implements it, the compiler removes the call together with its
                // argument evaluation.
                OnXML_RECEBIDOChanging(value);
                // ReportPropertyChanging has to come before the field write so the original value
                // can still be observed. The string must stay equal to the EDM property name,
                // since it is the only link between this call and the model metadata.
                ReportPropertyChanging("XML_RECEBIDO");
                // The true argument declares the column nullable, so a null is stored as is and no
                // exception is raised, unlike the required NF_CNPJ_TERCEIRO and NF_SERIE.
                _XML_RECEBIDO = StructuralObject.SetValidValue(value, true, "XML_RECEBIDO");
                // ReportPropertyChanged closes the bracket opened above. The setter never compares
                // old and new values, so assigning the same text still goes through the full
                // changing/changed pair.
                ReportPropertyChanged("XML_RECEBIDO");
                OnXML_RECEBIDOChanged();
            }
        }
        /// <summary>
        /// Backing field for XML_RECEBIDO. EntityObject tracking relies on the Report calls, so
        /// writing this field directly would bypass them and the state manager would not learn of
        /// the change.
        /// </summary>
        private global::System.String _XML_RECEBIDO;
        /// <summary>
        /// The partial hook declarations let another part of this partial class react to
        /// XML_RECEBIDO changes; the same pattern repeats for every scalar property below.
        /// </summary>
        partial void OnXML_RECEBIDOChanging(global::System.String value);
        partial void OnXML_RECEBIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESCR_STATUS
        {
            get
            {
                return _DESCR_STATUS;
            }
            set
            {
                OnDESCR_STATUSChanging(value);
                ReportPropertyChanging("DESCR_STATUS");
                // A nullable column: a null description is accepted. Nothing in this class ties
                // DESCR_STATUS to COD_STATUS, so keeping the two consistent is left to the
                // callers.
                _DESCR_STATUS = StructuralObject.SetValidValue(value, true, "DESCR_STATUS");
                ReportPropertyChanged("DESCR_STATUS");
                OnDESCR_STATUSChanged();
            }
        }
        /// <summary>
        /// Backing field for DESCR_STATUS; null until assigned, since the factory does not set it.
        /// </summary>
        private global::System.String _DESCR_STATUS;
        partial void OnDESCR_STATUSChanging(global::System.String value);
        partial void OnDESCR_STATUSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NF_CNPJ_TERCEIRO
        {
            get
            {
                return _NF_CNPJ_TERCEIRO;
            }
            set
            {
                // This hook sees the raw value before the null check below, so it can observe a
                // null that the setter will then reject.
                OnNF_CNPJ_TERCEIROChanging(value);
                ReportPropertyChanging("NF_CNPJ_TERCEIRO");
                // The false argument makes SetValidValue throw a ConstraintException on null. The
                // check runs after ReportPropertyChanging and the pre-change hook, so those have
                // already fired when the exception propagates and the field keeps its old value.
                _NF_CNPJ_TERCEIRO = StructuralObject.SetValidValue(value, false, "NF_CNPJ_TERCEIRO");
                ReportPropertyChanged("NF_CNPJ_TERCEIRO");
                OnNF_CNPJ_TERCEIROChanged();
            }
        }
        /// <summary>
        /// Backing field for a required string; it is null on a bare new object until the factory
        /// or a caller assigns it.
        /// </summary>
        private global::System.String _NF_CNPJ_TERCEIRO;
        partial void OnNF_CNPJ_TERCEIROChanging(global::System.String value);
        partial void OnNF_CNPJ_TERCEIROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JUSTIFICATIVA_CONTINGENCIA
        {
            get
            {
                return _JUSTIFICATIVA_CONTINGENCIA;
            }
            set
            {
                OnJUSTIFICATIVA_CONTINGENCIAChanging(value);
                ReportPropertyChanging("JUSTIFICATIVA_CONTINGENCIA");
                // A nullable string, stored unchanged including null; nothing here requires
                // DATA_HORA_CONTINGENCIA to be set alongside it.
                _JUSTIFICATIVA_CONTINGENCIA = StructuralObject.SetValidValue(value, true, "JUSTIFICATIVA_CONTINGENCIA");
                ReportPropertyChanged("JUSTIFICATIVA_CONTINGENCIA");
                OnJUSTIFICATIVA_CONTINGENCIAChanged();
            }
        }
        private global::System.String _JUSTIFICATIVA_CONTINGENCIA;
        partial void OnJUSTIFICATIVA_CONTINGENCIAChanging(global::System.String value);
        partial void OnJUSTIFICATIVA_CONTINGENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_CANCELAMENTO
        {
            get
            {
                return _DATA_HORA_CANCELAMENTO;
            }
            set
            {
                OnDATA_HORA_CANCELAMENTOChanging(value);
                ReportPropertyChanging("DATA_HORA_CANCELAMENTO");
                // Nullable<DateTime> uses the SetValidValue overload with no nullability flag,
                // because the type itself can carry null; assigning null clears the stored
                // timestamp.
                _DATA_HORA_CANCELAMENTO = StructuralObject.SetValidValue(value, "DATA_HORA_CANCELAMENTO");
                ReportPropertyChanged("DATA_HORA_CANCELAMENTO");
                OnDATA_HORA_CANCELAMENTOChanged();
            }
        }
        /// <summary>
        /// Backing field for DATA_HORA_CANCELAMENTO; null on a new object.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_HORA_CANCELAMENTO;
        partial void OnDATA_HORA_CANCELAMENTOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_CANCELAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_STATUS
        {
            get
            {
                return _COD_STATUS;
            }
            set
            {
                OnCOD_STATUSChanging(value);
                ReportPropertyChanging("COD_STATUS");
                // A nullable string. Any text, including an empty string, is accepted as is.
                _COD_STATUS = StructuralObject.SetValidValue(value, true, "COD_STATUS");
                ReportPropertyChanged("COD_STATUS");
                OnCOD_STATUSChanged();
            }
        }
        private global::System.String _COD_STATUS;
        partial void OnCOD_STATUSChanging(global::System.String value);
        partial void OnCOD_STATUSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime NF_EMISSAO
        {
            get
            {
                return _NF_EMISSAO;
            }
            set
            {
                OnNF_EMISSAOChanging(value);
                ReportPropertyChanging("NF_EMISSAO");
                // A plain DateTime cannot hold null, so no nullability flag is passed and the
                // value is stored as given, including DateTime.MinValue and any DateTimeKind.
                _NF_EMISSAO = StructuralObject.SetValidValue(value, "NF_EMISSAO");
                ReportPropertyChanged("NF_EMISSAO");
                OnNF_EMISSAOChanged();
            }
        }
        /// <summary>
        /// Backing field for the required NF_EMISSAO; on an object built without the factory it
        /// stays DateTime.MinValue until set.
        /// </summary>
        private global::System.DateTime _NF_EMISSAO;
        partial void OnNF_EMISSAOChanging(global::System.DateTime value);
        partial void OnNF_EMISSAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_RETORNO
        {
            get
            {
                return _DATA_HORA_RETORNO;
            }
            set
            {
                OnDATA_HORA_RETORNOChanging(value);
                ReportPropertyChanging("DATA_HORA_RETORNO");
                // Same nullable-timestamp pattern as the other DATA_HORA_ properties; each is
                // tracked independently, so setting one never touches another.
                _DATA_HORA_RETORNO = StructuralObject.SetValidValue(value, "DATA_HORA_RETORNO");
                ReportPropertyChanged("DATA_HORA_RETORNO");
                OnDATA_HORA_RETORNOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_RETORNO;
        partial void OnDATA_HORA_RETORNOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_RETORNOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> NF_NUMERO
        {
            get
            {
                return _NF_NUMERO;
            }
            set
            {
                OnNF_NUMEROChanging(value);
                ReportPropertyChanging("NF_NUMERO");
                // Int64? accepts numbers beyond Int32's range and null when no number is known;
                // the value passes through unchanged.
                _NF_NUMERO = StructuralObject.SetValidValue(value, "NF_NUMERO");
                ReportPropertyChanged("NF_NUMERO");
                OnNF_NUMEROChanged();
            }
        }
        /// <summary>
        /// Backing field for NF_NUMERO; null on a new object because the factory does not take a
        /// number.
        /// </summary>
        private Nullable<global::System.Int64> _NF_NUMERO;
        partial void OnNF_NUMEROChanging(Nullable<global::System.Int64> value);
        partial void OnNF_NUMEROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NF_EMAIL_TERCEIRO
        {
            get
            {
                return _NF_EMAIL_TERCEIRO;
            }
            set
            {
                OnNF_EMAIL_TERCEIROChanging(value);
                ReportPropertyChanging("NF_EMAIL_TERCEIRO");
                // A nullable string with no format check in this class; any text or null is
                // stored.
                _NF_EMAIL_TERCEIRO = StructuralObject.SetValidValue(value, true, "NF_EMAIL_TERCEIRO");
                ReportPropertyChanged("NF_EMAIL_TERCEIRO");
                OnNF_EMAIL_TERCEIROChanged();
            }
        }
        private global::System.String _NF_EMAIL_TERCEIRO;
        partial void OnNF_EMAIL_TERCEIROChanging(global::System.String value);
        partial void OnNF_EMAIL_TERCEIROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NF_SERIE
        {
            get
            {
                return _NF_SERIE;
            }
            set
            {
                OnNF_SERIEChanging(value);
                ReportPropertyChanging("NF_SERIE");
                // Required like NF_CNPJ_TERCEIRO: null throws a ConstraintException, while an
                // empty or whitespace string is stored as is.
                _NF_SERIE = StructuralObject.SetValidValue(value, false, "NF_SERIE");
                ReportPropertyChanged("NF_SERIE");
                OnNF_SERIEChanged();
            }
        }
        /// <summary>
        /// Backing field for NF_SERIE, filled by the factory from its nF_SERIE argument.
        /// </summary>
        private global::System.String _NF_SERIE;
        partial void OnNF_SERIEChanging(global::System.String value);
        partial void OnNF_SERIEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_CONTINGENCIA
        {
            get
            {
                return _DATA_HORA_CONTINGENCIA;
            }
            set
            {
                OnDATA_HORA_CONTINGENCIAChanging(value);
                ReportPropertyChanging("DATA_HORA_CONTINGENCIA");
                // A nullable timestamp; it shares no logic with JUSTIFICATIVA_CONTINGENCIA, so
                // either can be set without the other.
                _DATA_HORA_CONTINGENCIA = StructuralObject.SetValidValue(value, "DATA_HORA_CONTINGENCIA");
                ReportPropertyChanged("DATA_HORA_CONTINGENCIA");
                OnDATA_HORA_CONTINGENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_CONTINGENCIA;
        partial void OnDATA_HORA_CONTINGENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_CONTINGENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_AUTORIZACAO
        {
            get
            {
                return _DATA_HORA_AUTORIZACAO;
            }
            set
            {
                OnDATA_HORA_AUTORIZACAOChanging(value);
                ReportPropertyChanging("DATA_HORA_AUTORIZACAO");
                // Stored unchanged; PROTOCOLO_AUTORIZACAO is a separate property, and nothing here
                // keeps the two paired.
                _DATA_HORA_AUTORIZACAO = StructuralObject.SetValidValue(value, "DATA_HORA_AUTORIZACAO");
                ReportPropertyChanged("DATA_HORA_AUTORIZACAO");
                OnDATA_HORA_AUTORIZACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_AUTORIZACAO;
        partial void OnDATA_HORA_AUTORIZACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_AUTORIZACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_RECEPCAO
        {
            get
            {
                return _DATA_HORA_RECEPCAO;
            }
            set
            {
                OnDATA_HORA_RECEPCAOChanging(value);
                ReportPropertyChanging("DATA_HORA_RECEPCAO");
                // Another independent nullable timestamp, null on a new object until it is
                // assigned.
                _DATA_HORA_RECEPCAO = StructuralObject.SetValidValue(value, "DATA_HORA_RECEPCAO");
                ReportPropertyChanged("DATA_HORA_RECEPCAO");
                OnDATA_HORA_RECEPCAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_RECEPCAO;
        partial void OnDATA_HORA_RECEPCAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_RECEPCAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_NOTA
        {
            get
            {
                return _ID_NOTA;
            }
            set
            {
                // ID_NOTA alone has this guard. It is the entity key (EntityKeyProperty=true), and
                // Entity Framework rejects a key change on a tracked entity, so re-assigning the
                // current value stays a no-op. Example: with _ID_NOTA at 42, setting 42 skips
                // everything, while setting 43 runs the full reporting sequence.
                if (_ID_NOTA != value)
                {
                    OnID_NOTAChanging(value);
                    ReportPropertyChanging("ID_NOTA");
                    // This runs only when the value really changes; on an attached entity, that is
                    // the point where Entity Framework refuses the key change.
                    _ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                    ReportPropertyChanged("ID_NOTA");
                    OnID_NOTAChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key, with 0 as the default on a new object.
        /// </summary>
        private global::System.Int32 _ID_NOTA;
        partial void OnID_NOTAChanging(global::System.Int32 value);
        partial void OnID_NOTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROTOCOLO_AUTORIZACAO
        {
            get
            {
                return _PROTOCOLO_AUTORIZACAO;
            }
            set
            {
                OnPROTOCOLO_AUTORIZACAOChanging(value);
                ReportPropertyChanging("PROTOCOLO_AUTORIZACAO");
                // A nullable string stored as given; null is allowed.
                _PROTOCOLO_AUTORIZACAO = StructuralObject.SetValidValue(value, true, "PROTOCOLO_AUTORIZACAO");
                ReportPropertyChanged("PROTOCOLO_AUTORIZACAO");
                OnPROTOCOLO_AUTORIZACAOChanged();
            }
        }
        private global::System.String _PROTOCOLO_AUTORIZACAO;
        partial void OnPROTOCOLO_AUTORIZACAOChanging(global::System.String value);
        partial void OnPROTOCOLO_AUTORIZACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROTOCOLO_CANCELAMENTO
        {
            get
            {
                return _PROTOCOLO_CANCELAMENTO;
            }
            set
            {
                OnPROTOCOLO_CANCELAMENTOChanging(value);
                ReportPropertyChanging("PROTOCOLO_CANCELAMENTO");
                // A nullable string, independent of DATA_HORA_CANCELAMENTO in this class.
                _PROTOCOLO_CANCELAMENTO = StructuralObject.SetValidValue(value, true, "PROTOCOLO_CANCELAMENTO");
                ReportPropertyChanged("PROTOCOLO_CANCELAMENTO");
                OnPROTOCOLO_CANCELAMENTOChanged();
            }
        }
        private global::System.String _PROTOCOLO_CANCELAMENTO;
        partial void OnPROTOCOLO_CANCELAMENTOChanging(global::System.String value);
        partial void OnPROTOCOLO_CANCELAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CHAVE_ACESSO_RECEBIDA
        {
            get
            {
                return _CHAVE_ACESSO_RECEBIDA;
            }
            set
            {
                OnCHAVE_ACESSO_RECEBIDAChanging(value);
                ReportPropertyChanging("CHAVE_ACESSO_RECEBIDA");
                // A nullable string with no length or format check here; any text reaches the
                // field.
                _CHAVE_ACESSO_RECEBIDA = StructuralObject.SetValidValue(value, true, "CHAVE_ACESSO_RECEBIDA");
                ReportPropertyChanged("CHAVE_ACESSO_RECEBIDA");
                OnCHAVE_ACESSO_RECEBIDAChanged();
            }
        }
        private global::System.String _CHAVE_ACESSO_RECEBIDA;
        partial void OnCHAVE_ACESSO_RECEBIDAChanging(global::System.String value);
        partial void OnCHAVE_ACESSO_RECEBIDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_STATUS_HUBFISCAL
        {
            get
            {
                return _LX_STATUS_HUBFISCAL;
            }
            set
            {
                OnLX_STATUS_HUBFISCALChanging(value);
                ReportPropertyChanging("LX_STATUS_HUBFISCAL");
                // A required byte column. A plain Byte cannot be null, so no nullability flag is
                // passed, and values 0 through 255 are all stored unchanged.
                _LX_STATUS_HUBFISCAL = StructuralObject.SetValidValue(value, "LX_STATUS_HUBFISCAL");
                ReportPropertyChanged("LX_STATUS_HUBFISCAL");
                OnLX_STATUS_HUBFISCALChanged();
            }
        }
        /// <summary>
        /// Backing field for LX_STATUS_HUBFISCAL; 0 until the factory or a caller sets it.
        /// </summary>
        private global::System.Byte _LX_STATUS_HUBFISCAL;
        partial void OnLX_STATUS_HUBFISCALChanging(global::System.Byte value);
        partial void OnLX_STATUS_HUBFISCALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DIGEST_VALUE
        {
            get
            {
                return _DIGEST_VALUE;
            }
            set
            {
                OnDIGEST_VALUEChanging(value);
                ReportPropertyChanging("DIGEST_VALUE");
                // A nullable string, stored verbatim.
                _DIGEST_VALUE = StructuralObject.SetValidValue(value, true, "DIGEST_VALUE");
                ReportPropertyChanged("DIGEST_VALUE");
                OnDIGEST_VALUEChanged();
            }
        }
        private global::System.String _DIGEST_VALUE;
        partial void OnDIGEST_VALUEChanging(global::System.String value);
        partial void OnDIGEST_VALUEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_STATUS_NOTA
        {
            get
            {
                return _LX_STATUS_NOTA;
            }
            set
            {
                OnLX_STATUS_NOTAChanging(value);
                ReportPropertyChanging("LX_STATUS_NOTA");
                // A second required status byte, tracked separately from LX_STATUS_HUBFISCAL;
                // setting one has no effect on the other.
                _LX_STATUS_NOTA = StructuralObject.SetValidValue(value, "LX_STATUS_NOTA");
                ReportPropertyChanged("LX_STATUS_NOTA");
                OnLX_STATUS_NOTAChanged();
            }
        }
        private global::System.Byte _LX_STATUS_NOTA;
        partial void OnLX_STATUS_NOTAChanging(global::System.Byte value);
        partial void OnLX_STATUS_NOTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO_DESTINATARIO_FK
        {
            get
            {
                return _ID_CADASTRO_DESTINATARIO_FK;
            }
            set
            {
                OnID_CADASTRO_DESTINATARIO_FKChanging(value);
                ReportPropertyChanging("ID_CADASTRO_DESTINATARIO_FK");
                // This is the scalar key of the MID_CADASTRO row on the One end of
                // XFK_MID_NOTA_ENTRADA_1. That association is declared as a foreign-key
                // association, so this value and CADASTRO_DESTINATARIO describe the same link, and
                // Entity Framework keeps them in step while the entity is tracked.
                _ID_CADASTRO_DESTINATARIO_FK = StructuralObject.SetValidValue(value, "ID_CADASTRO_DESTINATARIO_FK");
                ReportPropertyChanged("ID_CADASTRO_DESTINATARIO_FK");
                OnID_CADASTRO_DESTINATARIO_FKChanged();
            }
        }
        /// <summary>
        /// A plain Int32 defaulting to 0, so an object built without the factory points at key 0
        /// until this is set.
        /// </summary>
        private global::System.Int32 _ID_CADASTRO_DESTINATARIO_FK;
        partial void OnID_CADASTRO_DESTINATARIO_FKChanging(global::System.Int32 value);
        partial void OnID_CADASTRO_DESTINATARIO_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_GPECON_FK
        {
            get
            {
                return _ID_GPECON_FK;
            }
            set
            {
                OnID_GPECON_FKChanging(value);
                ReportPropertyChanging("ID_GPECON_FK");
                // This is the scalar key of the TBC_GRUPO_ECONOMICO row for the foreign-key
                // association XFK_MID_NOTA_ENTRADA_2, paired with the TBC_GRUPO_ECONOMICO
                // navigation property below.
                _ID_GPECON_FK = StructuralObject.SetValidValue(value, "ID_GPECON_FK");
                ReportPropertyChanged("ID_GPECON_FK");
                OnID_GPECON_FKChanged();
            }
        }
        /// <summary>
        /// Backing field for ID_GPECON_FK, defaulting to 0.
        /// </summary>
        private global::System.Int32 _ID_GPECON_FK;
        partial void OnID_GPECON_FKChanging(global::System.Int32 value);
        partial void OnID_GPECON_FKChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_ENTRADA_LOG_1", "MID_NOTA_ENTRADA_LOG")]
        public EntityCollection<MID_NOTA_ENTRADA_LOG> MNOTA_ENTRADA_LOG_LISTA
        {
            get
            {
                // The RelationshipManager creates and caches the collection on first access, so
                // the getter returns a live EntityCollection rather than null. That collection
                // holds only the log entities already loaded or added, until Load is called on it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_ENTRADA_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_LOG_1", "MID_NOTA_ENTRADA_LOG");
            }
            set
            {
                // A null assignment is ignored. A non-null collection is handed to
                // InitializeRelatedCollection, which attaches an existing collection, such as one
                // produced by DataContract deserialization, to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_ENTRADA_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_LOG_1", "MID_NOTA_ENTRADA_LOG", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_ENTRADA_EVENTO_2", "MID_NOTA_ENTRADA_EVENTO")]
        public EntityCollection<MID_NOTA_ENTRADA_EVENTO> MNOTA_ENTRADA_EVENTO_LISTA
        {
            get
            {
                // Works the same way as the log collection, for the Many end of
                // XFK_MID_NOTA_ENTRADA_EVENTO_2; the getter never returns null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_ENTRADA_EVENTO>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_EVENTO_2", "MID_NOTA_ENTRADA_EVENTO");
            }
            set
            {
                // Again, null is ignored, so assigning null cannot clear the events; items must be
                // removed from the collection itself.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_ENTRADA_EVENTO>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_EVENTO_2", "MID_NOTA_ENTRADA_EVENTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_ENTRADA_1", "MID_CADASTRO")]
        public MID_CADASTRO CADASTRO_DESTINATARIO
        {
            get
            {
                // Returns the Value of the EntityReference for XFK_MID_NOTA_ENTRADA_1. It is null
                // when the related MID_CADASTRO has not been loaded or attached, even if
                // ID_CADASTRO_DESTINATARIO_FK holds a key; call
                // CADASTRO_DESTINATARIOReference.Load to fetch it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_1", "MID_CADASTRO").Value;
            }
            // Assigning sets the reference's Value, which relates this entity to the given
            // MID_CADASTRO. Unlike the CADASTRO_DESTINATARIOReference setter, there is no null
            // check, so null is passed straight to Value.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_1", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CADASTRO> CADASTRO_DESTINATARIOReference
        {
            get
            {
                // Exposes the EntityReference itself, so callers can Load it or read its EntityKey
                // without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_1", "MID_CADASTRO");
            }
            set
            {
                // A null is ignored. A non-null reference is installed through
                // InitializeRelatedReference, the counterpart of InitializeRelatedCollection for
                // single-valued ends.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_1", "MID_CADASTRO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_ENTRADA_2", "TBC_GRUPO_ECONOMICO")]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get
            {
                // The property shares its name with its type. C# resolves TBC_GRUPO_ECONOMICO to
                // the type in type positions such as the generic argument, and to this property
                // elsewhere. The getter returns null until the related row is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_2", "TBC_GRUPO_ECONOMICO").Value;
            }
            // Like CADASTRO_DESTINATARIO, the value goes straight to the reference's Value with no
            // null check; it is the navigation side of the same link that ID_GPECON_FK holds by
            // key.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_2", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
        {
            get
            {
                // Returns the reference object for XFK_MID_NOTA_ENTRADA_2, fetched by association
                // name and role, which is useful for Load or for reading the key without
                // materializing the entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_2", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                // A null assignment is ignored; only a non-null reference replaces the one the
                // RelationshipManager holds.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_2", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_ENTRADA_3", "MID_NOTA")]
        public MID_NOTA MNOTA
        {
            get
            {
                // MID_NOTA is on the One end and this entity on the ZeroOrOne end of
                // XFK_MID_NOTA_ENTRADA_3. Unlike the other four associations, it is not flagged as
                // a foreign key, so no scalar property on this class carries MID_NOTA's key, and
                // the link is tracked through this reference alone.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_3", "MID_NOTA").Value;
            }
            // Setting Value relates this entity to a MID_NOTA. Because the other end allows at
            // most one MID_NOTA_ENTRADA per MID_NOTA, relating a second one to the same MID_NOTA
            // conflicts with the declared multiplicity.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_3", "MID_NOTA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_NOTA> MNOTAReference
        {
            get
            {
                // Returns the EntityReference for XFK_MID_NOTA_ENTRADA_3. With no scalar key
                // property, this reference's EntityKey is where the related MID_NOTA's key can be
                // read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_3", "MID_NOTA");
            }
            set
            {
                // Same null-ignoring pattern as the other Reference setters: only a non-null
                // EntityReference is passed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_3", "MID_NOTA", value);
                }
            }
        }

        #endregion
    }
    
    #endregion

    
}
