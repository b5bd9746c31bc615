/*
 * Entity Framework context over the W_ sets used for printing notes and reading store parameters.
 * OnModelCreating throws UnintentionalCodeFirstException, so the model must come from the metadata
 * named in the connection string. Only the string constructor raises the command timeout to 180
 * seconds; the parameterless one uses the NFCeEntities configuration entry.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Beltaro.NFCe.FoxPro;

namespace Beltaro.NFCe.FoxPro
{
 
    public class NFCeEntities : DbContext
    {
        public NFCeEntities()
            : base("name=NFCeEntities")
        {

        }
        public NFCeEntities(string connectionString)
            : base(connectionString)
        {
            ((IObjectContextAdapter)this).ObjectContext.CommandTimeout = 180;
        }
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        public DbSet<W_IMPRESSAO_NFE_PGTO> W_IMPRESSAO_NFE_PGTO { get; set; }
        public DbSet<W_IMPRESSAO_NFE_ITENS> W_IMPRESSAO_NFE_ITENS { get; set; }
        public DbSet<W_IMPRESSAO_CFE> W_IMPRESSAO_CFE { get; set; }
        public DbSet<W_IMPRESSAO_CFE_ITENS> W_IMPRESSAO_CFE_ITENS { get; set; }
        public DbSet<W_PARAMETROS_LOJA> W_PARAMETROS_LOJA { get; set; }
        public DbSet<W_IMPRESSAO_NFE> W_IMPRESSAO_NFE { get; set; }
    }
}
