using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Framework.ControleSistema.BM
{
	/// <summary>
	/// Modela a tabela 'TCS_ARQUIVO_GRUPO' do banco de dados.
	/// </summary>
	[Table ("TCS_ARQUIVO_GRUPO" , Schema="LX_TCS")]
	public class TCS_ARQUIVO_GRUPO
	{
		/// <summary>
		/// Obtém ou define O codigo do grupo de arquivos
		/// </summary>
		[Key		]		[Column("ID_ARQUIVO_GRUPO", Order = 0, TypeName="bigint")]		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]		[Required		][Precision(10)]
		public long ID_ARQUIVO_GRUPO { get; set; }

		/// <summary>
		/// Obtém ou define A codigo do grupo de arquivos
		/// </summary>
		[Column("COD_ARQUIVO_GRUPO", Order = 1, TypeName="varchar")]		[Required(AllowEmptyStrings=true)]
		[MaxLength(10)]
		public string COD_ARQUIVO_GRUPO { get; set; }

		/// <summary>
		/// Obtém ou define A descrição do grupo de arquivos
		/// </summary>
		[Column("DESC_ARQUIVO_GRUPO", Order = 2, TypeName="varchar")]		[Required(AllowEmptyStrings=true)]
		[MaxLength(90)]
		public string DESC_ARQUIVO_GRUPO { get; set; }

		/// <summary>
		/// Obtém ou define Registros associados a TCS_ARQUIVO_GRUPO_VINCULO.
		/// </summary>
		[InverseProperty("TCS_ARQUIVO_GRUPO")]
		public virtual ICollection<TCS_ARQUIVO_GRUPO_VINCULO> TCS_ARQUIVO_GRUPO_VINCULO_LISTA { get; set; }
	}

	/// <summary>
	/// Modela o mapeamento entre a tabela 'TCS_ARQUIVO_GRUPO' do banco de dados e a classe <see cref="TCS_ARQUIVO_GRUPO"/>.
	/// </summary>
	public class TCS_ARQUIVO_GRUPOConfiguration : EntityTypeConfiguration<TCS_ARQUIVO_GRUPO>
	{
		/// <summary>
		/// Inicializa uma nova instância de <see cref="TCS_ARQUIVO_GRUPOConfiguration"/>.
		/// </summary>
		public TCS_ARQUIVO_GRUPOConfiguration()
		{
		}
	}
}
