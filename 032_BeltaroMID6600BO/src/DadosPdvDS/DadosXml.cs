/*
 * Carries one XML payload together with flags, identifiers and status strings, in a form that
 * XmlSerializer, DataContractSerializer and the classic [Serializable] formatters can all handle
 * without custom code. Each member is a plain property over a private field, with no validation or
 * side effects, so whatever a caller sets is exactly what gets serialized and read back. The shape
 * on the wire comes from the attributes, not the code: each DataMember name is fixed, and the Xml
 * attributes decide whether a value becomes an XML attribute or a child element.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    #region DadosXml

    /// <summary>
    /// Serializable makes field-walking formatters store the private fields under their own names,
    /// so renaming a backing field changes that stored form even if the property keeps its name.
    /// DataContractSerializer follows DataContractAttribute instead. With IsReference = false it
    /// writes no object ids, so an instance reached twice is written twice and a cycle fails rather
    /// than being preserved.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "DadosXml")]
    public class DadosXml
    {
        /// <summary>
        /// The backing fields start as null, false or zero, and nothing here sets other defaults,
        /// so an object created with new and sent unchanged carries those values.
        /// </summary>
        private string _xml;

        /// <summary>
        /// A nullable field has a third state, not set, besides true and false, so a reader must
        /// handle null rather than treat it as false.
        /// </summary>
        private System.Nullable<bool> _GeraDanfe;

        private System.Nullable<bool> _DevolveXml;

        /// <summary>
        /// A plain int with no range check, so any value set, negatives included, is stored and
        /// serialized unchanged.
        /// </summary>
        private int _tpDanfe;

        private System.Nullable<bool> _GeraDanfeHTML;

        private string _Dados_Computador_Origem;

        private string _xmlDistribuicao_SAT;

        private string _numeroCaixa;

        private string _xURLDanfe_SAT;

        private string _DataHoraAutorizacao_SAT;

        private string _Status_SAT;

        private string _Descricao_Status_SAT;

        /// <summary>
        /// Stored as a byte, so only 0 to 255 fit. A larger number in incoming XML fails to parse
        /// during deserialization instead of being truncated.
        /// </summary>
        private byte _tpAmb;

        private string _Email_SAT;

        private string _codigoTesteFimAFim;

        /// <summary>
        /// A plain bool, unlike the three nullable flags, so it cannot express unknown and reads
        /// false until set.
        /// </summary>
        private bool _XmlAssinado;

        /// <summary>
        /// Key marks this property as the identifying member for tooling that reads
        /// DataAnnotations. XmlAttribute puts the whole payload into one attribute value, and
        /// XmlSerializer escapes characters such as &lt; and &amp; there instead of nesting them as
        /// elements.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Key()]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue=true)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "xml", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="natOp", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string xml
        {
            // Returns the string as stored, with no parsing or checking of the XML content.
            get { return this._xml; }
            set { this._xml = value; }
        }

        /// <summary>
        /// These Nullable&lt;bool&gt; members use XmlElement because XmlSerializer cannot write a
        /// Nullable value as an attribute. Switching to XmlAttribute would make creating a
        /// serializer for this type throw. A null value is written as an element marked
        /// xsi:nil="true".
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "GeraDanfe", EmitDefaultValue = true)]
        public System.Nullable<bool> GeraDanfe
        {
            get { return this._GeraDanfe; }
            set { this._GeraDanfe = value; }
        }

        /// <summary>
        /// Handled like GeraDanfe. Because EmitDefaultValue = true, DataContractSerializer also
        /// writes a null here instead of leaving the member out.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "DevolveXml", EmitDefaultValue = true)]
        public System.Nullable<bool> DevolveXml
        {
            get { return this._DevolveXml; }
            set { this._DevolveXml = value; }
        }

        /// <summary>
        /// Written as an attribute. Since int is not nullable, XmlSerializer always writes it, and
        /// input without the attribute leaves the default of 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "tpDanfe", EmitDefaultValue = true)]
        public int tpDanfe
        {
            get { return this._tpDanfe; }
            set { this._tpDanfe = value; }
        }

        /// <summary>
        /// Follows the same nullable element pattern as GeraDanfe, so a null value round-trips as
        /// null rather than as false.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "GeraDanfeHTML", EmitDefaultValue = true)]
        public System.Nullable<bool> GeraDanfeHTML
        {
            get { return this._GeraDanfeHTML; }
            set { this._GeraDanfeHTML = value; }
        }

        /// <summary>
        /// XmlSerializer leaves out a string attribute like this one when it is null, so null and
        /// absent look the same after a round trip. An empty string is written as an empty
        /// attribute and comes back empty.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Dados_Computador_Origem", EmitDefaultValue = true)]
        public string Dados_Computador_Origem
        {
            get { return this._Dados_Computador_Origem; }
            set { this._Dados_Computador_Origem = value; }
        }

        /// <summary>
        /// Holds a second XML text beside xml and is escaped the same way as an attribute. Nothing
        /// here links the two, so either can be set without the other.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "xmlDistribuicao_SAT", EmitDefaultValue = true)]
        public string xmlDistribuicao_SAT
        {
            get { return this._xmlDistribuicao_SAT; }
            set { this._xmlDistribuicao_SAT = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "numeroCaixa", EmitDefaultValue = true)]
        public string numeroCaixa
        {
            get { return this._numeroCaixa; }
            set { this._numeroCaixa = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "xURLDanfe_SAT", EmitDefaultValue = true)]
        public string xURLDanfe_SAT
        {
            get { return this._xURLDanfe_SAT; }
            set { this._xURLDanfe_SAT = value; }
        }

        /// <summary>
        /// Kept as text rather than DateTime, so serialization does no date parsing or time zone
        /// conversion, and the format is whatever the caller supplied.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "DataHoraAutorizacao_SAT", EmitDefaultValue = true)]
        public string DataHoraAutorizacao_SAT
        {
            get { return this._DataHoraAutorizacao_SAT; }
            set { this._DataHoraAutorizacao_SAT = value; }
        }

        /// <summary>
        /// Stored as a string, so no numeric check is applied to the status value here.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Status_SAT", EmitDefaultValue = true)]
        public string Status_SAT
        {
            get { return this._Status_SAT; }
            set { this._Status_SAT = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Descricao_Status_SAT", EmitDefaultValue = true)]
        public string Descricao_Status_SAT
        {
            get { return this._Descricao_Status_SAT; }
            set { this._Descricao_Status_SAT = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "tpAmb", EmitDefaultValue = true)]
        public byte tpAmb
        {
            // Returns the raw byte. XmlSerializer writes it as a decimal attribute, so 1 appears
            // as tpAmb="1".
            get { return this._tpAmb; }
            set { this._tpAmb = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Email_SAT", EmitDefaultValue = true)]
        public string Email_SAT
        {
            get { return this._Email_SAT; }
            set { this._Email_SAT = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "codigoTesteFimAFim", EmitDefaultValue = true)]
        public string codigoTesteFimAFim
        {
            get { return this._codigoTesteFimAFim; }
            set { this._codigoTesteFimAFim = value; }
        }

        /// <summary>
        /// Because EmitDefaultValue is true, DataContractSerializer still writes false. A payload
        /// without this member also deserializes to false.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "XmlAssinado", EmitDefaultValue = true)]
        public bool XmlAssinado
        {
            get { return this._XmlAssinado; }
            // Only stores the flag. It does not sign or inspect the xml property, so this value
            // and the actual content of xml are set independently.
            set { this._XmlAssinado = value; }
        }
    }

    #endregion //DadosXml

}
