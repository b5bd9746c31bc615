/*
 * Defines an Entity Framework entity with an integer key, ID, and 24 nullable string columns, plus
 * one nullable date and one nullable integer, mapped to the PriviNia9531EDM conceptual model. Each
 * getter returns its private backing field directly. Each setter runs the same steps in the same
 * order: a partial Changing hook, ReportPropertyChanging, assignment through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. This lets
 * the change tracking inherited from EntityObject see every write. The factory method sets only
 * the key and leaves every other field at its default.
 */
namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="DADOS_CADASTRO_XML_NFE")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class DADOS_CADASTRO_XML_NFE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DADOS_CADASTRO_XML_NFE object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static DADOS_CADASTRO_XML_NFE CreateDADOS_CADASTRO_XML_NFE(global::System.Int32 id)
        {
            // The parameterless constructor leaves every backing field at its default: _ID is 0,
            // and every string, the date and the status integer are null. Only the key is filled
            // in next, so a caller must set any other column before saving the entity.
            DADOS_CADASTRO_XML_NFE dADOS_CADASTRO_XML_NFE = new DADOS_CADASTRO_XML_NFE();
            // Assigns through the ID property, not the field, so hooks and notifications run, but
            // only when id differs from the field's default. CreateDADOS_CADASTRO_XML_NFE(7)
            // reports a change from 0 to 7. CreateDADOS_CADASTRO_XML_NFE(0) fails the inequality
            // check in the setter, so nothing is reported and no hook runs.
            dADOS_CADASTRO_XML_NFE.ID = id;
            // The object returned is newly constructed, and this method does not attach it to any
            // ObjectContext, so adding or attaching it is up to the caller.
            return dADOS_CADASTRO_XML_NFE;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            // Returns the stored key with no tracking call, so reading ID never raises a
            // notification.
            get
            {
                return _ID;
            }
            set
            {
                // ID is the only setter in this class that compares values first. Assigning the
                // key it already holds does nothing at all: no hook, no PropertyChanging and no
                // PropertyChanged.
                if (_ID != value)
                {
                    // Runs before the tracker is told anything. If an implementation of this hook
                    // throws, the remaining lines never execute, and both _ID and the tracked
                    // state stay as they were.
                    OnIDChanging(value);
                    // Must come before the assignment so that the change tracker can still read
                    // the old key from the object. Moving it below the assignment would let the
                    // tracker see the new value as the original.
                    ReportPropertyChanging("ID");
                    // For a non-nullable Int32, SetValidValue returns its argument, so any int,
                    // including 0 and negatives, is stored as given; no range check happens here.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // Raised after the field holds the new key. Listeners to PropertyChanged and
                    // the tracker therefore observe the updated value when they read ID.
                    ReportPropertyChanged("ID");
                    // The last step, so a custom implementation can react to the new key after all
                    // notifications have been raised.
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Holds the entity key; it starts at 0 and is changed only through the ID setter,
        /// including by the factory.
        /// </summary>
        private global::System.Int32 _ID;
        /// <summary>
        /// These partial methods are extension points for another part of this partial class. Under
        /// C# partial-method rules, a call to an unimplemented one is removed along with its
        /// argument evaluation, so it costs nothing.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CHAVE_NFE
        {
            get
            {
                // Returns null until something assigns CHAVE_NFE; the factory never sets it.
                return _CHAVE_NFE;
            }
            set
            {
                // String setters have no equality check, unlike ID. Assigning the same text, or
                // null over null, still runs both hooks and both notifications, so the tracker
                // sees a write even when nothing differs.
                OnCHAVE_NFEChanging(value);
                ReportPropertyChanging("CHAVE_NFE");
                // The second argument, true, allows null, matching IsNullable=true on the
                // attribute. Passing false would make a null value throw a ConstraintException
                // instead of being stored. No length or format check is done, so an empty string
                // or any text is kept as is.
                _CHAVE_NFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHAVE_NFE");
                OnCHAVE_NFEChanged();
            }
        }
        /// <summary>
        /// Backing field for CHAVE_NFE; only the setter above writes it, so every change passes
        /// through tracking.
        /// </summary>
        private global::System.String _CHAVE_NFE;
        /// <summary>
        /// Receives the incoming value before the field changes, so an implementation can compare
        /// it with _CHAVE_NFE, which still holds the old value.
        /// </summary>
        partial void OnCHAVE_NFEChanging(global::System.String value);
        partial void OnCHAVE_NFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NF_SAIDA
        {
            get
            {
                // Returns the stored value unchanged; no trimming or defaulting happens on read.
                return _NF_SAIDA;
            }
            set
            {
                OnNF_SAIDAChanging(value);
                // The string passed here must match the property name exactly, because the tracker
                // looks up the mapped member by this name. A rename of the property has to be
                // repeated in both Report calls.
                ReportPropertyChanging("NF_SAIDA");
                // As with the other string setters, null is accepted, so clearing NF_SAIDA is done
                // by assigning null.
                _NF_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NF_SAIDA");
                OnNF_SAIDAChanged();
            }
        }
        /// <summary>
        /// Backing field; it stays null unless the setter is called, since neither the constructor
        /// nor the factory touches it.
        /// </summary>
        private global::System.String _NF_SAIDA;
        partial void OnNF_SAIDAChanging(global::System.String value);
        partial void OnNF_SAIDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // Both hooks take effect only when implemented in another part of this partial
                // class; otherwise this setter is just notification plus assignment.
                OnFILIALChanging(value);
                ReportPropertyChanging("FILIAL");
                // SetValidValue with true permits null, so FILIAL can hold null, an empty string
                // or any text, and these are distinct stored states.
                _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL");
                OnFILIALChanged();
            }
        }
        /// <summary>
        /// Backing field for FILIAL; it is read directly by the getter above.
        /// </summary>
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_NF
        {
            get
            {
                return _SERIE_NF;
            }
            set
            {
                // The same sequence as every other string setter; a validation hook that throws
                // here stops the write before ReportPropertyChanging is called.
                OnSERIE_NFChanging(value);
                ReportPropertyChanging("SERIE_NF");
                // The value is stored exactly as given; no case or whitespace normalization
                // happens here.
                _SERIE_NF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF");
                OnSERIE_NFChanged();
            }
        }
        private global::System.String _SERIE_NF;
        partial void OnSERIE_NFChanging(global::System.String value);
        partial void OnSERIE_NFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NF_ENTRADA
        {
            get
            {
                return _NF_ENTRADA;
            }
            set
            {
                // Setting NF_ENTRADA does not touch SERIE_NF_ENTRADA or any other field; each
                // property is independent, so related columns must be assigned separately.
                OnNF_ENTRADAChanging(value);
                ReportPropertyChanging("NF_ENTRADA");
                _NF_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NF_ENTRADA");
                OnNF_ENTRADAChanged();
            }
        }
        private global::System.String _NF_ENTRADA;
        partial void OnNF_ENTRADAChanging(global::System.String value);
        partial void OnNF_ENTRADAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOME_CLIFOR
        {
            get
            {
                return _NOME_CLIFOR;
            }
            set
            {
                OnNOME_CLIFORChanging(value);
                ReportPropertyChanging("NOME_CLIFOR");
                // Stored as given, null included; there is no length limit here, so oversized text
                // is not caught until the store rejects it, if it does.
                _NOME_CLIFOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_CLIFOR");
                OnNOME_CLIFORChanged();
            }
        }
        private global::System.String _NOME_CLIFOR;
        partial void OnNOME_CLIFORChanging(global::System.String value);
        partial void OnNOME_CLIFORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_NF_ENTRADA
        {
            get
            {
                return _SERIE_NF_ENTRADA;
            }
            set
            {
                // Runs before ReportPropertyChanging, so during this hook the tracker has not yet
                // been told about the pending change.
                OnSERIE_NF_ENTRADAChanging(value);
                ReportPropertyChanging("SERIE_NF_ENTRADA");
                _SERIE_NF_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_ENTRADA");
                OnSERIE_NF_ENTRADAChanged();
            }
        }
        private global::System.String _SERIE_NF_ENTRADA;
        partial void OnSERIE_NF_ENTRADAChanging(global::System.String value);
        partial void OnSERIE_NF_ENTRADAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RAZAO_SOCIAL
        {
            get
            {
                return _RAZAO_SOCIAL;
            }
            set
            {
                // PropertyChanging listeners raised by the next call can still read the old
                // RAZAO_SOCIAL, because the field is assigned only afterwards.
                OnRAZAO_SOCIALChanging(value);
                ReportPropertyChanging("RAZAO_SOCIAL");
                _RAZAO_SOCIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RAZAO_SOCIAL");
                OnRAZAO_SOCIALChanged();
            }
        }
        private global::System.String _RAZAO_SOCIAL;
        partial void OnRAZAO_SOCIALChanging(global::System.String value);
        partial void OnRAZAO_SOCIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CEP
        {
            get
            {
                return _CEP;
            }
            set
            {
                OnCEPChanging(value);
                ReportPropertyChanging("CEP");
                // Kept as a string with no digit or length check, so leading zeros and any
                // punctuation survive unchanged.
                _CEP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CEP");
                OnCEPChanged();
            }
        }
        private global::System.String _CEP;
        partial void OnCEPChanging(global::System.String value);
        partial void OnCEPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENDERECO
        {
            get
            {
                return _ENDERECO;
            }
            set
            {
                OnENDERECOChanging(value);
                ReportPropertyChanging("ENDERECO");
                // The four report-and-assign steps are not atomic. If a PropertyChanging handler
                // throws, the field keeps its old value, and the later steps do not run.
                _ENDERECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENDERECO");
                OnENDERECOChanged();
            }
        }
        private global::System.String _ENDERECO;
        partial void OnENDERECOChanging(global::System.String value);
        partial void OnENDERECOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BAIRRO
        {
            get
            {
                return _BAIRRO;
            }
            set
            {
                OnBAIRROChanging(value);
                ReportPropertyChanging("BAIRRO");
                // The same null-permitting assignment as the other strings; an unassigned BAIRRO
                // and one cleared with null are indistinguishable on read.
                _BAIRRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BAIRRO");
                OnBAIRROChanged();
            }
        }
        private global::System.String _BAIRRO;
        partial void OnBAIRROChanging(global::System.String value);
        partial void OnBAIRROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CIDADE
        {
            get
            {
                return _CIDADE;
            }
            set
            {
                OnCIDADEChanging(value);
                ReportPropertyChanging("CIDADE");
                // The value is stored as given; the class does not derive CIDADE from any other
                // field or keep it consistent with one.
                _CIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CIDADE");
                OnCIDADEChanged();
            }
        }
        private global::System.String _CIDADE;
        partial void OnCIDADEChanging(global::System.String value);
        partial void OnCIDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                OnUFChanging(value);
                ReportPropertyChanging("UF");
                // No length or content check happens here; any string passes, including one longer
                // or shorter than the column may accept.
                _UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UF");
                OnUFChanged();
            }
        }
        private global::System.String _UF;
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NUMERO
        {
            get
            {
                return _NUMERO;
            }
            set
            {
                OnNUMEROChanging(value);
                ReportPropertyChanging("NUMERO");
                // Held as a string, not a number, so values such as text or an empty string are
                // stored without conversion or parse errors.
                _NUMERO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO");
                OnNUMEROChanged();
            }
        }
        private global::System.String _NUMERO;
        partial void OnNUMEROChanging(global::System.String value);
        partial void OnNUMEROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COMPLEMENTO
        {
            get
            {
                return _COMPLEMENTO;
            }
            set
            {
                OnCOMPLEMENTOChanging(value);
                ReportPropertyChanging("COMPLEMENTO");
                // Like the other strings, COMPLEMENTO may be null; code reading it must handle
                // null before calling string methods on it.
                _COMPLEMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPLEMENTO");
                OnCOMPLEMENTOChanged();
            }
        }
        private global::System.String _COMPLEMENTO;
        partial void OnCOMPLEMENTOChanging(global::System.String value);
        partial void OnCOMPLEMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RG_IE
        {
            get
            {
                return _RG_IE;
            }
            set
            {
                OnRG_IEChanging(value);
                ReportPropertyChanging("RG_IE");
                // The value is kept exactly as given; no formatting or stripping of punctuation
                // happens in this setter.
                _RG_IE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RG_IE");
                OnRG_IEChanged();
            }
        }
        private global::System.String _RG_IE;
        partial void OnRG_IEChanging(global::System.String value);
        partial void OnRG_IEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_MUNICIPIO_IBGE
        {
            get
            {
                return _COD_MUNICIPIO_IBGE;
            }
            set
            {
                OnCOD_MUNICIPIO_IBGEChanging(value);
                ReportPropertyChanging("COD_MUNICIPIO_IBGE");
                // Stored as a string; any numeric use requires the caller to parse it, and that
                // can fail on null or non-digit text.
                _COD_MUNICIPIO_IBGE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_MUNICIPIO_IBGE");
                OnCOD_MUNICIPIO_IBGEChanged();
            }
        }
        private global::System.String _COD_MUNICIPIO_IBGE;
        partial void OnCOD_MUNICIPIO_IBGEChanging(global::System.String value);
        partial void OnCOD_MUNICIPIO_IBGEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_ENDERECO
        {
            get
            {
                return _ENTREGA_ENDERECO;
            }
            set
            {
                // The ENTREGA_ properties are separate fields from the similar non-prefixed ones.
                // Setting one never copies into or reads from the other.
                OnENTREGA_ENDERECOChanging(value);
                ReportPropertyChanging("ENTREGA_ENDERECO");
                _ENTREGA_ENDERECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_ENDERECO");
                OnENTREGA_ENDERECOChanged();
            }
        }
        private global::System.String _ENTREGA_ENDERECO;
        partial void OnENTREGA_ENDERECOChanging(global::System.String value);
        partial void OnENTREGA_ENDERECOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_BAIRRO
        {
            get
            {
                return _ENTREGA_BAIRRO;
            }
            set
            {
                OnENTREGA_BAIRROChanging(value);
                ReportPropertyChanging("ENTREGA_BAIRRO");
                // Null is accepted, so the ENTREGA_ group can be left entirely unset while the
                // non-prefixed group is filled.
                _ENTREGA_BAIRRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_BAIRRO");
                OnENTREGA_BAIRROChanged();
            }
        }
        private global::System.String _ENTREGA_BAIRRO;
        partial void OnENTREGA_BAIRROChanging(global::System.String value);
        partial void OnENTREGA_BAIRROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_CIDADE
        {
            get
            {
                return _ENTREGA_CIDADE;
            }
            set
            {
                OnENTREGA_CIDADEChanging(value);
                ReportPropertyChanging("ENTREGA_CIDADE");
                // The same pipeline as the other setters; PropertyChanged fires after the field
                // holds the new ENTREGA_CIDADE.
                _ENTREGA_CIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_CIDADE");
                OnENTREGA_CIDADEChanged();
            }
        }
        private global::System.String _ENTREGA_CIDADE;
        partial void OnENTREGA_CIDADEChanging(global::System.String value);
        partial void OnENTREGA_CIDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_COD_MUNICIPIO_IBGE
        {
            get
            {
                return _ENTREGA_COD_MUNICIPIO_IBGE;
            }
            set
            {
                OnENTREGA_COD_MUNICIPIO_IBGEChanging(value);
                ReportPropertyChanging("ENTREGA_COD_MUNICIPIO_IBGE");
                // Stored as a string with no check that it agrees with COD_MUNICIPIO_IBGE or
                // ENTREGA_UF; any combination is kept.
                _ENTREGA_COD_MUNICIPIO_IBGE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_COD_MUNICIPIO_IBGE");
                OnENTREGA_COD_MUNICIPIO_IBGEChanged();
            }
        }
        private global::System.String _ENTREGA_COD_MUNICIPIO_IBGE;
        partial void OnENTREGA_COD_MUNICIPIO_IBGEChanging(global::System.String value);
        partial void OnENTREGA_COD_MUNICIPIO_IBGEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_UF
        {
            get
            {
                return _ENTREGA_UF;
            }
            set
            {
                OnENTREGA_UFChanging(value);
                ReportPropertyChanging("ENTREGA_UF");
                // The notification name must read ENTREGA_UF exactly, or the tracker will not
                // match it to this mapped property.
                _ENTREGA_UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_UF");
                OnENTREGA_UFChanged();
            }
        }
        private global::System.String _ENTREGA_UF;
        partial void OnENTREGA_UFChanging(global::System.String value);
        partial void OnENTREGA_UFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_COMPLEMENTO
        {
            get
            {
                return _ENTREGA_COMPLEMENTO;
            }
            set
            {
                OnENTREGA_COMPLEMENTOChanging(value);
                ReportPropertyChanging("ENTREGA_COMPLEMENTO");
                // The value is assigned verbatim, with null allowed as for every string property
                // in this class.
                _ENTREGA_COMPLEMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_COMPLEMENTO");
                OnENTREGA_COMPLEMENTOChanged();
            }
        }
        private global::System.String _ENTREGA_COMPLEMENTO;
        partial void OnENTREGA_COMPLEMENTOChanging(global::System.String value);
        partial void OnENTREGA_COMPLEMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_NUMERO
        {
            get
            {
                return _ENTREGA_NUMERO;
            }
            set
            {
                OnENTREGA_NUMEROChanging(value);
                ReportPropertyChanging("ENTREGA_NUMERO");
                // ENTREGA_NUMERO is independent of NUMERO; writing one leaves the other's backing
                // field untouched.
                _ENTREGA_NUMERO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_NUMERO");
                OnENTREGA_NUMEROChanged();
            }
        }
        private global::System.String _ENTREGA_NUMERO;
        partial void OnENTREGA_NUMEROChanging(global::System.String value);
        partial void OnENTREGA_NUMEROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                // Returns null when no date has been set, so callers must check HasValue before
                // reading Value, or Value throws InvalidOperationException.
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // The setter has no equality check either, so assigning the current date, or null
                // over null, still runs both hooks and both notifications.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The overload for a nullable struct takes no isNullable flag, so null is stored
                // directly; any DateTime, whatever its Kind, is passed through as given.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// Backing field for DATA_PARA_TRANSFERENCIA, which defaults to null rather than
        /// DateTime.MinValue.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LX_STATUS_XML_NFE
        {
            get
            {
                // Null means no value was assigned; it is distinct from 0, so a check such as
                // LX_STATUS_XML_NFE == 0 is false when the field is null.
                return _LX_STATUS_XML_NFE;
            }
            set
            {
                OnLX_STATUS_XML_NFEChanging(value);
                ReportPropertyChanging("LX_STATUS_XML_NFE");
                // The Nullable<Int32> overload stores null or any int unchanged; no range or set
                // of allowed values is enforced here.
                _LX_STATUS_XML_NFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_XML_NFE");
                OnLX_STATUS_XML_NFEChanged();
            }
        }
        /// <summary>
        /// Backing field for LX_STATUS_XML_NFE; it starts null and is written only through the
        /// setter above.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _LX_STATUS_XML_NFE;
        partial void OnLX_STATUS_XML_NFEChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnLX_STATUS_XML_NFEChanged();

        #endregion
    }
}
