using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Framework.ControleSistema.BM
{
	/// <summary>
	/// Modela a tabela 'TCS_ARQUIVO_ITEM' do banco de dados.
	/// </summary>
	[Table ("TCS_ARQUIVO_ITEM" , Schema="LX_TCS")]
	public class TCS_ARQUIVO_ITEM
	{
		/// <summary>
		/// Obtém ou define O codigo do arquivo
		/// </summary>
		[Column("ID_ARQUIVO", Order = 0, TypeName="bigint")]		[Required		][Precision(10)]
		[ForeignKey("TCS_ARQUIVO")]
		public long ID_ARQUIVO_FK { get; set; }

		/// <summary>
		/// Obtém ou define O codigo do item do arquivo
		/// </summary>
		[Key		]		[Column("ID_ARQUIVO_ITEM", Order = 1, TypeName="bigint")]		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]		[Required		][Precision(10)]
		public long ID_ARQUIVO_ITEM { get; set; }

		/// <summary>
		/// Obtém ou define A codigo do item pai caso faça parte de alguma estrutura
		/// </summary>
		[Column("ID_ARQUIVO_ITEM_PAI", Order = 2, TypeName="bigint")]		[ForeignKey("ARQUIVO_ITEM_PAI")]
		[Precision(10)]
		public long? ID_ARQUIVO_ITEM_PAI_FK { get; set; }

		/// <summary>
		/// Obtém ou define O tag do item no arquivo XML
		/// </summary>
		[Column("TAG_ITEM", Order = 3, TypeName="varchar")]		[Required(AllowEmptyStrings=true)]
		[MaxLength(40)]
		public string TAG_ITEM { get; set; }

		/// <summary>
		/// Obtém ou define A xmlns
		/// </summary>
		[Column("XMLNS", Order = 4, TypeName="varchar")]		[MaxLength(40)]
		public string XMLNS { get; set; }

		/// <summary>
		/// Obtém ou define Indica se o campo é obrigatório a ter seu valor
		/// </summary>
		[Column("INDICA_NOTNULL", Order = 5, TypeName="bit")]		[Required		]		[Precision(1)]
		public bool INDICA_NOTNULL { get; set; }

		/// <summary>
		/// Obtém ou define Ordem de exibição em tela e validação
		/// </summary>
		[Column("ORDEM", Order = 6, TypeName="int")]		[Required		][Precision(10)]
		public int ORDEM { get; set; }

		/// <summary>
		/// Obtém ou define A entidade de navegação TCS_ARQUIVO associada ao registro atual de TCS_ARQUIVO_ITEM.
		/// </summary>
		public virtual TCS_ARQUIVO TCS_ARQUIVO { get; set; }

		/// <summary>
		/// Obtém ou define A entidade de navegação TCS_ARQUIVO_ITEM associada ao registro atual de TCS_ARQUIVO_ITEM.
		/// </summary>
		public virtual TCS_ARQUIVO_ITEM ARQUIVO_ITEM_PAI { get; set; }

		/// <summary>
		/// Obtém ou define Registros associados a TCS_ARQUIVO_ITEM_CAMPO.
		/// </summary>
		[InverseProperty("TCS_ARQUIVO_ITEM")]
		public virtual ICollection<TCS_ARQUIVO_ITEM_CAMPO> TCS_ARQUIVO_ITEM_CAMPO_LISTA { get; set; }

		/// <summary>
		/// Obtém ou define Registros associados a TCS_ARQUIVO_ITEM.
		/// </summary>
		[InverseProperty("ARQUIVO_ITEM_PAI")]
		public virtual ICollection<TCS_ARQUIVO_ITEM> TCS_ARQUIVO_ITEM_LISTA { get; set; }
	}

	/// <summary>
	/// Modela o mapeamento entre a tabela 'TCS_ARQUIVO_ITEM' do banco de dados e a classe <see cref="TCS_ARQUIVO_ITEM"/>.
	/// </summary>
	public class TCS_ARQUIVO_ITEMConfiguration : EntityTypeConfiguration<TCS_ARQUIVO_ITEM>
	{
		/// <summary>
		/// Inicializa uma nova instância de <see cref="TCS_ARQUIVO_ITEMConfiguration"/>.
		/// </summary>
		public TCS_ARQUIVO_ITEMConfiguration()
		{
		}
	}
}
