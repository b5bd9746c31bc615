using System.Xml.Serialization;
using SQLite;

namespace Beltaro.OmniPOS
{
    public partial class LjvDatabase : LjvDatabaseModel { }
}
