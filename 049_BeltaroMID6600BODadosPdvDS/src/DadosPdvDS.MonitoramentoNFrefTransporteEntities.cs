/*
 * Declares plain serializable data carriers and no logic beyond property get/set. Monitoramento
 * holds fourteen integer counters. NFref holds two string keys plus three sequences of refECF,
 * refNF and refNFP records. refNF, refNFP, refECF, DadosVeicTransp and reboque are flat records
 * made only of strings. The only behaviour is in NFref's list getters, which create and keep an
 * empty List on the first read of a null field. Every scalar property carries a DataMember with a
 * fixed wire name and an XML attribute mapping, there is no required call order, and instances
 * share no state.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using System.Data.Objects;

    /// <summary>
    /// Holds counters that callers assign and computes nothing itself. Names pair base counts with
    /// matching ...Alerta counts and add per-day totals, but no relation between any two counters
    /// is checked here. IsReference=false makes DataContractSerializer write each instance as a
    /// plain tree with no object ids. [Serializable] also lets field-based formatters serialize the
    /// private backing fields directly.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="Monitoramento")]
    public class Monitoramento
    {
        /// <summary>
        /// Backing fields start at 0, so a new instance reports zero for every counter until it is
        /// set, and an unset counter cannot be told apart from a real zero.
        /// </summary>
        private int _certificadosExpirados;
        private int _aguardandoContingencia;
        private int _aguardandoContingenciaAlerta;
        private int _aguardandoRetornoContingencia;
        private int _aguardandoRetornoContingenciaAlerta;
        private int _processoIncompleto;
        private int _processoIncompletoAlerta;
        private int _emailPendente;
        private int _emailPendenteAlerta;
        private int _autorizadasDia;
        private int _rejeicoesDia;
        private int _AguardandoConciliacaoEPEC;
        private int _inutilizadasDia;
        private int _canceladasDia;
        
        /// <summary>
        /// Every counter carries the same four attributes. XmlAttribute writes the int as an XML
        /// attribute under XmlSerializer. DataMember with EmitDefaultValue=true makes
        /// DataContractSerializer write the value even when it is 0. Display and Editable expose it
        /// to UI field generation as editable, with empty label strings and Order 0. Because all
        /// fourteen share Order 0, no display order among them is expressed here. Example: an
        /// instance with only autorizadasDia = 5 still serializes all fourteen members, thirteen of
        /// them as 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="certificadosExpirados")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int certificadosExpirados
        {
            get
            {
                return this._certificadosExpirados;
            }
            // There is no range check, so negative values, int.MinValue and int.MaxValue are
            // stored unchanged. The class never increments anything, so overflow can only arise in
            // code that computes the value before assigning it.
            set
            {
                this._certificadosExpirados = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="aguardandoContingencia")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int aguardandoContingencia
        {
            get
            {
                return this._aguardandoContingencia;
            }
            set
            {
                this._aguardandoContingencia = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="aguardandoContingenciaAlerta")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int aguardandoContingenciaAlerta
        {
            get
            {
                return this._aguardandoContingenciaAlerta;
            }
            set
            {
                this._aguardandoContingenciaAlerta = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="aguardandoRetornoContingencia")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int aguardandoRetornoContingencia
        {
            get
            {
                return this._aguardandoRetornoContingencia;
            }
            set
            {
                this._aguardandoRetornoContingencia = value;
            }
        }
        
        /// <summary>
        /// Tied to aguardandoRetornoContingencia by name only. The two are independent fields, and
        /// setting one leaves the other unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="aguardandoRetornoContingenciaAlerta")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int aguardandoRetornoContingenciaAlerta
        {
            get
            {
                return this._aguardandoRetornoContingenciaAlerta;
            }
            set
            {
                this._aguardandoRetornoContingenciaAlerta = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="processoIncompleto")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int processoIncompleto
        {
            get
            {
                return this._processoIncompleto;
            }
            set
            {
                this._processoIncompleto = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="processoIncompletoAlerta")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int processoIncompletoAlerta
        {
            get
            {
                return this._processoIncompletoAlerta;
            }
            set
            {
                this._processoIncompletoAlerta = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="emailPendente")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int emailPendente
        {
            get
            {
                return this._emailPendente;
            }
            set
            {
                this._emailPendente = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="emailPendenteAlerta")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int emailPendenteAlerta
        {
            get
            {
                return this._emailPendenteAlerta;
            }
            set
            {
                this._emailPendenteAlerta = value;
            }
        }
        
        /// <summary>
        /// The ...Dia counters are stored like the others. Nothing in this class ties them to a
        /// date or resets them, so an instance holds whatever was last assigned.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="autorizadasDia")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int autorizadasDia
        {
            get
            {
                return this._autorizadasDia;
            }
            set
            {
                this._autorizadasDia = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="rejeicoesDia")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int rejeicoesDia
        {
            get
            {
                return this._rejeicoesDia;
            }
            set
            {
                this._rejeicoesDia = value;
            }
        }
        
        /// <summary>
        /// The capital A differs from the neighbouring members, and the DataMember Name repeats
        /// that exact casing. That Name string, not the C# property name, is what appears in
        /// DataContract output, so editing it changes the serialized member name.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="AguardandoConciliacaoEPEC")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int AguardandoConciliacaoEPEC
        {
            get
            {
                return this._AguardandoConciliacaoEPEC;
            }
            set
            {
                this._AguardandoConciliacaoEPEC = value;
            }
        }

        /// <summary>
        /// From here on, attribute arguments are written with spaces around '=', which changes
        /// nothing. inutilizadasDia and canceladasDia follow the same serialization and display
        /// rules as the counters above.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, Name = "inutilizadasDia")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int inutilizadasDia
        {
            get
            {
                return this._inutilizadasDia;
            }
            set
            {
                this._inutilizadasDia = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, Name = "canceladasDia")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int canceladasDia
        {
            get
            {
                return this._canceladasDia;
            }
            set
            {
                this._canceladasDia = value;
            }
        }
    }
        
    /// <summary>
    /// Groups two single string keys with three sequences of structured records (refECF, refNF,
    /// refNFP). The publication view attribute sets IsUpdatable=false and names
    /// NFref.EntityUniqueKey in PrimaryKeys. Attributes have no effect inside the class itself;
    /// only code that reflects on them reads these values.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="NFref")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="", IsUpdatable=false, PrimaryKeys="NFref.EntityUniqueKey")]
    public class NFref
    {
        /// <summary>
        /// Plain string keys with no format check. They are null until assigned, and any length or
        /// content is accepted.
        /// </summary>
        private string _refNFe;
        private string _refCTe;
        /// <summary>
        /// The three list fields start null and are filled lazily by their getters. Because they
        /// are typed IEnumerable, an assigned sequence is kept by reference. If that sequence is a
        /// deferred LINQ query, it is re-run each time the property is enumerated.
        /// </summary>
        private System.Collections.Generic.IEnumerable<refECF> _refECFList;
        private System.Collections.Generic.IEnumerable<refNF> _refNFList;
        private System.Collections.Generic.IEnumerable<refNFP> _refNFPList;
        
        /// <summary>
        /// Unlike the list properties, the two string keys also map to XML attributes. Under
        /// XmlSerializer, a null string attribute is left out rather than written as empty.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="refNFe")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string refNFe
        {
            get
            {
                return this._refNFe;
            }
            set
            {
                this._refNFe = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="refCTe")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string refCTe
        {
            get
            {
                return this._refCTe;
            }
            set
            {
                this._refCTe = value;
            }
        }
        
        /// <summary>
        /// The lists carry only DataMember and no XML attribute mapping, because a sequence of
        /// structured records cannot be an XML attribute value. EmitDefaultValue has nothing to
        /// suppress here, since the getter never returns null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="refECFList")]
        public System.Collections.Generic.IEnumerable<refECF> refECFList
        {
            get
            {
                // Lazy creation means a read never yields null, so a serializer or caller reading
                // a fresh NFref gets an empty List<refECF>. Example: on a new instance, two reads
                // return the same empty list object. After refECFList = null, the next read
                // creates a new empty list, so a reference taken before the null assignment now
                // points at a different object.
                if ((this._refECFList == null))
                {
                    // The created object is a List<T> exposed as IEnumerable<T>. Adding items
                    // means casting back to List<T>, which only works while the stored object
                    // really is a List, or assigning a new sequence through the setter.
                    this._refECFList = new System.Collections.Generic.List<refECF>();
                }
                return this._refECFList;
            }
            // Accepts null without complaint. Null becomes an empty list only on the next read, so
            // the field can hold null between a set and a get.
            set
            {
                this._refECFList = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="refNFList")]
        public System.Collections.Generic.IEnumerable<refNF> refNFList
        {
            // Same lazy rule as refECFList: the first read of a null field creates and keeps an
            // empty List<refNF>.
            get
            {
                if ((this._refNFList == null))
                {
                    this._refNFList = new System.Collections.Generic.List<refNF>();
                }
                return this._refNFList;
            }
            set
            {
                this._refNFList = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="refNFPList")]
        public System.Collections.Generic.IEnumerable<refNFP> refNFPList
        {
            get
            {
                // Same lazy rule for refNFP. The three lists are independent, so reading or
                // filling one never creates or changes the others.
                if ((this._refNFPList == null))
                {
                    this._refNFPList = new System.Collections.Generic.List<refNFP>();
                }
                return this._refNFPList;
            }
            set
            {
                this._refNFPList = value;
            }
        }

        
    }
    
    
    /// <summary>
    /// Record type of the items held in NFref.refNFList, made of six strings: cUF, AAMM, CNPJ, mod,
    /// serie and nNF. Because all are strings, values keep leading zeros exactly as given and are
    /// never parsed or validated here. It has the same publication view settings as NFref:
    /// IsUpdatable=false and a PrimaryKeys string naming refNF.EntityUniqueKey.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="refNF")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="", IsUpdatable=false, PrimaryKeys="refNF.EntityUniqueKey")]
    public class refNF
    {
        
        /// <summary>
        /// Every field defaults to null. With no constructor, an instance built with new has all
        /// six unset until each is assigned.
        /// </summary>
        private string _cUF;
        
        private string _AAMM;
        
        private string _CNPJ;
        
        private string _mod;
        
        private string _serie;
        
        private string _nNF;
        
        /// <summary>
        /// Each refNF property carries the same attribute set. That set is an XML attribute
        /// mapping, and a DataMember whose wire name equals the property name. It also has editable
        /// display metadata, and a publication field attribute with empty EdmKey and LookUpInfo and
        /// IsSuggestion=false. XmlAttributeAttribute here and XmlAttribute in the classes above are
        /// the same attribute, written in full or short form.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="cUF")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string cUF
        {
            get
            {
                return this._cUF;
            }
            set
            {
                this._cUF = value;
            }
        }
        
        /// <summary>
        /// Kept as an opaque string. Nothing here splits or checks it, so any text, including an
        /// empty string, is stored and serialized unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="AAMM")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string AAMM
        {
            get
            {
                return this._AAMM;
            }
            set
            {
                this._AAMM = value;
            }
        }
        
        /// <summary>
        /// Stored as a string, so any formatting characters or leading zeros a caller supplies are
        /// kept as given.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CNPJ")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="mod")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string mod
        {
            get
            {
                return this._mod;
            }
            set
            {
                this._mod = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="serie")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string serie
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
        /// Kept as a string, so any comparison callers make on it is textual: "001" and "1" are
        /// different values.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="nNF")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string nNF
        {
            get
            {
                return this._nNF;
            }
            set
            {
                this._nNF = value;
            }
        }

        
    }
    
    /// <summary>
    /// Record type of the items held in NFref.refNFPList. It repeats refNF's six fields and adds
    /// CPF and IE, for eight strings in all. CNPJ and CPF sit side by side, and nothing here
    /// requires one or forbids both, so callers decide which to fill.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="refNFP")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="", IsUpdatable=false, PrimaryKeys="refNFP.EntityUniqueKey")]
    public class refNFP
    {
        
        private string _cUF;
        
        private string _AAMM;
        
        private string _CNPJ;
        
        /// <summary>
        /// CPF and IE are the two fields refNFP has beyond refNF. Like the rest, they start null
        /// and take any string.
        /// </summary>
        private string _CPF;
        
        private string _IE;
        
        private string _mod;
        
        private string _serie;
        
        private string _nNF;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="cUF")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string cUF
        {
            get
            {
                return this._cUF;
            }
            set
            {
                this._cUF = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="AAMM")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string AAMM
        {
            get
            {
                return this._AAMM;
            }
            set
            {
                this._AAMM = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CNPJ")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CPF")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string CPF
        {
            get
            {
                return this._CPF;
            }
            set
            {
                this._CPF = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IE")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string IE
        {
            get
            {
                return this._IE;
            }
            set
            {
                this._IE = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="mod")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string mod
        {
            get
            {
                return this._mod;
            }
            set
            {
                this._mod = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="serie")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string serie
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="nNF")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string nNF
        {
            get
            {
                return this._nNF;
            }
            set
            {
                this._nNF = value;
            }
        }

        
    }

    /// <summary>
    /// Record type of the items held in NFref.refECFList, with three string fields (mod, nECF,
    /// nCOO) and the same publication view settings as the other record types. Its mod shares the
    /// wire name "mod" with refNF and refNFP, but each is a separate field in a separate contract,
    /// so setting one never touches the others.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="refECF")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="", IsUpdatable=false, PrimaryKeys="refECF.EntityUniqueKey")]
    public class refECF
    {
        
        private string _mod;
        
        private string _nECF;
        
        private string _nCOO;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="mod")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string mod
        {
            get
            {
                return this._mod;
            }
            set
            {
                this._mod = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="nECF")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string nECF
        {
            get
            {
                return this._nECF;
            }
            set
            {
                this._nECF = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="nCOO")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string nCOO
        {
            get
            {
                return this._nCOO;
            }
            set
            {
                this._nCOO = value;
            }
        }

        
    }
    
    /// <summary>
    /// Standalone record of placa, UF and RNTC strings, not held by any other type declared here.
    /// It has the same three fields, attributes and wire member names as reboque, differing only in
    /// class name and DataContract Name. The two are therefore distinct contracts, and an instance
    /// of one cannot be assigned where the other is expected.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="DadosVeicTransp")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="", IsUpdatable=false, PrimaryKeys="DadosVeicTransp.EntityUniqueKey")]
    public class DadosVeicTransp
    {
        
        /// <summary>
        /// All three fields start null and accept any text; no format is checked on any of them.
        /// </summary>
        private string _placa;
        
        private string _UF;
        
        private string _RNTC;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="placa")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string placa
        {
            get
            {
                return this._placa;
            }
            set
            {
                this._placa = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="UF")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string UF
        {
            get
            {
                return this._UF;
            }
            set
            {
                this._UF = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="RNTC")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string RNTC
        {
            get
            {
                return this._RNTC;
            }
            set
            {
                this._RNTC = value;
            }
        }
    }
    
    /// <summary>
    /// Same shape as DadosVeicTransp, but kept as its own contract named reboque. A change to the
    /// fields or wire names of one is not carried to the other, so edits meant for both must be
    /// made in both classes.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="reboque")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="", IsUpdatable=false, PrimaryKeys="reboque.EntityUniqueKey")]
    public class reboque
    {
        
        private string _placa;
        
        private string _UF;
        
        private string _RNTC;
        
        /// <summary>
        /// The attribute set matches DadosVeicTransp.placa exactly. Under DataContractSerializer
        /// the member name comes from the Name argument, so renaming the C# property alone leaves
        /// the serialized form unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="placa")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string placa
        {
            get
            {
                return this._placa;
            }
            set
            {
                this._placa = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="UF")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string UF
        {
            get
            {
                return this._UF;
            }
            set
            {
                this._UF = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="RNTC")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string RNTC
        {
            get
            {
                return this._RNTC;
            }
            set
            {
                // Like every setter in these classes, this stores the value as given, with no
                // trimming, validation or change notification.
                this._RNTC = value;
            }
        }

        
    }
}
