/*
 * Holds idNota, cnpjFilial, cnpjEmissor, serieNf, numeroNf, statusHubFiscal and mensagem as
 * mutable values with no validation, each serialized as an XML attribute and as a data-contract
 * member under its lower-camel property name.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS        			
{
	/// <summary>
	/// Classe que representa a Tabela - DadosNfEntradaStatusHubFiscal
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false)]
	public class DadosNfEntradaStatusHubFiscal
	{
		
		#region Variáveis Locais
		
        
        /// <summary>
        /// idNota and numeroNf are 64-bit, so values beyond the int range survive serialization in
        /// either format.
        /// </summary>
        private long _idNota;
        /// <summary>
        /// The CNPJ values are kept as strings and are never checked or reformatted here, so
        /// whatever characters the caller sets are written out unchanged.
        /// </summary>
        private string _cnpjFilial;
        private string _cnpjEmissor;
        private string _serieNf;
        private long _numeroNf;
        private int _statusHubFiscal;
        private string _mensagem;
        
        
		#endregion
			
		#region Construtores
		
		/// <summary>
		/// Construtor sem parâmetros
		/// </summary>
		public  DadosNfEntradaStatusHubFiscal()
		{
		}
		
		#endregion

		#region Propriedades
		
		
		/// <summary>
		/// The XML attribute and the data-contract member both use the exact lower-camel name
		/// idNota, so readers of either format must match that casing.
		/// </summary>
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "idNota", EmitDefaultValue = true)]
		[Editable(true)]
		public long idNota
		{
			get { return _idNota; }
			set { _idNota = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "cnpjFilial", EmitDefaultValue = true)]
		[Editable(true)]
		public string cnpjFilial
		{
			get { return _cnpjFilial; }
			set { _cnpjFilial = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "cnpjEmissor", EmitDefaultValue = true)]
		[Editable(true)]
		public string cnpjEmissor
		{
			get { return _cnpjEmissor; }
			set { _cnpjEmissor = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "serieNf", EmitDefaultValue = true)]
		[Editable(true)]
		public string serieNf
		{
			get { return _serieNf; }
			set { _serieNf = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "numeroNf", EmitDefaultValue = true)]
		[Editable(true)]
		public long numeroNf
		{
			get { return _numeroNf; }
			set { _numeroNf = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "statusHubFiscal", EmitDefaultValue = true)]
		[Editable(true)]
		public int statusHubFiscal
		{
			// statusHubFiscal is a raw int with no allowed range enforced here; any value,
			// including the 0 of a fresh instance, is serialized because EmitDefaultValue is true.
			get { return _statusHubFiscal; }
			set { _statusHubFiscal = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "mensagem", EmitDefaultValue = true)]
		[Editable(true)]
		public string mensagem
		{
			// Angle brackets or ampersands in mensagem are entity-escaped when it is written as an
			// attribute and restored when it is read back.
			get { return _mensagem; }
			set { _mensagem = value; }
		}
        
		#endregion
			
	}
}
