/*
 * Holds five plain values behind get/set properties that do no checks, set up so that
 * XmlSerializer, DataContractSerializer and field-based binary serialization can each write and
 * read back an instance.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS        			
{
	/// <summary>
	/// Classe que representa a Tabela - ConsultaAgendamentoDownload
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false)]
	public class ConsultaAgendamentoDownload
	{
		
		#region Variáveis Locais
		
        
        /// <summary>
        /// Under [Serializable], binary serialization stores these private fields by name, so
        /// renaming one breaks reading data written before the rename.
        /// </summary>
        private int _IdDownload;
        private int _LxStatusDownload;
        private string _EnderecoDownload;
        private Nullable<DateTime> _DataProcessamento;
        private string _StatusProcessamento;
        
        
		#endregion
			
		#region Construtores
		
		/// <summary>
		/// Construtor sem parâmetros
		/// </summary>
		public  ConsultaAgendamentoDownload()
		{
		}
		
		#endregion

		#region Propriedades
		
		
		/// <summary>
		/// DataMember fixes the data-contract name, while the argument-less XmlAttribute takes its
		/// name from the property, so renaming IdDownload changes the XML attribute but not the
		/// contract member; EmitDefaultValue = true means a value of 0 is still written.
		/// </summary>
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "IdDownload", EmitDefaultValue = true)]
		[Editable(true)]
		public int IdDownload
		{
			get { return _IdDownload; }
			set { _IdDownload = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "LxStatusDownload", EmitDefaultValue = true)]
		[Editable(true)]
		public int LxStatusDownload
		{
			get { return _LxStatusDownload; }
			set { _LxStatusDownload = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "EnderecoDownload", EmitDefaultValue = true)]
		[Editable(true)]
		public string EnderecoDownload
		{
			get { return _EnderecoDownload; }
			set { _EnderecoDownload = value; }
		}
        
        
		/// <summary>
		/// XmlSerializer does not accept Nullable&lt;DateTime&gt; as an attribute, so it is
		/// written as an element. The data contract serializer handles it.
		/// </summary>
		[Display(Name = "", Description = "")]		
		[XmlElement(IsNullable = true)]
		[DataMember(Name = "DataProcessamento", EmitDefaultValue = true)]
		[Editable(true)]
		public Nullable<DateTime> DataProcessamento
		{
			// With IsNullable = true, a null date is written as an empty element marked
			// xsi:nil="true" rather than being left out.
			get { return _DataProcessamento; }
			set { _DataProcessamento = value; }
		}
        
        
		[Display(Name = "", Description = "")]		
		[XmlAttribute()]
		[DataMember(Name = "StatusProcessamento", EmitDefaultValue = true)]
		[Editable(true)]
		public string StatusProcessamento
		{
			// XmlSerializer leaves a null string out of the attribute list on output and reads a
			// missing attribute back as null.
			get { return _StatusProcessamento; }
			set { _StatusProcessamento = value; }
		}
        
		#endregion
			
	}
}
