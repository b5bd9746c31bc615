/*
 * Static Load hook receives the DbContext and, as written, changes nothing.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

namespace SolsaDex.BM
{
    public class ContextStartEvents
    {
        public static void Load(DbContext context)
        {
        }
    }
}
