using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_TEF_REDE")]
    public class LjvTefRedeModel : ModelBase<LjvTefRedeModel>
    {
        private string _LxCodTefRede;
        [PrimaryKey]
        [Column("LX_COD_TEF_REDE")]
        public string LxCodTefRede { get => _LxCodTefRede; set => SetProperty(ref _LxCodTefRede, value, nameof(LxCodTefRede)); }
        private string _DescTefRede;
        [Column("DESC_TEF_REDE")]
        public string DescTefRede { get => _DescTefRede; set => SetProperty(ref _DescTefRede, value, nameof(DescTefRede)); }
    }
}
