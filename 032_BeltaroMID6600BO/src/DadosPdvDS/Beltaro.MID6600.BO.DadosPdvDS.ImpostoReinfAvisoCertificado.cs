/*
 * Holds item tax amounts, a signing request, a notice with a list of URLs, and a certificate
 * upload as plain data classes. None of the classes computes, validates or checks anything, so any
 * value set is stored and returned unchanged. Every property except the URL list is exposed three
 * ways: as an XML attribute for XmlSerializer, as a named data member for DataContractSerializer,
 * and through data-annotation metadata for generated UIs. The only link between classes is that
 * AvisoConsumoIndevido owns a sequence of AvisoConsumoIndevidoURL objects. The other types stand
 * alone and share no base type or state, so classes with matching members such as certificado and
 * senha still need explicit copying between them.
 */
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// No DataMember here sets Order, so DataContractSerializer writes the members in ordinal name
	/// order rather than declaration order, and uppercase names come first: CST, UFST, then modBC,
	/// modBCST, orig, pBCOp and so on. IsReference = false means an instance referenced twice in
	/// one graph is written out twice as separate copies, not as one object with a reference.
	/// </summary>
	[Serializable, DataContract(Name = "ItemICMSPart", IsReference = false)]
	public class ItemICMSPart
	{
		
		/// <summary>
		/// Binary serialization under [Serializable] stores these private fields. Renaming a field
		/// such as _orig therefore changes that format, even though the DataMember name stays
		/// fixed.
		/// </summary>
		private System.Byte _orig;
		
		/// <summary>
		/// XmlAttribute() has no name argument, so XmlSerializer uses the property name. Renaming
		/// the property changes the XML attribute name but not the data-contract name, which
		/// DataMember pins to orig. EmitDefaultValue = true writes the member even when it holds 0.
		/// Every Display attribute in these classes uses empty strings and Order = 0, so none of
		/// them supplies captions, and Order ranks no member ahead of another.
		/// </summary>
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "orig", EmitDefaultValue = true)]
		public System.Byte orig
		{
			get { return _orig; }
			set { _orig = value; }
		}
		
		/// <summary>
		/// CST is a string rather than a number, so a value such as "060" keeps its leading zero.
		/// It can also be null, and because EmitDefaultValue = true, a null value is written as a
		/// nil member instead of being left out.
		/// </summary>
		private System.String _CST;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "CST", EmitDefaultValue = true)]
		public System.String CST
		{
			get { return _CST; }
			set { _CST = value; }
		}
		
		/// <summary>
		/// As a Byte, modBC holds only 0 to 255. A caller converting from an int in an unchecked
		/// context wraps silently: (byte)300 becomes 44, because 300 - 256 = 44.
		/// </summary>
		private System.Byte _modBC;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "modBC", EmitDefaultValue = true)]
		public System.Byte modBC
		{
			get { return _modBC; }
			set { _modBC = value; }
		}
		
		/// <summary>
		/// Plain Double members cannot tell absent from zero. An unset vBC reads 0.0 and is
		/// serialized as 0, the same as a value that was really computed as zero.
		/// </summary>
		private System.Double _vBC;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "vBC", EmitDefaultValue = true)]
		public System.Double vBC
		{
			get { return _vBC; }
			set { _vBC = value; }
		}
		
		/// <summary>
		/// pRedBC is nullable, unlike vBC above, so null can mean "not given" separately from 0.0.
		/// A new ItemICMSPart starts with it as null.
		/// </summary>
		private System.Nullable<System.Double> _pRedBC;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "pRedBC", EmitDefaultValue = true)]
		public System.Nullable<System.Double> pRedBC
		{
			get { return _pRedBC; }
			set { _pRedBC = value; }
		}
		
		private System.Double _pICMS;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "pICMS", EmitDefaultValue = true)]
		public System.Double pICMS
		{
			get { return _pICMS; }
			set { _pICMS = value; }
		}
		
		private System.Double _vICMS;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "vICMS", EmitDefaultValue = true)]
		public System.Double vICMS
		{
			get { return _vICMS; }
			set { _vICMS = value; }
		}
		
		/// <summary>
		/// modBCST has the same 0 to 255 range as modBC but is stored on its own. Setting one
		/// leaves the other untouched.
		/// </summary>
		private System.Byte _modBCST;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "modBCST", EmitDefaultValue = true)]
		public System.Byte modBCST
		{
			get { return _modBCST; }
			set { _modBCST = value; }
		}
		
		/// <summary>
		/// pMVAST and pRedBCST, like the FCP members further down, start as null on a new instance,
		/// while every plain Double member starts at 0.0. Code that reads them must handle HasValue
		/// being false.
		/// </summary>
		private System.Nullable<System.Double> _pMVAST;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "pMVAST", EmitDefaultValue = true)]
		public System.Nullable<System.Double> pMVAST
		{
			get { return _pMVAST; }
			set { _pMVAST = value; }
		}
		
		private System.Nullable<System.Double> _pRedBCST;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "pRedBCST", EmitDefaultValue = true)]
		public System.Nullable<System.Double> pRedBCST
		{
			get { return _pRedBCST; }
			set { _pRedBCST = value; }
		}
		
		private System.Double _vBCST;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "vBCST", EmitDefaultValue = true)]
		public System.Double vBCST
		{
			get { return _vBCST; }
			set { _vBCST = value; }
		}
		
		private System.Double _pICMSST;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "pICMSST", EmitDefaultValue = true)]
		public System.Double pICMSST
		{
			get { return _pICMSST; }
			set { _pICMSST = value; }
		}
		
		private System.Double _vICMSST;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "vICMSST", EmitDefaultValue = true)]
		public System.Double vICMSST
		{
			get { return _vICMSST; }
			set { _vICMSST = value; }
		}
		
		private System.Double _pBCOp;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "pBCOp", EmitDefaultValue = true)]
		public System.Double pBCOp
		{
			get { return _pBCOp; }
			set { _pBCOp = value; }
		}
		
		/// <summary>
		/// UFST is free text with no length or value check. Whatever the caller stores, including
		/// an empty string, is serialized unchanged.
		/// </summary>
		private System.String _UFST;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "UFST", EmitDefaultValue = true)]
		public System.String UFST
		{
			get { return _UFST; }
			set { _UFST = value; }
		}
		
		/// <summary>
		/// vBCFCPST, pFCPST and vFCPST are independent nullables. Nothing keeps them consistent, so
		/// one can be null while another holds a value.
		/// </summary>
		private System.Nullable<System.Double> _vBCFCPST;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "vBCFCPST", EmitDefaultValue = true)]
		public System.Nullable<System.Double> vBCFCPST
		{
			get { return _vBCFCPST; }
			set { _vBCFCPST = value; }
		}
		
		private System.Nullable<System.Double> _pFCPST;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "pFCPST", EmitDefaultValue = true)]
		public System.Nullable<System.Double> pFCPST
		{
			get { return _pFCPST; }
			set { _pFCPST = value; }
		}
		
		private System.Nullable<System.Double> _vFCPST;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "vFCPST", EmitDefaultValue = true)]
		public System.Nullable<System.Double> vFCPST
		{
			get { return _vFCPST; }
			set { _vFCPST = value; }
		}
	}
	/// <summary>
	/// ItemICMSST repeats orig and CST from ItemICMSPart but does not inherit from it, so a change
	/// to either class is not reflected in the other. Four members are plain Doubles starting at
	/// 0.0 and the other nine are nullables starting as null. In data-contract order CST comes
	/// first, then orig, then the p and v names. For example, vICMSSTRet is written before
	/// vICMSSubstituto because "T" sorts below "u" in ordinal comparison.
	/// </summary>
	[Serializable, DataContract(Name = "ItemICMSST", IsReference = false)]
	public class ItemICMSST
	{
		
		private System.Byte _orig;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "orig", EmitDefaultValue = true)]
		public System.Byte orig
		{
			get { return _orig; }
			set { _orig = value; }
		}
		
		private System.String _CST;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "CST", EmitDefaultValue = true)]
		public System.String CST
		{
			get { return _CST; }
			set { _CST = value; }
		}
		
		/// <summary>
		/// vBCSTRet, vICMSSTRet, vBCSTDest and vICMSSTDest are non-nullable. A reader cannot tell
		/// an unset one from a real 0.0.
		/// </summary>
		private System.Double _vBCSTRet;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "vBCSTRet", EmitDefaultValue = true)]
		public System.Double vBCSTRet
		{
			get { return _vBCSTRet; }
			set { _vBCSTRet = value; }
		}
		
		private System.Double _vICMSSTRet;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "vICMSSTRet", EmitDefaultValue = true)]
		public System.Double vICMSSTRet
		{
			get { return _vICMSSTRet; }
			set { _vICMSSTRet = value; }
		}
		
		private System.Double _vBCSTDest;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "vBCSTDest", EmitDefaultValue = true)]
		public System.Double vBCSTDest
		{
			get { return _vBCSTDest; }
			set { _vBCSTDest = value; }
		}
		
		private System.Double _vICMSSTDest;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "vICMSSTDest", EmitDefaultValue = true)]
		public System.Double vICMSSTDest
		{
			get { return _vICMSSTDest; }
			set { _vICMSSTDest = value; }
		}
        
		/// <summary>
		/// pST and vICMSSubstituto have no relation enforced between them. Either can be set
		/// without the other.
		/// </summary>
		private System.Nullable<System.Double> _pST;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "pST", EmitDefaultValue = true)]
		public System.Nullable<System.Double> pST
		{
			get { return _pST; }
			set { _pST = value; }
		}
		
		private System.Nullable<System.Double> _vICMSSubstituto;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "vICMSSubstituto", EmitDefaultValue = true)]
		public System.Nullable<System.Double> vICMSSubstituto
		{
			get { return _vICMSSubstituto; }
			set { _vICMSSubstituto = value; }
		}
        
		private System.Nullable<System.Double> _vBCFCPSTRet;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "vBCFCPSTRet", EmitDefaultValue = true)]
		public System.Nullable<System.Double> vBCFCPSTRet
		{
			get { return _vBCFCPSTRet; }
			set { _vBCFCPSTRet = value; }
		}
		
		private System.Nullable<System.Double> _pFCPSTRet;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "pFCPSTRet", EmitDefaultValue = true)]
		public System.Nullable<System.Double> pFCPSTRet
		{
			get { return _pFCPSTRet; }
			set { _pFCPSTRet = value; }
		}
		
		private System.Nullable<System.Double> _vFCPSTRet;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "vFCPSTRet", EmitDefaultValue = true)]
		public System.Nullable<System.Double> vFCPSTRet
		{
			get { return _vFCPSTRet; }
			set { _vFCPSTRet = value; }
		}
        
		/// <summary>
		/// The four Efet members are separate nullables. vICMSEfet is not computed from vBCEfet and
		/// pICMSEfet here, so callers must set each one themselves if they want them to agree.
		/// </summary>
		private System.Nullable<System.Double> _pRedBCEfet;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "pRedBCEfet", EmitDefaultValue = true)]
		public System.Nullable<System.Double> pRedBCEfet
		{
			get { return _pRedBCEfet; }
			set { _pRedBCEfet = value; }
		}
		
		private System.Nullable<System.Double> _vBCEfet;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "vBCEfet", EmitDefaultValue = true)]
		public System.Nullable<System.Double> vBCEfet
		{
			get { return _vBCEfet; }
			set { _vBCEfet = value; }
		}
		
		private System.Nullable<System.Double> _pICMSEfet;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "pICMSEfet", EmitDefaultValue = true)]
		public System.Nullable<System.Double> pICMSEfet
		{
			get { return _pICMSEfet; }
			set { _pICMSEfet = value; }
		}
		
		private System.Nullable<System.Double> _vICMSEfet;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "vICMSEfet", EmitDefaultValue = true)]
		public System.Nullable<System.Double> vICMSEfet
		{
			get { return _vICMSEfet; }
			set { _vICMSEfet = value; }
		}
	}
	/// <summary>
	/// ItemImpostoDevol pairs two Doubles, pDevol and vIPIDevol, with IPI held as a string.
	/// vIPIDevol is not derived from pDevol, and both read 0.0 until set. Data-contract order is
	/// IPI, pDevol, vIPIDevol.
	/// </summary>
	[Serializable, DataContract(Name = "ItemImpostoDevol", IsReference = false)]
	public class ItemImpostoDevol
	{
		
		private System.Double _pDevol;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "pDevol", EmitDefaultValue = true)]
		public System.Double pDevol
		{
			get { return _pDevol; }
			set { _pDevol = value; }
		}
		
		/// <summary>
		/// IPI is text while the amount next to it is numeric, so any parsing of IPI happens in the
		/// code that reads it, not here.
		/// </summary>
		private System.String _IPI;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "IPI", EmitDefaultValue = true)]
		public System.String IPI
		{
			get { return _IPI; }
			set { _IPI = value; }
		}
		
		private System.Double _vIPIDevol;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "vIPIDevol", EmitDefaultValue = true)]
		public System.Double vIPIDevol
		{
			get { return _vIPIDevol; }
			set { _vIPIDevol = value; }
		}
	}
	/// <summary>
	/// AssinaturaReinf holds three strings, a byte array and a result string, and has no methods.
	/// xmlAssinado stays null until some code assigns it, and nothing here checks it against xml or
	/// tag.
	/// </summary>
	[Serializable, DataContract(Name = "AssinaturaReinf", IsReference = false)]
	public class AssinaturaReinf
	{
		
		private System.String _xml;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "xml", EmitDefaultValue = true)]
		public System.String xml
		{
			get { return _xml; }
			set { _xml = value; }
		}
		
		/// <summary>
		/// tag is an unchecked string. A null or empty value is stored and serialized like any
		/// other.
		/// </summary>
		private System.String _tag;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "tag", EmitDefaultValue = true)]
		public System.String tag
		{
			get { return _tag; }
			set { _tag = value; }
		}
		
		/// <summary>
		/// The getter returns the stored array itself, not a copy. Changing its bytes through one
		/// reference changes what every holder of this object sees. DataContractSerializer writes a
		/// byte array as a base64 string, so the serialized size grows by about a third over the
		/// raw bytes.
		/// </summary>
		private System.Byte[] _certificado;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "certificado", EmitDefaultValue = true)]
		public System.Byte[] certificado
		{
			get { return _certificado; }
			set { _certificado = value; }
		}
		
		/// <summary>
		/// senha has the same serialization attributes as the other members, so it is written
		/// whenever the object is serialized, and written as nil when null.
		/// </summary>
		private System.String _senha;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "senha", EmitDefaultValue = true)]
		public System.String senha
		{
			get { return _senha; }
			set { _senha = value; }
		}
		
		private System.String _xmlAssinado;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "xmlAssinado", EmitDefaultValue = true)]
		public System.String xmlAssinado
		{
			get { return _xmlAssinado; }
			set { _xmlAssinado = value; }
		}
	}
	/// <summary>
	/// AvisoConsumoIndevido links one CNPJ string to a sequence of AvisoConsumoIndevidoURL objects.
	/// Its list member is the only one in these classes without XmlAttribute, Display or Editable
	/// metadata.
	/// </summary>
	[Serializable, DataContract(Name = "AvisoConsumoIndevido", IsReference = false)]
	public class AvisoConsumoIndevido
	{
		
		private System.String _CNPJ;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "CNPJ", EmitDefaultValue = true)]
		public System.String CNPJ
		{
			get { return _CNPJ; }
			set { _CNPJ = value; }
		}
		
		/// <summary>
		/// The field can hold any IEnumerable, such as an array passed to the setter. Code reading
		/// it must not assume it is a List or cast it to one.
		/// </summary>
		private IEnumerable<AvisoConsumoIndevidoURL> _AvisoConsumoIndevidoURLList;
		
		[DataMember(Name = "AvisoConsumoIndevidoURLList", EmitDefaultValue = true)]
		public IEnumerable<AvisoConsumoIndevidoURL> AvisoConsumoIndevidoURLList
		{
			// The getter replaces null with a new empty List before returning, so a read never
			// yields null. After AvisoConsumoIndevidoURLList = null, the next read creates, stores
			// and returns an empty list. A read can therefore change the object. Serializing with
			// EmitDefaultValue = true then writes an empty collection rather than nil.
			get { if  (_AvisoConsumoIndevidoURLList == null) _AvisoConsumoIndevidoURLList = new List<AvisoConsumoIndevidoURL>() ; return _AvisoConsumoIndevidoURLList; }
			set { _AvisoConsumoIndevidoURLList = value; }
		}
	}
	/// <summary>
	/// AvisoConsumoIndevidoURL wraps a single URL string with no format check. Null or empty values
	/// are kept as they are.
	/// </summary>
	[Serializable, DataContract(Name = "AvisoConsumoIndevidoURL", IsReference = false)]
	public class AvisoConsumoIndevidoURL
	{
		
		private System.String _URL;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "URL", EmitDefaultValue = true)]
		public System.String URL
		{
			get { return _URL; }
			set { _URL = value; }
		}
	}
	/// <summary>
	/// UploadCertificado repeats certificado and senha from AssinaturaReinf without sharing a type
	/// with it, and adds three more members. None of its five members is validated or derived from
	/// another.
	/// </summary>
	[Serializable, DataContract(Name = "UploadCertificado", IsReference = false)]
	public class UploadCertificado
	{
		
		/// <summary>
		/// As in AssinaturaReinf, the getter hands out the stored array, so a caller that fills or
		/// clears it after assignment changes this object too.
		/// </summary>
		private System.Byte[] _certificado;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "certificado", EmitDefaultValue = true)]
		public System.Byte[] certificado
		{
			get { return _certificado; }
			set { _certificado = value; }
		}
		
		private System.String _senha;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "senha", EmitDefaultValue = true)]
		public System.String senha
		{
			get { return _senha; }
			set { _senha = value; }
		}
		
		/// <summary>
		/// responsavel is free text with no length or format limit, stored exactly as given.
		/// </summary>
		private System.String _responsavel;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "responsavel", EmitDefaultValue = true)]
		public System.String responsavel
		{
			get { return _responsavel; }
			set { _responsavel = value; }
		}
		
		/// <summary>
		/// This member is a Byte, not a bool, so it accepts any value from 0 to 255. Nothing here
		/// limits it to 0 and 1, and a new instance holds 0.
		/// </summary>
		private System.Byte _EmitidoPelaBeltaro;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "EmitidoPelaBeltaro", EmitDefaultValue = true)]
		public System.Byte EmitidoPelaBeltaro
		{
			get { return _EmitidoPelaBeltaro; }
			set { _EmitidoPelaBeltaro = value; }
		}
		
		/// <summary>
		/// CnpjMock is an ordinary string with no link to any other member. It is serialized like
		/// the rest, as nil when null.
		/// </summary>
		private System.String _CnpjMock;
		
		[XmlAttribute(), Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null), Editable(true), DataMember(Name = "CnpjMock", EmitDefaultValue = true)]
		public System.String CnpjMock
		{
			get { return _CnpjMock; }
			set { _CnpjMock = value; }
		}
	}
}
