/*
 * Maps one row of MID_NOTA_ARGENTINA in the BeltaroMID6601EDM model to an Entity Framework object
 * whose changes an ObjectContext can track. A static factory fills each non-nullable scalar
 * through its property setter, so creation runs the same change hooks as any later edit. Every
 * scalar setter follows the same sequence: a partial Changing hook, a report to the change
 * tracker, storing through StructuralObject.SetValidValue, a changed report, then a partial
 * Changed hook. Navigation properties keep no fields of their own; they reach related entities
 * through the RelationshipManager, using association and role names from the model.
 */
using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    #region Entities
    
    /// <summary>
    /// Não há nenhuma documentação disponível para os metadados.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_ARGENTINA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MID_NOTA_ARGENTINA : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Criar um novo objeto de MID_NOTA_ARGENTINA.
        /// </summary>
        /// <param name="iD_NOTA">Valor inicial de ID_NOTA.</param>
        /// <param name="iD_PRODUTO">Valor inicial de ID_PRODUTO.</param>
        /// <param name="cANTREG">Valor inicial de CANTREG.</param>
        /// <param name="pTOVTA">Valor inicial de PTOVTA.</param>
        /// <param name="cBTETIPO">Valor inicial de CBTETIPO.</param>
        /// <param name="dOCNRO">Valor inicial de DOCNRO.</param>
        /// <param name="cBTEDESDE">Valor inicial de CBTEDESDE.</param>
        /// <param name="cBTEHASTA">Valor inicial de CBTEHASTA.</param>
        /// <param name="lX_STATUS_NOTA">Valor inicial de LX_STATUS_NOTA.</param>
        /// <param name="iD_CADASTRO">Valor inicial de ID_CADASTRO.</param>
        /// <param name="nF_EMISSAO">Valor inicial de NF_EMISSAO.</param>
        public static MID_NOTA_ARGENTINA CreateMID_NOTA_ARGENTINA(global::System.Int64 iD_NOTA, global::System.Int32 iD_PRODUTO, global::System.Int32 cANTREG, global::System.Int32 pTOVTA, global::System.Int32 cBTETIPO, global::System.Int64 dOCNRO, global::System.Int64 cBTEDESDE, global::System.Int64 cBTEHASTA, global::System.Byte lX_STATUS_NOTA, global::System.Int32 iD_CADASTRO, global::System.DateTime nF_EMISSAO)
        {
            // Starts from a default instance. Numeric fields are 0, NF_EMISSAO is
            // DateTime.MinValue, and every nullable property stays null because the factory never
            // assigns it.
            MID_NOTA_ARGENTINA mID_NOTA_ARGENTINA = new MID_NOTA_ARGENTINA();
            // Goes through the key setter, which only acts when the value differs. For example,
            // CreateMID_NOTA_ARGENTINA(0, ...) leaves _ID_NOTA at its default 0 and fires neither
            // OnID_NOTAChanging nor any change report.
            mID_NOTA_ARGENTINA.ID_NOTA = iD_NOTA;
            // From here on, each assignment runs the full setter sequence even when the argument
            // equals the default, so each property's hooks and notifications fire exactly once
            // during creation.
            mID_NOTA_ARGENTINA.ID_PRODUTO = iD_PRODUTO;
            mID_NOTA_ARGENTINA.CANTREG = cANTREG;
            mID_NOTA_ARGENTINA.PTOVTA = pTOVTA;
            mID_NOTA_ARGENTINA.CBTETIPO = cBTETIPO;
            // DOCNRO, CBTEDESDE and CBTEHASTA take Int64 values, while PTOVTA and CBTETIPO above
            // take Int32; the factory's parameter types match the properties, so no conversion or
            // narrowing happens here.
            mID_NOTA_ARGENTINA.DOCNRO = dOCNRO;
            mID_NOTA_ARGENTINA.CBTEDESDE = cBTEDESDE;
            mID_NOTA_ARGENTINA.CBTEHASTA = cBTEHASTA;
            // LX_STATUS_NOTA is a byte, so callers are limited to 0 through 255 before the value
            // ever reaches the setter.
            mID_NOTA_ARGENTINA.LX_STATUS_NOTA = lX_STATUS_NOTA;
            mID_NOTA_ARGENTINA.ID_CADASTRO = iD_CADASTRO;
            // NF_EMISSAO is required by the model. A caller passing default(DateTime) stores
            // DateTime.MinValue, and nothing in this class rejects that value.
            mID_NOTA_ARGENTINA.NF_EMISSAO = nF_EMISSAO;
            // Returns a new instance that belongs to no context. Adding or attaching it is up to
            // the caller, and until then the change reports only reach PropertyChanging and
            // PropertyChanged listeners.
            return mID_NOTA_ARGENTINA;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID_NOTA
        {
            get
            {
                // Getters in this class return the backing field directly. Reading a value does no
                // loading, validation or notification.
                return _ID_NOTA;
            }
            set
            {
                // Unlike every other scalar setter in this class, the key setter does nothing when
                // the value is unchanged. Reassigning the same key raises no hooks and no
                // notifications.
                if (_ID_NOTA != value)
                {
                    // Runs before any report, so a hook sees the incoming value while _ID_NOTA
                    // still holds the old one.
                    OnID_NOTAChanging(value);
                    // Must come before the field is written, so the change tracker can capture the
                    // original value. EntityObject also raises PropertyChanging here for bound
                    // listeners.
                    ReportPropertyChanging("ID_NOTA");
                    // For a non-nullable Int64, SetValidValue returns the value unchanged. The
                    // property name is passed so that any error raised by the helper can name the
                    // property.
                    _ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                    // Pairs with ReportPropertyChanging above. The tracker records ID_NOTA as
                    // changed, and PropertyChanged fires once the new value is in place.
                    ReportPropertyChanged("ID_NOTA");
                    // Runs last, when both the field and the tracker already hold the new value.
                    OnID_NOTAChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key. EntityKeyProperty=true on the property marks it as the entity
        /// key the context uses to identify the row.
        /// </summary>
        private global::System.Int64 _ID_NOTA;
        /// <summary>
        /// Declarations of partial methods. If no body exists for them anywhere in the class, calls
        /// to them have no effect.
        /// </summary>
        partial void OnID_NOTAChanging(global::System.Int64 value);
        partial void OnID_NOTAChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PRODUTO
        {
            get
            {
                return _ID_PRODUTO;
            }
            set
            {
                // There is no equality check here. Assigning the current value still runs both
                // hooks and reports a change to the tracker, and this holds for every scalar
                // setter after the key.
                OnID_PRODUTOChanging(value);
                ReportPropertyChanging("ID_PRODUTO");
                _ID_PRODUTO = StructuralObject.SetValidValue(value, "ID_PRODUTO");
                ReportPropertyChanged("ID_PRODUTO");
                OnID_PRODUTOChanged();
            }
        }
        /// <summary>
        /// Kept apart from the MID_PRODUTO navigation property below; nothing in this class copies
        /// the product id into the relationship or the other way round.
        /// </summary>
        private global::System.Int32 _ID_PRODUTO;
        partial void OnID_PRODUTOChanging(global::System.Int32 value);
        partial void OnID_PRODUTOChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CANTREG
        {
            get
            {
                return _CANTREG;
            }
            set
            {
                OnCANTREGChanging(value);
                ReportPropertyChanging("CANTREG");
                // The Int32 overload of SetValidValue hands the value back as is. Any range rule
                // for CANTREG would have to live in the partial hooks or in callers.
                _CANTREG = StructuralObject.SetValidValue(value, "CANTREG");
                ReportPropertyChanged("CANTREG");
                OnCANTREGChanged();
            }
        }
        private global::System.Int32 _CANTREG;
        partial void OnCANTREGChanging(global::System.Int32 value);
        partial void OnCANTREGChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PTOVTA
        {
            get
            {
                return _PTOVTA;
            }
            set
            {
                OnPTOVTAChanging(value);
                ReportPropertyChanging("PTOVTA");
                // PTOVTA is stored like the other required integers, with no check beyond the
                // Int32 type itself.
                _PTOVTA = StructuralObject.SetValidValue(value, "PTOVTA");
                ReportPropertyChanged("PTOVTA");
                OnPTOVTAChanged();
            }
        }
        private global::System.Int32 _PTOVTA;
        partial void OnPTOVTAChanging(global::System.Int32 value);
        partial void OnPTOVTAChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CBTETIPO
        {
            get
            {
                return _CBTETIPO;
            }
            set
            {
                OnCBTETIPOChanging(value);
                ReportPropertyChanging("CBTETIPO");
                // CBTETIPO is stored with no lookup or range test. Whatever integer the caller
                // supplies is kept and reported to the tracker.
                _CBTETIPO = StructuralObject.SetValidValue(value, "CBTETIPO");
                ReportPropertyChanged("CBTETIPO");
                OnCBTETIPOChanged();
            }
        }
        private global::System.Int32 _CBTETIPO;
        partial void OnCBTETIPOChanging(global::System.Int32 value);
        partial void OnCBTETIPOChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 DOCNRO
        {
            get
            {
                return _DOCNRO;
            }
            set
            {
                OnDOCNROChanging(value);
                ReportPropertyChanging("DOCNRO");
                // DOCNRO is an Int64 with no further validation on write.
                _DOCNRO = StructuralObject.SetValidValue(value, "DOCNRO");
                ReportPropertyChanged("DOCNRO");
                OnDOCNROChanged();
            }
        }
        private global::System.Int64 _DOCNRO;
        partial void OnDOCNROChanging(global::System.Int64 value);
        partial void OnDOCNROChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CBTEDESDE
        {
            get
            {
                return _CBTEDESDE;
            }
            set
            {
                OnCBTEDESDEChanging(value);
                ReportPropertyChanging("CBTEDESDE");
                // No setter here ties CBTEDESDE to CBTEHASTA. Any ordering between the two, such
                // as the start not exceeding the end, is left to callers or hooks.
                _CBTEDESDE = StructuralObject.SetValidValue(value, "CBTEDESDE");
                ReportPropertyChanged("CBTEDESDE");
                OnCBTEDESDEChanged();
            }
        }
        private global::System.Int64 _CBTEDESDE;
        partial void OnCBTEDESDEChanging(global::System.Int64 value);
        partial void OnCBTEDESDEChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CBTEHASTA
        {
            get
            {
                return _CBTEHASTA;
            }
            set
            {
                OnCBTEHASTAChanging(value);
                ReportPropertyChanging("CBTEHASTA");
                // Stored independently of CBTEDESDE. Setting one never touches or checks the
                // other.
                _CBTEHASTA = StructuralObject.SetValidValue(value, "CBTEHASTA");
                ReportPropertyChanged("CBTEHASTA");
                OnCBTEHASTAChanged();
            }
        }
        private global::System.Int64 _CBTEHASTA;
        partial void OnCBTEHASTAChanging(global::System.Int64 value);
        partial void OnCBTEHASTAChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JSON_DISTRIBUICAO
        {
            get
            {
                return _JSON_DISTRIBUICAO;
            }
            set
            {
                OnJSON_DISTRIBUICAOChanging(value);
                ReportPropertyChanging("JSON_DISTRIBUICAO");
                // The string overload takes an isNullable flag. Passing true lets null through,
                // matching IsNullable=true on the attribute, whereas false would make a null raise
                // a ConstraintException. An empty string is stored as given.
                _JSON_DISTRIBUICAO = StructuralObject.SetValidValue(value, true, "JSON_DISTRIBUICAO");
                ReportPropertyChanged("JSON_DISTRIBUICAO");
                OnJSON_DISTRIBUICAOChanged();
            }
        }
        private global::System.String _JSON_DISTRIBUICAO;
        partial void OnJSON_DISTRIBUICAOChanging(global::System.String value);
        partial void OnJSON_DISTRIBUICAOChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NR_CAE_RECIBO
        {
            get
            {
                return _NR_CAE_RECIBO;
            }
            set
            {
                OnNR_CAE_RECIBOChanging(value);
                ReportPropertyChanging("NR_CAE_RECIBO");
                // NR_CAE_RECIBO is free text that may be null, and no format is checked on write.
                _NR_CAE_RECIBO = StructuralObject.SetValidValue(value, true, "NR_CAE_RECIBO");
                ReportPropertyChanged("NR_CAE_RECIBO");
                OnNR_CAE_RECIBOChanged();
            }
        }
        private global::System.String _NR_CAE_RECIBO;
        partial void OnNR_CAE_RECIBOChanging(global::System.String value);
        partial void OnNR_CAE_RECIBOChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CAEFCHVTO
        {
            get
            {
                return _CAEFCHVTO;
            }
            set
            {
                OnCAEFCHVTOChanging(value);
                ReportPropertyChanging("CAEFCHVTO");
                // CAEFCHVTO is kept as a string, not a DateTime, so no parsing or date validation
                // happens when it is set.
                _CAEFCHVTO = StructuralObject.SetValidValue(value, true, "CAEFCHVTO");
                ReportPropertyChanged("CAEFCHVTO");
                OnCAEFCHVTOChanged();
            }
        }
        private global::System.String _CAEFCHVTO;
        partial void OnCAEFCHVTOChanging(global::System.String value);
        partial void OnCAEFCHVTOChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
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
                // A required byte. The factory always sets it, so a factory-built entity never
                // carries an unassigned status.
                _LX_STATUS_NOTA = StructuralObject.SetValidValue(value, "LX_STATUS_NOTA");
                ReportPropertyChanged("LX_STATUS_NOTA");
                OnLX_STATUS_NOTAChanged();
            }
        }
        private global::System.Byte _LX_STATUS_NOTA;
        partial void OnLX_STATUS_NOTAChanging(global::System.Byte value);
        partial void OnLX_STATUS_NOTAChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO
        {
            get
            {
                return _ID_CADASTRO;
            }
            set
            {
                OnID_CADASTROChanging(value);
                ReportPropertyChanging("ID_CADASTRO");
                // Kept apart from the MID_CADASTRO_EXTERIOR navigation property; this class never
                // syncs the id with the related entity.
                _ID_CADASTRO = StructuralObject.SetValidValue(value, "ID_CADASTRO");
                ReportPropertyChanged("ID_CADASTRO");
                OnID_CADASTROChanged();
            }
        }
        private global::System.Int32 _ID_CADASTRO;
        partial void OnID_CADASTROChanging(global::System.Int32 value);
        partial void OnID_CADASTROChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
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
                // Non-nullable, so an instance built with new instead of the factory holds
                // DateTime.MinValue here until assigned.
                _NF_EMISSAO = StructuralObject.SetValidValue(value, "NF_EMISSAO");
                ReportPropertyChanged("NF_EMISSAO");
                OnNF_EMISSAOChanged();
            }
        }
        private global::System.DateTime _NF_EMISSAO;
        partial void OnNF_EMISSAOChanging(global::System.DateTime value);
        partial void OnNF_EMISSAOChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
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
                // Uses the nullable DateTime overload, so null passes through and means no
                // reception time has been stored yet.
                _DATA_HORA_RECEPCAO = StructuralObject.SetValidValue(value, "DATA_HORA_RECEPCAO");
                ReportPropertyChanged("DATA_HORA_RECEPCAO");
                OnDATA_HORA_RECEPCAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_RECEPCAO;
        partial void OnDATA_HORA_RECEPCAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_RECEPCAOChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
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
                // Also nullable and independent of DATA_HORA_RECEPCAO. No order between the two
                // times is enforced here.
                _DATA_HORA_RETORNO = StructuralObject.SetValidValue(value, "DATA_HORA_RETORNO");
                ReportPropertyChanged("DATA_HORA_RETORNO");
                OnDATA_HORA_RETORNOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_RETORNO;
        partial void OnDATA_HORA_RETORNOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_RETORNOChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROTOCOLO
        {
            get
            {
                return _PROTOCOLO;
            }
            set
            {
                OnPROTOCOLOChanging(value);
                ReportPropertyChanging("PROTOCOLO");
                // A nullable string passed with isNullable true, so null and empty are both
                // accepted as they are.
                _PROTOCOLO = StructuralObject.SetValidValue(value, true, "PROTOCOLO");
                ReportPropertyChanged("PROTOCOLO");
                OnPROTOCOLOChanged();
            }
        }
        private global::System.String _PROTOCOLO;
        partial void OnPROTOCOLOChanging(global::System.String value);
        partial void OnPROTOCOLOChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_RETORNO_ARGENTINA
        {
            get
            {
                return _ID_RETORNO_ARGENTINA;
            }
            set
            {
                OnID_RETORNO_ARGENTINAChanging(value);
                ReportPropertyChanging("ID_RETORNO_ARGENTINA");
                // This nullable id is separate from the MID_RETORNO_ARGENTINA navigation property
                // below, and nothing in this class keeps them consistent.
                _ID_RETORNO_ARGENTINA = StructuralObject.SetValidValue(value, "ID_RETORNO_ARGENTINA");
                ReportPropertyChanged("ID_RETORNO_ARGENTINA");
                OnID_RETORNO_ARGENTINAChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_RETORNO_ARGENTINA;
        partial void OnID_RETORNO_ARGENTINAChanging(Nullable<global::System.Int32> value);
        partial void OnID_RETORNO_ARGENTINAChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_RETORNO
        {
            get
            {
                return _CODIGO_RETORNO;
            }
            set
            {
                OnCODIGO_RETORNOChanging(value);
                ReportPropertyChanging("CODIGO_RETORNO");
                // CODIGO_RETORNO is stored as text, so numeric-looking codes keep any leading
                // zeros or spacing the caller gives.
                _CODIGO_RETORNO = StructuralObject.SetValidValue(value, true, "CODIGO_RETORNO");
                ReportPropertyChanged("CODIGO_RETORNO");
                OnCODIGO_RETORNOChanged();
            }
        }
        private global::System.String _CODIGO_RETORNO;
        partial void OnCODIGO_RETORNOChanging(global::System.String value);
        partial void OnCODIGO_RETORNOChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESCRICAO_RETORNO
        {
            get
            {
                return _DESCRICAO_RETORNO;
            }
            set
            {
                OnDESCRICAO_RETORNOChanging(value);
                ReportPropertyChanging("DESCRICAO_RETORNO");
                // DESCRICAO_RETORNO is a nullable string with no length or content check at this
                // level.
                _DESCRICAO_RETORNO = StructuralObject.SetValidValue(value, true, "DESCRICAO_RETORNO");
                ReportPropertyChanged("DESCRICAO_RETORNO");
                OnDESCRICAO_RETORNOChanged();
            }
        }
        private global::System.String _DESCRICAO_RETORNO;
        partial void OnDESCRICAO_RETORNOChanging(global::System.String value);
        partial void OnDESCRICAO_RETORNOChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> LX_TIPO_NOTA
        {
            get
            {
                return _LX_TIPO_NOTA;
            }
            set
            {
                OnLX_TIPO_NOTAChanging(value);
                ReportPropertyChanging("LX_TIPO_NOTA");
                // Nullable byte: null means unset, otherwise values range over 0 through 255.
                _LX_TIPO_NOTA = StructuralObject.SetValidValue(value, "LX_TIPO_NOTA");
                ReportPropertyChanged("LX_TIPO_NOTA");
                OnLX_TIPO_NOTAChanged();
            }
        }
        private Nullable<global::System.Byte> _LX_TIPO_NOTA;
        partial void OnLX_TIPO_NOTAChanging(Nullable<global::System.Byte> value);
        partial void OnLX_TIPO_NOTAChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NR_CAEA_RECIBO
        {
            get
            {
                return _NR_CAEA_RECIBO;
            }
            set
            {
                OnNR_CAEA_RECIBOChanging(value);
                ReportPropertyChanging("NR_CAEA_RECIBO");
                // NR_CAEA_RECIBO is a separate field from NR_CAE_RECIBO, and setting one leaves
                // the other unchanged.
                _NR_CAEA_RECIBO = StructuralObject.SetValidValue(value, true, "NR_CAEA_RECIBO");
                ReportPropertyChanged("NR_CAEA_RECIBO");
                OnNR_CAEA_RECIBOChanged();
            }
        }
        private global::System.String _NR_CAEA_RECIBO;
        partial void OnNR_CAEA_RECIBOChanging(global::System.String value);
        partial void OnNR_CAEA_RECIBOChanged();
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CBTE_FCH_HS_GEN_CAEA
        {
            get
            {
                return _CBTE_FCH_HS_GEN_CAEA;
            }
            set
            {
                OnCBTE_FCH_HS_GEN_CAEAChanging(value);
                ReportPropertyChanging("CBTE_FCH_HS_GEN_CAEA");
                // Stored as a string, so no date or time parsing takes place when it is assigned.
                _CBTE_FCH_HS_GEN_CAEA = StructuralObject.SetValidValue(value, true, "CBTE_FCH_HS_GEN_CAEA");
                ReportPropertyChanged("CBTE_FCH_HS_GEN_CAEA");
                OnCBTE_FCH_HS_GEN_CAEAChanged();
            }
        }
        private global::System.String _CBTE_FCH_HS_GEN_CAEA;
        partial void OnCBTE_FCH_HS_GEN_CAEAChanging(global::System.String value);
        partial void OnCBTE_FCH_HS_GEN_CAEAChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_CADASTRO_EXT_ARG_1", "MID_CADASTRO_EXTERIOR")]
        public MID_CADASTRO_EXTERIOR MID_CADASTRO_EXTERIOR
        {
            get
            {
                // Reads the reference's Value without loading it. Value is null when the related
                // row isn't loaded or doesn't exist. The qualified association name must match the
                // model metadata for the relationship manager to find it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXT_ARG_1", "MID_CADASTRO_EXTERIOR").Value;
            }
            // Assigning sets or replaces the related entity through the reference, and assigning
            // null clears the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXT_ARG_1", "MID_CADASTRO_EXTERIOR").Value = value;
            }
        }
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CADASTRO_EXTERIOR> MID_CADASTRO_EXTERIORReference
        {
            get
            {
                // Returns the EntityReference object itself, which gives callers Load, IsLoaded
                // and EntityKey for the related row.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXT_ARG_1", "MID_CADASTRO_EXTERIOR");
            }
            set
            {
                // A null assignment is ignored and the current reference is kept. Because the
                // property carries DataMember, a serializer can hand in a reference, which
                // InitializeRelatedReference wires into this entity's relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXT_ARG_1", "MID_CADASTRO_EXTERIOR", value);
                }
            }
        }
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_NOTA_ARG_1", "MID_NOTA_LOTE_ARGENTINA")]
        public EntityCollection<MID_NOTA_LOTE_ARGENTINA> MID_NOTA_LOTE_ARGENTINA
        {
            // XmlIgnore and SoapIgnore keep navigation properties out of XML and SOAP
            // serialization, while DataMember still includes them for data-contract serialization.
            get
            {
                // Returns the live EntityCollection for this association. It holds only loaded or
                // added items, and adding or removing items changes relationships the context will
                // save.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_ARG_1", "MID_NOTA_LOTE_ARGENTINA");
            }
            set
            {
                // A null assignment leaves the existing collection in place. A non-null
                // collection, for example one restored by data-contract serialization, is attached
                // through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_ARG_1", "MID_NOTA_LOTE_ARGENTINA", value);
                }
            }
        }
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_PRODUTO_ARG_1", "MID_PRODUTO")]
        public MID_PRODUTO MID_PRODUTO
        {
            get
            {
                // Returns the related product without loading it, or null if it isn't loaded.
                // Reading it leaves the ID_PRODUTO scalar unchanged.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_ID_PRODUTO_ARG_1", "MID_PRODUTO").Value;
            }
            // Assigning a product changes the relationship through the reference, and null removes
            // it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_ID_PRODUTO_ARG_1", "MID_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_PRODUTO> MID_PRODUTOReference
        {
            get
            {
                // Gives access to the product reference itself, for explicit Load calls or for
                // setting the related EntityKey without a loaded object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_ID_PRODUTO_ARG_1", "MID_PRODUTO");
            }
            set
            {
                // Null is ignored here as in the other reference setters, so the existing product
                // reference survives a null assignment.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_ID_PRODUTO_ARG_1", "MID_PRODUTO", value);
                }
            }
        }
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_NOTA_ARG_RET_2", "MID_RETORNO_ARGENTINA")]
        public MID_RETORNO_ARGENTINA MID_RETORNO_ARGENTINA
        {
            get
            {
                // Uses a different association from the nullable ID_RETORNO_ARGENTINA field, and
                // returns null when the related return row isn't loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_RETORNO_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_ARG_RET_2", "MID_RETORNO_ARGENTINA").Value;
            }
            // Sets or clears the related return entity through the reference; the
            // ID_RETORNO_ARGENTINA scalar is not touched.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_RETORNO_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_ARG_RET_2", "MID_RETORNO_ARGENTINA").Value = value;
            }
        }
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_RETORNO_ARGENTINA> MID_RETORNO_ARGENTINAReference
        {
            get
            {
                // Exposes the reference to the return entity so callers can load it or inspect its
                // key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_RETORNO_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_ARG_RET_2", "MID_RETORNO_ARGENTINA");
            }
            set
            {
                // Ignores null. A non-null reference passed in, for example during
                // deserialization, is wired in through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_RETORNO_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_ARG_RET_2", "MID_RETORNO_ARGENTINA", value);
                }
            }
        }
        /// <summary>
        /// Não há nenhuma documentação disponível para os metadados.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_NOTA_RET_1", "MID_NOTA_ARGENTINA_RETORNO")]
        public EntityCollection<MID_NOTA_ARGENTINA_RETORNO> MID_NOTA_ARGENTINA_RETORNO
        {
            get
            {
                // A second one-to-many association, separate from the single MID_RETORNO_ARGENTINA
                // reference. It is empty until its items are loaded or added.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_ARGENTINA_RETORNO>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_RET_1", "MID_NOTA_ARGENTINA_RETORNO");
            }
            set
            {
                // A null assignment is ignored. A supplied collection is attached under the
                // XFK_MID_ID_NOTA_RET_1 association and its MID_NOTA_ARGENTINA_RETORNO role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_ARGENTINA_RETORNO>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_RET_1", "MID_NOTA_ARGENTINA_RETORNO", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
