using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("sqlite_master")]
    public class SqliteMasterModel : ModelBase<SqliteMasterModel>
    {
        private string _Type;
        [Column("type")]
        public string Type { get => _Type; set => SetProperty(ref _Type, value, nameof(Type)); }
        private string _Name;
        [Column("name")]
        public string Name { get => _Name; set => SetProperty(ref _Name, value, nameof(Name)); }
        private string _TblName;
        [Column("tbl_name")]
        public string TblName { get => _TblName; set => SetProperty(ref _TblName, value, nameof(TblName)); }
        private string _Sql;
        [Column("sql")]
        public string Sql { get => _Sql; set => SetProperty(ref _Sql, value, nameof(Sql)); }
    }
}
