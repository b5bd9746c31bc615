/*
 * Holds four strings, VersaoSchema, UrlDanfe, UrlDanfeConsulta and VersaoQRCode, as plain mutable
 * values with no URL or version validation, serialized as XML attributes and data-contract
 * members.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS        			
{
	/// <summary>
	/// Classe que representa a Tabela - URLDanfe
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false)]
	public class URLDanfe
	{
		
		#region Variáveis Locais
		
        
        /// <summary>
        /// Version values are strings, so "4.00" stays distinct from "4.0" and no numeric
        /// comparison is made here.
        /// </summary>
        private string _VersaoSchema;
        private string _UrlDanfe;
        private string _UrlDanfeConsulta;
        private string _VersaoQRCode;
        
        
		#endregion
			
		#region Construtores
		
		/// <summary>
		/// Construtor sem parâmetros
		/// </summary>
		public  URLDanfe()
		{
		}
		
		#endregion

		#region Propriedades
		
		
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "VersaoSchema", EmitDefaultValue = true)]
		[Editable(true)]
		public string VersaoSchema
		{
			get { return _VersaoSchema; }
			set { _VersaoSchema = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "UrlDanfe", EmitDefaultValue = true)]
		[Editable(true)]
		public string UrlDanfe
		{
			// An & in a URL query is written as &amp; inside the attribute and turned back into &
			// on reading, so the stored string keeps its raw form.
			get { return _UrlDanfe; }
			set { _UrlDanfe = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "UrlDanfeConsulta", EmitDefaultValue = true)]
		[Editable(true)]
		public string UrlDanfeConsulta
		{
			get { return _UrlDanfeConsulta; }
			set { _UrlDanfeConsulta = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "VersaoQRCode", EmitDefaultValue = true)]
		[Editable(true)]
		public string VersaoQRCode
		{
			// Nothing ties VersaoQRCode to VersaoSchema; each is set and read independently.
			get { return _VersaoQRCode; }
			set { _VersaoQRCode = value; }
		}
        
		#endregion
			
	}
}
