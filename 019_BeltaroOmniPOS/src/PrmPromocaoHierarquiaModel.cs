/*
 * Maps one row of PRM_PROMOCAO_HIERARQUIA, which pairs two promotion ids, IdPromocaoExclusiva and
 * IdPromocaoExcluida, under its own key. Its setters go through the inherited SetProperty.
 */
using Beltaro.OmniPOS.ClientTools;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("PRM_PROMOCAO_HIERARQUIA")]
    public class PrmPromocaoHierarquiaModel : ModelBase<PrmPromocaoHierarquiaModel>
    {
        private int _IdPromocaoHierarquia;
        private int _IdPromocaoExclusiva;
        private int _IdPromocaoExcluida;

        /// <summary>
        /// The column name differs from the property name, so raw SQL must use
        /// ID_PRM_PROMOCAO_HIERARQUIA.
        /// </summary>
        [PrimaryKey]
        [Column("ID_PRM_PROMOCAO_HIERARQUIA")]
        public int IdPromocaoHierarquia { get => _IdPromocaoHierarquia; set => SetProperty(ref _IdPromocaoHierarquia, value, nameof(IdPromocaoHierarquia)); }
		[Column("ID_PROMOCAO_EXCLUSIVA")]
        public int IdPromocaoExclusiva { get => _IdPromocaoExclusiva; set => SetProperty(ref _IdPromocaoExclusiva, value, nameof(IdPromocaoExclusiva)); }
		[Column("ID_PROMOCAO_EXCLUIDA")]
        public int IdPromocaoExcluida { get => _IdPromocaoExcluida; set => SetProperty(ref _IdPromocaoExcluida, value, nameof(IdPromocaoExcluida)); }
	}
}
