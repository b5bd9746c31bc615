/*
 * Holds one row of the MID_NOTA_NFC entity in the BeltaroMID6601EDM model as an Entity Framework
 * EntityObject, with scalar columns and navigation properties to related entities. Each scalar
 * setter writes its field between ReportPropertyChanging and ReportPropertyChanged, so the owning
 * ObjectContext records the original value first and the new one after. Each write also passes
 * through StructuralObject.SetValidValue, which for strings enforces the nullability flag given in
 * the call. Navigation properties keep no fields of their own: each access asks the
 * RelationshipManager for a collection or reference, identified by a qualified relationship name
 * and a target role. The static factory takes a value for every property the model marks
 * non-nullable, so a caller can build a complete instance in one call before adding it to a
 * context.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    /// <summary>
    /// The EDM attribute ties this class to the conceptual type by namespace and name, so those
    /// strings must match the model exactly. Serializable allows formatter-based copying.
    /// DataContract with IsReference=true makes DataContractSerializer write a shared object once
    /// and point back to it, so a graph reached through the navigation properties below keeps its
    /// object identity instead of being duplicated.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_NFC")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_NOTA_NFC : EntityObject
    {
        // Factory method creating new instances of the type MID_NOTA_NFC.
        public static MID_NOTA_NFC CreateMID_NOTA_NFC(global::System.DateTime nF_EMISSAO, global::System.DateTime dATA_HORA_RECEPCAO, global::System.Int64 nF_NUMERO, global::System.Int32 iD_CADASTRO_EMISSOR_FK, global::System.Boolean iNDICA_CANCELADA, global::System.String nF_SERIE, global::System.Int32 iD_NOTA, global::System.Byte lX_TIPO_AUTORIZACAO, global::System.Byte lX_STATUS_HUBFISCAL, global::System.Byte lX_STATUS_NOTA, global::System.Int32 iD_GPECON_FK)
        {
            // Every assignment below goes through the public setter, so the new object raises the
            // same change notifications as a later edit would. The eleven parameters match exactly
            // the eleven scalar properties marked IsNullable=false; nullable columns are left at
            // null for the caller to fill.
            MID_NOTA_NFC mID_NOTA_NFC = new MID_NOTA_NFC();
            mID_NOTA_NFC.NF_EMISSAO = nF_EMISSAO;
            mID_NOTA_NFC.DATA_HORA_RECEPCAO = dATA_HORA_RECEPCAO;
            mID_NOTA_NFC.NF_NUMERO = nF_NUMERO;
            mID_NOTA_NFC.ID_CADASTRO_EMISSOR_FK = iD_CADASTRO_EMISSOR_FK;
            mID_NOTA_NFC.INDICA_CANCELADA = iNDICA_CANCELADA;
            // NF_SERIE is the only string among the required values, and its setter passes false
            // for nullability. A null nF_SERIE therefore makes this factory throw from
            // SetValidValue instead of returning an incomplete object, while an empty string is
            // accepted.
            mID_NOTA_NFC.NF_SERIE = nF_SERIE;
            // The ID_NOTA setter skips its notifications when the value equals the current one. A
            // fresh object holds 0, so iD_NOTA = 0 leaves the field untouched and raises nothing,
            // while iD_NOTA = 42 stores 42 and raises both notifications.
            mID_NOTA_NFC.ID_NOTA = iD_NOTA;
            mID_NOTA_NFC.LX_TIPO_AUTORIZACAO = lX_TIPO_AUTORIZACAO;
            mID_NOTA_NFC.LX_STATUS_HUBFISCAL = lX_STATUS_HUBFISCAL;
            mID_NOTA_NFC.LX_STATUS_NOTA = lX_STATUS_NOTA;
            mID_NOTA_NFC.ID_GPECON_FK = iD_GPECON_FK;
            return mID_NOTA_NFC;
        }

        /// <summary>
        /// Backing field for a nullable text column. Only the property setter below writes to it,
        /// so every change goes through the tracking calls.
        /// </summary>
        private global::System.String _XML_RECEBIDO;
        /// <summary>
        /// EntityKeyProperty=false marks this as an ordinary column, not part of the entity's
        /// identity. IsNullable=true tells the framework null is allowed, which matches the true
        /// passed to SetValidValue in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String XML_RECEBIDO
        {
            get
            {
                return _XML_RECEBIDO;
            }
            set
            {
                // Changing must run before the field is written so the change tracker can capture
                // the old value. Writing the field directly, or reversing the order of the calls,
                // would leave the tracker unaware of the edit.
                ReportPropertyChanging("XML_RECEBIDO");
                // With isNullable set to true, SetValidValue accepts null and any string,
                // including an empty one; no length or format check happens here.
                _XML_RECEBIDO = StructuralObject.SetValidValue(value, true, "XML_RECEBIDO");
                // Changed runs after the write so PropertyChanged listeners read the new value.
                // The setter does not compare the old and new values, so assigning the same string
                // again still goes through both calls.
                ReportPropertyChanged("XML_RECEBIDO");
            }
        }

        private global::System.String _XML_DISTRIBUICAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String XML_DISTRIBUICAO
        {
            get
            {
                return _XML_DISTRIBUICAO;
            }
            set
            {
                ReportPropertyChanging("XML_DISTRIBUICAO");
                // Same nullable-string rule as XML_RECEBIDO: null and empty both pass, and only
                // nullability is checked.
                _XML_DISTRIBUICAO = StructuralObject.SetValidValue(value, true, "XML_DISTRIBUICAO");
                ReportPropertyChanged("XML_DISTRIBUICAO");
            }
        }

        private global::System.String _PROTOCOLO_AUTORIZACAO;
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
                ReportPropertyChanging("PROTOCOLO_AUTORIZACAO");
                // Null is accepted here, so a reader cannot rely on this property being set; test
                // for null before use.
                _PROTOCOLO_AUTORIZACAO = StructuralObject.SetValidValue(value, true, "PROTOCOLO_AUTORIZACAO");
                ReportPropertyChanged("PROTOCOLO_AUTORIZACAO");
            }
        }

        private global::System.String _PROTOCOLO_DENEGADA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROTOCOLO_DENEGADA
        {
            get
            {
                return _PROTOCOLO_DENEGADA;
            }
            set
            {
                ReportPropertyChanging("PROTOCOLO_DENEGADA");
                _PROTOCOLO_DENEGADA = StructuralObject.SetValidValue(value, true, "PROTOCOLO_DENEGADA");
                ReportPropertyChanged("PROTOCOLO_DENEGADA");
            }
        }

        private global::System.String _PROTOCOLO_INUTILIZACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROTOCOLO_INUTILIZACAO
        {
            get
            {
                return _PROTOCOLO_INUTILIZACAO;
            }
            set
            {
                ReportPropertyChanging("PROTOCOLO_INUTILIZACAO");
                _PROTOCOLO_INUTILIZACAO = StructuralObject.SetValidValue(value, true, "PROTOCOLO_INUTILIZACAO");
                ReportPropertyChanged("PROTOCOLO_INUTILIZACAO");
            }
        }

        private global::System.String _PROTOCOLO_CANCELAMENTO;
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
                ReportPropertyChanging("PROTOCOLO_CANCELAMENTO");
                _PROTOCOLO_CANCELAMENTO = StructuralObject.SetValidValue(value, true, "PROTOCOLO_CANCELAMENTO");
                ReportPropertyChanged("PROTOCOLO_CANCELAMENTO");
            }
        }

        private global::System.String _ARQUIVO_RECEBIDO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ARQUIVO_RECEBIDO
        {
            get
            {
                return _ARQUIVO_RECEBIDO;
            }
            set
            {
                ReportPropertyChanging("ARQUIVO_RECEBIDO");
                // Same pattern as the other nullable strings; nothing in this class fills it
                // automatically, so it stays null unless a caller or the context sets it.
                _ARQUIVO_RECEBIDO = StructuralObject.SetValidValue(value, true, "ARQUIVO_RECEBIDO");
                ReportPropertyChanged("ARQUIVO_RECEBIDO");
            }
        }

        private global::System.String _CHAVE_ACESSO_MID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CHAVE_ACESSO_MID
        {
            get
            {
                return _CHAVE_ACESSO_MID;
            }
            set
            {
                ReportPropertyChanging("CHAVE_ACESSO_MID");
                // CHAVE_ACESSO_MID and CHAVE_ACESSO_RECEBIDA are separate columns with independent
                // setters; nothing here copies one into the other.
                _CHAVE_ACESSO_MID = StructuralObject.SetValidValue(value, true, "CHAVE_ACESSO_MID");
                ReportPropertyChanged("CHAVE_ACESSO_MID");
            }
        }

        private global::System.String _CHAVE_ACESSO_RECEBIDA;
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
                ReportPropertyChanging("CHAVE_ACESSO_RECEBIDA");
                _CHAVE_ACESSO_RECEBIDA = StructuralObject.SetValidValue(value, true, "CHAVE_ACESSO_RECEBIDA");
                ReportPropertyChanged("CHAVE_ACESSO_RECEBIDA");
            }
        }

        /// <summary>
        /// Non-nullable DateTime. The field starts as DateTime.MinValue until it is assigned, and
        /// the DateTime overload of SetValidValue has no null to reject, so the value type itself
        /// enforces IsNullable=false.
        /// </summary>
        private global::System.DateTime _NF_EMISSAO;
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
                ReportPropertyChanging("NF_EMISSAO");
                // The factory's nF_EMISSAO argument arrives through this setter, so even the first
                // assignment is reported to the change tracker.
                _NF_EMISSAO = StructuralObject.SetValidValue(value, "NF_EMISSAO");
                ReportPropertyChanged("NF_EMISSAO");
            }
        }

        private global::System.DateTime _DATA_HORA_RECEPCAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_RECEPCAO
        {
            get
            {
                return _DATA_HORA_RECEPCAO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_RECEPCAO");
                _DATA_HORA_RECEPCAO = StructuralObject.SetValidValue(value, "DATA_HORA_RECEPCAO");
                ReportPropertyChanged("DATA_HORA_RECEPCAO");
            }
        }

        /// <summary>
        /// Int64 column filled by the factory's nF_NUMERO parameter. Unlike NF_NUMERO_FINAL further
        /// down, it cannot hold null, so a new instance reads 0 until assigned.
        /// </summary>
        private global::System.Int64 _NF_NUMERO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 NF_NUMERO
        {
            get
            {
                return _NF_NUMERO;
            }
            set
            {
                ReportPropertyChanging("NF_NUMERO");
                _NF_NUMERO = StructuralObject.SetValidValue(value, "NF_NUMERO");
                ReportPropertyChanged("NF_NUMERO");
            }
        }

        /// <summary>
        /// Int32 scalar with an _FK suffix. Nothing in this class copies values between it and the
        /// CADASTRO_EMISSOR navigation property below.
        /// </summary>
        private global::System.Int32 _ID_CADASTRO_EMISSOR_FK;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO_EMISSOR_FK
        {
            get
            {
                return _ID_CADASTRO_EMISSOR_FK;
            }
            set
            {
                ReportPropertyChanging("ID_CADASTRO_EMISSOR_FK");
                _ID_CADASTRO_EMISSOR_FK = StructuralObject.SetValidValue(value, "ID_CADASTRO_EMISSOR_FK");
                ReportPropertyChanged("ID_CADASTRO_EMISSOR_FK");
            }
        }

        private global::System.String _COD_STATUS;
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
                ReportPropertyChanging("COD_STATUS");
                // Nullable string like the others; SetValidValue checks only for null, with true
                // allowing it.
                _COD_STATUS = StructuralObject.SetValidValue(value, true, "COD_STATUS");
                ReportPropertyChanged("COD_STATUS");
            }
        }

        /// <summary>
        /// Plain Boolean, so it is always true or false, never null. A new instance reads false
        /// until the factory or a caller sets it.
        /// </summary>
        private global::System.Boolean _INDICA_CANCELADA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_CANCELADA
        {
            get
            {
                return _INDICA_CANCELADA;
            }
            set
            {
                ReportPropertyChanging("INDICA_CANCELADA");
                _INDICA_CANCELADA = StructuralObject.SetValidValue(value, "INDICA_CANCELADA");
                ReportPropertyChanged("INDICA_CANCELADA");
            }
        }

        /// <summary>
        /// Nullable&lt;DateTime&gt;: null, not DateTime.MinValue, represents no value. The nullable
        /// overload of SetValidValue accepts null without complaint.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_HORA_CANCELAMENTO;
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
                ReportPropertyChanging("DATA_HORA_CANCELAMENTO");
                _DATA_HORA_CANCELAMENTO = StructuralObject.SetValidValue(value, "DATA_HORA_CANCELAMENTO");
                ReportPropertyChanged("DATA_HORA_CANCELAMENTO");
            }
        }

        /// <summary>
        /// Nullable Int64, unlike NF_NUMERO. Reading .Value while it is null throws
        /// InvalidOperationException, so check HasValue or use GetValueOrDefault.
        /// </summary>
        private Nullable<global::System.Int64> _NF_NUMERO_FINAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> NF_NUMERO_FINAL
        {
            get
            {
                return _NF_NUMERO_FINAL;
            }
            set
            {
                ReportPropertyChanging("NF_NUMERO_FINAL");
                _NF_NUMERO_FINAL = StructuralObject.SetValidValue(value, "NF_NUMERO_FINAL");
                ReportPropertyChanged("NF_NUMERO_FINAL");
            }
        }

        private Nullable<global::System.DateTime> _DATA_HORA_DENEGADA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_DENEGADA
        {
            get
            {
                return _DATA_HORA_DENEGADA;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_DENEGADA");
                _DATA_HORA_DENEGADA = StructuralObject.SetValidValue(value, "DATA_HORA_DENEGADA");
                ReportPropertyChanged("DATA_HORA_DENEGADA");
            }
        }

        /// <summary>
        /// Nullable moment like DATA_HORA_CANCELAMENTO; no other property in this class sets or
        /// clears it as a side effect.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_HORA_CONTINGENCIA;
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
                ReportPropertyChanging("DATA_HORA_CONTINGENCIA");
                _DATA_HORA_CONTINGENCIA = StructuralObject.SetValidValue(value, "DATA_HORA_CONTINGENCIA");
                ReportPropertyChanged("DATA_HORA_CONTINGENCIA");
            }
        }

        /// <summary>
        /// The only non-nullable string in the entity: IsNullable=false here pairs with the false
        /// passed to SetValidValue below.
        /// </summary>
        private global::System.String _NF_SERIE;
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
                ReportPropertyChanging("NF_SERIE");
                // A null value throws after ReportPropertyChanging has already run but before the
                // field is written, so the stored value stays as it was. An empty string passes,
                // because only null is rejected.
                _NF_SERIE = StructuralObject.SetValidValue(value, false, "NF_SERIE");
                ReportPropertyChanged("NF_SERIE");
            }
        }

        private global::System.String _DESCR_STATUS;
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
                ReportPropertyChanging("DESCR_STATUS");
                _DESCR_STATUS = StructuralObject.SetValidValue(value, true, "DESCR_STATUS");
                ReportPropertyChanged("DESCR_STATUS");
            }
        }

        private global::System.String _NF_EMAIL_TERCEIRO;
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
                ReportPropertyChanging("NF_EMAIL_TERCEIRO");
                // Nullable string; the setter applies no format check, so any text, including an
                // empty string, is stored as given.
                _NF_EMAIL_TERCEIRO = StructuralObject.SetValidValue(value, true, "NF_EMAIL_TERCEIRO");
                ReportPropertyChanged("NF_EMAIL_TERCEIRO");
            }
        }

        private Nullable<global::System.DateTime> _DATA_HORA_INUTILIZACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_INUTILIZACAO
        {
            get
            {
                return _DATA_HORA_INUTILIZACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_INUTILIZACAO");
                // Same nullable DateTime handling as the other DATA_HORA columns: assigning null
                // records the change just like assigning a date.
                _DATA_HORA_INUTILIZACAO = StructuralObject.SetValidValue(value, "DATA_HORA_INUTILIZACAO");
                ReportPropertyChanged("DATA_HORA_INUTILIZACAO");
            }
        }

        private global::System.String _QRCODE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String QRCODE
        {
            get
            {
                return _QRCODE;
            }
            set
            {
                ReportPropertyChanging("QRCODE");
                // Nullable string with no length check in the setter.
                _QRCODE = StructuralObject.SetValidValue(value, true, "QRCODE");
                ReportPropertyChanged("QRCODE");
            }
        }

        private Nullable<global::System.DateTime> _DATA_HORA_AUTORIZACAO;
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
                ReportPropertyChanging("DATA_HORA_AUTORIZACAO");
                // Independent of DATA_HORA_RETORNO and the other timestamps; nothing here keeps
                // them ordered or in sync.
                _DATA_HORA_AUTORIZACAO = StructuralObject.SetValidValue(value, "DATA_HORA_AUTORIZACAO");
                ReportPropertyChanged("DATA_HORA_AUTORIZACAO");
            }
        }

        private global::System.String _JUSTIFICATIVA_CONTINGENCIA;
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
                ReportPropertyChanging("JUSTIFICATIVA_CONTINGENCIA");
                _JUSTIFICATIVA_CONTINGENCIA = StructuralObject.SetValidValue(value, true, "JUSTIFICATIVA_CONTINGENCIA");
                ReportPropertyChanged("JUSTIFICATIVA_CONTINGENCIA");
            }
        }

        /// <summary>
        /// Backing field for the entity key; a new instance holds 0 here until assigned.
        /// </summary>
        private global::System.Int32 _ID_NOTA;
        /// <summary>
        /// EntityKeyProperty=true makes ID_NOTA the identity of the entity in its EntityKey; every
        /// other scalar property in this class is marked false.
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
                // Only the key setter guards on equality. The framework rejects a real change to
                // the key of an entity it is tracking, so reassigning the current value must not
                // reach ReportPropertyChanging. Example: with _ID_NOTA = 7, setting 7 does
                // nothing, while setting 8 raises both notifications.
                if (_ID_NOTA != value)
                {
                    ReportPropertyChanging("ID_NOTA");
                    _ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                    ReportPropertyChanged("ID_NOTA");
                }
            }
        }

        /// <summary>
        /// Byte column, range 0 to 255. An int source needs an explicit cast, which wraps or throws
        /// on out-of-range values depending on the checked context.
        /// </summary>
        private global::System.Byte _LX_TIPO_AUTORIZACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_TIPO_AUTORIZACAO
        {
            get
            {
                return _LX_TIPO_AUTORIZACAO;
            }
            set
            {
                ReportPropertyChanging("LX_TIPO_AUTORIZACAO");
                // SetValidValue for a Byte has no null to reject, so any 0 to 255 value is stored
                // unchanged.
                _LX_TIPO_AUTORIZACAO = StructuralObject.SetValidValue(value, "LX_TIPO_AUTORIZACAO");
                ReportPropertyChanged("LX_TIPO_AUTORIZACAO");
            }
        }

        private Nullable<global::System.DateTime> _DATA_HORA_RETORNO;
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
                ReportPropertyChanging("DATA_HORA_RETORNO");
                _DATA_HORA_RETORNO = StructuralObject.SetValidValue(value, "DATA_HORA_RETORNO");
                ReportPropertyChanged("DATA_HORA_RETORNO");
            }
        }

        /// <summary>
        /// Same Byte range as LX_TIPO_AUTORIZACAO. It is non-nullable, so a new instance reads 0
        /// until the factory or a caller sets it.
        /// </summary>
        private global::System.Byte _LX_STATUS_HUBFISCAL;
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
                ReportPropertyChanging("LX_STATUS_HUBFISCAL");
                _LX_STATUS_HUBFISCAL = StructuralObject.SetValidValue(value, "LX_STATUS_HUBFISCAL");
                ReportPropertyChanged("LX_STATUS_HUBFISCAL");
            }
        }

        /// <summary>
        /// Third non-nullable Byte; its value arrives through the factory's lX_STATUS_NOTA
        /// parameter.
        /// </summary>
        private global::System.Byte _LX_STATUS_NOTA;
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
                ReportPropertyChanging("LX_STATUS_NOTA");
                _LX_STATUS_NOTA = StructuralObject.SetValidValue(value, "LX_STATUS_NOTA");
                ReportPropertyChanged("LX_STATUS_NOTA");
            }
        }

        /// <summary>
        /// Nothing in this class copies values between this scalar and the TBC_GRUPO_ECONOMICO
        /// navigation property below.
        /// </summary>
        private global::System.Int32 _ID_GPECON_FK;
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
                ReportPropertyChanging("ID_GPECON_FK");
                _ID_GPECON_FK = StructuralObject.SetValidValue(value, "ID_GPECON_FK");
                ReportPropertyChanged("ID_GPECON_FK");
            }
        }

        /// <summary>
        /// Three-state Boolean: null is distinct from false. Conditions should test == true or
        /// GetValueOrDefault rather than assume a default.
        /// </summary>
        private Nullable<global::System.Boolean> _INDICA_ALTERACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> INDICA_ALTERACAO
        {
            get
            {
                return _INDICA_ALTERACAO;
            }
            set
            {
                ReportPropertyChanging("INDICA_ALTERACAO");
                _INDICA_ALTERACAO = StructuralObject.SetValidValue(value, "INDICA_ALTERACAO");
                ReportPropertyChanged("INDICA_ALTERACAO");
            }
        }

        private global::System.String _NUMERO_SERIE_SAT;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_SERIE_SAT
        {
            get
            {
                return _NUMERO_SERIE_SAT;
            }
            set
            {
                ReportPropertyChanging("NUMERO_SERIE_SAT");
                _NUMERO_SERIE_SAT = StructuralObject.SetValidValue(value, true, "NUMERO_SERIE_SAT");
                ReportPropertyChanged("NUMERO_SERIE_SAT");
            }
        }

        /// <summary>
        /// Same three-state rule as INDICA_ALTERACAO: null, true and false are all distinct stored
        /// values.
        /// </summary>
        private Nullable<global::System.Boolean> _CHECK_SEFAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> CHECK_SEFAZ
        {
            get
            {
                return _CHECK_SEFAZ;
            }
            set
            {
                ReportPropertyChanging("CHECK_SEFAZ");
                _CHECK_SEFAZ = StructuralObject.SetValidValue(value, "CHECK_SEFAZ");
                ReportPropertyChanged("CHECK_SEFAZ");
            }
        }

        /// <summary>
        /// Nullable Int16: when it has a value, the value lies between -32768 and 32767.
        /// </summary>
        private Nullable<global::System.Int16> _GERADOR_CONTINGENCIA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> GERADOR_CONTINGENCIA
        {
            get
            {
                return _GERADOR_CONTINGENCIA;
            }
            set
            {
                ReportPropertyChanging("GERADOR_CONTINGENCIA");
                _GERADOR_CONTINGENCIA = StructuralObject.SetValidValue(value, "GERADOR_CONTINGENCIA");
                ReportPropertyChanged("GERADOR_CONTINGENCIA");
            }
        }

        private global::System.String _XML_EXPORT_PATH;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String XML_EXPORT_PATH
        {
            get
            {
                return _XML_EXPORT_PATH;
            }
            set
            {
                ReportPropertyChanging("XML_EXPORT_PATH");
                // Nullable string; the setter stores any text as given and does not check whether
                // it is a valid path.
                _XML_EXPORT_PATH = StructuralObject.SetValidValue(value, true, "XML_EXPORT_PATH");
                ReportPropertyChanged("XML_EXPORT_PATH");
            }
        }

        private Nullable<global::System.DateTime> _CONSULTA_EXTERNA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CONSULTA_EXTERNA
        {
            get
            {
                return _CONSULTA_EXTERNA;
            }
            set
            {
                ReportPropertyChanging("CONSULTA_EXTERNA");
                // Nullable DateTime handled like the other optional timestamps.
                _CONSULTA_EXTERNA = StructuralObject.SetValidValue(value, "CONSULTA_EXTERNA");
                ReportPropertyChanged("CONSULTA_EXTERNA");
            }
        }

        private Nullable<global::System.DateTime> _DATA_EXPORT_XML_S3;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_EXPORT_XML_S3
        {
            get
            {
                return _DATA_EXPORT_XML_S3;
            }
            set
            {
                ReportPropertyChanging("DATA_EXPORT_XML_S3");
                // Nullable DateTime; setting it does not touch XML_EXPORT_PATH or any other
                // column.
                _DATA_EXPORT_XML_S3 = StructuralObject.SetValidValue(value, "DATA_EXPORT_XML_S3");
                ReportPropertyChanged("DATA_EXPORT_XML_S3");
            }
        }

        /// <summary>
        /// Collection navigation with no backing field. XmlIgnore and SoapIgnore keep it out of XML
        /// and SOAP serialization, while DataMember keeps it in DataContract serialization.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFC_LOG_1", "MID_NOTA_NFC_LOG")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<MID_NOTA_NFC_LOG> MNOTA_NFC_LOG_LISTA
        {
            get
            {
                // The relationship name passed here must equal the attribute's namespace, a dot,
                // then its relationship name; otherwise the manager cannot find the association.
                // The role string selects the MID_NOTA_NFC_LOG end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFC_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_1", "MID_NOTA_NFC_LOG");
            }
            set
            {
                // A null assignment is ignored rather than clearing the relationship. A non-null
                // collection goes to InitializeRelatedCollection, which is how a DataContract
                // deserializer that calls this setter gets its collection wired in.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFC_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_1", "MID_NOTA_NFC_LOG", value);
                }
            }
        }

        /// <summary>
        /// Same collection pattern as MNOTA_NFC_LOG_LISTA, over the XFK_MID_NOTA_NFC_EVENTO_1
        /// relationship toward the MID_NOTA_NFC_EVENTO end.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFC_EVENTO_1", "MID_NOTA_NFC_EVENTO")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<MID_NOTA_NFC_EVENTO> MNOTA_NFC_EVENTO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFC_EVENTO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_EVENTO_1", "MID_NOTA_NFC_EVENTO");
            }
            set
            {
                // As with the log collection, null is ignored and only a non-null collection is
                // initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFC_EVENTO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_EVENTO_1", "MID_NOTA_NFC_EVENTO", value);
                }
            }
        }

        /// <summary>
        /// Reference navigation: each read takes Value from the EntityReference, so it returns null
        /// when no related MID_CADASTRO has been attached or loaded.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFC_3", "MID_CADASTRO")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public MID_CADASTRO CADASTRO_EMISSOR
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_3", "MID_CADASTRO").Value;
            }
            // Unlike the setter of CADASTRO_EMISSORReference, this one accepts null, and assigning
            // null to Value removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_3", "MID_CADASTRO").Value = value;
            }
        }

        /// <summary>
        /// Browsable(false) hides this from designer property grids. It exposes the EntityReference
        /// itself, so callers can call Load or read EntityKey without going through the related
        /// object.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CADASTRO> CADASTRO_EMISSORReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_3", "MID_CADASTRO");
            }
            set
            {
                // Null is ignored here; a non-null reference is passed to
                // InitializeRelatedReference so a deserialized reference becomes this entity's.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_3", "MID_CADASTRO", value);
                }
            }
        }

        /// <summary>
        /// Same reference pattern as CADASTRO_EMISSOR, over XFK_MID_NOTA_NFC_1 toward the MID_NOTA
        /// end; null on read means nothing is attached or loaded.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFC_1", "MID_NOTA")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public MID_NOTA MNOTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_1", "MID_NOTA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_1", "MID_NOTA").Value = value;
            }
        }

        /// <summary>
        /// Raw EntityReference for MNOTA, for loading it or reading its key without touching the
        /// related object.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_NOTA> MNOTAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_1", "MID_NOTA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_1", "MID_NOTA", value);
                }
            }
        }

        /// <summary>
        /// Same reference pattern over XFK_MID_NOTA_NFC_2; the property has the same name as its
        /// type, and the relationship strings, not the name, decide which association is used.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFC_2", "TBC_GRUPO_ECONOMICO")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_2", "TBC_GRUPO_ECONOMICO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_2", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }

        /// <summary>
        /// EntityReference behind TBC_GRUPO_ECONOMICO; its setter ignores null, like the other
        /// Reference properties.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_2", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_2", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }


        /// <summary>
        /// Reference to MID_PFJ over XFK_MID_NOTA_NFC_MID_PFJ. Unlike CADASTRO_EMISSOR and
        /// TBC_GRUPO_ECONOMICO, it has no matching _FK scalar in this class.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFC_MID_PFJ", "MID_PFJ")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public MID_PFJ MID_PFJ
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_MID_PFJ", "MID_PFJ").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_MID_PFJ", "MID_PFJ").Value = value;
            }
        }

        /// <summary>
        /// Exposes the MID_PFJ EntityReference; a null assignment leaves the existing reference in
        /// place.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_PFJ> MID_PFJReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_MID_PFJ", "MID_PFJ");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_MID_PFJ", "MID_PFJ", value);
                }
            }
        }

    }
}
