using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("PRM_PROMOCAO_TAG")]
    public class PrmPromocaoTagModel : ModelBase<PrmPromocaoTagModel>
    {
        private int _IdPromocaoTag;
        [PrimaryKey]
        [Column("ID_PROMOCAO_TAG")]
        public int IdPromocaoTag { get => _IdPromocaoTag; set => SetProperty(ref _IdPromocaoTag, value, nameof(IdPromocaoTag)); }
        private int _IdPromocao;
        [Column("ID_PROMOCAO")]
        public int IdPromocao { get => _IdPromocao; set => SetProperty(ref _IdPromocao, value, nameof(IdPromocao)); }
        private string _CodigoTag;
        [Column("CODIGO_TAG")]
        public string CodigoTag { get => _CodigoTag; set => SetProperty(ref _CodigoTag, value, nameof(CodigoTag)); }
    }
}
