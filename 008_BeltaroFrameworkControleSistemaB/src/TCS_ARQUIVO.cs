using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Framework.ControleSistema.BM
{
	/// <summary>
	/// Modela a tabela 'TCS_ARQUIVO' do banco de dados.
	/// </summary>
	[Table ("TCS_ARQUIVO" , Schema="LX_TCS")]
	public class TCS_ARQUIVO
	{
		/// <summary>
		/// Obtém ou define O codigo do arquivo
		/// </summary>
		[Key		]		[Column("ID_ARQUIVO", Order = 0, TypeName="bigint")]		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]		[Required		][Precision(10)]
		public long ID_ARQUIVO { get; set; }

		/// <summary>
		/// Obtém ou define A codigo do arquivo
		/// </summary>
		[Column("COD_ARQUIVO", Order = 1, TypeName="varchar")]		[Required(AllowEmptyStrings=true)]
		[MaxLength(10)]
		public string COD_ARQUIVO { get; set; }

		/// <summary>
		/// Obtém ou define A descrição do arquivo
		/// </summary>
		[Column("DESC_ARQUIVO", Order = 2, TypeName="varchar")]		[Required(AllowEmptyStrings=true)]
		[MaxLength(90)]
		public string DESC_ARQUIVO { get; set; }

		/// <summary>
		/// Obtém ou define A detalhe do arquivo
		/// </summary>
		[Column("DETALHE_ARQUIVO", Order = 3, TypeName="varchar")]		[MaxLength(1000)]
		public string DETALHE_ARQUIVO { get; set; }

		/// <summary>
		/// Obtém ou define A nome do arquivo
		/// </summary>
		[Column("NOME_ARQUIVO", Order = 4, TypeName="varchar")]		[Required(AllowEmptyStrings=true)]
		[MaxLength(40)]
		public string NOME_ARQUIVO { get; set; }

		/// <summary>
		/// Obtém ou define O Tag Principal do arquivo XML
		/// </summary>
		[Column("TAG_MESTRE", Order = 5, TypeName="varchar")]		[Required(AllowEmptyStrings=true)]
		[MaxLength(40)]
		public string TAG_MESTRE { get; set; }

		/// <summary>
		/// Obtém ou define A XMLNS
		/// </summary>
		[Column("XMLNS", Order = 6, TypeName="varchar")]		[MaxLength(40)]
		public string XMLNS { get; set; }

		/// <summary>
		/// Obtém ou define O caminho onde se encontra o arquivo
		/// </summary>
		[Column("CAMINHO_ARQUIVO", Order = 7, TypeName="varchar")]		[Required(AllowEmptyStrings=true)]
		[MaxLength(250)]
		public string CAMINHO_ARQUIVO { get; set; }

		/// <summary>
		/// Obtém ou define O conteúdo XSD do arquivo
		/// </summary>
		[Column("XSD", Order = 8, TypeName="varchar(max)")]		public string XSD { get; set; }

		/// <summary>
		/// Obtém ou define Informa se o cadastro esta ou não inativo no sistema.
		/// </summary>
		[Column("INATIVO", Order = 9, TypeName="bit")]		[Required		]		[Precision(1)]
		public bool INATIVO { get; set; }

		/// <summary>
		/// Obtém ou define Item do cadastro de Tipos de Arquivos: complemento == Complemento, carga == Carga de Dados, Exportação == Exportação, Lancamento == Lançamento
		/// </summary>
		[Column("LX_TIPO_ARQUIVO", Order = 10, TypeName="char")]		[FunctionalPoint("DomainName[TipoArquivo]")]
		[Required(AllowEmptyStrings=true)]
		[MaxLength(1)]
		public string LX_TIPO_ARQUIVO { get; set; }

		/// <summary>
		/// Obtém ou define Caracter de separação do arquivo, sendo:       #,#           -> (Cerquilha) Separador quando ENCONTRAR simbolo de String '       ;,;           -> (Ponto e Virgula) Separador simples
		/// </summary>
		[Column("DELIMITADOR", Order = 11, TypeName="char")]		[MaxLength(1)]
		public string DELIMITADOR { get; set; }

		/// <summary>
		/// Obtém ou define Nome da DLL a ser utilizada caso tag Classe/Metodo esteja preenchido
		/// </summary>
		[Column("ARQUIVO_DLL", Order = 12, TypeName="varchar")]		[MaxLength(60)]
		public string ARQUIVO_DLL { get; set; }

		/// <summary>
		/// Obtém ou define Nome da classe que está na DLL do arquivo
		/// </summary>
		[Column("CLASSE", Order = 13, TypeName="varchar")]		[MaxLength(100)]
		public string CLASSE { get; set; }

		/// <summary>
		/// Obtém ou define Nome do método(função) da DLL a ser chamada
		/// </summary>
		[Column("METODO", Order = 14, TypeName="varchar")]		[MaxLength(60)]
		public string METODO { get; set; }

		/// <summary>
		/// Obtém ou define Item do cadastro de Formato de Datas: E == Dia/Mês/Ano, U == Mês/Dia/Ano, I == Ano/Mês/Dia
		/// </summary>
		[Column("LX_FORMATO_DATA", Order = 15, TypeName="varchar")]		[FunctionalPoint("DomainName[FormatoData]")]
		[MaxLength(1)]
		public string LX_FORMATO_DATA { get; set; }

		/// <summary>
		/// Obtém ou define Registros associados a TCS_ARQUIVO_GRUPO_VINCULO.
		/// </summary>
		[InverseProperty("TCS_ARQUIVO")]
		public virtual ICollection<TCS_ARQUIVO_GRUPO_VINCULO> TCS_ARQUIVO_GRUPO_VINCULO_LISTA { get; set; }

		/// <summary>
		/// Obtém ou define Registros associados a TCS_ARQUIVO_ITEM.
		/// </summary>
		[InverseProperty("TCS_ARQUIVO")]
		public virtual ICollection<TCS_ARQUIVO_ITEM> TCS_ARQUIVO_ITEM_LISTA { get; set; }

		/// <summary>
		/// Obtém ou define Registros associados a TCS_ARQUIVO_LOG.
		/// </summary>
		[InverseProperty("TCS_ARQUIVO")]
		public virtual ICollection<TCS_ARQUIVO_LOG> TCS_ARQUIVO_LOG_LISTA { get; set; }
	}

	/// <summary>
	/// Modela o mapeamento entre a tabela 'TCS_ARQUIVO' do banco de dados e a classe <see cref="TCS_ARQUIVO"/>.
	/// </summary>
	public class TCS_ARQUIVOConfiguration : EntityTypeConfiguration<TCS_ARQUIVO>
	{
		/// <summary>
		/// Inicializa uma nova instância de <see cref="TCS_ARQUIVOConfiguration"/>.
		/// </summary>
		public TCS_ARQUIVOConfiguration()
		{
		}
	}
}
