/*
 * Maps one Entity Framework entity of the PriviNia9531EDM model onto a trackable, serializable
 * class keyed by an int ID. It holds four required values (CODIGO_FILIAL, XML_FILE,
 * DATA_RECEBIMENTO, PROCESSADO) and a set of optional string, date and integer columns, with no
 * navigation properties. Every setter reports the edit to the change tracker through the
 * ReportPropertyChanging/ReportPropertyChanged pair. StructuralObject.SetValidValue rejects null
 * where the attribute says IsNullable=false. CreateLORSANEX_XML_COMPRAS_LP is the one shown path
 * that sets all five non-nullable values in one call.
 */
namespace Beltaro.POS9531.EDM {
using System;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LORSANEX_XML_COMPRAS_LP")]
    public class LORSANEX_XML_COMPRAS_LP : EntityObject {
        /// <summary>
        /// Create a new LORSANEX_XML_COMPRAS_LP object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="xML_FILE">Initial value of the XML_FILE property.</param>
        /// <param name="dATA_RECEBIMENTO">Initial value of the DATA_RECEBIMENTO property.</param>
        /// <param name="pROCESSADO">Initial value of the PROCESSADO property.</param>
        public static LORSANEX_XML_COMPRAS_LP CreateLORSANEX_XML_COMPRAS_LP(int id, global::System.String cODIGO_FILIAL, global::System.String xML_FILE, global::System.DateTime dATA_RECEBIMENTO, global::System.String pROCESSADO) {
            // The object starts with _ID at 0, null strings and default(DateTime), and each
            // assignment below goes through the property setter. For example, with id = 0 the key
            // setter sees no change and raises no notification, so ID simply stays 0. With id = 12
            // it reports the change and stores 12.
            LORSANEX_XML_COMPRAS_LP lorsaNex_XML_COMPRAS_LP = new LORSANEX_XML_COMPRAS_LP();
            lorsaNex_XML_COMPRAS_LP.ID = id;
            lorsaNex_XML_COMPRAS_LP.CODIGO_FILIAL = cODIGO_FILIAL;
            lorsaNex_XML_COMPRAS_LP.XML_FILE = xML_FILE;
            // DATA_RECEBIMENTO is a non-nullable DateTime. An instance made with new and never
            // assigned here keeps default(DateTime), because the type cannot hold null.
            lorsaNex_XML_COMPRAS_LP.DATA_RECEBIMENTO = dATA_RECEBIMENTO;
            lorsaNex_XML_COMPRAS_LP.PROCESSADO = pROCESSADO;
            return lorsaNex_XML_COMPRAS_LP;
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                // Same-value writes are skipped. If ID is 5, assigning 5 does nothing, while
                // assigning 7 raises Changing, stores 7, then raises Changed. A value type needs
                // no null check, so any int is accepted.
                if ((_ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL {
            get {
                return _CODIGO_FILIAL;
            }
            set {
                this.ReportPropertyChanging("CODIGO_FILIAL");
                // Passing false makes a null CODIGO_FILIAL throw. An empty string is not null and
                // is stored as given.
                this._CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CODIGO_FILIAL");
            }
        }
        private global::System.String _CODIGO_FILIAL;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String XML_FILE {
            get {
                return _XML_FILE;
            }
            set {
                this.ReportPropertyChanging("XML_FILE");
                // Required: null throws. The whole value is kept as one string in memory, with no
                // size or content check here.
                this._XML_FILE = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("XML_FILE");
            }
        }
        private global::System.String _XML_FILE;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_RECEBIMENTO {
            get {
                return _DATA_RECEBIMENTO;
            }
            set {
                this.ReportPropertyChanging("DATA_RECEBIMENTO");
                this._DATA_RECEBIMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_RECEBIMENTO");
            }
        }
        private global::System.DateTime _DATA_RECEBIMENTO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PROCESSADO {
            get {
                return _PROCESSADO;
            }
            set {
                this.ReportPropertyChanging("PROCESSADO");
                // PROCESSADO is a required string rather than a bool. Any non-null value is
                // accepted, and no fixed set of allowed values is enforced here.
                this._PROCESSADO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PROCESSADO");
            }
        }
        private global::System.String _PROCESSADO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PROCESSADO {
            get {
                return _DATA_PROCESSADO;
            }
            set {
                this.ReportPropertyChanging("DATA_PROCESSADO");
                // Nothing in this class keeps DATA_PROCESSADO consistent with PROCESSADO. Each can
                // be set or cleared on its own, so any pairing of the two must be kept by the
                // calling code.
                this._DATA_PROCESSADO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PROCESSADO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PROCESSADO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FILE_NAME {
            get {
                return _FILE_NAME;
            }
            set {
                this.ReportPropertyChanging("FILE_NAME");
                // Optional: null is stored as null. FILE_NAME is not compared with XML_FILE or
                // checked for path characters.
                this._FILE_NAME = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FILE_NAME");
            }
        }
        private global::System.String _FILE_NAME;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CNPJ_LOJA {
            get {
                return _CNPJ_LOJA;
            }
            set {
                this.ReportPropertyChanging("CNPJ_LOJA");
                // Stored as free text with no digit count, punctuation or check-digit validation.
                // The same is true of CNPJ_FORNECEDOR below.
                this._CNPJ_LOJA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CNPJ_LOJA");
            }
        }
        private global::System.String _CNPJ_LOJA;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CNPJ_FORNECEDOR {
            get {
                return _CNPJ_FORNECEDOR;
            }
            set {
                this.ReportPropertyChanging("CNPJ_FORNECEDOR");
                this._CNPJ_FORNECEDOR = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CNPJ_FORNECEDOR");
            }
        }
        private global::System.String _CNPJ_FORNECEDOR;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NUMERONF {
            get {
                return _NUMERONF;
            }
            set {
                this.ReportPropertyChanging("NUMERONF");
                // Because NUMERONF is a string, a value such as "000123" keeps its leading zeros.
                // Code that needs a number must parse it and handle null or non-digit text.
                this._NUMERONF = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NUMERONF");
            }
        }
        private global::System.String _NUMERONF;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SERIENF {
            get {
                return _SERIENF;
            }
            set {
                this.ReportPropertyChanging("SERIENF");
                // Optional string like NUMERONF, so leading zeros are kept. The pair is not
                // checked for uniqueness in this class.
                this._SERIENF = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SERIENF");
            }
        }
        private global::System.String _SERIENF;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CHAVE_NFE {
            get {
                return _CHAVE_NFE;
            }
            set {
                this.ReportPropertyChanging("CHAVE_NFE");
                // Optional, with no length or character check. A CHAVE_NFE of any length is stored
                // as given.
                this._CHAVE_NFE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CHAVE_NFE");
            }
        }
        private global::System.String _CHAVE_NFE;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROTOCOLOCO_NF {
            get {
                return _PROTOCOLOCO_NF;
            }
            set {
                this.ReportPropertyChanging("PROTOCOLOCO_NF");
                // The name string passed to the report calls must match the property name exactly,
                // spelling included, so "PROTOCOLOCO_NF" must stay as written while the property
                // keeps that name.
                this._PROTOCOLOCO_NF = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PROTOCOLOCO_NF");
            }
        }
        private global::System.String _PROTOCOLOCO_NF;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_AUTORIZACAO_NF {
            get {
                return _DATA_AUTORIZACAO_NF;
            }
            set {
                this.ReportPropertyChanging("DATA_AUTORIZACAO_NF");
                // Optional date with no ordering check against DATA_RECEBIMENTO or
                // DATA_PROCESSADO. Any DateTime or null is stored.
                this._DATA_AUTORIZACAO_NF = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_AUTORIZACAO_NF");
            }
        }
        private Nullable<global::System.DateTime> _DATA_AUTORIZACAO_NF;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> GSMDADOS {
            get {
                return _GSMDADOS;
            }
            set {
                this.ReportPropertyChanging("GSMDADOS");
                // Optional int: null means no value, and zero or negative numbers are stored
                // unchanged because SetValidValue on a Nullable<int> applies no range.
                this._GSMDADOS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GSMDADOS");
            }
        }
        /// <summary>
        /// This is the last backing field. Like the others, it is read by its getter and should be
        /// written only through its setter, so the change tracker is notified.
        /// </summary>
        private Nullable<global::System.Int32> _GSMDADOS;

    }
}
