/*
 * Plain serializable data holders describe a file layout as a tree. A TempTcsArquivoGrupo holds a
 * list of TempTcsArquivo, each TempTcsArquivo holds a list of TempTcsArquivoItem, and each item
 * holds a list of TempTcsArquivoItemCampo fields. Every level carries its own Ordem to give its
 * sequence. These classes hold no logic; callers fill the properties and walk the lists top-down.
 * The two lookup classes are data contracts whose members serialize as XML attributes and carry
 * display, length and key metadata.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
namespace Beltaro.TCS0101.BO.TcsLayoutArquivo
{
	/// <summary>
	/// Holds the settings of one file definition. The implicit parameterless constructor and
	/// read/write properties let XmlSerializer rebuild it, and [Serializable] lets runtime
	/// serialization copy its private fields. Until set, every string is null, idArquivo and Ordem
	/// are 0, and Inativo and VinculoInativo are false.
	/// </summary>
	[Serializable()]
	public class TempTcsArquivo
	{	
		private int _idArquivo;
		private string _codArquivo;
		private string _descArquivo;
		private string _detalheArquivo;
		private string _nomeArquivo;
		private string _tagMestre;
		private string _xmlns;
		private string _caminhoArquivo;
		private string _lxTipoArquivo;
		private bool _inativo;
		private bool _vinculoInativo;
		private int _ordem;
		private string _arquivoDll;
		private string _classe;
		private string _metodo;
		private string _lxFormatoData;
		private string _delimitador;
	
		public int idArquivo
		{
			get
			{
				return this._idArquivo;
			}
			set
			{
				this._idArquivo = value;
			}
		}

		public string CodArquivo
		{
			get
			{
				return this._codArquivo;
			}
			set
			{
				this._codArquivo = value;
			}
		}

		public string DescArquivo
		{
			get
			{
				return this._descArquivo;
			}
			set
			{
				this._descArquivo = value;
			}
		}

		public string DetalheArquivo
		{
			get
			{
				return this._detalheArquivo;
			}
			set
			{
				this._detalheArquivo = value;
			}
		}

		public string NomeArquivo
		{
			get
			{
				return this._nomeArquivo;
			}
			set
			{
				this._nomeArquivo = value;
			}
		}

		public string TagMestre
		{
			get
			{
				return this._tagMestre;
			}
			set
			{
				this._tagMestre = value;
			}
		}

		public string Xmlns
		{
			get
			{
				return this._xmlns;
			}
			set
			{
				this._xmlns = value;
			}
		}

		public string CaminhoArquivo
		{
			get
			{
				return this._caminhoArquivo;
			}
			set
			{
				this._caminhoArquivo = value;
			}
		}

		public string LxTipoArquivo
		{
			get
			{
				return this._lxTipoArquivo;
			}
			set
			{
				this._lxTipoArquivo = value;
			}
		}

		public bool Inativo
		{
			get
			{
				return this._inativo;
			}
			set
			{
				this._inativo = value;
			}
		}

		public bool VinculoInativo
		{
			get
			{
				return this._vinculoInativo;
			}
			set
			{
				this._vinculoInativo = value;
			}
		}

		public int Ordem
		{
			get
			{
				return this._ordem;
			}
			set
			{
				this._ordem = value;
			}
		}

		public string ArquivoDll
		{
			get
			{
				return this._arquivoDll;
			}
			set
			{
				this._arquivoDll = value;
			}
		}

		public string Classe
		{
			get
			{
				return this._classe;
			}
			set
			{
				this._classe = value;
			}
		}

		public string Metodo
		{
			get
			{
				return this._metodo;
			}
			set
			{
				this._metodo = value;
			}
		}

		public string LxFormatoData
		{
			get
			{
				return this._lxFormatoData;
			}
			set
			{
				this._lxFormatoData = value;
			}
		}

		public string Delimitador
		{
			get
			{
				return this._delimitador;
			}
			set
			{
				this._delimitador = value;
			}
		}
		#region Propriedades de Navegação
		// Início dos Campos de Memória - Objeto: TCS_ARQUIVO_ITEM
		private List<TempTcsArquivoItem> _ListTempTcsArquivoItem = new List<TempTcsArquivoItem>();
		/// <summary>
		/// The backing list is created empty, so a new instance never returns null here. Assigning
		/// null through the setter replaces it, and a later foreach over the getter then throws.
		/// The getter hands out the live list, so adding items to it changes this object directly.
		/// </summary>
		public List<TempTcsArquivoItem> ListTempTcsArquivoItem
		{
			get
			{
				return _ListTempTcsArquivoItem;
			}
			set
			{
				_ListTempTcsArquivoItem = value;
			}
		}
		// Fim dos Campos de Memória - Objeto: TCS_ARQUIVO_ITEM
		#endregion
	}

	/// <summary>
	/// One element of a file layout, kept in a TempTcsArquivo list. It names its parent only
	/// through the TagItemPai string, not through an object reference, so matching parent and child
	/// depends on equal tag text.
	/// </summary>
	[Serializable()]
	public class TempTcsArquivoItem
	{	
		private string _tagItemPai;
		private string _tagItem;
		private string _xmlns;
		/// <summary>
		/// Defaults to false, so an item read without this value is treated as nullable.
		/// </summary>
		private bool _indicaNotNull;
		private int _ordem;
	
		public string TagItemPai
		{
			get
			{
				return this._tagItemPai;
			}
			set
			{
				this._tagItemPai = value;
			}
		}

		public string TagItem
		{
			get
			{
				return this._tagItem;
			}
			set
			{
				this._tagItem = value;
			}
		}

		public string Xmlns
		{
			get
			{
				return this._xmlns;
			}
			set
			{
				this._xmlns = value;
			}
		}

		public bool IndicaNotNull
		{
			get
			{
				return this._indicaNotNull;
			}
			set
			{
				this._indicaNotNull = value;
			}
		}

		public int Ordem
		{
			get
			{
				return this._ordem;
			}
			set
			{
				this._ordem = value;
			}
		}
		#region Propriedades de Navegação
		// Início dos Campos de Memória - Objeto: TCS_ARQUIVO_ITEM_CAMPO
		private List<TempTcsArquivoItemCampo> _ListTempTcsArquivoItemCampo = new List<TempTcsArquivoItemCampo>();
		/// <summary>
		/// Starts as an empty list just like the file's item list. Setting null leaves later
		/// readers with null.
		/// </summary>
		public List<TempTcsArquivoItemCampo> ListTempTcsArquivoItemCampo
		{
			get
			{
				return _ListTempTcsArquivoItemCampo;
			}
			set
			{
				_ListTempTcsArquivoItemCampo = value;
			}
		}
		// Fim dos Campos de Memória - Objeto: TCS_ARQUIVO_ITEM_CAMPO
		#endregion
	}

	/// <summary>
	/// The leaf level of the tree: one field inside an item, with its data type, size, decimal
	/// places, key flag and date format.
	/// </summary>
	[Serializable()]
	public class TempTcsArquivoItemCampo
	{	
		private string _tagCampo;
		private string _lxTipoDado;
		/// <summary>
		/// Defaults to 0 when no size is set; nothing here checks that the value is positive.
		/// </summary>
		private int _tamanho;
		private byte _decimais;
		private bool _indicaNotNull;
		private bool _indicaPk;
		private int _ordem;
		private string _lxFormatoData;
		private string _chaveIdentificacao;
	
		public string TagCampo
		{
			get
			{
				return this._tagCampo;
			}
			set
			{
				this._tagCampo = value;
			}
		}

		public string LxTipoDado
		{
			get
			{
				return this._lxTipoDado;
			}
			set
			{
				this._lxTipoDado = value;
			}
		}

		public int Tamanho
		{
			get
			{
				return this._tamanho;
			}
			set
			{
				this._tamanho = value;
			}
		}

		/// <summary>
		/// Decimais is a byte, so it holds 0 to 255. An int must be cast to fit, and in unchecked
		/// code the cast wraps, so 300 becomes 44.
		/// </summary>
		public byte Decimais
		{
			get
			{
				return this._decimais;
			}
			set
			{
				this._decimais = value;
			}
		}

		public bool IndicaNotNull
		{
			get
			{
				return this._indicaNotNull;
			}
			set
			{
				this._indicaNotNull = value;
			}
		}

		public bool IndicaPk
		{
			get
			{
				return this._indicaPk;
			}
			set
			{
				this._indicaPk = value;
			}
		}

		public int Ordem
		{
			get
			{
				return this._ordem;
			}
			set
			{
				this._ordem = value;
			}
		}

		public string LxFormatoData
		{
			get
			{
				return this._lxFormatoData;
			}
			set
			{
				this._lxFormatoData = value;
			}
		}

		public string ChaveIdentificacao
		{
			get
			{
				return this._chaveIdentificacao;
			}
			set
			{
				this._chaveIdentificacao = value;
			}
		}
	}

	/// <summary>
	/// The top of the tree: a named group that owns a list of file definitions. Its idArquivoGrupo
	/// and CodArquivoGrupo start at 0 and null.
	/// </summary>
	[Serializable()]
	public class TempTcsArquivoGrupo
	{	
		private int _idArquivoGrupo;
		private string _codArquivoGrupo;
		private string _descArquivoGrupo;
	
		public int idArquivoGrupo
		{
			get
			{
				return this._idArquivoGrupo;
			}
			set
			{
				this._idArquivoGrupo = value;
			}
		}

		public string CodArquivoGrupo
		{
			get
			{
				return this._codArquivoGrupo;
			}
			set
			{
				this._codArquivoGrupo = value;
			}
		}

		public string DescArquivoGrupo
		{
			get
			{
				return this._descArquivoGrupo;
			}
			set
			{
				this._descArquivoGrupo = value;
			}
		}
		#region Propriedades de Navegação
		// Início dos Campos de Memória - Objeto: TCS_ARQUIVO
		private List<TempTcsArquivo> _ListTempTcsArquivo = new List<TempTcsArquivo>();
		/// <summary>
		/// Like the other navigation lists, it starts empty and is shared by reference with whoever
		/// reads it.
		/// </summary>
		public List<TempTcsArquivo> ListTempTcsArquivo
		{
			get
			{
				return _ListTempTcsArquivo;
			}
			set
			{
				_ListTempTcsArquivo = value;
			}
		}
		// Fim dos Campos de Memória - Objeto: TCS_ARQUIVO
		#endregion
	}

	#region Entidade 'LookUpArquivoItemPai'
	/// <summary>
	/// IsReference set to false makes DataContractSerializer write each occurrence of an instance
	/// in full, with no reference ids. The class-level FunctionalPoint string is a
	/// semicolon-separated list of Key[Value] settings.
	/// </summary>
	[global::System.Serializable()]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[Look Up TCS_ARQUIVO_ITEM];DisplayName[Look Up TCS_ARQUIVO_ITEM];Height[0];Width[0];Entities[TCS_ARQUIVO_ITEM:IdArquivoItemPai];EdmEntityName[TCS_ARQUIVO_ITEM]")]
	[System.Runtime.Serialization.DataContract(IsReference = false)]
	public class LookUpArquivoItemPai
	{
	
		/// <summary>
		/// Key marks IdArquivoItemPai as the identity of the lookup row. The Display Order values
		/// place it first, TagItemPai second and IdArquivoFk third.
		/// </summary>
		[Editable(true)]
		[Display(Name = "ID Elemento Pai", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
		[Key()]
		[System.Runtime.Serialization.DataMember()]
		[Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ARQUIVO_ITEM.ID_ARQUIVO_ITEM]")]
		[XmlAttributeAttribute()]
		public int IdArquivoItemPai
		{
			get { return this._IdArquivoItemPai; }
			set
			{
				// The value is written only when it differs. No other side effect follows, so for
				// an int this just skips an identical write.
				if (this._IdArquivoItemPai != value)
				{
					_IdArquivoItemPai = value;

				}
			}
		}
		private int _IdArquivoItemPai;

	
		/// <summary>
		/// StringLength(40) is the validation limit. XmlAttributeAttribute makes XmlSerializer
		/// write the value as an attribute, and a null string produces no attribute.
		/// </summary>
		[Editable(true)]
		[Display(Name = "Elemento Pai", Description = "", Order = 1, GroupName = "", AutoGenerateField = true)]
		[StringLength(40)]
		[System.Runtime.Serialization.DataMember()]
		[Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ARQUIVO_ITEM.TAG_ITEM]")]
		[XmlAttributeAttribute()]
		public string TagItemPai
		{
			get { return this._TagItemPai; }
			set
			{
				if (this._TagItemPai != value)
				{
					_TagItemPai = value;

				}
			}
		}
		private string _TagItemPai;

	
		[Editable(true)]
		[Display(Name = "Id Arquivo Fk", Description = "", Order = 2, GroupName = "", AutoGenerateField = false)]
		[System.Runtime.Serialization.DataMember()]
		[Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ARQUIVO_ITEM.ID_ARQUIVO_FK]")]
		[XmlAttributeAttribute()]
		public int IdArquivoFk
		{
			get { return this._IdArquivoFk; }
			set
			{
				if (this._IdArquivoFk != value)
				{
					_IdArquivoFk = value;

				}
			}
		}
		private int _IdArquivoFk;

	}
	#endregion
	#region Entidade 'LookUpTcsArquivoGrupo'
	/// <summary>
	/// Key sits on IdArquivoGrupo even though its Display Order is 2, so the display order and the
	/// identity do not depend on each other.
	/// </summary>
	[global::System.Serializable()]
	[global::Beltaro.Tools.FunctionalPoint(@"ClassDescription[Look Up TCS_ARQUIVO_GRUPO];DisplayName[Grupo de Arquivo];Height[0];Width[0];Entities[TCS_ARQUIVO_GRUPO:IdArquivoGrupo];EdmEntityName[TCS_ARQUIVO_GRUPO]")]
	[System.Runtime.Serialization.DataContract(IsReference = false)]
	public class LookUpTcsArquivoGrupo
	{

		/// <summary>
		/// Codes longer than 10 characters fail StringLength validation.
		/// </summary>
		[Editable(true)]
		[Display(Name = "Código", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
		[StringLength(10)]
		[System.Runtime.Serialization.DataMember()]
		[Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ARQUIVO_GRUPO.COD_ARQUIVO_GRUPO]")]
		[XmlAttributeAttribute()]
		public string CodArquivoGrupo
		{
			get { return this._CodArquivoGrupo; }
			set
			{
				// The string != operator compares values ordinally, so assigning an equal string
				// from another instance skips the write.
				if (this._CodArquivoGrupo != value)
				{
					_CodArquivoGrupo = value;

				}
			}
		}
		private string _CodArquivoGrupo;


		/// <summary>
		/// Descriptions are limited to 90 characters by StringLength validation.
		/// </summary>
		[Editable(true)]
		[Display(Name = "Descrição", Description = "", Order = 1, GroupName = "", AutoGenerateField = true)]
		[StringLength(90)]
		[System.Runtime.Serialization.DataMember()]
		[Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ARQUIVO_GRUPO.DESC_ARQUIVO_GRUPO]")]
		[XmlAttributeAttribute()]
		public string DescArquivoGrupo
		{
			get { return this._DescArquivoGrupo; }
			set
			{
				if (this._DescArquivoGrupo != value)
				{
					_DescArquivoGrupo = value;

				}
			}
		}
		private string _DescArquivoGrupo;


		[Editable(true)]
		[Display(Name = "ID", Description = "", Order = 2, GroupName = "", AutoGenerateField = true)]
		[Key()]
		[System.Runtime.Serialization.DataMember()]
		[Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ARQUIVO_GRUPO.ID_ARQUIVO_GRUPO]")]
		[XmlAttributeAttribute()]
		public int IdArquivoGrupo
		{
			get { return this._IdArquivoGrupo; }
			set
			{
				if (this._IdArquivoGrupo != value)
				{
					_IdArquivoGrupo = value;

				}
			}
		}
		private int _IdArquivoGrupo;

	}
	#endregion
}
