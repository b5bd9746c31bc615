using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Framework.ControleSistema.BM
{
	/// <summary>
	/// Modela a tabela 'TCS_ARQUIVO_GRUPO_VINCULO' do banco de dados.
	/// </summary>
	[Table ("TCS_ARQUIVO_GRUPO_VINCULO" , Schema="LX_TCS")]
	public class TCS_ARQUIVO_GRUPO_VINCULO
	{
		/// <summary>
		/// Obtém ou define Código identificador do arquivo
		/// </summary>
		[Column("ID_ARQUIVO", Order = 0, TypeName="bigint")]		[Required		][Precision(10)]
		[ForeignKey("TCS_ARQUIVO")]
		public long ID_ARQUIVO { get; set; }

		/// <summary>
		/// Obtém ou define Codigo identificador do grupo
		/// </summary>
		[Column("ID_ARQUIVO_GRUPO", Order = 1, TypeName="bigint")]		[Required		][Precision(10)]
		[ForeignKey("TCS_ARQUIVO_GRUPO")]
		public long ID_ARQUIVO_GRUPO { get; set; }

		/// <summary>
		/// Obtém ou define Informa se o cadastro esta ou não inativo no sistema.
		/// </summary>
		[Column("INATIVO", Order = 2, TypeName="bit")]		[Required		]		[Precision(1)]
		public bool INATIVO { get; set; }

		/// <summary>
		/// Obtém ou define É a ordem da executação dos arquivos que compõem o grupo de arquivos (Grupo de Arquivos)
		/// </summary>
		[Column("ORDEM", Order = 3, TypeName="int")]		[Required		][Precision(10)]
		public int ORDEM { get; set; }

		/// <summary>
		/// Obtém ou define Código identificador do vinculo
		/// </summary>
		[Key		]		[Column("ID_TCS_ARQUIVO_GRUPO_VINCULO", Order = 4, TypeName="int")]		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]		[Required		]		[Display (Name="Id Tcs Arquivo Grupo Vinculo")		]
		public int ID_TCS_ARQUIVO_GRUPO_VINCULO { get; set; }

		/// <summary>
		/// Obtém ou define A entidade de navegação TCS_ARQUIVO_GRUPO associada ao registro atual de TCS_ARQUIVO_GRUPO_VINCULO.
		/// </summary>
		public virtual TCS_ARQUIVO_GRUPO TCS_ARQUIVO_GRUPO { get; set; }

		/// <summary>
		/// Obtém ou define A entidade de navegação TCS_ARQUIVO associada ao registro atual de TCS_ARQUIVO_GRUPO_VINCULO.
		/// </summary>
		public virtual TCS_ARQUIVO TCS_ARQUIVO { get; set; }
	}

	/// <summary>
	/// Modela o mapeamento entre a tabela 'TCS_ARQUIVO_GRUPO_VINCULO' do banco de dados e a classe <see cref="TCS_ARQUIVO_GRUPO_VINCULO"/>.
	/// </summary>
	public class TCS_ARQUIVO_GRUPO_VINCULOConfiguration : EntityTypeConfiguration<TCS_ARQUIVO_GRUPO_VINCULO>
	{
		/// <summary>
		/// Inicializa uma nova instância de <see cref="TCS_ARQUIVO_GRUPO_VINCULOConfiguration"/>.
		/// </summary>
		public TCS_ARQUIVO_GRUPO_VINCULOConfiguration()
		{
		}
	}
}
