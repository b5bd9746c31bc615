/*
 * Holds one set of ICMS values, from orig and CST through the bases, rates and amounts to the ST
 * and FCP members, as plain mutable fields with no arithmetic between them: an amount such as
 * vICMS is never derived from vBC and pICMS here but is stored exactly as the caller set it.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS        			
{
	/// <summary>
	/// Classe que representa a Tabela - ItemICMSPart
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false)]
	public class ItemICMSPart
	{
		
		#region Variáveis Locais
		
        
        /// <summary>
        /// orig, modBC and modBCST are bytes, which limits them to 0 to 255; deserializing a larger
        /// attribute value fails.
        /// </summary>
        private byte _orig;
        /// <summary>
        /// CST is a string, so a value such as "00" keeps its leading zero, which an integer field
        /// would lose.
        /// </summary>
        private string _CST;
        private byte _modBC;
        /// <summary>
        /// Non-nullable doubles start at 0, and with EmitDefaultValue true an untouched field is
        /// still written as 0, so it cannot be told apart from an explicit zero.
        /// </summary>
        private double _vBC;
        /// <summary>
        /// The Nullable&lt;double&gt; members let an absent value (null) be told apart from 0,
        /// unlike the plain doubles around them.
        /// </summary>
        private Nullable<double> _pRedBC;
        private double _pICMS;
        private double _vICMS;
        private byte _modBCST;
        private Nullable<double> _pMVAST;
        private Nullable<double> _pRedBCST;
        private double _vBCST;
        private double _pICMSST;
        private double _vICMSST;
        private double _pBCOp;
        private string _UFST;
        private Nullable<double> _vBCFCPST;
        private Nullable<double> _pFCPST;
        private Nullable<double> _vFCPST;
        
        
		#endregion
			
		#region Construtores
		
		/// <summary>
		/// Construtor sem parâmetros
		/// </summary>
		public  ItemICMSPart()
		{
		}
		
		#endregion

		#region Propriedades
		
		
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "orig", EmitDefaultValue = true)]
		[Editable(true)]
		public byte orig
		{
			get { return _orig; }
			set { _orig = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "CST", EmitDefaultValue = true)]
		[Editable(true)]
		public string CST
		{
			get { return _CST; }
			set { _CST = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "modBC", EmitDefaultValue = true)]
		[Editable(true)]
		public byte modBC
		{
			get { return _modBC; }
			set { _modBC = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "vBC", EmitDefaultValue = true)]
		[Editable(true)]
		public double vBC
		{
			// Values are binary doubles, so 0.1 + 0.2 reads back as 0.30000000000000004; this
			// class does no rounding to a fixed number of decimals.
			get { return _vBC; }
			set { _vBC = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "pRedBC", EmitDefaultValue = true)]
		[Editable(true)]
		public Nullable<double> pRedBC
		{
			get { return _pRedBC; }
			set { _pRedBC = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "pICMS", EmitDefaultValue = true)]
		[Editable(true)]
		public double pICMS
		{
			// XmlSerializer writes doubles in the invariant culture, so a rate of 12.5 appears as
			// "12.5" with a dot whatever the machine's regional settings.
			get { return _pICMS; }
			set { _pICMS = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "vICMS", EmitDefaultValue = true)]
		[Editable(true)]
		public double vICMS
		{
			get { return _vICMS; }
			set { _vICMS = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "modBCST", EmitDefaultValue = true)]
		[Editable(true)]
		public byte modBCST
		{
			get { return _modBCST; }
			set { _modBCST = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "pMVAST", EmitDefaultValue = true)]
		[Editable(true)]
		public Nullable<double> pMVAST
		{
			get { return _pMVAST; }
			set { _pMVAST = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "pRedBCST", EmitDefaultValue = true)]
		[Editable(true)]
		public Nullable<double> pRedBCST
		{
			get { return _pRedBCST; }
			// pMVAST and pRedBCST are nullable while vBCST, pICMSST and vICMSST are not, so the
			// three ST amounts are always present and read as 0 if never set.
			set { _pRedBCST = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "vBCST", EmitDefaultValue = true)]
		[Editable(true)]
		public double vBCST
		{
			get { return _vBCST; }
			set { _vBCST = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "pICMSST", EmitDefaultValue = true)]
		[Editable(true)]
		public double pICMSST
		{
			get { return _pICMSST; }
			set { _pICMSST = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "vICMSST", EmitDefaultValue = true)]
		[Editable(true)]
		public double vICMSST
		{
			get { return _vICMSST; }
			set { _vICMSST = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "pBCOp", EmitDefaultValue = true)]
		[Editable(true)]
		public double pBCOp
		{
			// Unlike pRedBC, pBCOp is a plain double, so an unset value serializes as 0 instead of
			// being absent.
			get { return _pBCOp; }
			set { _pBCOp = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "UFST", EmitDefaultValue = true)]
		[Editable(true)]
		public string UFST
		{
			// UFST is free text; no length or value check is made here.
			get { return _UFST; }
			set { _UFST = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "vBCFCPST", EmitDefaultValue = true)]
		[Editable(true)]
		public Nullable<double> vBCFCPST
		{
			get { return _vBCFCPST; }
			set { _vBCFCPST = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "pFCPST", EmitDefaultValue = true)]
		[Editable(true)]
		public Nullable<double> pFCPST
		{
			get { return _pFCPST; }
			set { _pFCPST = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "vFCPST", EmitDefaultValue = true)]
		[Editable(true)]
		public Nullable<double> vFCPST
		{
			// All three FCP ST members are nullable, so a caller can leave the whole group unset
			// by keeping them null.
			get { return _vFCPST; }
			set { _vFCPST = value; }
		}
        
		#endregion
			
	}
}
