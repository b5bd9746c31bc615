/*
 * Holds one line item of a fiscal document as a flat data object. Each value sits in a private
 * backing field behind a public property whose getter and setter only read and write that field,
 * with no validation, rounding or cross-field calculation. Three child collections are created as
 * empty lists on first read, so readers never get null from them. Attributes prepare the same
 * object for DataContract serialization, XML serialization and DataAnnotations-driven display or
 * editing. No member depends on another and no call order is required. Optional amounts use
 * nullable doubles, while the other value types default to zero.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Net.Http.Headers;

namespace Beltaro.MID6600.BO.DadosPdvDS {
/// <summary>
/// Serializable lets field-based formatters copy every private backing field, including the three
/// list fields. With IsReference=false, a DataContractSerializer writes each referenced object in
/// place instead of tracking shared references, so the same child object added twice is written
/// twice. Only members marked DataMember take part in that serialization, and every public property
/// in the class carries one.
/// </summary>
[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="ItemNFCe")]
public class ItemNFCe
{
	/// <summary>
	/// Backing field for the Key-marked sequence number. As an int it is 0 until assigned, and
	/// nothing in the class keeps numbers unique or consecutive across items.
	/// </summary>
	private int _nItem;
	/// <summary>
	/// Text codes like this are stored exactly as given: null stays null, and padded strings are
	/// neither trimmed nor rejected.
	/// </summary>
	private string _cProd;
	/// <summary>
	/// Description text has no length limit here; any truncation a receiving format needs is not
	/// done by this class.
	/// </summary>
	private string _xProd;
	/// <summary>
	/// Kept as a string, so leading zeros in the code survive. A numeric type would drop them, e.g.
	/// text 0789 would become 789.
	/// </summary>
	private string _cEAN;
	/// <summary>
	/// String storage keeps both accepted lengths from the property summary distinct, e.g. 00 stays
	/// two characters instead of collapsing to 0. The setter does not check the length.
	/// </summary>
	private string _NCM;
	/// <summary>
	/// Stored as an int, so a code parsed from text with leading zeros loses them, e.g. 0123
	/// becomes 123. There is no null state, only 0 when unset.
	/// </summary>
	private int _CFOP;
	/// <summary>
	/// Unit text is independent of uTrib further down; the class never checks that the commercial
	/// and taxable units agree.
	/// </summary>
	private string _uCom;
	/// <summary>
	/// Nullable doubles separate not informed (null, HasValue false) from an explicit zero
	/// (HasValue true, Value 0.0). With EmitDefaultValue=true, the DataContract serializer writes
	/// both states, the null one as a nil element.
	/// </summary>
	private Nullable<Double> _qCom;
	/// <summary>
	/// Unit price is kept apart from quantity and total, and nothing multiplies them: qCom 2 and
	/// vUnCom 5.5 leave vProd unchanged until a caller sets it to 11.
	/// </summary>
	private Nullable<Double> _vUnCom;
	/// <summary>
	/// Holds whatever total is assigned. It is neither checked against qCom times vUnCom nor
	/// reduced by vDesc.
	/// </summary>
	private Nullable<Double> _vProd;
	/// <summary>
	/// Discount is an independent amount. This class never subtracts it from vProd, so any net
	/// value is derived by whoever reads both.
	/// </summary>
	private Nullable<Double> _vDesc;
	/// <summary>
	/// Extra charges are also kept alone and never added to vProd or any other field here.
	/// </summary>
	private Nullable<Double> _vOutro;
	/// <summary>
	/// A plain Byte, so unlike modBC it cannot be null. It reads 0 when never assigned, and its
	/// range is 0 to 255.
	/// </summary>
	private Byte _orig;
	/// <summary>
	/// Nullable byte: null means no modality was given. Any byte from 0 to 255 is accepted,
	/// including values outside the list in the property summary.
	/// </summary>
	private Nullable<Byte> _modBC;
	/// <summary>
	/// ICMS reduction, base, rate and value are stored separately. The class never applies pRedBC
	/// to vBC or derives vICMS from vBC and pICMS.
	/// </summary>
	private Nullable<Double> _pRedBC;
	/// <summary>
	/// Base amount with no link to vBC_IPI, vBC_PIS or vBC_COF; each tax keeps its own base.
	/// </summary>
	private Nullable<Double> _vBC;
	private Nullable<Double> _pICMS;
	/// <summary>
	/// Whatever ICMS value a caller assigns is kept. For example, vBC 100 with any pICMS still
	/// leaves vICMS null until it is set.
	/// </summary>
	private Nullable<Double> _vICMS;
	/// <summary>
	/// Retained-ST base and value, stored like the other nullable amounts, with no link to vBCST or
	/// vICMSST.
	/// </summary>
	private Nullable<Double> _vBCSTRet;
	private Nullable<Double> _vICMSSTRet;
	/// <summary>
	/// One string holds either kind of code listed in the property summary. The setter checks
	/// neither which kind it is nor its length.
	/// </summary>
	private string _CST_CSOSN;
	/// <summary>
	/// Non-nullable int with no summary. An item that never sets it carries 0, which looks the same
	/// as an explicit 0.
	/// </summary>
	private int _motDesICMS;
	/// <summary>
	/// Credit rate and credit value are independent; assigning one does not fill the other.
	/// </summary>
	private Nullable<Double> _pCredSN;
	private Nullable<Double> _vCredICMSSN;
	/// <summary>
	/// ISSQN base, rate and value, each nullable. Nothing computes vISSQN from vBC_ISSQN and
	/// vAliq_ISSQN.
	/// </summary>
	private Nullable<Double> _vBC_ISSQN;
	private Nullable<Double> _vAliq_ISSQN;
	private Nullable<Double> _vISSQN;
	/// <summary>
	/// Municipality code held as an int, so a code of up to nine digits fits under the int maximum
	/// of 2,147,483,647. An unset value reads as 0.
	/// </summary>
	private int _cMunFG;
	/// <summary>
	/// Service list code kept as text, so separators or leading zeros in the code are kept as
	/// supplied.
	/// </summary>
	private string _cListServ;
	/// <summary>
	/// The property summaries describe clEnq, cSelo, qSelo and cEnq as positions of one composed
	/// code, but they are stored as separate fields. The class never joins or splits them.
	/// </summary>
	private string _clEnq;
	private string _cSelo;
	/// <summary>
	/// As an int, qSelo easily holds the summary's largest sequence, 99 999 999. Leading zeros of
	/// an eight-position value are not kept, e.g. 00000001 is stored as 1.
	/// </summary>
	private int _qSelo;
	private string _cEnq;
	/// <summary>
	/// IPI group: the CST code as text plus nullable base, rate, unit quantity and unit value. vIPI
	/// further down is a separate field and is not derived from these.
	/// </summary>
	private string _CST_IPI;
	private Nullable<Double> _vBC_IPI;
	private Nullable<Double> _pIPI;
	/// <summary>
	/// Unit-based IPI inputs are stored next to the percentage-based ones. Both pairs may be filled
	/// at once, since nothing enforces a choice.
	/// </summary>
	private Nullable<Double> _qUnid;
	private Nullable<Double> _vUnid;
	/// <summary>
	/// PIS can be described by percentage (vBC_PIS with pPIS) or by quantity (qBCProd_PIS with
	/// vAliqProd_PIS). Both pairs exist side by side, and the class does not require that only one
	/// is filled.
	/// </summary>
	private string _CST_PIS;
	private Nullable<Double> _vBC_PIS;
	private Nullable<Double> _pPIS;
	/// <summary>
	/// The PIS value is never computed. vBC_PIS 100 with any pPIS leaves vPIS null until assigned.
	/// </summary>
	private Nullable<Double> _vPIS;
	private Nullable<Double> _qBCProd_PIS;
	private Nullable<Double> _vAliqProd_PIS;
	/// <summary>
	/// COFINS mirrors the PIS layout field for field, again with no link between the pairs or to
	/// vCOFINS.
	/// </summary>
	private string _CST_COF;
	private Nullable<Double> _vBC_COF;
	private Nullable<Double> _pCOFINS;
	private Nullable<Double> _vCOFINS;
	private Nullable<Double> _qBCProd_COF;
	private Nullable<Double> _vAliqProd_COF;
	/// <summary>
	/// Free-text additional information, stored unchanged with no length or character check.
	/// </summary>
	private string _infAdProd;
	/// <summary>
	/// Declared far from the other IPI fields but serialized the same way. Declaration order does
	/// not decide DataContract output, which sorts members without an Order alphabetically.
	/// </summary>
	private Nullable<Double> _vIPI;
	/// <summary>
	/// A plain double, so the tax estimate is 0.0 rather than null when never set, and it is always
	/// written out.
	/// </summary>
	private double _vTotTrib;
	/// <summary>
	/// The taxable-unit code is stored alone, with no check against cEAN.
	/// </summary>
	private string _cEANTrib;
	private string _uTrib;
	/// <summary>
	/// Taxable quantity and unit value are independent of qCom and vUnCom; no conversion between
	/// commercial and taxable units happens here.
	/// </summary>
	private Nullable<Double> _qTrib;
	private Nullable<Double> _vUnTrib;
	/// <summary>
	/// Extra ISSQN amounts, each nullable and none combined with vBC_ISSQN or vISSQN by this class.
	/// </summary>
	private Nullable<Double> _vDeducao_ISSQN;
	private Nullable<Double> _vOutro_ISSQN;
	private Nullable<Double> _vDescIncond_ISSQN;
	private Nullable<Double> _vDescCond_ISSQN;
	private Nullable<Double> _vISSRet_ISSQN;
	/// <summary>
	/// Indicator kept as a string rather than a number, so the setter accepts any text, not only
	/// the seven codes in the property summary.
	/// </summary>
	private string _indISS_ISSQN;
	private string _cServico_ISSQN;
	/// <summary>
	/// Second municipality int, separate from cMunFG. The two may hold different codes, and nothing
	/// compares them.
	/// </summary>
	private int _cMun_ISSQN;
	/// <summary>
	/// Country code as text, so a code with leading zeros keeps its full width.
	/// </summary>
	private string _cPais_ISSQN;
	private string _nProcesso_ISSQN;
	private string _indIncentivo_ISSQN;
	/// <summary>
	/// This group of string fields has no summaries. Each is stored as supplied, and none is parsed
	/// or checked.
	/// </summary>
	private string _EXTIPI;
	private string _indRegra;
	private string _cServTribMun_ISSQN;
	private string _cNatOp_ISSQN;
	private string _cProdANP;
	private string _CODIF;
	/// <summary>
	/// Nullable doubles with no summaries, optional in the same way as the amounts above.
	/// </summary>
	private Nullable<Double> _qTemp;
	private string _UFCons;
	private Nullable<Double> _qBCProd;
	private Nullable<Double> _vAliqProd;
	private Nullable<Double> _vCIDE;
	private Nullable<Double> _pMixGN;
	private Nullable<Double> _pMVAST;
	/// <summary>
	/// A nullable byte like modBC but a separate value; the two modalities may differ, and nothing
	/// keeps them in step.
	/// </summary>
	private Nullable<Byte> _modBCST;
	private Nullable<Double> _pRedBCST;
	private Nullable<Double> _vBCST;
	private Nullable<Double> _pICMSST;
	private Nullable<Double> _vICMSST;
	/// <summary>
	/// Stored alone; it is not subtracted from vICMS or any total in this class.
	/// </summary>
	private Nullable<Double> _vICMSDeson;
	/// <summary>
	/// A second ICMS rate field alongside pICMS, read and written on its own.
	/// </summary>
	private Nullable<Double> _pICMS_SAT;
	/// <summary>
	/// Three identifier strings kept as text, so values such as 01 keep their leading zero.
	/// </summary>
	private string _nBico;
	private string _nBomba;
	private string _nTanque;
	/// <summary>
	/// Paired nullable values vEncIni and vEncFin. Nothing compares them or computes their
	/// difference.
	/// </summary>
	private Nullable<Double> _vEncIni;
	private Nullable<Double> _vEncFin;
	/// <summary>
	/// String, unlike the int nItem at the top; the two are unrelated fields.
	/// </summary>
	private string _nItem_Classifica;
	private string _CEST;
	/// <summary>
	/// Nullable amounts with no summaries, stored without being added to vProd.
	/// </summary>
	private Nullable<Double> _vFrete;
	private Nullable<Double> _vSeg;
	/// <summary>
	/// Reference pair stored as text; nItemPed keeps padding such as 0001 exactly.
	/// </summary>
	private string _xPed;
	private string _nItemPed;
	/// <summary>
	/// These eight fields are non-nullable doubles, so unlike most amounts in the class they cannot
	/// be absent. An item that never sets them carries 0.0 in each, and those zeros are serialized.
	/// </summary>
	private double _vBCUFDest;
	private double _pFCPUFDest;
	private double _pICMSUFDest;
	private double _pICMSInter;
	private double _pICMSInterPart;
	private double _vFCPUFDest;
	private double _vICMSUFDest;
	private double _vICMSUFRemet;
	/// <summary>
	/// Text code with no format check in its setter.
	/// </summary>
	private string _cProdANVISA;
	private string _medNumLote;
	/// <summary>
	/// Int quantity that defaults to 0 and accepts negative values.
	/// </summary>
	private int _medQtdLote;
	/// <summary>
	/// DateTime fields default to DateTime.MinValue when unset, so an item with no such data still
	/// carries that minimum value in both.
	/// </summary>
	private System.DateTime _medVal;
	private System.DateTime _medFabr;
	/// <summary>
	/// A non-nullable double, so it serializes as 0 when never assigned.
	/// </summary>
	private double _vPMC;
	private string _descANP;
	/// <summary>
	/// Three nullable doubles, pGLP, pGNn and pGNi, stored independently with no check of any
	/// relation between them.
	/// </summary>
	private Nullable<Double> _pGLP;
	private Nullable<Double> _pGNn;
	private Nullable<Double> _pGNi;
	private Nullable<Double> _vPart;
	/// <summary>
	/// The rate is nullable, but vFCP just below is a plain int.
	/// </summary>
	private Nullable<Double> _pFCP;
	/// <summary>
	/// Stored as an int, unlike the nullable double amounts around it, so it always serializes as a
	/// whole number and defaults to 0.
	/// </summary>
	private int _vFCP;
	/// <summary>
	/// FCP base, rate and value fields, each nullable. None is derived from another.
	/// </summary>
	private Nullable<Double> _vBCFCPST;
	private Nullable<Double> _pFCPST;
	private Nullable<Double> _vFCPST;
	private Nullable<Double> _pFCPSTRet;
	private Nullable<Double> _vFCPSTRet;
	private Nullable<Double> _pST;
	private Nullable<Double> _vBCFCP;
	private Nullable<Double> _vBCFCPSTRet;
	private Nullable<Double> _vBCFCPUFDest;
	/// <summary>
	/// Trailing string fields, each stored and serialized as given.
	/// </summary>
	private string _indEscala;
	private string _CNPJFab;
	private string _cBenef;
	/// <summary>
	/// Numero do item na sequencia da nota
	/// </summary>
	[System.ComponentModel.DataAnnotations.Key()]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Display(Name="Item", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="nItem", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public int nItem {
		// The Key attribute above marks this member as the identifier for tools that read
		// DataAnnotations. The value is a plain int with no uniqueness check.
		get {
			return _nItem;
		}
		// Zero and negative numbers are accepted; no sequence rule is enforced on assignment.
		set {
			_nItem = value;
		}
	}
	/// <summary>
	/// Codigo de Produto
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="cProd", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="cProd", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public string cProd {
		// With EmitDefaultValue=true, a null cProd is still written by the DataContract
		// serializer, as a nil element, instead of being left out.
		get {
			return _cProd;
		}
		// Assignment keeps the given reference. Strings are immutable, so nothing a caller does
		// later can change the stored text.
		set {
			_cProd = value;
		}
	}
	/// <summary>
	/// Descricao do Produto
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="xProd", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="xProd", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public string xProd {
		get {
			return _xProd;
		}
		set {
			_xProd = value;
		}
	}
	/// <summary>
	/// GTIN (Global Trade Item Number) do Produto
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="cEAN", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="cEAN", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public string cEAN {
		// The getter hands back exactly what was stored, including null for an item built without
		// a barcode.
		get {
			return _cEAN;
		}
		set {
			_cEAN = value;
		}
	}
	/// <summary>
	/// Informar o código NCM com 8 (oito) dígitos ou 2 (dois) dígitos (NT 2014/004)
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="NCM", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="NCM", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public string NCM {
		// The value is returned as text so that both code lengths from the summary round-trip
		// unchanged.
		get {
			return _NCM;
		}
		set {
			_NCM = value;
		}
	}
	/// <summary>
	/// Codigo Fiscal da Operacao e Prestacao
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="CFOP", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="CFOP", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	public int CFOP {
		// Returns 0 when never assigned, which is indistinguishable from an explicit zero.
		get {
			return _CFOP;
		}
		set {
			_CFOP = value;
		}
	}
	/// <summary>
	/// Unidade Comercial
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="uCom", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="uCom", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	public string uCom {
		get {
			return _uCom;
		}
		set {
			_uCom = value;
		}
	}
	/// <summary>
	/// Quantidade Comercial
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="qCom", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="qCom", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> qCom {
		// Readers should use HasValue or GetValueOrDefault, because reading .Value on a null
		// Nullable throws InvalidOperationException.
		get {
			return _qCom;
		}
		// Accepts null, negatives and NaN alike; no quantity check happens here.
		set {
			_qCom = value;
		}
	}
	/// <summary>
	/// Valor Unitario de Comercializacao
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="vUnCom", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="vUnCom", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vUnCom {
		get {
			return _vUnCom;
		}
		// Values are binary doubles, so an amount like 0.1 is stored approximately. This class
		// does no rounding to cents.
		set {
			_vUnCom = value;
		}
	}
	/// <summary>
	/// Valor Total Bruto dos Produtos ou Servicos
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="vProd", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="vProd", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vProd {
		get {
			return _vProd;
		}
		// Setting vProd never touches qCom or vUnCom, and setting those never updates vProd.
		set {
			_vProd = value;
		}
	}
	/// <summary>
	/// Valor do Desconto sobre o Total Bruto dos Produtos ou Servicos.
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="vDesc", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="vDesc", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	public Nullable<Double> vDesc {
		get {
			return _vDesc;
		}
		// No check that the discount stays at or below vProd; any double is kept.
		set {
			_vDesc = value;
		}
	}
	/// <summary>
	/// Outras despesas acessorias em moeda nacional.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="vOutro", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="vOutro", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vOutro {
		get {
			return _vOutro;
		}
		set {
			_vOutro = value;
		}
	}
	/// <summary>
	/// Origem da mercadoria
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="orig", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="orig", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Byte orig {
		get {
			return _orig;
		}
		// Assigning from an int needs an explicit cast, and in an unchecked context (byte)256
		// wraps to 0 before reaching this setter.
		set {
			_orig = value;
		}
	}
	/// <summary>
	/// Modalidade de determinacao da BC do ICMS:
	/// 0 - Margem Valor Agregado (%);
	/// 1 - Pauta (valor);
	/// 2 - Preco Tabelado Max. (valor);
	/// 3 - valor da operacao.
	/// 4 - Valor da desoneração (desonado)
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="modBC", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="modBC", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Byte> modBC {
		get {
			return _modBC;
		}
		// Accepts any byte or null, including values not listed in the summary, such as 9.
		set {
			_modBC = value;
		}
	}
	/// <summary>
	/// Percentual da Reducao de BC
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.Runtime.Serialization.DataMember(Name="pRedBC", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="pRedBC", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	public Nullable<Double> pRedBC {
		get {
			return _pRedBC;
		}
		// The reduction is stored only and never applied to vBC.
		set {
			_pRedBC = value;
		}
	}
	/// <summary>
	/// Valor da BC do ICMS
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="vBC", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="vBC", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	public Nullable<Double> vBC {
		get {
			return _vBC;
		}
		// The base is not recomputed when pRedBC, vProd or vDesc change.
		set {
			_vBC = value;
		}
	}
	/// <summary>
	/// Alíquota do imposto em p.p2
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.Runtime.Serialization.DataMember(Name="pICMS", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="pICMS", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	public Nullable<Double> pICMS {
		get {
			return _pICMS;
		}
		// The rate is stored without scaling, so whatever unit the caller uses is kept as is.
		set {
			_pICMS = value;
		}
	}
	/// <summary>
	/// Valor do ICMS em moeda nacional
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="vICMS", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="vICMS", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	public Nullable<Double> vICMS {
		get {
			return _vICMS;
		}
		// Assigned directly by callers; changing vBC or pICMS afterwards leaves this value stale.
		set {
			_vICMS = value;
		}
	}
	/// <summary>
	/// Valor da BC do ICMS ST retido
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="vBCSTRet", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="vBCSTRet", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	public Nullable<Double> vBCSTRet {
		get {
			return _vBCSTRet;
		}
		set {
			_vBCSTRet = value;
		}
	}
	/// <summary>
	/// Valor do ICMS ST retido, para repasse
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="vICMSSTRet", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="vICMSSTRet", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	public Nullable<Double> vICMSSTRet {
		get {
			return _vICMSSTRet;
		}
		set {
			_vICMSSTRet = value;
		}
	}
	/// <summary>
	/// Tabela B do Convenio SINIEF. 102 - Operacao sem Permissao de Credito para produtos tributados (Simples Nacional)
	/// 
	/// 404 - Isenta para produtos de substituicao tributaria  (Simples Nacional)
	/// 
	/// 500 - ICMS cobrado anteriormente por substituicao tributaria (substituido)ou por antecipacao (Simples Nacional)
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="CST_CSOSN", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public string CST_CSOSN {
		get {
			return _CST_CSOSN;
		}
		// A code of any length or content is accepted, and the summary's list is not enforced.
		set {
			_CST_CSOSN = value;
		}
	}
	/// <summary>
	/// No summary exists for this member. It is a non-nullable int, so the serialized value is 0
	/// when unset.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="motDesICMS", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="motDesICMS", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public int motDesICMS {
		get {
			return _motDesICMS;
		}
		set {
			// Any int is accepted, including negatives, since the setter has no range check.
			_motDesICMS = value;
		}
	}
	/// <summary>
	/// Alíquota aplicável de cálculo do crédito (Simples Nacional), p.p.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="pCredSN", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="pCredSN", EmitDefaultValue=true)]
	public Nullable<Double> pCredSN {
		get {
			return _pCredSN;
		}
		set {
			_pCredSN = value;
		}
	}
	/// <summary>
	/// Valor crédito do ICMS que pode ser aproveitado nos termos do art. 23 da LC 123 (Simples Nacional)
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="vCredICMSSN", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="vCredICMSSN", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vCredICMSSN {
		get {
			return _vCredICMSSN;
		}
		// Not computed from pCredSN; set it explicitly when a credit applies.
		set {
			_vCredICMSSN = value;
		}
	}
	/// <summary>
	/// Valor da BC do ISSQN
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="vBC_ISSQN", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="vBC_ISSQN", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	public Nullable<Double> vBC_ISSQN {
		get {
			return _vBC_ISSQN;
		}
		// The ISSQN base is independent of the ICMS base vBC, even on the same item.
		set {
			_vBC_ISSQN = value;
		}
	}
	/// <summary>
	/// Alíquota do imposto em % (Percentual)
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="vAliq_ISSQN", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="vAliq_ISSQN", EmitDefaultValue=true)]
	public Nullable<Double> vAliq_ISSQN {
		get {
			return _vAliq_ISSQN;
		}
		set {
			_vAliq_ISSQN = value;
		}
	}
	/// <summary>
	/// Valor do ISSQN em moeda nacional.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="vISSQN", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="vISSQN", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vISSQN {
		get {
			return _vISSQN;
		}
		set {
			// A computed tax is not checked; a caller can store a value that disagrees with base
			// times rate.
			_vISSQN = value;
		}
	}
	/// <summary>
	/// Codigo de Municipio de ocorrencia do fato gerador do ISSQN, que pode ser diferente do codigo de municipio do emitente: Tabela do IBGE
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.Runtime.Serialization.DataMember(Name="cMunFG", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="cMunFG", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	public int cMunFG {
		get {
			return _cMunFG;
		}
		// Any int is accepted, so no municipal table lookup happens on assignment.
		set {
			_cMunFG = value;
		}
	}
	/// <summary>
	/// Codigo conforme lista de Servicos da Lei Complementar 116/03
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="cListServ", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="cListServ", EmitDefaultValue=true)]
	public string cListServ {
		get {
			return _cListServ;
		}
		set {
			_cListServ = value;
		}
	}
	/// <summary>
	/// CIGARROS Posicão 1 a 3 - Marca Comercial
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.Runtime.Serialization.DataMember(Name="clEnq", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="clEnq", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	public string clEnq {
		get {
			return _clEnq;
		}
		set {
			_clEnq = value;
		}
	}
	/// <summary>
	/// CIGARROS Posicão 4 - Tipo do Cigarro 1 – Comercializado com Suspensão 2 – Comercializado no país
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="cSelo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="cSelo", EmitDefaultValue=true)]
	public string cSelo {
		get {
			return _cSelo;
		}
		set {
			// Stored as text, so codes such as 1 and 01 are different values here.
			_cSelo = value;
		}
	}
	/// <summary>
	/// CIGARROS Posição 5 a 12 - Código numérico sequencial do selo (000 000 01 a 999 999 99 / 00 000 001 a 99 999 999)
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="qSelo", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="qSelo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	public int qSelo {
		get {
			return _qSelo;
		}
		set {
			// Negative sequences are accepted; the int setter enforces no range.
			_qSelo = value;
		}
	}
	/// <summary>
	/// CIGARRO Posição 13 e 14 - short 01-99 (Opcional)
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="cEnq", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="cEnq", EmitDefaultValue=true)]
	public string cEnq {
		get {
			return _cEnq;
		}
		set {
			// Optional per its summary. It stays null when unset and is written as nil by the
			// DataContract serializer.
			_cEnq = value;
		}
	}
	/// <summary>
	/// Codigo da Situacao Tributaria referente ao IPI, conforme tabela indicada no item 4.3.2
	/// 00 – Entrada com recuperação de crédito
	/// 49 – Outras entradas
	/// 50 – Saída tributada
	/// 99 – Outras saídas
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="CST_IPI", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="CST_IPI", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public string CST_IPI {
		get {
			return _CST_IPI;
		}
		set {
			// No check against the codes listed in the summary; any string is stored.
			_CST_IPI = value;
		}
	}
	/// <summary>
	/// Valor da BC do IPI
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="vBC_IPI", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="vBC_IPI", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vBC_IPI {
		get {
			return _vBC_IPI;
		}
		set {
			_vBC_IPI = value;
		}
	}
	/// <summary>
	/// Alíquota do IPI
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="pIPI", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="pIPI", EmitDefaultValue=true)]
	public Nullable<Double> pIPI {
		get {
			return _pIPI;
		}
		set {
			// The rate is stored without tying it to vBC_IPI or vIPI.
			_pIPI = value;
		}
	}
	/// <summary>
	/// Quantidade total na unidade padrão para tributação (somente para os produtos tributados por unidade)
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="qUnid", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="qUnid", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> qUnid {
		get {
			return _qUnid;
		}
		set {
			_qUnid = value;
		}
	}
	/// <summary>
	/// Valor do IPI por unidade
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="vUnid", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="vUnid", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	public Nullable<Double> vUnid {
		get {
			return _vUnid;
		}
		set {
			// No multiplication with qUnid happens; vIPI stays whatever was assigned.
			_vUnid = value;
		}
	}
	/// <summary>
	/// Codigo de Situacao Tributaria do PIS
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="CTS_PIS", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="CST_PIS", EmitDefaultValue=true)]
	public string CST_PIS {
		get {
			return _CST_PIS;
		}
		set {
			// The Display attribute on this property uses a different label text from the
			// DataMember name; only the DataMember name shapes DataContract output.
			_CST_PIS = value;
		}
	}
	/// <summary>
	/// Valor da BC do PIS
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="vBC_PIS", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="vBC_PIS", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vBC_PIS {
		get {
			return _vBC_PIS;
		}
		set {
			_vBC_PIS = value;
		}
	}
	/// <summary>
	/// Alíquota do PIS (em percentual)
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="pPIS", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="pPIS", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> pPIS {
		get {
			return _pPIS;
		}
		set {
			// Storing a rate does not fill vPIS or clear the quantity-based pair.
			_pPIS = value;
		}
	}
	/// <summary>
	/// Valor do PIS
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="vPIS", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="vPIS", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vPIS {
		get {
			return _vPIS;
		}
		set {
			_vPIS = value;
		}
	}
	/// <summary>
	/// Quantidade Vendida
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="qBCProd_PIS", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="qBCProd_PIS", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> qBCProd_PIS {
		get {
			return _qBCProd_PIS;
		}
		set {
			// Quantity for the PIS unit method, kept apart from qCom and qTrib.
			_qBCProd_PIS = value;
		}
	}
	/// <summary>
	/// Alíquota do PIS (em reais)
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="vAliqProd_PIS", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="vAliqProd_PIS", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vAliqProd_PIS {
		get {
			return _vAliqProd_PIS;
		}
		set {
			_vAliqProd_PIS = value;
		}
	}
	/// <summary>
	/// Código de Situação Tributária da COFINS
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="CST_COF", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="CST_COF", EmitDefaultValue=true)]
	public string CST_COF {
		get {
			return _CST_COF;
		}
		set {
			// Any text is accepted as the COFINS code, with no match required against CST_PIS.
			_CST_COF = value;
		}
	}
	/// <summary>
	/// Valor da BC do COFINS
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="vBC_COF", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="vBC_COF", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vBC_COF {
		get {
			return _vBC_COF;
		}
		set {
			_vBC_COF = value;
		}
	}
	/// <summary>
	/// Alíquota da COFINS (em percentual)
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="pCOFINS", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="pCOFINS", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> pCOFINS {
		get {
			return _pCOFINS;
		}
		set {
			// Storing the rate leaves vCOFINS unchanged.
			_pCOFINS = value;
		}
	}
	/// <summary>
	/// Valor da COFINS
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="vCOFINS", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="vCOFINS", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vCOFINS {
		get {
			return _vCOFINS;
		}
		set {
			_vCOFINS = value;
		}
	}
	/// <summary>
	/// Quantidade Vendida
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="qBCProd_COF", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="qBCProd_COF", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	public Nullable<Double> qBCProd_COF {
		get {
			return _qBCProd_COF;
		}
		set {
			// Separate quantity field from qBCProd_PIS, even when both describe the same item.
			_qBCProd_COF = value;
		}
	}
	/// <summary>
	/// Alíquota da COFINS (em reais)
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="vAliqProd_COF", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="vAliqProd_COF", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vAliqProd_COF {
		get {
			return _vAliqProd_COF;
		}
		set {
			_vAliqProd_COF = value;
		}
	}
	/// <summary>
	/// Informações Adicionais do Produto
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="infAdProd", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="infAdProd", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public string infAdProd {
		get {
			return _infAdProd;
		}
		set {
			// Long or multi-line text is stored unchanged.
			_infAdProd = value;
		}
	}
	/// <summary>
	/// Valor do IPI
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="vIPI", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="vIPI", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vIPI {
		get {
			return _vIPI;
		}
		set {
			// The IPI value is set directly; nothing sums it into vProd.
			_vIPI = value;
		}
	}
	/// <summary>
	/// Valor estimado total de impostos NCM/NVE
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="vTotTrib", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="vTotTrib", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	public double vTotTrib {
		get {
			return _vTotTrib;
		}
		set {
			// Assigning NaN or a negative estimate is not rejected.
			_vTotTrib = value;
		}
	}
	/// <summary>
	/// GTIN (Global Trade Item Number) da unidade tributavel
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="cEANTrib", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="cEANTrib", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	public string cEANTrib {
		get {
			return _cEANTrib;
		}
		set {
			_cEANTrib = value;
		}
	}
	/// <summary>
	/// Unidade Tributavel
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="uTrib", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="uTrib", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	public string uTrib {
		get {
			return _uTrib;
		}
		set {
			// Unit text is stored alone, with no comparison to uCom.
			_uTrib = value;
		}
	}
	/// <summary>
	/// Quantidade Tributavel
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="qTrib", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="qTrib", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> qTrib {
		get {
			return _qTrib;
		}
		set {
			// A taxable quantity of null is distinct from 0.0, and both serialize.
			_qTrib = value;
		}
	}
	/// <summary>
	/// Valor Unitario de tributacao por unidade tributavel
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="vUnTrib", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="vUnTrib", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vUnTrib {
		get {
			return _vUnTrib;
		}
		set {
			// vUnTrib is never derived from vProd and qTrib.
			_vUnTrib = value;
		}
	}
	/// <summary>
	/// Valor dedução para redução da Base de Cálculo, exclusivo para a construção Civil.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="vDeducao_ISSQN", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vDeducao_ISSQN {
		get {
			return _vDeducao_ISSQN;
		}
		set {
			// The deduction is not subtracted from vBC_ISSQN here.
			_vDeducao_ISSQN = value;
		}
	}
	/// <summary>
	/// Valor outras retenções.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="vOutro_ISSQN", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vOutro_ISSQN {
		get {
			return _vOutro_ISSQN;
		}
		set {
			_vOutro_ISSQN = value;
		}
	}
	/// <summary>
	/// Valor desconto incondicionado.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="vDescIncond_ISSQN", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vDescIncond_ISSQN {
		get {
			return _vDescIncond_ISSQN;
		}
		set {
			// Stored alone and not applied to any ISSQN base.
			_vDescIncond_ISSQN = value;
		}
	}
	/// <summary>
	/// Valor desconto condicionado.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="vDescCond_ISSQN", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vDescCond_ISSQN {
		get {
			return _vDescCond_ISSQN;
		}
		set {
			_vDescCond_ISSQN = value;
		}
	}
	/// <summary>
	/// Valor total retenção ISS.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="vISSRet_ISSQN", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vISSRet_ISSQN {
		get {
			return _vISSRet_ISSQN;
		}
		set {
			// Total retention is stored and not summed from the other ISSQN fields.
			_vISSRet_ISSQN = value;
		}
	}
	/// <summary>
	/// Indicador da exigibilidade do ISS:
	/// 1 - Exigivel;
	/// 2 - Nao incidencia;
	/// 3 - Isencao;
	/// 4 - Exportacao;
	/// 5 - Imunidade;
	/// 6 - Exigibilidade Suspensa por Decisao Judicial;
	/// 7 - Exigibilidade Suspensa por Processo Administrativo.
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="indISS_ISSQN", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public string indISS_ISSQN {
		get {
			return _indISS_ISSQN;
		}
		set {
			// Any string is accepted, including codes outside the seven listed.
			_indISS_ISSQN = value;
		}
	}
	/// <summary>
	/// Código do servico prestado dentro do municipio. (Campo Novo na NT2016.001).
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="cServico_ISSQN", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public string cServico_ISSQN {
		get {
			return _cServico_ISSQN;
		}
		set {
			// Code text is stored unchanged, with no municipal lookup.
			_cServico_ISSQN = value;
		}
	}
	/// <summary>
	/// Informar o codigo da municipalidade de incidencia do imposto, segundo tabela do IBGE.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="cMun_ISSQN", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public int cMun_ISSQN {
		get {
			return _cMun_ISSQN;
		}
		set {
			// Defaults to 0 and is unrelated to cMunFG's value.
			_cMun_ISSQN = value;
		}
	}
	/// <summary>
	/// Código Nacional do país de ocorrencia do fato gerador do ISSQN. (Campo Novo na NT2016.001).
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="cPais_ISSQN", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public string cPais_ISSQN {
		get {
			return _cPais_ISSQN;
		}
		set {
			// Text storage keeps leading zeros of the country code.
			_cPais_ISSQN = value;
		}
	}
	/// <summary>
	/// String with no summary. Null stays null: XmlSerializer leaves a null attribute out, while
	/// the DataContract serializer writes it as nil.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="nProcesso_ISSQN", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public string nProcesso_ISSQN {
		get {
			return _nProcesso_ISSQN;
		}
		set {
			_nProcesso_ISSQN = value;
		}
	}
	/// <summary>
	/// Held as text like indISS_ISSQN, so any string, not only a numeric flag, can be assigned.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="indIncentivo_ISSQN", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public string indIncentivo_ISSQN {
		get {
			return _indIncentivo_ISSQN;
		}
		set {
			_indIncentivo_ISSQN = value;
		}
	}
	/// <summary>
	/// Text code with no summary, kept as a string so leading zeros are kept exactly as supplied.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="EXTIPI", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	public string EXTIPI {
		get {
			return _EXTIPI;
		}
		set {
			_EXTIPI = value;
		}
	}
	/// <summary>
	/// INDICADOR DE REGRA.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="indRegra", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="Indicador de Regra", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	public string indRegra {
		get {
			return _indRegra;
		}
		set {
			_indRegra = value;
		}
	}
	/// <summary>
	/// The Display attribute carries a readable label, while the serialized name stays
	/// cServTribMun_ISSQN, so changing the label affects no stored or transmitted data.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="Código de tributação", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="cServTribMun_ISSQN", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	public string cServTribMun_ISSQN {
		get {
			return _cServTribMun_ISSQN;
		}
		set {
			_cServTribMun_ISSQN = value;
		}
	}
	/// <summary>
	/// As with the member above, the Display label and the DataMember name are independent, and
	/// only the DataMember name affects serialized output.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="cNatOp_ISSQN", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="Natureza de Operação de ISSQN", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	public string cNatOp_ISSQN {
		get {
			return _cNatOp_ISSQN;
		}
		set {
			_cNatOp_ISSQN = value;
		}
	}
	/// <summary>
	/// Plain string code. descANP further down is a separate field, and the class keeps no link
	/// between the two.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="cProdANP", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	public string cProdANP {
		get {
			return _cProdANP;
		}
		set {
			_cProdANP = value;
		}
	}
	/// <summary>
	/// String with no summary, stored and serialized unchanged.
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="CODIF", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	public string CODIF {
		get {
			return _CODIF;
		}
		set {
			_CODIF = value;
		}
	}
	/// <summary>
	/// Nullable double with no summary; null and 0.0 stay distinguishable.
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="qTemp", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> qTemp {
		get {
			return _qTemp;
		}
		set {
			_qTemp = value;
		}
	}
	/// <summary>
	/// Text value with no length check, so a value longer or shorter than any expected code is
	/// kept.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="UFCons", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public string UFCons {
		get {
			return _UFCons;
		}
		set {
			_UFCons = value;
		}
	}
	/// <summary>
	/// Separate from qBCProd_PIS and qBCProd_COF; setting one of the three never copies to the
	/// others.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="qBCProd", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> qBCProd {
		get {
			return _qBCProd;
		}
		set {
			_qBCProd = value;
		}
	}
	/// <summary>
	/// Likewise independent of vAliqProd_PIS and vAliqProd_COF.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="vAliqProd", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	public Nullable<Double> vAliqProd {
		get {
			return _vAliqProd;
		}
		set {
			_vAliqProd = value;
		}
	}
	/// <summary>
	/// Not computed from qBCProd and vAliqProd: qBCProd 10 with vAliqProd 0.5 leaves vCIDE null
	/// until a caller assigns 5.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="vCIDE", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	public Nullable<Double> vCIDE {
		get {
			return _vCIDE;
		}
		set {
			_vCIDE = value;
		}
	}
	/// <summary>
	/// Nullable double stored with no range check, so values above 100 or below 0 are kept.
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="pMixGN", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	public Nullable<Double> pMixGN {
		get {
			return _pMixGN;
		}
		set {
			_pMixGN = value;
		}
	}
	/// <summary>
	/// No margin is applied to vBCST here; pMVAST is only stored.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="pMVAST", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> pMVAST {
		get {
			return _pMVAST;
		}
		set {
			_pMVAST = value;
		}
	}
	/// <summary>
	/// A nullable byte like modBC but a separate value; nothing keeps the two in step.
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="modBCST", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Byte> modBCST {
		get {
			return _modBCST;
		}
		set {
			_modBCST = value;
		}
	}
	/// <summary>
	/// The reduction is not applied to vBCST by this class.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="pRedBCST", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> pRedBCST {
		get {
			return _pRedBCST;
		}
		set {
			_pRedBCST = value;
		}
	}
	/// <summary>
	/// The ST base is assigned directly and not derived from vBC or pMVAST.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.Runtime.Serialization.DataMember(Name="vBCST", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	public Nullable<Double> vBCST {
		get {
			return _vBCST;
		}
		set {
			_vBCST = value;
		}
	}
	/// <summary>
	/// The ST rate is stored apart from pICMS, and nothing computes vICMSST from vBCST and pICMSST.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="pICMSST", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> pICMSST {
		get {
			return _pICMSST;
		}
		set {
			_pICMSST = value;
		}
	}
	/// <summary>
	/// The ST value stays whatever was last assigned, even after the base or rate change.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="vICMSST", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vICMSST {
		get {
			return _vICMSST;
		}
		set {
			_vICMSST = value;
		}
	}
	/// <summary>
	/// Nullable amount with no summary, not subtracted from any other value here.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="vICMSDeson", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vICMSDeson {
		get {
			return _vICMSDeson;
		}
		set {
			_vICMSDeson = value;
		}
	}
	/// <summary>
	/// A second ICMS rate next to pICMS; each is read and written on its own.
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="pICMS_SAT", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> pICMS_SAT {
		get {
			return _pICMS_SAT;
		}
		set {
			_pICMS_SAT = value;
		}
	}
	/// <summary>
	/// Identifier text with no summary, stored unchanged.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="nBico", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public string nBico {
		get {
			return _nBico;
		}
		set {
			_nBico = value;
		}
	}
	/// <summary>
	/// Another identifier string, independent of nBico and nTanque.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.Runtime.Serialization.DataMember(Name="nBomba", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	public string nBomba {
		get {
			return _nBomba;
		}
		set {
			_nBomba = value;
		}
	}
	/// <summary>
	/// The last of the three identifier strings, also unchecked.
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="nTanque", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public string nTanque {
		get {
			return _nTanque;
		}
		set {
			_nTanque = value;
		}
	}
	/// <summary>
	/// Nullable double with no summary; it has no ordering rule with vEncFin.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="vEncIni", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vEncIni {
		get {
			return _vEncIni;
		}
		set {
			_vEncIni = value;
		}
	}
	/// <summary>
	/// Stored without any check that it is not below vEncIni.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.Runtime.Serialization.DataMember(Name="vEncFin", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	public Nullable<Double> vEncFin {
		get {
			return _vEncFin;
		}
		set {
			_vEncFin = value;
		}
	}
	/// <summary>
	/// String, unlike the int nItem at the top of the class; the two are unrelated fields, and
	/// nothing keeps them in step.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="nItem_Classifica", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public string nItem_Classifica {
		get {
			return _nItem_Classifica;
		}
		set {
			_nItem_Classifica = value;
		}
	}
	/// <summary>
	/// Text code with no summary. Leading zeros stay because it is not a number.
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="CEST", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public string CEST {
		get {
			return _CEST;
		}
		set {
			_CEST = value;
		}
	}
	/// <summary>
	/// Nullable amount with no summary, not added to vProd or any total by this class.
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.Runtime.Serialization.DataMember(Name="vFrete", EmitDefaultValue=true)]
	public Nullable<Double> vFrete {
		get {
			return _vFrete;
		}
		set {
			_vFrete = value;
		}
	}
	/// <summary>
	/// Nullable amount handled the same way as vFrete, stored alone.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="vSeg", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vSeg {
		get {
			return _vSeg;
		}
		set {
			_vSeg = value;
		}
	}
	/// <summary>
	/// Text reference with no summary, kept as supplied.
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.Runtime.Serialization.DataMember(Name="xPed", EmitDefaultValue=true)]
	public string xPed {
		get {
			return _xPed;
		}
		set {
			_xPed = value;
		}
	}
	/// <summary>
	/// Held as text rather than a number, so values like 0001 keep their zeros.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="nItemPed", EmitDefaultValue=true)]
	public string nItemPed {
		get {
			return _nItemPed;
		}
		set {
			_nItemPed = value;
		}
	}
	/// <summary>
	/// First of eight non-nullable doubles. An unset one reads 0.0 and is serialized as 0, never
	/// omitted or nil.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="vBCUFDest", EmitDefaultValue=true)]
	public double vBCUFDest {
		get {
			return _vBCUFDest;
		}
		set {
			_vBCUFDest = value;
		}
	}
	/// <summary>
	/// Non-nullable rate; 0.0 is the only way to express that it does not apply.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="pFCPUFDest", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public double pFCPUFDest {
		get {
			return _pFCPUFDest;
		}
		set {
			_pFCPUFDest = value;
		}
	}
	/// <summary>
	/// Non-nullable rate that defaults to 0.0 like the others in this run.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="pICMSUFDest", EmitDefaultValue=true)]
	public double pICMSUFDest {
		get {
			return _pICMSUFDest;
		}
		set {
			_pICMSUFDest = value;
		}
	}
	/// <summary>
	/// Non-nullable rate, not linked to pICMS.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="pICMSInter", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public double pICMSInter {
		get {
			return _pICMSInter;
		}
		set {
			_pICMSInter = value;
		}
	}
	/// <summary>
	/// Non-nullable double with no range check; values above 100 are kept.
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="pICMSInterPart", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public double pICMSInterPart {
		get {
			return _pICMSInterPart;
		}
		set {
			_pICMSInterPart = value;
		}
	}
	/// <summary>
	/// Non-nullable value, never computed from vBCUFDest and pFCPUFDest.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="vFCPUFDest", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public double vFCPUFDest {
		get {
			return _vFCPUFDest;
		}
		set {
			_vFCPUFDest = value;
		}
	}
	/// <summary>
	/// Non-nullable value, not computed from vBCUFDest and pICMSUFDest.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="vICMSUFDest", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public double vICMSUFDest {
		get {
			return _vICMSUFDest;
		}
		set {
			_vICMSUFDest = value;
		}
	}
	/// <summary>
	/// Last of the eight non-nullable doubles, independent of vICMSUFDest.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="vICMSUFRemet", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public double vICMSUFRemet {
		get {
			return _vICMSUFRemet;
		}
		set {
			_vICMSUFRemet = value;
		}
	}
	/// <summary>
	/// Text code with no summary, stored unchanged.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="cProdANVISA", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	public string cProdANVISA {
		get {
			return _cProdANVISA;
		}
		set {
			_cProdANVISA = value;
		}
	}
	/// <summary>
	/// Lot identifier kept as text, so alphanumeric values are kept.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="medNumLote", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	public string medNumLote {
		get {
			return _medNumLote;
		}
		set {
			_medNumLote = value;
		}
	}
	/// <summary>
	/// Non-nullable int that defaults to 0 and accepts negatives.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="medQtdLote", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	public int medQtdLote {
		get {
			return _medQtdLote;
		}
		set {
			_medQtdLote = value;
		}
	}
	/// <summary>
	/// XmlSerializer writes a DateTime attribute in xs:dateTime form. An unset value is
	/// DateTime.MinValue, not null.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="medVal", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public System.DateTime medVal {
		get {
			return _medVal;
		}
		set {
			_medVal = value;
		}
	}
	/// <summary>
	/// No check that medFabr comes before medVal; any pair of DateTime values is kept.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="medFabr", EmitDefaultValue=true)]
	public System.DateTime medFabr {
		get {
			return _medFabr;
		}
		set {
			_medFabr = value;
		}
	}
	/// <summary>
	/// Non-nullable double, so it is 0.0 when unset and always serialized.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="vPMC", EmitDefaultValue=true)]
	public double vPMC {
		get {
			return _vPMC;
		}
		set {
			_vPMC = value;
		}
	}
	/// <summary>
	/// Description text with no length check.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="descANP", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public string descANP {
		get {
			return _descANP;
		}
		set {
			_descANP = value;
		}
	}
	/// <summary>
	/// Nullable double with no summary, stored with no range check.
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="pGLP", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> pGLP {
		get {
			return _pGLP;
		}
		set {
			_pGLP = value;
		}
	}
	/// <summary>
	/// Nullable double, independent of pGLP and pGNi.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="pGNn", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> pGNn {
		get {
			return _pGNn;
		}
		set {
			_pGNn = value;
		}
	}
	/// <summary>
	/// Nullable double, independent of pGLP and pGNn.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="pGNi", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> pGNi {
		get {
			return _pGNi;
		}
		set {
			_pGNi = value;
		}
	}
	/// <summary>
	/// Nullable amount with no summary, not combined with any other field.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.Runtime.Serialization.DataMember(Name="vPart", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	public Nullable<Double> vPart {
		get {
			return _vPart;
		}
		set {
			_vPart = value;
		}
	}
	/// <summary>
	/// Nullable rate; vFCP below is not derived from it.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="pFCP", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> pFCP {
		get {
			return _pFCP;
		}
		set {
			_pFCP = value;
		}
	}
	/// <summary>
	/// An int, so assigning a double needs an explicit cast that drops the fraction, e.g. 12.75
	/// becomes 12. It defaults to 0.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="vFCP", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public int vFCP {
		get {
			return _vFCP;
		}
		set {
			_vFCP = value;
		}
	}
	/// <summary>
	/// Nullable base, unrelated to vBCST.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.Runtime.Serialization.DataMember(Name="vBCFCPST", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	public Nullable<Double> vBCFCPST {
		get {
			return _vBCFCPST;
		}
		set {
			_vBCFCPST = value;
		}
	}
	/// <summary>
	/// Nullable rate stored without computing vFCPST.
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.Runtime.Serialization.DataMember(Name="pFCPST", EmitDefaultValue=true)]
	public Nullable<Double> pFCPST {
		get {
			return _pFCPST;
		}
		set {
			_pFCPST = value;
		}
	}
	/// <summary>
	/// Nullable value assigned directly by callers.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="vFCPST", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vFCPST {
		get {
			return _vFCPST;
		}
		set {
			_vFCPST = value;
		}
	}
	/// <summary>
	/// Nullable rate with no link to pFCPST.
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="pFCPSTRet", EmitDefaultValue=true)]
	public Nullable<Double> pFCPSTRet {
		get {
			return _pFCPSTRet;
		}
		set {
			_pFCPSTRet = value;
		}
	}
	/// <summary>
	/// Nullable value, independent of vICMSSTRet.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="vFCPSTRet", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vFCPSTRet {
		get {
			return _vFCPSTRet;
		}
		set {
			_vFCPSTRet = value;
		}
	}
	/// <summary>
	/// Nullable rate with no summary, stored without scaling.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="pST", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> pST {
		get {
			return _pST;
		}
		set {
			_pST = value;
		}
	}
	/// <summary>
	/// Nullable base, independent of vBC.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="vBCFCP", EmitDefaultValue=true)]
	public Nullable<Double> vBCFCP {
		get {
			return _vBCFCP;
		}
		set {
			_vBCFCP = value;
		}
	}
	/// <summary>
	/// Nullable base, independent of vBCSTRet.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="vBCFCPSTRet", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public Nullable<Double> vBCFCPSTRet {
		get {
			return _vBCFCPSTRet;
		}
		set {
			_vBCFCPSTRet = value;
		}
	}
	/// <summary>
	/// Nullable, unlike vBCUFDest, which is a plain double; the two are not linked.
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Runtime.Serialization.DataMember(Name="vBCFCPUFDest", EmitDefaultValue=true)]
	public Nullable<Double> vBCFCPUFDest {
		get {
			return _vBCFCPUFDest;
		}
		set {
			_vBCFCPUFDest = value;
		}
	}
	/// <summary>
	/// Indicator kept as text, so any string is accepted.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.Runtime.Serialization.DataMember(Name="indEscala", EmitDefaultValue=true)]
	[System.Xml.Serialization.XmlAttribute()]
	public string indEscala {
		get {
			return _indEscala;
		}
		set {
			_indEscala = value;
		}
	}
	/// <summary>
	/// Kept as a string so leading zeros survive, with no digit or length check.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[System.Xml.Serialization.XmlAttribute()]
	[System.Runtime.Serialization.DataMember(Name="CNPJFab", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	public string CNPJFab {
		get {
			return _CNPJFab;
		}
		set {
			_CNPJFab = value;
		}
	}
	/// <summary>
	/// Text code with no summary, stored and serialized unchanged.
	/// </summary>
	[System.Xml.Serialization.XmlAttribute()]
	[System.ComponentModel.DataAnnotations.Editable(true)]
	[System.Runtime.Serialization.DataMember(Name="cBenef", EmitDefaultValue=true)]
	[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	public string cBenef {
		get {
			return _cBenef;
		}
		set {
			_cBenef = value;
		}
	}
	/// <summary>
	/// Backing field starts null; the getter below replaces null with a new empty List on first
	/// read.
	/// </summary>
	private System.Collections.Generic.IEnumerable<NVEXML> _NVEXMLList;
	/// <summary>
	/// Carries only DataMember, without the XmlAttribute, Display or Editable attributes found on
	/// the scalar properties.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="NVEXMLList", EmitDefaultValue=true)]
	public System.Collections.Generic.IEnumerable<NVEXML> NVEXMLList {
		get {
			// The null check means the getter never returns null: a new item, or one whose list
			// was set to null, yields an empty list. DataContractSerializer builds objects without
			// running constructors, so a deserialized item missing this element also gets an empty
			// list here.
			if ((this._NVEXMLList == null)) {
				// Creates a List but exposes it only as IEnumerable, so callers see enumeration
				// through this property.
				this._NVEXMLList = new System.Collections.Generic.List<NVEXML>();
			}
			// Returns the same stored instance on every read after creation, so repeated reads see
			// one list.
			return this._NVEXMLList;
		}
		set {
			// Stores the caller's sequence by reference without copying, so later changes to that
			// collection show through here. A lazily evaluated sequence is re-evaluated on each
			// enumeration, and assigning null resets to an empty list on the next read.
			this._NVEXMLList = value;
		}
	}
	/// <summary>
	/// Same lazy pattern as NVEXMLList: null until first read or assignment.
	/// </summary>
	private System.Collections.Generic.IEnumerable<ObsFiscoDet> _ObsFiscoDetList;
	[System.Runtime.Serialization.DataMember(Name="ObsFiscoDetList", EmitDefaultValue=true)]
	public System.Collections.Generic.IEnumerable<ObsFiscoDet> ObsFiscoDetList {
		get {
			// Guarantees a non-null, empty sequence for items that never received observations.
			if ((this._ObsFiscoDetList == null)) {
				this._ObsFiscoDetList = new System.Collections.Generic.List<ObsFiscoDet>();
			}
			return this._ObsFiscoDetList;
		}
		set {
			// Accepts any sequence, including null, which the getter turns into an empty list.
			this._ObsFiscoDetList = value;
		}
	}
	/// <summary>
	/// Third lazily created collection, following the same rules as the two above.
	/// </summary>
	private System.Collections.Generic.IEnumerable<Rastro> _RastroList;
	[System.Runtime.Serialization.DataMember(Name="RastroList", EmitDefaultValue=true)]
	public System.Collections.Generic.IEnumerable<Rastro> RastroList {
		get {
			// Null is replaced with an empty List once, and that instance is kept for later reads.
			if ((this._RastroList == null)) {
				this._RastroList = new System.Collections.Generic.List<Rastro>();
			}
			return this._RastroList;
		}
		set {
			// Keeps the given reference as is; no copy or filtering is made.
			this._RastroList = value;
		}
	}
}
}
