/*
 * Maps one row of the BeltaroERPModel entity LOJA_NOTA_FISCAL_XML onto an Entity Framework
 * EntityObject, so that an object context can track and save it. Three non-nullable strings,
 * CODIGO_FILIAL, NF_NUMERO and SERIE_NF, together form the entity key. EMAIL_RETORNO, URL_DANFE,
 * XML_NF and DATA_PARA_TRANSFERENCIA are optional columns. Every setter runs the same steps in
 * order: a partial Changing hook, ReportPropertyChanging, the store through
 * StructuralObject.SetValidValue, ReportPropertyChanged, and then a partial Changed hook. Because
 * of that order, the change tracker is notified before and after each write.
 */
namespace Beltaro.POS9508.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_NOTA_FISCAL_XML")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LOJA_NOTA_FISCAL_XML : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LOJA_NOTA_FISCAL_XML object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="nF_NUMERO">Initial value of the NF_NUMERO property.</param>
        /// <param name="sERIE_NF">Initial value of the SERIE_NF property.</param>
        public static LOJA_NOTA_FISCAL_XML CreateLOJA_NOTA_FISCAL_XML(global::System.String cODIGO_FILIAL, global::System.String nF_NUMERO, global::System.String sERIE_NF)
        {
            // Only the key properties are filled here, and the optional ones stay null. A null
            // argument is not rejected. The backing field already holds null, so null != null is
            // false, the setter skips SetValidValue, and that key part stays null.
            LOJA_NOTA_FISCAL_XML lOJA_NOTA_FISCAL_XML = new LOJA_NOTA_FISCAL_XML();
            lOJA_NOTA_FISCAL_XML.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_NOTA_FISCAL_XML.NF_NUMERO = nF_NUMERO;
            lOJA_NOTA_FISCAL_XML.SERIE_NF = sERIE_NF;
            return lOJA_NOTA_FISCAL_XML;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // The string comparison is by value, so assigning identical text again sends no
                // notifications. This matters for key parts: once a context tracks the entity in a
                // state other than Added, ReportPropertyChanging on a key property throws.
                if (_CODIGO_FILIAL != value)
                {
                    // If no other part of this partial class implements the hook, the call does
                    // nothing. When implemented, it sees the incoming value before the field or
                    // the tracker changes.
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // Passing false makes SetValidValue throw on null. A key part can therefore
                    // move from one value to another, but never from a value back to null.
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    // Runs after both the field and the tracker notification are done, so an
                    // implementation here reads the new value.
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        /// <summary>
        /// Writing this field directly would bypass the change notifications, and the context would
        /// not record the edit.
        /// </summary>
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NF_NUMERO
        {
            get
            {
                return _NF_NUMERO;
            }
            set
            {
                // Follows the same key-part rules as CODIGO_FILIAL: an equal value skips
                // everything, and a null value throws when the current value is not null.
                if (_NF_NUMERO != value)
                {
                    OnNF_NUMEROChanging(value);
                    ReportPropertyChanging("NF_NUMERO");
                    _NF_NUMERO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NF_NUMERO");
                    OnNF_NUMEROChanged();
                }
            }
        }
        private global::System.String _NF_NUMERO;
        partial void OnNF_NUMEROChanging(global::System.String value);
        partial void OnNF_NUMEROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnSERIE_NFChanging(value);
                    ReportPropertyChanging("SERIE_NF");
                    // The third key part. An entity is identified only when all three key parts
                    // are set.
                    _SERIE_NF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_NF");
                    OnSERIE_NFChanged();
                }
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
        public global::System.String EMAIL_RETORNO
        {
            get
            {
                return _EMAIL_RETORNO;
            }
            set
            {
                // The optional setters have no equality check. Assigning the current value again
                // still sends both notifications to the context.
                OnEMAIL_RETORNOChanging(value);
                ReportPropertyChanging("EMAIL_RETORNO");
                // Passing true permits null, so the address can be cleared as well as set.
                _EMAIL_RETORNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL_RETORNO");
                OnEMAIL_RETORNOChanged();
            }
        }
        private global::System.String _EMAIL_RETORNO;
        partial void OnEMAIL_RETORNOChanging(global::System.String value);
        partial void OnEMAIL_RETORNOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String URL_DANFE
        {
            get
            {
                return _URL_DANFE;
            }
            set
            {
                OnURL_DANFEChanging(value);
                ReportPropertyChanging("URL_DANFE");
                // Same pattern as EMAIL_RETORNO: a null value is accepted and stored as given.
                _URL_DANFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("URL_DANFE");
                OnURL_DANFEChanged();
            }
        }
        private global::System.String _URL_DANFE;
        partial void OnURL_DANFEChanging(global::System.String value);
        partial void OnURL_DANFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XML_NF
        {
            get
            {
                return _XML_NF;
            }
            set
            {
                OnXML_NFChanging(value);
                ReportPropertyChanging("XML_NF");
                // The whole XML text is held as a single nullable string. Passing true lets it be
                // cleared to null.
                _XML_NF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("XML_NF");
                OnXML_NFChanged();
            }
        }
        private global::System.String _XML_NF;
        partial void OnXML_NFChanging(global::System.String value);
        partial void OnXML_NFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // This Nullable DateTime overload takes no nullability flag and accepts null,
                // which leaves the transfer date unset.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// Starts as null, so a newly created entity has no transfer date until one is assigned.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    }

    #endregion
}
