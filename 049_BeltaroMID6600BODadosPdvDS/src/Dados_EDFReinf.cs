/*
 * Carries an XML payload together with CNPJ, tpAmb, Periodo, an optional DevolveXml flag,
 * userName, password, CurrentUser and versao as plain mutable values; XmlSerializer writes all of
 * them as attributes except DevolveXml, which goes out as an element.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS        			
{
	/// <summary>
	/// Classe que representa a Tabela - Dados_EDFReinf
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false)]
	public class Dados_EDFReinf
	{
		
		#region Variáveis Locais
		
        
        /// <summary>
        /// An XML document placed in this string is written inside an attribute, so its markup is
        /// entity-escaped on output (for example &lt; becomes &amp;lt;) and unescaped when read
        /// back.
        /// </summary>
        private string _XML;
        private string _CNPJ;
        /// <summary>
        /// tpAmb is a byte, so only 0 to 255 fit; a larger number in incoming XML makes
        /// deserialization fail rather than wrap around.
        /// </summary>
        private byte _tpAmb;
        private int _Periodo;
        /// <summary>
        /// DevolveXml is nullable, so "not specified" (null) can be told apart from false.
        /// XmlSerializer cannot write a Nullable&lt;T&gt; as an attribute, so the property is written
        /// as an element.
        /// </summary>
        private Nullable<Boolean> _DevolveXml;
        private string _userName;
        /// <summary>
        /// password and userName are ordinary serialized members like all the others, so they
        /// appear in the output of every serializer used on this class.
        /// </summary>
        private string _password;
        private string _CurrentUser;
        private string _versao;
        
        
		#endregion
			
		#region Construtores
		
		/// <summary>
		/// Construtor sem parâmetros
		/// </summary>
		public  Dados_EDFReinf()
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
		[DataMember(Name = "CNPJ", EmitDefaultValue = true)]
		[Editable(true)]
		public string CNPJ
		{
			get { return _CNPJ; }
			set { _CNPJ = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "tpAmb", EmitDefaultValue = true)]
		[Editable(true)]
		public byte tpAmb
		{
			get { return _tpAmb; }
			set { _tpAmb = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "Periodo", EmitDefaultValue = true)]
		[Editable(true)]
		public int Periodo
		{
			// Periodo is a plain int with no format check; whatever number the caller sets is
			// written unchanged.
			get { return _Periodo; }
			set { _Periodo = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlElement()]
		[DataMember(Name = "DevolveXml", EmitDefaultValue = true)]
		[Editable(true)]
		public Nullable<Boolean> DevolveXml
		{
			// Readers must test HasValue before using Value, since reading Value on a null
			// DevolveXml throws InvalidOperationException.
			get { return _DevolveXml; }
			set { _DevolveXml = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "userName", EmitDefaultValue = true)]
		[Editable(true)]
		public string userName
		{
			get { return _userName; }
			set { _userName = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "password", EmitDefaultValue = true)]
		[Editable(true)]
		public string password
		{
			get { return _password; }
			set { _password = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "CurrentUser", EmitDefaultValue = true)]
		[Editable(true)]
		public string CurrentUser
		{
			// Nothing in this class links CurrentUser to userName; each is set and serialized
			// independently.
			get { return _CurrentUser; }
			set { _CurrentUser = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "versao", EmitDefaultValue = true)]
		[Editable(true)]
		public string versao
		{
			get { return _versao; }
			set { _versao = value; }
		}
        
		#endregion
			
	}
}
