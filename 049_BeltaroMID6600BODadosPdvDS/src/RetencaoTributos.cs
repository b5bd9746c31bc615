/*
 * Holds the withheld amounts of PIS, COFINS, CSLL, IRRF and social security, along with the
 * calculation bases for IRRF and social security. It is a plain data contract with seven nullable
 * double properties, each exposed as both an XML attribute and a DataMember. It carries no logic:
 * values are stored exactly as assigned, and no base is checked against its amount.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6600.BO.DadosPdvDS;
using System.Runtime.Serialization;


namespace Beltaro.MID6600.BO.DadosPdvDS 
{
	#region RetencaoTributos
    /// <summary>
    /// IsReference = false means object identity is not preserved, so a shared instance is written
    /// out once for each place that refers to it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "RetencaoTributos")]

    public class RetencaoTributos
	{        
        #region Fields
        private Double? _vRetPIS;
        private Double? _vRetCOFINS;
        private Double? _vRetCSLL;
        /// <summary>
        /// Stored independently of vIRRF; nothing here derives the tax from its base.
        /// </summary>
        private Double? _vBCIRRF;
        private Double? _vIRRF;
        /// <summary>
        /// Like vBCIRRF, this base is not checked against vRetPrev.
        /// </summary>
        private Double? _vBCRetPrev;
        private Double? _vRetPrev;
        #endregion

        /// <summary>
		/// Valor Retido de PIS
		/// </summary>
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "vRetPIS", EmitDefaultValue = true)]
		[Editable(true)]
		public Double? vRetPIS
		{
			get
			{
				return this._vRetPIS;
			}
			set
			{ 
				// Setting null when a value is present stores null, because null != 5.0 is true
				// for Double?.
				if (this._vRetPIS != value)
				{
					this._vRetPIS = value;
				}
			}
		}
		/// <summary>
		/// Valor Retido de COFINS
		/// </summary>
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "vRetCOFINS", EmitDefaultValue = true)]
		[Editable(true)]
		public Double? vRetCOFINS
		{
			get
			{
				return this._vRetCOFINS;
			}
			set
			{ 
				if (this._vRetCOFINS != value)
				{
					this._vRetCOFINS = value;
				}
			}
		}
		/// <summary>
		/// Valor Retido de CSLL
		/// </summary>
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "vRetCSLL", EmitDefaultValue = true)]
		[Editable(true)]
		public Double? vRetCSLL
		{
			get
			{
				return this._vRetCSLL;
			}
			set
			{ 
				if (this._vRetCSLL != value)
				{
					this._vRetCSLL = value;
				}
			}
		}
		/// <summary>
		/// Base de Cálculo do IRRF
		/// </summary>
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "vBCIRRF", EmitDefaultValue = true)]
		[Editable(true)]
		public Double? vBCIRRF
		{
			get
			{
				return this._vBCIRRF;
			}
			set
			{ 
				// A base of 0.0 and an unset base (null) stay distinct, since the lifted != treats
				// them as different.
				if (this._vBCIRRF != value)
				{
					this._vBCIRRF = value;
				}
			}
		}
		/// <summary>
		/// Valor Retido do IRRF
		/// </summary>
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "vIRRF", EmitDefaultValue = true)]
		[Editable(true)]
		public Double? vIRRF
		{
			get
			{
				return this._vIRRF;
			}
			set
			{ 
				if (this._vIRRF != value)
				{
					this._vIRRF = value;
				}
			}
		}
		/// <summary>
		/// Base de Cálculo da Retenção da Previdência Social
		/// </summary>
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "vBCRetPrev", EmitDefaultValue = true)]
		[Editable(true)]
		public Double? vBCRetPrev
		{
			get
			{
				return this._vBCRetPrev;
			}
			set
			{ 
				if (this._vBCRetPrev != value)
				{
					this._vBCRetPrev = value;
				}
			}
		}
		/// <summary>
		/// Valor Retido da Previdência Social
		/// </summary>
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "vRetPrev", EmitDefaultValue = true)]
		[Editable(true)]
		public Double? vRetPrev
		{
			get
			{
				return this._vRetPrev;
			}
			set
			{ 
				if (this._vRetPrev != value)
				{
					// Each setter follows the same compare-then-assign pattern and raises no
					// change event.
					this._vRetPrev = value;
				}
			}
		}
	}
	#endregion
}
