/*
 * Carries a returned XML string together with localizacaoErroAviso, codigo and descricao as four
 * unvalidated strings, each serialized as an XML attribute and as a data-contract member.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS        			
{
	/// <summary>
	/// Classe que representa a Tabela - Retorno_EDFReinf
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false)]
	public class Retorno_EDFReinf
	{
		
		#region Variáveis Locais
		
        
        /// <summary>
        /// The XML document in this string is written inside an attribute, so its markup is
        /// entity-escaped on output and restored on reading; a null value is left out of the
        /// attribute list.
        /// </summary>
        private string _XML;
        private string _localizacaoErroAviso;
        private string _codigo;
        private string _descricao;
        
        
		#endregion
			
		#region Construtores
		
		/// <summary>
		/// Construtor sem parâmetros
		/// </summary>
		public  Retorno_EDFReinf()
		{
		}
		
		#endregion

		#region Propriedades
		
		
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "XML", EmitDefaultValue = true)]
		[Editable(true)]
		public string XML
		{
			get { return _XML; }
			set { _XML = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "localizacaoErroAviso", EmitDefaultValue = true)]
		[Editable(true)]
		public string localizacaoErroAviso
		{
			get { return _localizacaoErroAviso; }
			set { _localizacaoErroAviso = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "codigo", EmitDefaultValue = true)]
		[Editable(true)]
		public string codigo
		{
			// codigo is a string, so a value such as "001" keeps its leading zeros through
			// serialization.
			get { return _codigo; }
			set { _codigo = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "descricao", EmitDefaultValue = true)]
		[Editable(true)]
		public string descricao
		{
			// descricao may be null; XmlSerializer drops it on output and reads a missing
			// attribute back as null.
			get { return _descricao; }
			set { _descricao = value; }
		}
        
		#endregion
			
	}
}
