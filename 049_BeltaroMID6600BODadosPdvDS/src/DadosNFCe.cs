/*
 * Holds one record's values as a plain serializable object: a long run of scalar properties, three
 * properties of other class-named types and ten child collections, with no logic beyond
 * constructor defaults and lazy list creation. Each scalar sits in a private field behind a
 * get/set pair that stores and returns the value unchanged, so nothing is checked or converted on
 * assignment. Every property carries a DataMember whose Name equals its own identifier, which is
 * what a data-contract serializer writes and reads. The non-collection properties also carry
 * XmlAttribute, Display and Editable for XML and UI tooling. The parameterless constructor seeds
 * three properties, and each collection getter replaces a null backing field with an empty List,
 * so collections read back as empty rather than null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Beltaro.Data;
using System.Data.SqlClient;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.MID6600.BO;
using Beltaro.MID6601.BO;
using System.Data.Linq;
using System.Transactions;
using System.Xml;
using Newtonsoft.Json;
using System.Net.Mail;
using System.Xml.Serialization;
using Ionic.Zip;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract(IsReference = false, Name = "DadosNFCe")]
    public partial class DadosNFCe
    {

        /// <summary>
        /// Chains to the flag constructor with true, so new DadosNFCe() starts with the three
        /// seeded values. XmlSerializer builds instances through this parameterless constructor and
        /// so gets those defaults before it applies the payload. The data-contract serializer named
        /// on the class, and binary serialization enabled by Serializable, create instances without
        /// running any constructor, so objects they produce hold 0 and null in those three
        /// properties unless the payload supplies them.
        /// </summary>
        public DadosNFCe()
            : this(true)
        {
        }

        /// <summary>
        /// Passing false skips the seeding and leaves IndPres at 0 and indRatISSQN and indIEDest at
        /// null. That is the same starting state a constructor-skipping deserializer produces, so
        /// both paths can be tested the same way.
        /// </summary>
        public DadosNFCe(bool setDefaults)
        {
            // Only these three properties get a starting value. Every other field keeps its type
            // default until set: null for strings and nullable types, 0 for numbers, and an empty
            // list only when a collection getter is first read.
            if (setDefaults)
            {
                //propriedades com valor padrão 
                this.IndPres = 1;
                // Stored as a literal string, not as an enum or constant. Any code comparing
                // against it must match the exact text and casing used here.
                this.indRatISSQN = "S";
                // No setter in this class reads another property, so the order of these three
                // assignments does not affect the result.
                this.indIEDest = "9";
            }

            
        }
       

        /// <summary>
        /// Backing store for natOp. No length or content limit is enforced, so null, empty and
        /// whitespace-only values all reach serialization unchanged.
        /// </summary>
        private string _natOp;
        /// <summary>
        /// XmlAttribute makes XmlSerializer write this value as an attribute of the DadosNFCe
        /// element rather than as a child element. A null string produces no attribute at all.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "natOp")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "natOp", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string natOp
        {
            get
            {
                // Hands back the stored reference directly. String immutability means a caller
                // cannot alter the value held here through it.
                return this._natOp;
            }
            // Like every setter in this class, it trims nothing, validates nothing and raises no
            // change notification. The class implements no notification interface, so bound UIs do
            // not refresh on their own.
            set
            {

                this._natOp = value;
            }
        }

        /// <summary>
        /// Backing field for serie, an int that starts at 0. Because it is not nullable, an unset
        /// value and an explicit zero cannot be told apart by serializers or by readers of this
        /// object.
        /// </summary>
        private int _serie;
        /// <summary>
        /// Every Display attribute in the class uses Order = 0, so Order provides no ranking among
        /// properties. AutoGenerateField = true asks generators that honour it to include the
        /// field.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "serie", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "serie")]
        [System.Xml.Serialization.XmlAttribute()]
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
        /// A long, so values above 2,147,483,647 fit where an int would overflow. It is the only
        /// property carrying the Key attribute.
        /// </summary>
        private long _nNF;
        /// <summary>
        /// Key makes nNF the sole identity member for data-annotation consumers such as the
        /// domain-service framework imported above. Two instances with equal nNF but different
        /// serie therefore have the same key there.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "nNF", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "nNF")]
        public long nNF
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

        /// <summary>
        /// Held as text rather than DateTime, so no parsing, time-zone handling or format check
        /// happens here. Serializers emit exactly the string the caller assigned.
        /// </summary>
        private string _dhEmi;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "dhEmi")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "dhEmi", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string dhEmi
        {
            get
            {
                return this._dhEmi;
            }
            set
            {

                this._dhEmi = value;
            }
        }

        /// <summary>
        /// A byte field, limited to 0 through 255. Assigning from an int needs an explicit cast,
        /// and an unchecked cast of 300 silently becomes 44.
        /// </summary>
        private byte _tpImp;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "tpImp", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "tpImp")]
        public byte tpImp
        {
            get
            {
                return this._tpImp;
            }
            set
            {

                this._tpImp = value;
            }
        }

        /// <summary>
        /// A non-nullable byte that reads 0 when unset. Compare tipoemissao further down, a byte?
        /// that can also be null; nothing keeps the two in step.
        /// </summary>
        private byte _tpEmis;
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "tpEmis", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "tpEmis")]
        [System.Xml.Serialization.XmlAttribute()]
        public byte tpEmis
        {
            get
            {
                return this._tpEmis;
            }
            set
            {

                this._tpEmis = value;
            }
        }

        /// <summary>
        /// Another byte that defaults to 0. EmitDefaultValue = true on its DataMember means the
        /// data-contract serializer still writes the zero instead of omitting the member.
        /// </summary>
        private byte _finNFe;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "finNFe", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "finNFe")]
        public byte finNFe
        {
            get
            {
                return this._finNFe;
            }
            set
            {

                this._finNFe = value;
            }
        }

        /// <summary>
        /// Kept as a string, so leading zeros and any punctuation are preserved exactly. No digit
        /// count or checksum is verified on assignment.
        /// </summary>
        private string _CNPJ;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "CNPJ", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "CNPJ")]
        [System.Xml.Serialization.XmlAttribute()]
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
        /// Text with the same no-parsing rule as dhEmi. The two values are independent, and nothing
        /// orders them or checks one against the other.
        /// </summary>
        private string _dhCont;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "dhCont")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "dhCont", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string dhCont
        {
            get
            {
                return this._dhCont;
            }
            set
            {

                this._dhCont = value;
            }
        }

        /// <summary>
        /// Free text of any length. An empty string and null are both stored as given, and
        /// XmlSerializer omits the attribute only when the value is null.
        /// </summary>
        private string _xJust;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "xJust")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "xJust", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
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
        /// First of the double amounts, which default to 0.0. The class never sums, rounds or
        /// cross-checks any of them, so each holds whatever the caller computed.
        /// </summary>
        private double _vBC;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "vBC", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vBC")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public double vBC
        {
            get
            {
                return this._vBC;
            }
            set
            {

                this._vBC = value;
            }
        }

        /// <summary>
        /// Independent of vBC: assigning one never updates the other, and no ratio between them is
        /// enforced.
        /// </summary>
        private double _vICMS;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vICMS")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "vICMS", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public double vICMS
        {
            get
            {
                return this._vICMS;
            }
            set
            {

                this._vICMS = value;
            }
        }

        /// <summary>
        /// Not derived from ItemNFCeList. Adding or changing items leaves vProd at its last
        /// assigned value until a caller updates it.
        /// </summary>
        private double _vProd;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vProd")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "vProd", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public double vProd
        {
            get
            {
                return this._vProd;
            }
            set
            {

                this._vProd = value;
            }
        }

        /// <summary>
        /// Non-nullable, so zero and unset look the same. By contrast, vDescIncond, vDescCond and
        /// vDescSubtot further down are double? and can be null.
        /// </summary>
        private double _vDesc;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "vDesc", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vDesc")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public double vDesc
        {
            get
            {
                return this._vDesc;
            }
            set
            {

                this._vDesc = value;
            }
        }

        /// <summary>
        /// Plain double. vOutroRet further down is a separate field, and neither feeds into the
        /// other.
        /// </summary>
        private double _vOutro;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vOutro")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "vOutro", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        public double vOutro
        {
            get
            {
                return this._vOutro;
            }
            set
            {

                this._vOutro = value;
            }
        }

        /// <summary>
        /// Not computed from the other amounts. For example, vProd 100, vDesc 10 and vOutro 5 leave
        /// vNF at whatever was assigned, or 0 if nothing was.
        /// </summary>
        private double _vNF;
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "vNF", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vNF")]
        [System.Xml.Serialization.XmlAttribute()]
        public double vNF
        {
            get
            {
                return this._vNF;
            }
            set
            {

                this._vNF = value;
            }
        }

        /// <summary>
        /// String paired in name with TIPOIDCONS below. The class does not require both to be set
        /// together, nor one to be null when the other is.
        /// </summary>
        private string _IDCONS;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "IDCONS")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "IDCONS", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string IDCONS
        {
            get
            {
                return this._IDCONS;
            }
            set
            {

                this._IDCONS = value;
            }
        }

        /// <summary>
        /// Raw text. Although System.Net.Mail is imported, no address parsing happens here, so a
        /// malformed value is stored and serialized as given.
        /// </summary>
        private string _email;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "email", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "email")]
        public string email
        {
            get
            {
                return this._email;
            }
            set
            {

                this._email = value;
            }
        }

        /// <summary>
        /// Free text with no length cap. infAdFisco near the end is a separate string, and content
        /// in one never appears in the other.
        /// </summary>
        private string _infCpl;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "infCpl")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "infCpl", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string infCpl
        {
            get
            {
                return this._infCpl;
            }
            set
            {

                this._infCpl = value;
            }
        }

        /// <summary>
        /// Typed as string rather than enum, so any text can be assigned, including values no
        /// consumer recognises.
        /// </summary>
        private string _TIPOIDCONS;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "TIPOIDCONS", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "TIPOIDCONS")]
        [System.Xml.Serialization.XmlAttribute()]
        public string TIPOIDCONS
        {
            get
            {
                return this._TIPOIDCONS;
            }
            set
            {

                this._TIPOIDCONS = value;
            }
        }

        /// <summary>
        /// Defaults to 0. vIPIDevol near the end is a distinct double with no link to this one.
        /// </summary>
        private double _vIPI;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "vIPI", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vIPI")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public double vIPI
        {
            get
            {
                return this._vIPI;
            }
            set
            {

                this._vIPI = value;
            }
        }

        /// <summary>
        /// Separate from vPISServ below; the two are never combined or compared.
        /// </summary>
        private double _vPIS;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "vPIS", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vPIS")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public double vPIS
        {
            get
            {
                return this._vPIS;
            }
            set
            {

                this._vPIS = value;
            }
        }

        /// <summary>
        /// Paired in name with vCOFINSServ. Each is read and written on its own, and changing one
        /// leaves the other unchanged.
        /// </summary>
        private double _vCOFINS;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vCOFINS")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "vCOFINS", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        public double vCOFINS
        {
            get
            {
                return this._vCOFINS;
            }
            set
            {

                this._vCOFINS = value;
            }
        }

        /// <summary>
        /// Starts the run vServ, vBCServ, vISS, vPISServ and vCOFINSServ. All five are doubles that
        /// default to 0, and none is derived from another.
        /// </summary>
        private double _vServ;
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "vServ", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vServ")]
        public double vServ
        {
            get
            {
                return this._vServ;
            }
            set
            {

                this._vServ = value;
            }
        }

        /// <summary>
        /// Independent of vBC near the top; a value in one is not mirrored into the other.
        /// </summary>
        private double _vBCServ;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vBCServ")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "vBCServ", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public double vBCServ
        {
            get
            {
                return this._vBCServ;
            }
            set
            {

                this._vBCServ = value;
            }
        }

        /// <summary>
        /// Compare vISSRet further down: that one is double? and can be null, while this one reads
        /// 0 when unset.
        /// </summary>
        private double _vISS;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "vISS", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vISS")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public double vISS
        {
            get
            {
                return this._vISS;
            }
            set
            {

                this._vISS = value;
            }
        }

        /// <summary>
        /// Default 0. It takes part in no calculation in this class.
        /// </summary>
        private double _vPISServ;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "vPISServ", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vPISServ")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public double vPISServ
        {
            get
            {
                return this._vPISServ;
            }
            set
            {

                this._vPISServ = value;
            }
        }

        /// <summary>
        /// Default 0. It is the last of the Serv-suffixed doubles, none of which is totalled here.
        /// </summary>
        private double _vCOFINSServ;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vCOFINSServ")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "vCOFINSServ", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        public double vCOFINSServ
        {
            get
            {
                return this._vCOFINSServ;
            }
            set
            {

                this._vCOFINSServ = value;
            }
        }

        /// <summary>
        /// A single name string. xNome_Transporta further down is a separate field, and assigning
        /// one does not fill the other.
        /// </summary>
        private string _xNome;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "xNome", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "xNome")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string xNome
        {
            get
            {
                return this._xNome;
            }
            set
            {

                this._xNome = value;
            }
        }

        /// <summary>
        /// Starts the Entrega-suffixed group. CNPJEntrega and CPFEntrega are separate strings, and
        /// the class does not stop both from being set at the same time.
        /// </summary>
        private string _CNPJEntrega;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "CNPJEntrega")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "CNPJEntrega", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string CNPJEntrega
        {
            get
            {
                return this._CNPJEntrega;
            }
            set
            {

                this._CNPJEntrega = value;
            }
        }

        /// <summary>
        /// Same rule as CNPJEntrega: no cross-check between the two, and both may be null.
        /// </summary>
        private string _CPFEntrega;
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "CPFEntrega")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "CPFEntrega", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        public string CPFEntrega
        {
            get
            {
                return this._CPFEntrega;
            }
            set
            {

                this._CPFEntrega = value;
            }
        }

        /// <summary>
        /// Independent string in the Entrega group; may be null while other Entrega members are
        /// filled.
        /// </summary>
        private string _xLgrEntrega;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "xLgrEntrega", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "xLgrEntrega")]
        [System.Xml.Serialization.XmlAttribute()]
        public string xLgrEntrega
        {
            get
            {
                return this._xLgrEntrega;
            }
            set
            {

                this._xLgrEntrega = value;
            }
        }

        /// <summary>
        /// A string, not a number, so values containing letters or symbols are accepted unchanged.
        /// </summary>
        private string _nroEntrega;
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "nroEntrega", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "nroEntrega")]
        public string nroEntrega
        {
            get
            {
                return this._nroEntrega;
            }
            set
            {

                this._nroEntrega = value;
            }
        }

        /// <summary>
        /// Optional text in the Entrega group; null and empty are stored as given.
        /// </summary>
        private string _xCplEntrega;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "xCplEntrega", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "xCplEntrega")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string xCplEntrega
        {
            get
            {
                return this._xCplEntrega;
            }
            set
            {

                this._xCplEntrega = value;
            }
        }

        /// <summary>
        /// Plain string in the Entrega group with no length limit enforced here.
        /// </summary>
        private string _xBairroEntrega;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "xBairroEntrega", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "xBairroEntrega")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string xBairroEntrega
        {
            get
            {
                return this._xBairroEntrega;
            }
            set
            {

                this._xBairroEntrega = value;
            }
        }

        /// <summary>
        /// Text counterpart of cMunEntrega below. Nothing checks that the two agree.
        /// </summary>
        private string _xMunEntrega;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "xMunEntrega", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "xMunEntrega")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string xMunEntrega
        {
            get
            {
                return this._xMunEntrega;
            }
            set
            {

                this._xMunEntrega = value;
            }
        }

        /// <summary>
        /// Naming differs across groups: the unsuffixed group uses UF, this group uses xUFEntrega
        /// and the Retirada group uses xUFRetirada. Serialized member names follow each spelling
        /// exactly.
        /// </summary>
        private string _xUFEntrega;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "xUFEntrega")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "xUFEntrega", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        public string xUFEntrega
        {
            get
            {
                return this._xUFEntrega;
            }
            set
            {

                this._xUFEntrega = value;
            }
        }

        /// <summary>
        /// An int?, so an absent value is null rather than 0. With EmitDefaultValue = true, the
        /// data-contract serializer still writes the member, marked nil, when it is null.
        /// </summary>
        private int? _cMunEntrega;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "cMunEntrega")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "cMunEntrega", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public int? cMunEntrega
        {
            get
            {
                return this._cMunEntrega;
            }
            set
            {

                this._cMunEntrega = value;
            }
        }

        /// <summary>
        /// Non-nullable double defaulting to 0. It is not summed from ItemNFCeList or anything else
        /// in this class.
        /// </summary>
        private double _vTotTrib;
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "vTotTrib", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vTotTrib")]
        public double vTotTrib
        {
            get
            {
                return this._vTotTrib;
            }
            set
            {

                this._vTotTrib = value;
            }
        }

        /// <summary>
        /// A bool? with three states: true, false and null. A reader that tests == true treats null
        /// the same as false, while one testing == false does not.
        /// </summary>
        private bool? _GeraDanfe;
        /// <summary>
        /// This and many later properties carry an empty Display Name instead of repeating the
        /// property name, so tooling reading this attribute gets no label text from it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "GeraDanfe")]
        public bool? GeraDanfe
        {
            get
            {
                return this._GeraDanfe;
            }
            set
            {

                this._GeraDanfe = value;
            }
        }

        /// <summary>
        /// Another three-state bool?. A null here is written by the data-contract serializer as a
        /// nil member, not as false.
        /// </summary>
        private bool? _DevolveXml;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "DevolveXml")]
        public bool? DevolveXml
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
        /// Held as a string, so numeric comparison requires parsing first. It is null when unset.
        /// </summary>
        private string _versao;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "versao")]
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

        /// <summary>
        /// A byte code that defaults to 0. The constructor does not seed it, so a freshly built
        /// object reads 0 until assigned.
        /// </summary>
        private byte _tpAmb;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "tpAmb")]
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

        /// <summary>
        /// A string, unlike the byte codes nearby, so "0" here and 0 in a byte field are different
        /// kinds of value to any consumer.
        /// </summary>
        private string _indPag;
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "indPag")]
        public string indPag
        {
            get
            {
                return this._indPag;
            }
            set
            {

                this._indPag = value;
            }
        }

        /// <summary>
        /// The only byte property the default constructor seeds; every other byte member starts at
        /// 0. The upper-case first letter is kept exactly in the DataMember name.
        /// </summary>
        private byte _IndPres;
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "IndPres")]
        public byte IndPres
        {
            get
            {
                return this._IndPres;
            }
            set
            {

                this._IndPres = value;
            }
        }

        /// <summary>
        /// Starts the unsuffixed run from xLgr to fone, which mirrors the Entrega and Retirada
        /// runs. Its members are independent fields with no shared validation.
        /// </summary>
        private string _xLgr;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "xLgr", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "xLgr")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string xLgr
        {
            get
            {
                return this._xLgr;
            }
            set
            {

                this._xLgr = value;
            }
        }

        /// <summary>
        /// A string, so mixed text is accepted. Null when unset.
        /// </summary>
        private string _nro;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "nro", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "nro")]
        [System.Xml.Serialization.XmlAttribute()]
        public string nro
        {
            get
            {
                return this._nro;
            }
            set
            {

                this._nro = value;
            }
        }

        /// <summary>
        /// Optional text; null and empty are both kept as given.
        /// </summary>
        private string _xCpl;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "xCpl", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "xCpl")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string xCpl
        {
            get
            {
                return this._xCpl;
            }
            set
            {

                this._xCpl = value;
            }
        }

        /// <summary>
        /// Plain string with no length limit enforced here.
        /// </summary>
        private string _xBairro;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "xBairro", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "xBairro")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string xBairro
        {
            get
            {
                return this._xBairro;
            }
            set
            {

                this._xBairro = value;
            }
        }

        /// <summary>
        /// Text paired in name with cMun below, with no check that the two match.
        /// </summary>
        private string _xMun;
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "xMun", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "xMun")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string xMun
        {
            get
            {
                return this._xMun;
            }
            set
            {

                this._xMun = value;
            }
        }

        /// <summary>
        /// Display labels this property xUF while its DataMember and identifier are UF. Renaming
        /// one does not change the other, so labels and wire names can drift apart.
        /// </summary>
        private string _UF;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "xUF", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "UF")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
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

        /// <summary>
        /// An int? that is null until set. It is distinct from 0, which a caller can still assign
        /// explicitly.
        /// </summary>
        private int? _cMun;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "cMun")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "cMun", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public int? cMun
        {
            get
            {
                return this._cMun;
            }
            set
            {

                this._cMun = value;
            }
        }

        /// <summary>
        /// Held as a string, so leading zeros and separators are preserved. No format check is
        /// applied.
        /// </summary>
        private string _CEP;
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "CEP", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "CEP")]
        [System.Xml.Serialization.XmlAttribute()]
        public string CEP
        {
            get
            {
                return this._CEP;
            }
            set
            {

                this._CEP = value;
            }
        }

        /// <summary>
        /// A nullable int. Null means not supplied, and the data-contract serializer writes it as a
        /// nil member.
        /// </summary>
        private int? _cPais;
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "cPais")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "cPais", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        public int? cPais
        {
            get
            {
                return this._cPais;
            }
            set
            {

                this._cPais = value;
            }
        }

        /// <summary>
        /// Text counterpart of cPais, with no check between them.
        /// </summary>
        private string _xPais;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "xPais", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "xPais")]
        [System.Xml.Serialization.XmlAttribute()]
        public string xPais
        {
            get
            {
                return this._xPais;
            }
            set
            {

                this._xPais = value;
            }
        }

        /// <summary>
        /// A string, so any digits, spaces or symbols the caller supplies are kept as given.
        /// </summary>
        private string _fone;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "fone", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "fone")]
        [System.Xml.Serialization.XmlAttribute()]
        public string fone
        {
            get
            {
                return this._fone;
            }
            set
            {

                this._fone = value;
            }
        }

        /// <summary>
        /// Stored as given. Its Display Name is empty, like the others from GeraDanfe onward apart
        /// from the xLgr to fone run.
        /// </summary>
        private string _IM;
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "IM")]
        public string IM
        {
            get
            {
                return this._IM;
            }
            set
            {

                this._IM = value;
            }
        }

        /// <summary>
        /// Non-nullable double defaulting to 0. Not derived from vICMS or any other amount.
        /// </summary>
        private double _vICMSDeson;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vICMSDeson")]
        public double vICMSDeson
        {
            get
            {
                return this._vICMSDeson;
            }
            set
            {

                this._vICMSDeson = value;
            }
        }

        /// <summary>
        /// An int, wider than the byte codes such as tpImp, so it accepts any 32-bit value. It
        /// reads 0 when unset.
        /// </summary>
        private int _tpDanfe;
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "tpDanfe")]
        public int tpDanfe
        {
            get
            {
                return this._tpDanfe;
            }
            set
            {

                this._tpDanfe = value;
            }
        }

        /// <summary>
        /// Text with no date parsing, like dhEmi; the assigned string is what gets serialized.
        /// </summary>
        private string _dCompet;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "dCompet")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string dCompet
        {
            get
            {
                return this._dCompet;
            }
            set
            {

                this._dCompet = value;
            }
        }

        /// <summary>
        /// A double?, so it can be null rather than 0. Consumers must handle HasValue before
        /// reading .Value, which throws on null.
        /// </summary>
        private double? _vDeducao;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vDeducao")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public double? vDeducao
        {
            get
            {
                return this._vDeducao;
            }
            set
            {

                this._vDeducao = value;
            }
        }

        /// <summary>
        /// Nullable like vDeducao. A null here stays null through data-contract round-trips because
        /// the nil marker is written.
        /// </summary>
        private double? _vDescIncond;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vDescIncond")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        public double? vDescIncond
        {
            get
            {
                return this._vDescIncond;
            }
            set
            {

                this._vDescIncond = value;
            }
        }

        /// <summary>
        /// A nullable double, independent of vDesc and vDescIncond; no relationship among them is
        /// enforced.
        /// </summary>
        private double? _vDescCond;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vDescCond")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public double? vDescCond
        {
            get
            {
                return this._vDescCond;
            }
            set
            {

                this._vDescCond = value;
            }
        }

        /// <summary>
        /// A double?, in contrast with the non-nullable vISS above, so absence and zero are
        /// distinguishable here.
        /// </summary>
        private double? _vISSRet;
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vISSRet")]
        public double? vISSRet
        {
            get
            {
                return this._vISSRet;
            }
            set
            {

                this._vISSRet = value;
            }
        }

        /// <summary>
        /// A string. CRT further down is a separate string, and nothing keeps the two consistent.
        /// </summary>
        private string _cRegTrib;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "cRegTrib")]
        public string cRegTrib
        {
            get
            {
                return this._cRegTrib;
            }
            set
            {

                this._cRegTrib = value;
            }
        }

        /// <summary>
        /// Non-nullable double defaulting to 0, kept apart from vOutro.
        /// </summary>
        private double _vOutroRet;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vOutroRet")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public double vOutroRet
        {
            get
            {
                return this._vOutroRet;
            }
            set
            {

                this._vOutroRet = value;
            }
        }

        /// <summary>
        /// Seeded by the default constructor. A constructor-skipping deserializer leaves it null
        /// unless the payload carries a value.
        /// </summary>
        private string _indRatISSQN;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "indRatISSQN")]
        [System.Xml.Serialization.XmlAttribute()]
        public string indRatISSQN
        {
            get
            {
                return this._indRatISSQN;
            }
            set
            {

                this._indRatISSQN = value;
            }
        }

        /// <summary>
        /// Separate from GeraDanfe: both flags can be true, false or null at once, and the class
        /// does not make them exclusive.
        /// </summary>
        private bool? _GeraDanfeHTML;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "GeraDanfeHTML")]
        [System.Xml.Serialization.XmlAttribute()]
        public bool? GeraDanfeHTML
        {
            get
            {
                return this._GeraDanfeHTML;
            }
            set
            {

                this._GeraDanfeHTML = value;
            }
        }

        /// <summary>
        /// Double defaulting to 0; not derived from vBC.
        /// </summary>
        private double _vBCST;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vBCST")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public double vBCST
        {
            get
            {
                return this._vBCST;
            }
            set
            {

                this._vBCST = value;
            }
        }

        /// <summary>
        /// Double defaulting to 0; kept independent of vBCST.
        /// </summary>
        private double _vST;
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vST")]
        public double vST
        {
            get
            {
                return this._vST;
            }
            set
            {

                this._vST = value;
            }
        }

        /// <summary>
        /// Seeded by the default constructor; the IE string below is not checked against it.
        /// </summary>
        private string _indIEDest;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "indIEDest")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string indIEDest
        {
            get
            {
                return this._indIEDest;
            }
            set
            {

                this._indIEDest = value;
            }
        }

        /// <summary>
        /// A plain string, null when unset. It is not validated against indIEDest.
        /// </summary>
        private string _IE;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "IE")]
        [System.Xml.Serialization.XmlAttribute()]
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

        /// <summary>
        /// A string, so any text is accepted. It drives no behaviour in this class.
        /// </summary>
        private string _modFrete;
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "modFrete")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        public string modFrete
        {
            get
            {
                return this._modFrete;
            }
            set
            {

                this._modFrete = value;
            }
        }

        /// <summary>
        /// Starts the _Transporta run. As with the Entrega pair, CNPJ_Transporta and CPF_Transporta
        /// may both be set, and no check prevents it.
        /// </summary>
        private string _CNPJ_Transporta;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "CNPJ_Transporta")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string CNPJ_Transporta
        {
            get
            {
                return this._CNPJ_Transporta;
            }
            set
            {

                this._CNPJ_Transporta = value;
            }
        }

        /// <summary>
        /// Independent of CNPJ_Transporta; both may be null.
        /// </summary>
        private string _CPF_Transporta;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "CPF_Transporta")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string CPF_Transporta
        {
            get
            {
                return this._CPF_Transporta;
            }
            set
            {

                this._CPF_Transporta = value;
            }
        }

        /// <summary>
        /// Separate from xNome; assigning one never fills the other.
        /// </summary>
        private string _xNome_Transporta;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "xNome_Transporta")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Xml.Serialization.XmlAttribute()]
        public string xNome_Transporta
        {
            get
            {
                return this._xNome_Transporta;
            }
            set
            {

                this._xNome_Transporta = value;
            }
        }

        /// <summary>
        /// Unvalidated string in the _Transporta run.
        /// </summary>
        private string _IE_Transporta;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "IE_Transporta")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string IE_Transporta
        {
            get
            {
                return this._IE_Transporta;
            }
            set
            {

                this._IE_Transporta = value;
            }
        }

        /// <summary>
        /// A single text field, unlike the Entrega and Retirada runs, which split the same kind of
        /// data across several members.
        /// </summary>
        private string _xEnder_Transporta;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "xEnder_Transporta")]
        public string xEnder_Transporta
        {
            get
            {
                return this._xEnder_Transporta;
            }
            set
            {

                this._xEnder_Transporta = value;
            }
        }

        /// <summary>
        /// Plain text; there is no numeric counterpart in this run.
        /// </summary>
        private string _xMun_Transporta;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "xMun_Transporta")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Xml.Serialization.XmlAttribute()]
        public string xMun_Transporta
        {
            get
            {
                return this._xMun_Transporta;
            }
            set
            {

                this._xMun_Transporta = value;
            }
        }

        /// <summary>
        /// Uses the UF_Transporta spelling, not xUF; serialized names keep that difference.
        /// </summary>
        private string _UF_Transporta;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "UF_Transporta")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string UF_Transporta
        {
            get
            {
                return this._UF_Transporta;
            }
            set
            {

                this._UF_Transporta = value;
            }
        }

        /// <summary>
        /// A nullable byte, so it can be absent, unlike tpEmis near the top, which is always
        /// present and defaults to 0.
        /// </summary>
        private byte? _tipoemissao;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "tipoemissao")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public byte? tipoemissao
        {
            get
            {
                return this._tipoemissao;
            }
            set
            {

                this._tipoemissao = value;
            }
        }

        /// <summary>
        /// Holds text only. No compression, decompression or JSON handling happens here, whatever
        /// libraries the file imports.
        /// </summary>
        private string _JsonCompactado;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "JsonCompactado")]
        [System.Xml.Serialization.XmlAttribute()]
        public string JsonCompactado
        {
            get
            {
                return this._JsonCompactado;
            }
            set
            {

                this._JsonCompactado = value;
            }
        }

        /// <summary>
        /// An opaque string stored and returned unchanged.
        /// </summary>
        private string _Dados_Computador_Origem;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "Dados_Computador_Origem")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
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
        /// A short?, so values run from -32768 to 32767 and null means unset. An int source needs
        /// an explicit cast.
        /// </summary>
        private short? _numeroCaixa;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "numeroCaixa")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public short? numeroCaixa
        {
            get
            {
                return this._numeroCaixa;
            }
            set
            {

                this._numeroCaixa = value;
            }
        }

        /// <summary>
        /// Stored as text; nothing here generates or checks it.
        /// </summary>
        private string _Protocolo;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "Protocolo")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string Protocolo
        {
            get
            {
                return this._Protocolo;
            }
            set
            {

                this._Protocolo = value;
            }
        }

        /// <summary>
        /// Kept as a string like CNPJ above, with no format check.
        /// </summary>
        private string _CNPJ_Software_House;
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "CNPJ_Software_House")]
        [System.Xml.Serialization.XmlAttribute()]
        public string CNPJ_Software_House
        {
            get
            {
                return this._CNPJ_Software_House;
            }
            set
            {

                this._CNPJ_Software_House = value;
            }
        }

        /// <summary>
        /// Opaque text; no signature is computed or verified in this class.
        /// </summary>
        private string _SignAC;
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "SignAC")]
        [System.Xml.Serialization.XmlAttribute()]
        public string SignAC
        {
            get
            {
                return this._SignAC;
            }
            set
            {

                this._SignAC = value;
            }
        }

        /// <summary>
        /// A nullable double, independent of vDesc and vDescCond; null stays distinct from 0.
        /// </summary>
        private double? _vDescSubtot;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vDescSubtot")]
        [System.Xml.Serialization.XmlAttribute()]
        public double? vDescSubtot
        {
            get
            {
                return this._vDescSubtot;
            }
            set
            {

                this._vDescSubtot = value;
            }
        }

        /// <summary>
        /// A double? with the same null-versus-zero distinction as vDescSubtot.
        /// </summary>
        private double? _vAcresSubtot;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vAcresSubtot")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public double? vAcresSubtot
        {
            get
            {
                return this._vAcresSubtot;
            }
            set
            {

                this._vAcresSubtot = value;
            }
        }

        /// <summary>
        /// A string with no length or digit check; null until assigned.
        /// </summary>
        private string _chNFe;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "chNFe")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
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

        /// <summary>
        /// Stored as given; this class does not build it from chNFe or any other property.
        /// </summary>
        private string _qrCode;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "qrCode")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string qrCode
        {
            get
            {
                return this._qrCode;
            }
            set
            {

                this._qrCode = value;
            }
        }

        /// <summary>
        /// Plain string, null by default.
        /// </summary>
        private string _codigoTesteFimAFim;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "codigoTesteFimAFim")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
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

        /// <summary>
        /// A string, separate from cRegTrib above; no consistency rule links them.
        /// </summary>
        private string _CRT;
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "CRT")]
        public string CRT
        {
            get
            {
                return this._CRT;
            }
            set
            {

                this._CRT = value;
            }
        }

        /// <summary>
        /// A three-state bool?; null is distinct from false for any consumer that checks HasValue.
        /// </summary>
        private bool? _Controle_Retorno_PDV;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "Controle_Retorno_PDV")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public bool? Controle_Retorno_PDV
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

        /// <summary>
        /// A double?, unlike most amounts here, so an absent value is null rather than 0.
        /// </summary>
        private double? _vFrete;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vFrete")]
        [System.Xml.Serialization.XmlAttribute()]
        public double? vFrete
        {
            get
            {
                return this._vFrete;
            }
            set
            {

                this._vFrete = value;
            }
        }

        /// <summary>
        /// Nullable like vFrete. Neither is added into vNF by this class.
        /// </summary>
        private double? _vSeg;
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vSeg")]
        public double? vSeg
        {
            get
            {
                return this._vSeg;
            }
            set
            {

                this._vSeg = value;
            }
        }

        /// <summary>
        /// Free text, kept apart from infCpl; neither value is appended to the other.
        /// </summary>
        private string _infAdFisco;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "infAdFisco")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        public string infAdFisco
        {
            get
            {
                return this._infAdFisco;
            }
            set
            {

                this._infAdFisco = value;
            }
        }

        /// <summary>
        /// A single int for the whole object rather than per item; it defaults to 0.
        /// </summary>
        private int _idProduto;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "idProduto")]
        [System.Xml.Serialization.XmlAttribute()]
        public int idProduto
        {
            get
            {
                return this._idProduto;
            }
            set
            {

                this._idProduto = value;
            }
        }

        /// <summary>
        /// Non-nullable double defaulting to 0; not computed here.
        /// </summary>
        private double _vFCPUFDest;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vFCPUFDest")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public double vFCPUFDest
        {
            get
            {
                return this._vFCPUFDest;
            }
            set
            {

                this._vFCPUFDest = value;
            }
        }

        /// <summary>
        /// Default 0, independent of vICMS and vICMSUFRemet.
        /// </summary>
        private double _vICMSUFDest;
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vICMSUFDest")]
        public double vICMSUFDest
        {
            get
            {
                return this._vICMSUFDest;
            }
            set
            {

                this._vICMSUFDest = value;
            }
        }

        /// <summary>
        /// Default 0; nothing pairs it with vICMSUFDest.
        /// </summary>
        private double _vICMSUFRemet;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vICMSUFRemet")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        public double vICMSUFRemet
        {
            get
            {
                return this._vICMSUFRemet;
            }
            set
            {

                this._vICMSUFRemet = value;
            }
        }

        /// <summary>
        /// An int code defaulting to 0. It is not cross-checked against any UF or address field.
        /// </summary>
        private int _idDest;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "idDest")]
        [System.Xml.Serialization.XmlAttribute()]
        public int idDest
        {
            get
            {
                return this._idDest;
            }
            set
            {

                this._idDest = value;
            }
        }

        /// <summary>
        /// Plain string in the _Transporta run, null when unset.
        /// </summary>
        private string _vagao_Transporta;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vagao_Transporta")]
        [System.Xml.Serialization.XmlAttribute()]
        public string vagao_Transporta
        {
            get
            {
                return this._vagao_Transporta;
            }
            set
            {

                this._vagao_Transporta = value;
            }
        }

        /// <summary>
        /// Independent of vagao_Transporta; both can be set at once.
        /// </summary>
        private string _balsa_Transporta;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "balsa_Transporta")]
        public string balsa_Transporta
        {
            get
            {
                return this._balsa_Transporta;
            }
            set
            {

                this._balsa_Transporta = value;
            }
        }

        /// <summary>
        /// Typed as DadosVeicTransp and, unlike the collections below, not created on read, so the
        /// field holds whatever was last assigned or its type default.
        /// </summary>
        private DadosVeicTransp _dadosVeicTransp;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "dadosVeicTransp")]
        public DadosVeicTransp dadosVeicTransp
        {
            get
            {
                return this._dadosVeicTransp;
            }
            set
            {

                this._dadosVeicTransp = value;
            }
        }

        /// <summary>
        /// Same handling as dadosVeicTransp: no getter-side creation, just the last assigned value.
        /// </summary>
        private DadosRetTransp _dadosRetTransp;
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "dadosRetTransp")]
        public DadosRetTransp dadosRetTransp
        {
            get
            {
                return this._dadosRetTransp;
            }
            set
            {

                this._dadosRetTransp = value;
            }
        }

        /// <summary>
        /// Not derived from dupList; the class keeps no link between this object and that
        /// collection.
        /// </summary>
        private DadosFat _dadosFat;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "dadosFat")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public DadosFat dadosFat
        {
            get
            {
                return this._dadosFat;
            }
            set
            {

                this._dadosFat = value;
            }
        }

        /// <summary>
        /// Double defaulting to 0; starts a run of vFCP, vFCPST and vFCPSTRet with no computed
        /// relation among them.
        /// </summary>
        private double _vFCP;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vFCP")]
        [System.Xml.Serialization.XmlAttribute()]
        public double vFCP
        {
            get
            {
                return this._vFCP;
            }
            set
            {

                this._vFCP = value;
            }
        }

        /// <summary>
        /// Default 0; independent of vFCP.
        /// </summary>
        private double _vFCPST;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vFCPST")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public double vFCPST
        {
            get
            {
                return this._vFCPST;
            }
            set
            {

                this._vFCPST = value;
            }
        }

        /// <summary>
        /// Default 0; not derived from vFCPST.
        /// </summary>
        private double _vFCPSTRet;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vFCPSTRet")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public double vFCPSTRet
        {
            get
            {
                return this._vFCPSTRet;
            }
            set
            {

                this._vFCPSTRet = value;
            }
        }

        /// <summary>
        /// Default 0; separate from vIPI.
        /// </summary>
        private double _vIPIDevol;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vIPIDevol")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public double vIPIDevol
        {
            get
            {
                return this._vIPIDevol;
            }
            set
            {

                this._vIPIDevol = value;
            }
        }

        /// <summary>
        /// Starts the Retirada run, which mirrors Entrega. CNPJRetirada and CPFRetirada may both be
        /// set, and nothing prevents it.
        /// </summary>
        private string _CNPJRetirada;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "CNPJRetirada")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string CNPJRetirada
        {
            get
            {
                return this._CNPJRetirada;
            }
            set
            {

                this._CNPJRetirada = value;
            }
        }

        /// <summary>
        /// Independent of CNPJRetirada; both may be null.
        /// </summary>
        private string _CPFRetirada;
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "CPFRetirada")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        public string CPFRetirada
        {
            get
            {
                return this._CPFRetirada;
            }
            set
            {

                this._CPFRetirada = value;
            }
        }

        /// <summary>
        /// Plain text in the Retirada run.
        /// </summary>
        private string _xLgrRetirada;
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "xLgrRetirada")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string xLgrRetirada
        {
            get
            {
                return this._xLgrRetirada;
            }
            set
            {

                this._xLgrRetirada = value;
            }
        }

        /// <summary>
        /// A string, so non-numeric values are accepted.
        /// </summary>
        private string _nroRetirada;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "nroRetirada")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        public string nroRetirada
        {
            get
            {
                return this._nroRetirada;
            }
            set
            {

                this._nroRetirada = value;
            }
        }

        /// <summary>
        /// Optional text; null and empty are stored as given.
        /// </summary>
        private string _xCplRetirada;
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "xCplRetirada")]
        [System.Xml.Serialization.XmlAttribute()]
        public string xCplRetirada
        {
            get
            {
                return this._xCplRetirada;
            }
            set
            {

                this._xCplRetirada = value;
            }
        }

        /// <summary>
        /// Unvalidated string.
        /// </summary>
        private string _xBairroRetirada;
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "xBairroRetirada")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string xBairroRetirada
        {
            get
            {
                return this._xBairroRetirada;
            }
            set
            {

                this._xBairroRetirada = value;
            }
        }

        /// <summary>
        /// An int?, null when absent, like cMunEntrega. It is not checked against xMunRetirada.
        /// </summary>
        private int? _cMunRetirada;
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "cMunRetirada")]
        public int? cMunRetirada
        {
            get
            {
                return this._cMunRetirada;
            }
            set
            {

                this._cMunRetirada = value;
            }
        }

        /// <summary>
        /// Text counterpart of cMunRetirada; the two can disagree.
        /// </summary>
        private string _xMunRetirada;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "xMunRetirada")]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string xMunRetirada
        {
            get
            {
                return this._xMunRetirada;
            }
            set
            {

                this._xMunRetirada = value;
            }
        }

        /// <summary>
        /// Uses the xUF prefix like xUFEntrega, unlike the unsuffixed UF.
        /// </summary>
        private string _xUFRetirada;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "xUFRetirada")]
        [System.Xml.Serialization.XmlAttribute()]
        public string xUFRetirada
        {
            get
            {
                return this._xUFRetirada;
            }
            set
            {

                this._xUFRetirada = value;
            }
        }

        /// <summary>
        /// Stored as given; no URL parsing happens here.
        /// </summary>
        private string _urlChave;
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "urlChave")]
        public string urlChave
        {
            get
            {
                return this._urlChave;
            }
            set
            {

                this._urlChave = value;
            }
        }

        /// <summary>
        /// A double?, null when unset. It is not derived from PagNFCeList or vNF.
        /// </summary>
        private double? _vTroco;
        [System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "vTroco")]
        [System.Xml.Serialization.XmlAttribute()]
        public double? vTroco
        {
            get
            {
                return this._vTroco;
            }
            set
            {

                this._vTroco = value;
            }
        }

        /// <summary>
        /// First of the collection fields. Only DataMember tags these members, so they carry no
        /// XmlAttribute, Display or Editable.
        /// </summary>
        private System.Collections.Generic.IEnumerable<AutXML> _autXMLList;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "autXMLList")]
        public System.Collections.Generic.IEnumerable<AutXML> autXMLList
        {
            get
            {
                // Checked on every read. The first read after construction, after a
                // constructor-skipping deserializer, or after the setter received null installs a
                // fresh empty List.
                if ((this._autXMLList == null))
                {
                    // Created as a List but exposed as IEnumerable, so callers that need Add must
                    // cast. The cast works only while the backing object is really a List.
                    this._autXMLList = new System.Collections.Generic.List<AutXML>();
                }
                return this._autXMLList;
            }
            // Accepts any IEnumerable, including a deferred LINQ query. The getter returns that
            // same object, so such a query runs again on each enumeration.
            set
            {

                this._autXMLList = value;
            }
        }

        /// <summary>
        /// Same lazy pattern. A read never yields null, but assigning null and reading back gives a
        /// new empty list, not the one held before.
        /// </summary>
        private System.Collections.Generic.IEnumerable<dup> _dupList;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "dupList")]
        public System.Collections.Generic.IEnumerable<dup> dupList
        {
            get
            {
                // Each null replacement allocates a separate List, so an earlier empty list
                // obtained from this getter is not the one stored after a later null assignment.
                if ((this._dupList == null))
                {
                    this._dupList = new System.Collections.Generic.List<dup>();
                }
                return this._dupList;
            }
            set
            {

                this._dupList = value;
            }
        }

        /// <summary>
        /// Holds the items. Scalars such as vProd and vNF are not recomputed when this collection
        /// changes.
        /// </summary>
        private System.Collections.Generic.IEnumerable<ItemNFCe> _ItemNFCeList;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "ItemNFCeList")]
        public System.Collections.Generic.IEnumerable<ItemNFCe> ItemNFCeList
        {
            get
            {
                // An empty List appears on first read, so enumerating items on a new object yields
                // nothing rather than throwing.
                if ((this._ItemNFCeList == null))
                {
                    this._ItemNFCeList = new System.Collections.Generic.List<ItemNFCe>();
                }
                return this._ItemNFCeList;
            }
            // Setting a new sequence replaces the whole collection; nothing is merged with the
            // previous items.
            set
            {

                this._ItemNFCeList = value;
            }
        }

        /// <summary>
        /// Same null-to-empty getter as the other collections, so readers can enumerate without a
        /// null check.
        /// </summary>
        private System.Collections.Generic.IEnumerable<NFref> _NFrefList;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "NFrefList")]
        public System.Collections.Generic.IEnumerable<NFref> NFrefList
        {
            get
            {
                if ((this._NFrefList == null))
                {
                    this._NFrefList = new System.Collections.Generic.List<NFref>();
                }
                return this._NFrefList;
            }
            set
            {

                this._NFrefList = value;
            }
        }

        /// <summary>
        /// Lazy empty list on first read; any IEnumerable assigned is returned as is.
        /// </summary>
        private System.Collections.Generic.IEnumerable<obsCont> _obsContList;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "obsContList")]
        public System.Collections.Generic.IEnumerable<obsCont> obsContList
        {
            get
            {
                if ((this._obsContList == null))
                {
                    this._obsContList = new System.Collections.Generic.List<obsCont>();
                }
                return this._obsContList;
            }
            set
            {

                this._obsContList = value;
            }
        }

        /// <summary>
        /// A separate collection from obsContList; no element is shared or copied between them.
        /// </summary>
        private System.Collections.Generic.IEnumerable<obsFisco> _obsFiscoList;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "obsFiscoList")]
        public System.Collections.Generic.IEnumerable<obsFisco> obsFiscoList
        {
            get
            {
                if ((this._obsFiscoList == null))
                {
                    this._obsFiscoList = new System.Collections.Generic.List<obsFisco>();
                }
                return this._obsFiscoList;
            }
            set
            {

                this._obsFiscoList = value;
            }
        }

        /// <summary>
        /// Not reconciled with vTroco or vNF; the class never totals these entries.
        /// </summary>
        private System.Collections.Generic.IEnumerable<PagNFCe> _PagNFCeList;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "PagNFCeList")]
        public System.Collections.Generic.IEnumerable<PagNFCe> PagNFCeList
        {
            get
            {
                // New objects read back an empty List here, so counting entries gives 0 rather
                // than failing.
                if ((this._PagNFCeList == null))
                {
                    this._PagNFCeList = new System.Collections.Generic.List<PagNFCe>();
                }
                return this._PagNFCeList;
            }
            set
            {

                this._PagNFCeList = value;
            }
        }

        /// <summary>
        /// Same null-to-empty getter pattern as the collections above.
        /// </summary>
        private System.Collections.Generic.IEnumerable<procRef> _procRefList;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "procRefList")]
        public System.Collections.Generic.IEnumerable<procRef> procRefList
        {
            get
            {
                if ((this._procRefList == null))
                {
                    this._procRefList = new System.Collections.Generic.List<procRef>();
                }
                return this._procRefList;
            }
            set
            {

                this._procRefList = value;
            }
        }

        /// <summary>
        /// Independent of dadosVeicTransp; the class does not link entries here to that object.
        /// </summary>
        private System.Collections.Generic.IEnumerable<reboque> _reboqueList;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "reboqueList")]
        public System.Collections.Generic.IEnumerable<reboque> reboqueList
        {
            get
            {
                if ((this._reboqueList == null))
                {
                    this._reboqueList = new System.Collections.Generic.List<reboque>();
                }
                return this._reboqueList;
            }
            set
            {

                this._reboqueList = value;
            }
        }

        /// <summary>
        /// Last collection. It follows the same rules: never null when read, with any assigned
        /// sequence returned unchanged.
        /// </summary>
        private System.Collections.Generic.IEnumerable<vol> _volList;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "volList")]
        public System.Collections.Generic.IEnumerable<vol> volList
        {
            get
            {
                // A null backing field is replaced on read, so serializers that read this getter
                // see an empty list rather than null.
                if ((this._volList == null))
                {
                    this._volList = new System.Collections.Generic.List<vol>();
                }
                return this._volList;
            }
            set
            {

                this._volList = value;
            }
        }
        
    }
}
