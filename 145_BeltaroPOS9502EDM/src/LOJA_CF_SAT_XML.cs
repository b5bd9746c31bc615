/*
 * Holds one stored row as an Entity Framework entity object. The row is keyed by the combination
 * of ID_CF_SAT_XML, ID_LOJA_CF_SAT and CODIGO_FILIAL, and carries optional strings (an e-mail, two
 * XML texts, two URLs) and a nullable date. CreateLOJA_CF_SAT_XML fills only the three key values,
 * so every other property starts out null until assigned. Each setter passes the value through
 * StructuralObject.SetValidValue between ReportPropertyChanging and ReportPropertyChanged, so the
 * base EntityObject's change tracking records the edit. Key setters do this only when the value
 * really differs; the other setters do it on every assignment.
 */
#pragma warning disable 1591

namespace Beltaro.POS9502.EDM
{
    #region Entities
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [global::System.Serializable]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_CF_SAT_XML")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class LOJA_CF_SAT_XML : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_CF_SAT_XML object.
        /// </summary>
        /// <param name="iD_CF_SAT_XML">Initial value of the ID_CF_SAT_XML property.</param>
        /// <param name="iD_LOJA_CF_SAT">Initial value of the ID_LOJA_CF_SAT property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        public static LOJA_CF_SAT_XML CreateLOJA_CF_SAT_XML(int iD_CF_SAT_XML, int iD_LOJA_CF_SAT, string cODIGO_FILIAL)
        {
            // The keys go through their setters rather than straight into fields. On a fresh
            // object the fields hold 0 and null, so passing 0 for an id, or null for
            // cODIGO_FILIAL, fails the inequality guard and leaves that field untouched without
            // raising notifications. A null branch code therefore gets no null check here.
            LOJA_CF_SAT_XML loja_cf_sat_xml = new LOJA_CF_SAT_XML();
            loja_cf_sat_xml.ID_CF_SAT_XML = iD_CF_SAT_XML;
            loja_cf_sat_xml.ID_LOJA_CF_SAT = iD_LOJA_CF_SAT;
            loja_cf_sat_xml.CODIGO_FILIAL = cODIGO_FILIAL;
            return loja_cf_sat_xml;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_CF_SAT_XML
        {
            get
            {
                return _ID_CF_SAT_XML;
            }
            set
            {
                // The inequality test means re-assigning the current key raises no notifications.
                // Object Services does not let the key of a tracked entity change, so only a real
                // change ever reaches ReportPropertyChanging.
                if (_ID_CF_SAT_XML != value)
                {
                    ReportPropertyChanging("ID_CF_SAT_XML");
                    // For an int, SetValidValue returns the value as given. For example, setting 7
                    // over a stored 3 raises Changing, stores 7 and then raises Changed.
                    _ID_CF_SAT_XML = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_CF_SAT_XML");
                }
            }
        }
        private int _ID_CF_SAT_XML;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_LOJA_CF_SAT
        {
            get
            {
                return _ID_LOJA_CF_SAT;
            }
            set
            {
                // This is the same guard as for ID_CF_SAT_XML. Both ids belong to the composite
                // key, so either one changing alters the entity's identity.
                if (_ID_LOJA_CF_SAT != value)
                {
                    ReportPropertyChanging("ID_LOJA_CF_SAT");
                    _ID_LOJA_CF_SAT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_LOJA_CF_SAT");
                }
            }
        }
        private int _ID_LOJA_CF_SAT;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // String != compares content ordinally, so "B01" against "b01" counts as a change,
                // while null against null does not.
                if (_CODIGO_FILIAL != value)
                {
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // Passing false tells SetValidValue that null is not allowed, and a null value
                    // makes it throw. The guard lets null through only when the current value is
                    // non-null, so that throw comes after ReportPropertyChanging has already run,
                    // and _CODIGO_FILIAL keeps its old value.
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private string _CODIGO_FILIAL;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EMAIL_RETORNO
        {
            get
            {
                return _EMAIL_RETORNO;
            }
            set
            {
                // Non-key setters have no equality guard. Assigning the value already held still
                // raises both notifications, and the change tracker then treats EMAIL_RETORNO as
                // modified.
                ReportPropertyChanging("EMAIL_RETORNO");
                // Passing true lets null through, so assigning null clears the stored address
                // instead of throwing.
                _EMAIL_RETORNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL_RETORNO");
            }
        }
        private string _EMAIL_RETORNO;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XML_CF_AUTORIZACAO
        {
            get
            {
                return _XML_CF_AUTORIZACAO;
            }
            set
            {
                ReportPropertyChanging("XML_CF_AUTORIZACAO");
                // The document text is stored as one opaque string with no parsing or validation,
                // and null is accepted.
                _XML_CF_AUTORIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("XML_CF_AUTORIZACAO");
            }
        }
        private string _XML_CF_AUTORIZACAO;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XML_CF_CANCELAMENTO
        {
            get
            {
                return _XML_CF_CANCELAMENTO;
            }
            set
            {
                ReportPropertyChanging("XML_CF_CANCELAMENTO");
                // This follows the same pattern as XML_CF_AUTORIZACAO. It is independent of it, so
                // either text can be set without the other.
                _XML_CF_CANCELAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("XML_CF_CANCELAMENTO");
            }
        }
        private string _XML_CF_CANCELAMENTO;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string URL_DANFE
        {
            get
            {
                return _URL_DANFE;
            }
            set
            {
                ReportPropertyChanging("URL_DANFE");
                // The string is kept exactly as assigned; nothing checks its format.
                _URL_DANFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("URL_DANFE");
            }
        }
        private string _URL_DANFE;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string URL_DANFE_CANC
        {
            get
            {
                return _URL_DANFE_CANC;
            }
            set
            {
                ReportPropertyChanging("URL_DANFE_CANC");
                // This is separate from URL_DANFE, so setting one never changes the other.
                _URL_DANFE_CANC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("URL_DANFE_CANC");
            }
        }
        private string _URL_DANFE_CANC;
    
        /// <summary>
        /// No Metadoc available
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
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // This is the Nullable<DateTime> overload, which passes null through. Assigning
                // null clears the date, and the entity then holds no value for it.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        #endregion
    }

    #endregion

    
}
