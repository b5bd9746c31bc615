using System;
using System.Collections.Generic;
using Beltaro.Framework.Autorizacao;
using Beltaro.Framework.Autorizacao.BM;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace Beltaro.Framework.Autorizacao.BM
{
	/// <summary>
	/// Classe de Configuração de Modelo TCS_LOG_ERROS:
	///		- Nome da tabela: TCS_LOG_ERROS
	///		- Descrição: 
	/// </summary>
	[Table("TCS_LOG_ERROS", Schema="LX_TCS")]
	public class TCS_LOG_ERROS
	{
		/// <summary>
		/// Descrição do campo ID_TCS_LOG_ERROS 
		/// </summary>
		[Key]
		[Column("ID_TCS_LOG_ERROS", Order=0, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required()]
		[Display(Name = "Id Tcs Log Erros")]
		public Int32 ID_TCS_LOG_ERROS { get; set; }
		
		/// <summary>
		/// Descrição do campo NOME_CONTROLADOR 
		/// </summary>
		[Column("NOME_CONTROLADOR", Order=1, TypeName = "varchar")]
		[Required(AllowEmptyStrings=true)]
		[Display(Name = "Nome do Controlador(Controller)")]
		[MaxLength(200)]
		public String NOME_CONTROLADOR { get; set; }
		
		/// <summary>
		/// Descrição do campo NOME_ACAO 
		/// </summary>
		[Column("NOME_ACAO", Order=2, TypeName = "varchar")]
		[Required(AllowEmptyStrings=true)]
		[Display(Name = "Nome da Ação (Action)")]
		[MaxLength(256)]
		public String NOME_ACAO { get; set; }
		
		/// <summary>
		/// Descrição do campo ENDERECO_WEB 
		/// </summary>
		[Column("ENDERECO_WEB", Order=3, TypeName = "varchar")]
		[Required(AllowEmptyStrings=true)]
		[Display(Name = "Endereço Web")]
		[MaxLength(8000)]
		public String ENDERECO_WEB { get; set; }
		
		/// <summary>
		/// Descrição do campo METODO_HTTP 
		/// </summary>
		[Column("METODO_HTTP", Order=4, TypeName = "char")]
		[Required(AllowEmptyStrings=true)]
		[Display(Name = "Método HTTP")]
		[MaxLength(6)]
		public String METODO_HTTP { get; set; }
		
		/// <summary>
		/// Descrição do campo DATA_ERRO 
		/// </summary>
		[Column("DATA_ERRO", Order=5, TypeName = "datetime")]
		[Required()]
		[Display(Name = "Data do Erro")]
		public DateTime DATA_ERRO { get; set; }
		
		/// <summary>
		/// Descrição do campo MENSAGEM_EXCECAO 
		/// </summary>
		[Column("MENSAGEM_EXCECAO", Order=6, TypeName = "varchar")]
		[Required(AllowEmptyStrings=true)]
		[Display(Name = "Exceção")]
		[MaxLength(1000)]
		public String MENSAGEM_EXCECAO { get; set; }
		
		/// <summary>
		/// Descrição do campo MENSAGEM_EXCECAO_INTERNA 
		/// </summary>
		[Column("MENSAGEM_EXCECAO_INTERNA", Order=7, TypeName = "varchar")]
		[Display(Name = "Exceção Interna")]
		[MaxLength(1000)]
		public String MENSAGEM_EXCECAO_INTERNA { get; set; }
		
		/// <summary>
		/// Descrição do campo PILHA_EXCECAO 
		/// </summary>
		[Column("PILHA_EXCECAO", Order=8, TypeName = "varchar(max)")]
		[Required(AllowEmptyStrings=true)]
		[Display(Name = "Pilha de Exceção")]
		public String PILHA_EXCECAO { get; set; }
		
		/// <summary>
		/// Descrição do campo NOME_SERVIDOR 
		/// </summary>
		[Column("NOME_SERVIDOR", Order=9, TypeName = "varchar")]
		[Required(AllowEmptyStrings=true)]
		[Display(Name = "Servidor")]
		[MaxLength(256)]
		public String NOME_SERVIDOR { get; set; }
		
		/// <summary>
		/// Descrição do campo USUARIO_WINDOWS 
		/// </summary>
		[Column("USUARIO_WINDOWS", Order=10, TypeName = "varchar")]
		[Required(AllowEmptyStrings=true)]
		[Display(Name = "Windows Login")]
		[MaxLength(256)]
		public String USUARIO_WINDOWS { get; set; }
		
		/// <summary>
		/// Descrição do campo ID_APLICACAO 
		/// </summary>
		[Column("ID_APLICACAO", Order=11, TypeName = "int")]
		[ForeignKey("TCS_APLICACAO")]
		public Int32? ID_APLICACAO { get; set; }
		
		/// <summary>
		/// Descrição do campo ID_TCS_AMBIENTE 
		/// </summary>
		[Column("ID_TCS_AMBIENTE", Order=12, TypeName = "int")]
		[Display(Name = "Id Tcs Ambiente")]
		[ForeignKey("TCS_AMBIENTE")]
		public Int32? ID_TCS_AMBIENTE { get; set; }
		
		/// <summary>
		/// Descrição do campo ID_USUARIO 
		/// </summary>
		[Column("ID_USUARIO", Order=13, TypeName = "bigint")]
		[ForeignKey("TCS_USUARIO_AUTENTICACAO")]
		public Int64? ID_USUARIO { get; set; }
		
		/// <summary>
		/// Descrição do campo ID_BELTARO_EMPRESA 
		/// </summary>
		[Column("ID_BELTARO_EMPRESA", Order=14, TypeName = "int")]
		[ForeignKey("TCS_EMPRESA_AUTENTICACAO")]
		public Int32? ID_BELTARO_EMPRESA { get; set; }
		
		/// <summary>
		/// Descrição do campo ID_BELTARO_GPECON 
		/// </summary>
		[Column("ID_BELTARO_GPECON", Order=15, TypeName = "int")]
		[ForeignKey("GPECON")]
		public Int32? ID_BELTARO_GPECON { get; set; }
		
		/// <summary>
		/// Every navigation here is optional because every key it hangs on is nullable. An error
		/// can be logged before the application, environment, user or company is known, and the row
		/// still inserts.
		/// </summary>
		public virtual TCS_AMBIENTE TCS_AMBIENTE { get; set; }
		public virtual TCS_APLICACAO TCS_APLICACAO { get; set; }
		public virtual TCS_EMPRESA_AUTENTICACAO TCS_EMPRESA_AUTENTICACAO { get; set; }
		/// <summary>
		/// GPECON is a second reference to TCS_EMPRESA_AUTENTICACAO, next to
		/// TCS_EMPRESA_AUTENTICACAO on the line above. Entity Framework keeps them as two separate
		/// relationships only because each is tied to its own key by name: ID_BELTARO_EMPRESA and
		/// ID_BELTARO_GPECON. Renaming either navigation without updating its [ForeignKey] string
		/// breaks the mapping.
		/// </summary>
		public virtual TCS_EMPRESA_AUTENTICACAO GPECON { get; set; }
		public virtual TCS_USUARIO_AUTENTICACAO TCS_USUARIO_AUTENTICACAO { get; set; }
	}
	
	/// <summary>
	/// This class has no body, so the table, column, key and relationship mapping comes entirely
	/// from the attributes on TCS_LOG_ERROS. Any fluent rule added here would override those
	/// attributes.
	/// </summary>
	public class TCS_LOG_ERROSConfiguration : EntityTypeConfiguration<TCS_LOG_ERROS>
	{
		public TCS_LOG_ERROSConfiguration()
		{
		}
	}
	
	/// <summary>
	/// Classe de Configuração de Modelo TCS_MODULO:
	///		- Nome da tabela: TCS_MODULO_AUTORIZACAO
	///		- Descrição: 
	/// </summary>
	[Table("TCS_MODULO_AUTORIZACAO", Schema="LX_TCS")]
	public class TCS_MODULO_AUTORIZACAO
	{
		/// <summary>
		/// This constructor is empty, so the collection navigations start out null. Code that adds
		/// to them on a new instance has to create them first.
		/// </summary>
		public TCS_MODULO_AUTORIZACAO() {
		}
		
		/// <summary>
		/// Descrição do campo ID_MODULO 
		/// </summary>
		[Key]
		[Column("ID_MODULO", Order=0, TypeName = "bigint")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required()]
		public Int64 ID_MODULO { get; set; }
		
		/// <summary>
		/// Descrição do campo ID_TCS_APLICATIVO 
		/// </summary>
		[Column("ID_TCS_APLICATIVO", Order=1, TypeName = "int")]
		[Required()]
		[Display(Name = "Id Tcs Aplicativo")]
		[ForeignKey("TCS_APLICATIVO")]
		public Int32 ID_TCS_APLICATIVO { get; set; }
		
		/// <summary>
		/// Descrição do campo DESC_MODULO 
		/// </summary>
		[Column("DESC_MODULO", Order=2, TypeName = "varchar")]
		[Required(AllowEmptyStrings=true)]
		[MaxLength(100)]
		public String DESC_MODULO { get; set; }
		
		/// <summary>
		/// Descrição do campo NOME_CURTO 
		/// </summary>
		[Column("NOME_CURTO", Order=3, TypeName = "varchar")]
		[Required(AllowEmptyStrings=true)]
		[MaxLength(40)]
		public String NOME_CURTO { get; set; }
		
		/// <summary>
		/// Padrao[Pilot]
		/// </summary>
		[Column("LX_COR_FUNDO", Order=4, TypeName = "int")]
		[FunctionalPoint("DomainName[CorFundo]")]
		public Int32? LX_COR_FUNDO { get; set; }
		
		/// <summary>
		/// Descrição do campo ICONE 
		/// </summary>
		[Column("ICONE", Order=5, TypeName = "varchar")]
		[MaxLength(40)]
		public String ICONE { get; set; }
		
		/// <summary>
		/// Descrição do campo ORDEM_NAVEGACAO 
		/// </summary>
		[Column("ORDEM_NAVEGACAO", Order=6, TypeName = "tinyint")]
		[Required()]
		[Precision(3)]
		public Byte ORDEM_NAVEGACAO { get; set; }
		
		/// <summary>
		/// Descrição do campo INATIVO 
		/// </summary>
		[Column("INATIVO", Order=7, TypeName = "bit")]
		[Required()]
		[Precision(1)]
		public Boolean INATIVO { get; set; }
		
		/// <summary>
		/// This navigation is required, because ID_TCS_APLICATIVO is a non-nullable Int32 marked
		/// Required. A module cannot be saved without an existing application row.
		/// </summary>
		public virtual TCS_APLICATIVO TCS_APLICATIVO { get; set; }

		/// <summary>
		/// Each InverseProperty names the navigation on the child class that points back here. If
		/// that property is renamed on the child, this string must be renamed with it, or the
		/// relationship is duplicated or fails at model build.
		/// </summary>
		[InverseProperty("TCS_MODULO_AUTORIZACAO")]
		public virtual ICollection<TCS_EMPRESA_MODULO> TCS_EMPRESA_MODULO_LISTA { get; set; }

		[InverseProperty("TCS_MODULO_AUTORIZACAO")]
		public virtual ICollection<TCS_MODULO_MENU_AUTORIZACAO> TCS_MODULO_MENU_AUTORIZACAO_LISTA { get; set; }

		[InverseProperty("TCS_MODULO_AUTORIZACAO")]
		public virtual ICollection<TCS_TRANSACAO_AUTORIZACAO> TCS_TRANSACAO_AUTORIZACAO_LISTA { get; set; }
	}
	
	/// <summary>
	/// This class is empty, so all mapping comes from the attributes on TCS_MODULO_AUTORIZACAO.
	/// </summary>
	public class TCS_MODULO_AUTORIZACAOConfiguration : EntityTypeConfiguration<TCS_MODULO_AUTORIZACAO>
	{
		public TCS_MODULO_AUTORIZACAOConfiguration()
		{
		}
	}
	
	/// <summary>
	/// Classe de Configuração de Modelo TCS_MODULO_MENU:
	///		- Nome da tabela: TCS_MODULO_MENU_AUTORIZACAO
	///		- Descrição: 
	/// </summary>
	[Table("TCS_MODULO_MENU_AUTORIZACAO", Schema="LX_TCS")]
	public class TCS_MODULO_MENU_AUTORIZACAO
	{
		/// <summary>
		/// Descrição do campo ID_MODULO_MENU 
		/// </summary>
		[Key]
		[Column("ID_MODULO_MENU", Order=0, TypeName = "bigint")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required()]
		public Int64 ID_MODULO_MENU { get; set; }
		
		/// <summary>
		/// Descrição do campo ID_MODULO_MENU_SUPERIOR 
		/// </summary>
		[Column("ID_MODULO_MENU_SUPERIOR", Order=1, TypeName = "bigint")]
		[ForeignKey("MODULO_MENU_SUPERIOR")]
		public Int64? ID_MODULO_MENU_SUPERIOR_FK { get; set; }
		
		/// <summary>
		/// Descrição do campo ID_MODULO 
		/// </summary>
		[Column("ID_MODULO", Order=2, TypeName = "bigint")]
		[Required()]
		[ForeignKey("TCS_MODULO_AUTORIZACAO")]
		public Int64 ID_MODULO_FK { get; set; }
		
		/// <summary>
		/// Descrição do campo DESC_MODULO_MENU 
		/// </summary>
		[Column("DESC_MODULO_MENU", Order=3, TypeName = "varchar")]
		[Required(AllowEmptyStrings=true)]
		[MaxLength(100)]
		public String DESC_MODULO_MENU { get; set; }
		
		/// <summary>
		/// Descrição do campo NOME_CURTO 
		/// </summary>
		[Column("NOME_CURTO", Order=4, TypeName = "varchar")]
		[Required(AllowEmptyStrings=true)]
		[MaxLength(40)]
		public String NOME_CURTO { get; set; }
		
		/// <summary>
		/// Padrao[Pilot]
		/// </summary>
		[Column("LX_COR_FUNDO", Order=5, TypeName = "int")]
		[FunctionalPoint("DomainName[CorFundo]")]
		public Int32? LX_COR_FUNDO { get; set; }
		
		/// <summary>
		/// Descrição do campo ICONE 
		/// </summary>
		[Column("ICONE", Order=6, TypeName = "varchar")]
		[MaxLength(40)]
		public String ICONE { get; set; }
		
		/// <summary>
		/// Descrição do campo ORDEM_NAVEGACAO 
		/// </summary>
		[Column("ORDEM_NAVEGACAO", Order=7, TypeName = "tinyint")]
		[Required()]
		[Precision(3)]
		public Byte ORDEM_NAVEGACAO { get; set; }
		
		/// <summary>
		/// ID_MODULO_FK is non-nullable, so every menu belongs to exactly one module. A child menu
		/// is not checked to share its parent's module.
		/// </summary>
		public virtual TCS_MODULO_AUTORIZACAO TCS_MODULO_AUTORIZACAO { get; set; }
		/// <summary>
		/// This self-reference builds the menu tree. ID_MODULO_MENU_SUPERIOR_FK is nullable, so a
		/// null parent marks a top-level menu of the module. Nothing here stops a menu from naming
		/// itself or a descendant as its parent.
		/// </summary>
		public virtual TCS_MODULO_MENU_AUTORIZACAO MODULO_MENU_SUPERIOR { get; set; }

		/// <summary>
		/// This collection holds the child menus. It is paired with MODULO_MENU_SUPERIOR, not with
		/// TCS_MODULO_AUTORIZACAO, so a menu's own children are kept apart from the module-level
		/// menu list. Without this attribute, Entity Framework could not tell the two self-typed
		/// ends apart.
		/// </summary>
		[InverseProperty("MODULO_MENU_SUPERIOR")]
		public virtual ICollection<TCS_MODULO_MENU_AUTORIZACAO> TCS_MODULO_MENU_AUTORIZACAO_LISTA { get; set; }

		[InverseProperty("TCS_MODULO_MENU_AUTORIZACAO")]
		public virtual ICollection<TCS_TRANSACAO_MENU_AUTORIZACAO> TCS_TRANSACAO_MENU_AUTORIZACAO_LISTA { get; set; }
	}
	
	/// <summary>
	/// This class is empty, so all mapping, including the self-reference, comes from the attributes
	/// on TCS_MODULO_MENU_AUTORIZACAO.
	/// </summary>
	public class TCS_MODULO_MENU_AUTORIZACAOConfiguration : EntityTypeConfiguration<TCS_MODULO_MENU_AUTORIZACAO>
	{
		public TCS_MODULO_MENU_AUTORIZACAOConfiguration()
		{
		}
	}
	
	/// <summary>
	/// Classe de Configuração de Modelo TCS_OBJETO:
	///		- Nome da tabela: TCS_OBJETO_AUTORIZACAO
	///		- Descrição: 
	/// </summary>
	[Table("TCS_OBJETO_AUTORIZACAO", Schema="LX_TCS")]
	public class TCS_OBJETO_AUTORIZACAO
	{
		/// <summary>
		/// Descrição do campo ID_OBJETO 
		/// </summary>
		[Key]
		[Column("ID_OBJETO", Order=0, TypeName = "bigint")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required()]
		public Int64 ID_OBJETO { get; set; }
		
		/// <summary>
		/// Padrao[Pilot]
		/// </summary>
		[Column("LX_TIPO_OBJETO", Order=1, TypeName = "tinyint")]
		[Required()]
		[Precision(3)]
		[FunctionalPoint("DomainName[TipoObjeto]")]
		public Byte LX_TIPO_OBJETO { get; set; }
		
		/// <summary>
		/// Descrição do campo DESC_OBJETO 
		/// </summary>
		[Column("DESC_OBJETO", Order=2, TypeName = "varchar")]
		[Required(AllowEmptyStrings=true)]
		[MaxLength(60)]
		public String DESC_OBJETO { get; set; }
		
		/// <summary>
		/// Descrição do campo CLASSE_NOME 
		/// </summary>
		[Column("CLASSE_NOME", Order=3, TypeName = "varchar")]
		[Required(AllowEmptyStrings=true)]
		[MaxLength(250)]
		public String CLASSE_NOME { get; set; }
		
		/// <summary>
		/// Descrição do campo PATH_OBJETO 
		/// </summary>
		[Column("PATH_OBJETO", Order=4, TypeName = "varchar")]
		[MaxLength(2000)]
		public String PATH_OBJETO { get; set; }
		
		/// <summary>
		/// These collections are the reverse ends of keys held by content and transaction rows.
		/// Deleting an object with rows still attached depends on how the database handles those
		/// foreign keys.
		/// </summary>
		[InverseProperty("TCS_OBJETO_AUTORIZACAO")]
		public virtual ICollection<TCS_OBJETO_CONTEUDO_AUTORIZACAO> TCS_OBJETO_CONTEUDO_AUTORIZACAO_LISTA { get; set; }

		[InverseProperty("TCS_OBJETO_AUTORIZACAO")]
		public virtual ICollection<TCS_TRANSACAO_AUTORIZACAO> TCS_TRANSACAO_AUTORIZACAO_LISTA { get; set; }
	}
	
	/// <summary>
	/// This class is empty, so all mapping comes from the attributes on TCS_OBJETO_AUTORIZACAO.
	/// </summary>
	public class TCS_OBJETO_AUTORIZACAOConfiguration : EntityTypeConfiguration<TCS_OBJETO_AUTORIZACAO>
	{
		public TCS_OBJETO_AUTORIZACAOConfiguration()
		{
		}
	}
	
	/// <summary>
	/// Classe de Configuração de Modelo TCS_OBJETO_CONTEUDO:
	///		- Nome da tabela: TCS_OBJETO_CONTEUDO_AUT
	///		- Descrição: 
	/// </summary>
	[Table("TCS_OBJETO_CONTEUDO_AUT", Schema="LX_TCS")]
	public class TCS_OBJETO_CONTEUDO_AUTORIZACAO
	{
		/// <summary>
		/// Descrição do campo ID_OBJETO_CONTEUDO 
		/// </summary>
		[Key]
		[Column("ID_OBJETO_CONTEUDO", Order=0, TypeName = "bigint")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required()]
		public Int64 ID_OBJETO_CONTEUDO { get; set; }
		
		/// <summary>
		/// Descrição do campo ID_OBJETO 
		/// </summary>
		[Column("ID_OBJETO", Order=1, TypeName = "bigint")]
		[Required()]
		[ForeignKey("TCS_OBJETO_AUTORIZACAO")]
		public Int64 ID_OBJETO_FK { get; set; }
		
		/// <summary>
		/// Padrao[Pilot]
		/// </summary>
		[Column("LX_CONTEUDO_OBJETO", Order=2, TypeName = "char")]
		[FunctionalPoint("DomainName[TipoConteudoObjeto]")]
		[MaxLength(10)]
		public String LX_CONTEUDO_OBJETO { get; set; }
		
		/// <summary>
		/// Descrição do campo CONTEUDO_XML 
		/// </summary>
		[Column("CONTEUDO_XML", Order=3, TypeName = "varchar(max)")]
		[Required(AllowEmptyStrings=true)]
		public String CONTEUDO_XML { get; set; }
		
		/// <summary>
		/// The key is ID_OBJETO_FK, a non-nullable bigint, so each content row belongs to exactly
		/// one object. CONTEUDO_XML is varchar(max), so its length is not capped by a MaxLength
		/// check.
		/// </summary>
		public virtual TCS_OBJETO_AUTORIZACAO TCS_OBJETO_AUTORIZACAO { get; set; }

		[InverseProperty("TCS_OBJETO_CONTEUDO_AUTORIZACAO")]
		public virtual TCS_LAYOUT_AUTORIZACAO TCS_LAYOUT_AUTORIZACAO_LISTA { get; set; }
	}
	
	/// <summary>
	/// This class is empty, so all mapping comes from the attributes on
	/// TCS_OBJETO_CONTEUDO_AUTORIZACAO.
	/// </summary>
	public class TCS_OBJETO_CONTEUDO_AUTORIZACAOConfiguration : EntityTypeConfiguration<TCS_OBJETO_CONTEUDO_AUTORIZACAO>
	{
		public TCS_OBJETO_CONTEUDO_AUTORIZACAOConfiguration()
		{
		}
	}
	
	/// <summary>
	/// Classe de Configuração de Modelo TCS_PARAMETRO:
	///		- Nome da tabela: TCS_PARAMETRO_AUTORIZACAO
	///		- Descrição: 
	/// </summary>
	[Table("TCS_PARAMETRO_AUTORIZACAO", Schema="LX_TCS")]
	public class TCS_PARAMETRO_AUTORIZACAO
	{
		/// <summary>
		/// These defaults match the Required tinyint columns NIVEL_ACESSO and NIVEL_ACESSO_EDICAO.
		/// A new parameter therefore saves access level 0 for both viewing and editing unless the
		/// caller sets them. A Byte would already start at 0, so these lines only make that
		/// starting value explicit.
		/// </summary>
		public TCS_PARAMETRO_AUTORIZACAO() {
			NIVEL_ACESSO = ((Byte)(0));
			NIVEL_ACESSO_EDICAO = ((Byte)(0));
		}
		
		/// <summary>
		/// Descrição do campo ID_PARAMETRO 
		/// </summary>
		[Key]
		[Column("ID_PARAMETRO", Order=0, TypeName = "bigint")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required()]
		[Precision(10)]
		public Int64 ID_PARAMETRO { get; set; }
		
		/// <summary>
		/// Descrição do campo TITULO_PARAMETRO 
		/// </summary>
		[Column("TITULO_PARAMETRO", Order=1, TypeName = "varchar")]
		[Required(AllowEmptyStrings=true)]
		[MaxLength(60)]
		public String TITULO_PARAMETRO { get; set; }
		
		/// <summary>
		/// Descrição do campo DESC_PARAMETRO 
		/// </summary>
		[Column("DESC_PARAMETRO", Order=2, TypeName = "varchar")]
		[Required(AllowEmptyStrings=true)]
		[MaxLength(60)]
		public String DESC_PARAMETRO { get; set; }
		
		/// <summary>
		/// Descrição do campo OBS_PARAMETRO 
		/// </summary>
		[Column("OBS_PARAMETRO", Order=3, TypeName = "varchar")]
		[MaxLength(250)]
		public String OBS_PARAMETRO { get; set; }
		
		/// <summary>
		/// Padrao[Pilot]
		/// </summary>
		[Column("LX_DATATYPE_PARAMETRO", Order=4, TypeName = "tinyint")]
		[Required()]
		[Precision(3)]
		[FunctionalPoint("DomainName[TipoValorParametro]")]
		public Byte LX_DATATYPE_PARAMETRO { get; set; }
		
		/// <summary>
		/// Padrao[Pilot]
		/// </summary>
		[Column("LX_TIPO_VALIDACAO_PARAMETRO", Order=5, TypeName = "tinyint")]
		[Required()]
		[Precision(3)]
		[FunctionalPoint("DomainName[TipoValidacaoParametro]")]
		public Byte LX_TIPO_VALIDACAO_PARAMETRO { get; set; }
		
		/// <summary>
		/// Descrição do campo FAIXA_INICIAL 
		/// </summary>
		[Column("FAIXA_INICIAL", Order=6, TypeName = "varchar")]
		[MaxLength(70)]
		public String FAIXA_INICIAL { get; set; }
		
		/// <summary>
		/// Descrição do campo FAIXA_FINAL 
		/// </summary>
		[Column("FAIXA_FINAL", Order=7, TypeName = "varchar")]
		[MaxLength(70)]
		public String FAIXA_FINAL { get; set; }
		
		/// <summary>
		/// Descrição do campo COLUNA_COD_VALIDA 
		/// </summary>
		[Column("COLUNA_COD_VALIDA", Order=8, TypeName = "varchar")]
		[MaxLength(250)]
		public String COLUNA_COD_VALIDA { get; set; }
		
		/// <summary>
		/// Descrição do campo COLUNA_DESC_VALIDA 
		/// </summary>
		[Column("COLUNA_DESC_VALIDA", Order=9, TypeName = "varchar")]
		[MaxLength(250)]
		public String COLUNA_DESC_VALIDA { get; set; }
		
		/// <summary>
		/// Descrição do campo UID_TABELA_VALIDA 
		/// </summary>
		[Column("UID_TABELA_VALIDA", Order=10, TypeName = "uniqueidentifier")]
		[ForeignKey("TCS_TABELA_AUTORIZACAO")]
		public Guid? UID_TABELA_VALIDA { get; set; }
		
		/// <summary>
		/// Descrição do campo ID_GRUPO_PARAMETRO 
		/// </summary>
		[Column("ID_GRUPO_PARAMETRO", Order=11, TypeName = "smallint")]
		[Required()]
		[ForeignKey("TCS_PARAMETRO_GRUPO_AUTORIZACAO")]
		[Precision(5)]
		public Int16 ID_GRUPO_PARAMETRO { get; set; }
		
		/// <summary>
		/// Descrição do campo INDICA_ENVIA_PDV 
		/// </summary>
		[Column("INDICA_ENVIA_PDV", Order=12, TypeName = "bit")]
		[Required()]
		public Boolean INDICA_ENVIA_PDV { get; set; }
		
		/// <summary>
		/// Descrição do campo PERMITE_VARIACAO_POR_ENTIDADE 
		/// </summary>
		[Column("PERMITE_VARIACAO_POR_ENTIDADE", Order=13, TypeName = "bit")]
		[Required()]
		public Boolean PERMITE_VARIACAO_POR_ENTIDADE { get; set; }
		
		/// <summary>
		/// Padrao[Pilot]
		/// </summary>
		[Column("NIVEL_ACESSO", Order=14, TypeName = "tinyint")]
		[Required()]
		public Byte NIVEL_ACESSO { get; set; }
		
		/// <summary>
		/// Padrao[Pilot]
		/// </summary>
		[Column("NIVEL_ACESSO_EDICAO", Order=15, TypeName = "tinyint")]
		[Required()]
		public Byte NIVEL_ACESSO_EDICAO { get; set; }
		
		/// <summary>
		/// Descrição do campo ID_TCS_APLICATIVO 
		/// </summary>
		[Column("ID_TCS_APLICATIVO", Order=16, TypeName = "int")]
		[Required()]
		[Display(Name = "Id Tcs Aplicativo")]
		[ForeignKey("TCS_APLICATIVO")]
		public Int32 ID_TCS_APLICATIVO { get; set; }
		
		/// <summary>
		/// UID_TABELA_VALIDA is a nullable Guid, so this validation table is optional. The group
		/// and application navigations are required because their keys are non-nullable.
		/// </summary>
		public virtual TCS_TABELA_AUTORIZACAO TCS_TABELA_AUTORIZACAO { get; set; }
		/// <summary>
		/// ID_GRUPO_PARAMETRO is a smallint (Int16) here and in TCS_PARAMETRO_GRUPO_AUTORIZACAO.
		/// Both sides must change type together, or the key mapping no longer matches.
		/// </summary>
		public virtual TCS_PARAMETRO_GRUPO_AUTORIZACAO TCS_PARAMETRO_GRUPO_AUTORIZACAO { get; set; }
		public virtual TCS_APLICATIVO TCS_APLICATIVO { get; set; }

		/// <summary>
		/// Parameters own their selection-table, transaction and valid-value rows through these
		/// back-references. Each string must match the navigation name on the child class.
		/// </summary>
		[InverseProperty("TCS_PARAMETRO_AUTORIZACAO")]
		public virtual ICollection<TCS_PARAMETRO_TABELA_SELECAO_AUTORIZACAO> TCS_PARAMETRO_TABELA_SELECAO_AUTORIZACAO_LISTA { get; set; }

		[InverseProperty("TCS_PARAMETRO_AUTORIZACAO")]
		public virtual ICollection<TCS_PARAMETRO_TRANSACAO> TCS_PARAMETRO_TRANSACAO_LISTA { get; set; }

		[InverseProperty("TCS_PARAMETRO_AUTORIZACAO")]
		public virtual ICollection<TCS_PARAMETRO_VALIDO_AUTORIZACAO> TCS_PARAMETRO_VALIDO_AUTORIZACAO_LISTA { get; set; }
	}
	
	/// <summary>
	/// This class is empty, so all mapping comes from the attributes on TCS_PARAMETRO_AUTORIZACAO.
	/// </summary>
	public class TCS_PARAMETRO_AUTORIZACAOConfiguration : EntityTypeConfiguration<TCS_PARAMETRO_AUTORIZACAO>
	{
		public TCS_PARAMETRO_AUTORIZACAOConfiguration()
		{
		}
	}
	
	/// <summary>
	/// Classe de Configuração de Modelo TCS_PARAMETRO_GRUPO:
	///		- Nome da tabela: TCS_PARAMETRO_GRUPO_AUT
	///		- Descrição: 
	/// </summary>
	[Table("TCS_PARAMETRO_GRUPO_AUT", Schema="LX_TCS")]
	public class TCS_PARAMETRO_GRUPO_AUTORIZACAO
	{
		/// <summary>
		/// Descrição do campo ID_GRUPO_PARAMETRO 
		/// </summary>
		[Key]
		[Column("ID_GRUPO_PARAMETRO", Order=0, TypeName = "smallint")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required()]
		[Precision(5)]
		public Int16 ID_GRUPO_PARAMETRO { get; set; }
		
		/// <summary>
		/// Descrição do campo DESC_GRUPO_PARAMETRO 
		/// </summary>
		[Column("DESC_GRUPO_PARAMETRO", Order=1, TypeName = "varchar")]
		[Required(AllowEmptyStrings=true)]
		[MaxLength(60)]
		public String DESC_GRUPO_PARAMETRO { get; set; }
		
		/// <summary>
		/// This is the reverse of TCS_PARAMETRO_AUTORIZACAO.TCS_PARAMETRO_GRUPO_AUTORIZACAO. Every
		/// parameter must point to one group, because its group key is Required.
		/// </summary>
		[InverseProperty("TCS_PARAMETRO_GRUPO_AUTORIZACAO")]
		public virtual ICollection<TCS_PARAMETRO_AUTORIZACAO> TCS_PARAMETRO_AUTORIZACAO_LISTA { get; set; }
	}
	
}
