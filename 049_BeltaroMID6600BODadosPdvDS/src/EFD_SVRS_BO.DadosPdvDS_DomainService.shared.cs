/*
 * Defines three serializable data records: a payment entry (type, amount, optional change, card
 * list, cAdmC), a result record made mostly of status, protocol, document and file strings plus a
 * list of RetornoIntegrador, and a record holding a CNPJ, serie, a number range from nNFIni to
 * nNFFin, a justification and optional flags. Each class keeps private backing fields behind
 * properties whose setters only store the value, with no validation or side effects. The
 * exceptions are the two collection getters, which create an empty list on first read when their
 * field is null. Attributes on the properties drive data-contract serialization (every member is
 * emitted, even at its default value), XML serialization as attributes or elements, and
 * DataAnnotations metadata for display, editing and the entity key. Only DadosInutilizacao
 * declares constructors, and through the parameterless one it starts with serie set to 1.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Entidade das informações de formas de pagamento da venda.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="PagNFCe")]
    public class PagNFCe
    {

        /// <summary>
        /// Backing field for tPag, the member marked as the key of PagNFCe; being a byte it holds 0
        /// to 255 and is 0 on a new instance.
        /// </summary>
        private byte _tPag;

        /// <summary>
        /// Backing field for vPag; starts at 0.0 and is written out even at that value, because its
        /// data member emits defaults.
        /// </summary>
        private double _vPag;

        /// <summary>
        /// Nullable so that an absent change amount (null) stays distinct from an explicit 0.0
        /// change.
        /// </summary>
        private System.Nullable<double> _vTroco;

        /// <summary>
        /// Stays null until CardNFCeList is first read or assigned; the getter fills it with an
        /// empty List on demand.
        /// </summary>
        private System.Collections.Generic.IEnumerable<CardNFCe> _CardNFCeList;

        private string _cAdmC;

        /// <summary>
        /// The Key attribute makes tPag the identity of a payment, so a consumer that tracks
        /// DataAnnotations entities by key would see two payments with the same tPag value as one
        /// key; XmlAttribute writes the byte as text on the PagNFCe element, e.g. tPag="3".
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="tPag", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public byte tPag
        {
            get
            {
                return this._tPag;
            }
            set
            {
                
                // Any byte is accepted as is, including 0, which is also the value when nothing
                // was assigned.
                this._tPag = value;
                
                
            }
        }

        /// <summary>
        /// With EmitDefaultValue=true the data-contract serializer writes vPag even when it is 0.0,
        /// so a receiver cannot tell an amount that was never set from a zero amount.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="vPag", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public double vPag
        {
            get
            {
                return this._vPag;
            }
            set
            {
                
                // The setter stores any double, including negative values and NaN; there is no
                // range check here.
                this._vPag = value;
                
                
            }
        }

        /// <summary>
        /// Unlike the other scalar members of PagNFCe, vTroco is mapped to a child XML element
        /// instead of an attribute, and its display name is left blank.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<double> vTroco
        {
            get
            {
                return this._vTroco;
            }
            set
            {
                
                // Assigning null returns the member to its "no change given" state rather than
                // setting it to zero.
                this._vTroco = value;
                
                
            }
        }

        /// <summary>
        /// XmlIgnore keeps the card entries out of the XML form, but the DataMember mark keeps them
        /// in the data-contract form, so only that form carries CardNFCeList.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        public System.Collections.Generic.IEnumerable<CardNFCe> CardNFCeList
        {
            // A read returns the stored sequence, first replacing a null field with a new empty
            // List<CardNFCe>; in single-threaded use callers can enumerate without a null check,
            // and later reads return that same list instance.
            get
            {
                if ((this._CardNFCeList == null))
                {
                    // Because the list is created inside the getter, even a read-only access,
                    // including one made by a serializer writing the object, changes the field
                    // from null to an empty list.
                    this._CardNFCeList = new List<CardNFCe>();
                }
                return this._CardNFCeList;
            }
            // The setter keeps the given sequence by reference, including null; a null assignment
            // lasts only until the next read recreates an empty list. The property type offers no
            // Add, so adding cards means assigning a new sequence.
            set
            {
                
                this._CardNFCeList = value;
            }
        }

        /// <summary>
        /// A string mapped to an XML attribute: when null, the XML serializer leaves the attribute
        /// out, while the data-contract form still emits the member as a nil value because defaults
        /// are emitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código da Credenciadora", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string cAdmC
        {
            get
            {
                return this._cAdmC;
            }
            set
            {
                
                this._cAdmC = value;
                
                
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="RetornoPadrao")]
    public partial class RetornoPadrao
    {

        /// <summary>
        /// Backing field for ID, the key member of RetornoPadrao; like most fields in this class it
        /// is a string that starts as null.
        /// </summary>
        private string _ID;

        private string _chNFe;

        /// <summary>
        /// The timestamp is kept as text rather than DateTime, so its format is whatever the
        /// producer wrote; nothing in this class parses or checks it.
        /// </summary>
        private string _dhRetorno;

        private string _nProt;

        /// <summary>
        /// The status code is kept as text with no conversion or trimming, so "100" and "0100" are
        /// different values here.
        /// </summary>
        private string _cStat;

        private string _xMotivo;

        private string _xUrlDanfe;

        /// <summary>
        /// Raw bytes; the Danfe property returns the same array reference it stores, so changing
        /// the returned array's contents changes this object.
        /// </summary>
        private byte[] _Danfe;

        private string _XmlCompactado;

        private string _nCFe;

        private string _nSerieSAT;

        private byte[] _DanfeHTML;

        private string _mensagemSEFAZ;

        private string _UltimoDocumento;

        private string _CCCC;

        private string _cod;

        /// <summary>
        /// A total held as a string, unlike the double amounts in PagNFCe, so no parsing or numeric
        /// rounding happens on it in this class.
        /// </summary>
        private string _valorTotalCFe;

        private string _numeroSessao;

        private string _xURLDanfeAutorizacao;

        private string _Arquivo_Danfe;

        private string _Arquivo_XML;

        /// <summary>
        /// Nullable, so an unset date reads as null rather than DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _DataAlteracao;

        /// <summary>
        /// Three states: null when unset, plus true and false.
        /// </summary>
        private System.Nullable<bool> _Central_Contingencia;

        private string _IndicaPDVAutorizacao;

        private string _IndicaPDVCancInut;

        private string _IndicaPDVConsulta;

        private string _URL_Consulta;

        /// <summary>
        /// Not nullable, unlike _Central_Contingencia, so an unset value reads as false and cannot
        /// be told apart from an explicit false.
        /// </summary>
        private bool _Consultou_Todos_Servidores;

        private string _tpEvento;

        /// <summary>
        /// Stays null until RetornoIntegradorList is first read or assigned.
        /// </summary>
        private System.Collections.Generic.IEnumerable<RetornoIntegrador> _RetornoIntegradorList;

        /// <summary>
        /// Key marks ID as the identity of a RetornoPadrao for DataAnnotations-aware consumers; the
        /// display name describes it as the message identifier.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Identificador da mensagem", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public string ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                
                this._ID = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Chave da NFe", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string chNFe
        {
            get
            {
                return this._chNFe;
            }
            set
            {
                
                this._chNFe = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data de Recebimento", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string dhRetorno
        {
            get
            {
                return this._dhRetorno;
            }
            set
            {
                
                this._dhRetorno = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Protocolo", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string nProt
        {
            get
            {
                return this._nProt;
            }
            set
            {
                
                this._nProt = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código de Status", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string cStat
        {
            get
            {
                return this._cStat;
            }
            set
            {
                
                this._cStat = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Descrição do status", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string xMotivo
        {
            get
            {
                return this._xMotivo;
            }
            set
            {
                
                this._xMotivo = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="xUrlDanfe", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string xUrlDanfe
        {
            get
            {
                return this._xUrlDanfe;
            }
            set
            {
                
                this._xUrlDanfe = value;
                
                
            }
        }

        /// <summary>
        /// XmlAttribute on a byte array makes the XML serializer write it as base64 text inside the
        /// attribute, so 3 bytes become 4 characters; the data-contract serializer also writes byte
        /// arrays as base64.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public byte[] Danfe
        {
            get
            {
                return this._Danfe;
            }
            set
            {
                
                // The caller's array is stored without copying, so the caller and this object
                // share it afterwards.
                this._Danfe = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string XmlCompactado
        {
            get
            {
                return this._XmlCompactado;
            }
            set
            {
                
                this._XmlCompactado = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Número CFe", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string nCFe
        {
            get
            {
                return this._nCFe;
            }
            set
            {
                
                this._nCFe = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Número Série SAT", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string nSerieSAT
        {
            get
            {
                return this._nSerieSAT;
            }
            set
            {
                
                this._nSerieSAT = value;
                
                
            }
        }

        /// <summary>
        /// Same mapping as Danfe; base64 grows content by a third, so for example 300 bytes of HTML
        /// become 400 characters of attribute text in each serialized result.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public byte[] DanfeHTML
        {
            get
            {
                return this._DanfeHTML;
            }
            set
            {
                
                // Shares the caller's array reference in the same way as the Danfe setter.
                this._DanfeHTML = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Aviso retornado pela Sefaz", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string mensagemSEFAZ
        {
            get
            {
                return this._mensagemSEFAZ;
            }
            set
            {
                
                this._mensagemSEFAZ = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string UltimoDocumento
        {
            get
            {
                return this._UltimoDocumento;
            }
            set
            {
                
                this._UltimoDocumento = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string CCCC
        {
            get
            {
                return this._CCCC;
            }
            set
            {
                
                this._CCCC = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string cod
        {
            get
            {
                return this._cod;
            }
            set
            {
                
                this._cod = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string valorTotalCFe
        {
            get
            {
                return this._valorTotalCFe;
            }
            set
            {
                
                this._valorTotalCFe = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string numeroSessao
        {
            get
            {
                return this._numeroSessao;
            }
            set
            {
                
                this._numeroSessao = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string xURLDanfeAutorizacao
        {
            get
            {
                return this._xURLDanfeAutorizacao;
            }
            set
            {
                
                this._xURLDanfeAutorizacao = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string Arquivo_Danfe
        {
            get
            {
                return this._Arquivo_Danfe;
            }
            set
            {
                
                this._Arquivo_Danfe = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string Arquivo_XML
        {
            get
            {
                return this._Arquivo_XML;
            }
            set
            {
                
                this._Arquivo_XML = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<System.DateTime> DataAlteracao
        {
            get
            {
                return this._DataAlteracao;
            }
            set
            {
                
                this._DataAlteracao = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<bool> Central_Contingencia
        {
            get
            {
                return this._Central_Contingencia;
            }
            set
            {
                
                this._Central_Contingencia = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string IndicaPDVAutorizacao
        {
            get
            {
                return this._IndicaPDVAutorizacao;
            }
            set
            {
                
                this._IndicaPDVAutorizacao = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string IndicaPDVCancInut
        {
            get
            {
                return this._IndicaPDVCancInut;
            }
            set
            {
                
                this._IndicaPDVCancInut = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string IndicaPDVConsulta
        {
            get
            {
                return this._IndicaPDVConsulta;
            }
            set
            {
                
                this._IndicaPDVConsulta = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string URL_Consulta
        {
            get
            {
                return this._URL_Consulta;
            }
            set
            {
                
                this._URL_Consulta = value;
                
                
            }
        }

        /// <summary>
        /// Because EmitDefaultValue is true, a false value is written explicitly rather than
        /// omitted from the data-contract output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public bool Consultou_Todos_Servidores
        {
            get
            {
                return this._Consultou_Todos_Servidores;
            }
            set
            {
                
                this._Consultou_Todos_Servidores = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string tpEvento
        {
            get
            {
                return this._tpEvento;
            }
            set
            {
                
                this._tpEvento = value;
                
                
            }
        }

        /// <summary>
        /// Unlike CardNFCeList, this collection carries only the data-member mark and no XML
        /// mapping attribute.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        public System.Collections.Generic.IEnumerable<RetornoIntegrador> RetornoIntegradorList
        {
            get
            {
                // Same lazy pattern as CardNFCeList: a null field becomes a new empty
                // List<RetornoIntegrador> on read and is kept for later reads.
                if ((this._RetornoIntegradorList == null))
                {
                    this._RetornoIntegradorList = new List<RetornoIntegrador>();
                }
                return this._RetornoIntegradorList;
            }
            set
            {
                
                // The given sequence reference is stored as is; if it is a deferred sequence such
                // as a LINQ query, each enumeration of the property runs that query again.
                this._RetornoIntegradorList = value;
            }
        }
    }
    
    /// <summary>
    /// Holds a numbered range from nNFIni to nNFFin with serie, ano, CNPJ, a justification and
    /// optional flags, keyed by CNPJ; the constructors set only serie.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="DadosInutilizacao")]
    public class DadosInutilizacao
    {

        private string _CNPJ;

        /// <summary>
        /// Starts at the field default of 0 and becomes 1 when the instance is built through the
        /// parameterless constructor or with setDefaults true.
        /// </summary>
        private int _serie;

        /// <summary>
        /// 64-bit, as is _nNFFin, so range ends above int.MaxValue (2147483647) fit; no ordering is
        /// enforced between the two, so a range entered as 10 to 5 is stored exactly as given.
        /// </summary>
        private long _nNFIni;

        private long _nNFFin;

        private string _xJust;

        /// <summary>
        /// A plain int with no range check; it is 0 until assigned.
        /// </summary>
        private int _ano;

        private string _versao;

        /// <summary>
        /// A byte starting at 0; neither constructor assigns it, since only serie receives a
        /// default.
        /// </summary>
        private byte _tpAmb;

        private string _Dados_Computador_Origem;

        /// <summary>
        /// This field and the other nullable flags (_Inutilizar_Sequencial, _DevolveXml,
        /// _Controle_Retorno_PDV) have three states, with null meaning not supplied; the
        /// constructors leave each of them null.
        /// </summary>
        private System.Nullable<bool> _permiteInutilizarContingencia;

        private System.Nullable<bool> _Inutilizar_Sequencial;

        private string _codigoTesteFimAFim;

        private System.Nullable<bool> _DevolveXml;

        private System.Nullable<bool> _Controle_Retorno_PDV;

        /// <summary>
        /// Chains to the bool constructor with true, so new DadosInutilizacao() yields serie == 1.
        /// The XML serializer creates instances through this constructor; the data-contract
        /// serializer does not run constructors, so there serie comes from the payload, where it is
        /// present because defaults are emitted.
        /// </summary>
        public DadosInutilizacao() : this(true)
        {
        }

        /// <summary>
        /// Passing false skips the default, so serie stays at 0; passing true gives serie 1. No
        /// other member is assigned either way.
        /// </summary>
        public DadosInutilizacao(bool setDefaults)
        {
            if (setDefaults)
            {
                // Goes through the property setter rather than the field; since the setter only
                // stores the value, the outcome is the same as assigning _serie directly.
                this.serie = 1;
            }
        }

        /// <summary>
        /// CNPJ is the key of DadosInutilizacao, so where DataAnnotations keys are used, two
        /// records for the same CNPJ but different ranges or series share one key value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="CNPJ", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public string CNPJ
        {
            get
            {
                return this._CNPJ;
            }
            set
            {
                
                this._CNPJ = value;
                
                
            }
        }

        /// <summary>
        /// As a value-type XML attribute, serie is written on every XML serialization; a record
        /// built with the parameterless constructor and never changed sends serie="1".
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="serie", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int serie
        {
            get
            {
                return this._serie;
            }
            set
            {
                
                this._serie = value;
                
                
            }
        }

        /// <summary>
        /// Written as an XML attribute holding the number as text, e.g. nNFIni="15"; the same
        /// mapping applies to nNFFin below.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="nNFIni", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public long nNFIni
        {
            get
            {
                return this._nNFIni;
            }
            set
            {
                
                this._nNFIni = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="nNFFin", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public long nNFFin
        {
            get
            {
                return this._nNFFin;
            }
            set
            {
                
                this._nNFFin = value;
                
                
            }
        }

        /// <summary>
        /// A null justification is left out of the XML attributes; its length and content are not
        /// checked in this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="xJust", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string xJust
        {
            get
            {
                return this._xJust;
            }
            set
            {
                
                this._xJust = value;
                
                
            }
        }

        /// <summary>
        /// Kept as a plain int with no link to DataAlteracao or any clock; a value of 0 means it
        /// was never assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ano", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int ano
        {
            get
            {
                return this._ano;
            }
            set
            {
                
                this._ano = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string versao
        {
            get
            {
                return this._versao;
            }
            set
            {
                
                this._versao = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public byte tpAmb
        {
            get
            {
                return this._tpAmb;
            }
            set
            {
                
                this._tpAmb = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string Dados_Computador_Origem
        {
            get
            {
                return this._Dados_Computador_Origem;
            }
            set
            {
                
                this._Dados_Computador_Origem = value;
                
                
            }
        }

        /// <summary>
        /// This flag, Inutilizar_Sequencial, DevolveXml and Controle_Retorno_PDV are mapped to XML
        /// elements rather than attributes, unlike the other scalar members of this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<bool> permiteInutilizarContingencia
        {
            get
            {
                return this._permiteInutilizarContingencia;
            }
            set
            {
                
                this._permiteInutilizarContingencia = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<bool> Inutilizar_Sequencial
        {
            get
            {
                return this._Inutilizar_Sequencial;
            }
            set
            {
                
                this._Inutilizar_Sequencial = value;
                
                
            }
        }

        /// <summary>
        /// A string attribute that is null until set; neither constructor fills it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string codigoTesteFimAFim
        {
            get
            {
                return this._codigoTesteFimAFim;
            }
            set
            {
                
                this._codigoTesteFimAFim = value;
                
                
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<bool> DevolveXml
        {
            get
            {
                return this._DevolveXml;
            }
            set
            {
                
                this._DevolveXml = value;
                
                
            }
        }

        /// <summary>
        /// Last of the nullable flags; a null value is still emitted by the data-contract
        /// serializer because EmitDefaultValue is true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<bool> Controle_Retorno_PDV
        {
            get
            {
                return this._Controle_Retorno_PDV;
            }
            set
            {
                
                this._Controle_Retorno_PDV = value;
                
                
            }
        }
    }
}
