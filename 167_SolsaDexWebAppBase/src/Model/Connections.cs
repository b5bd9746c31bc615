/*
 * Named connection string; both endpoints pick the entry whose Name is exactly "ETL".
 */
namespace SolsaDex.WebApp.Base.Model
{
    public class Connections
    {
        public string Name { get; set; }
        public string Connection { get; set; }
    }
}
