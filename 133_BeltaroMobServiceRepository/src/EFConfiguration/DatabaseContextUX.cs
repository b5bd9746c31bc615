/*
 * Opens the local SQLite database file through Entity Framework and maps two payment-condition
 * entities onto their tables. The constructor builds its own connection, and OnModelCreating sets
 * each table name and key when the model is first built.
 */
using System.Data.Entity;
using System.Data.SQLite;
using Beltaro.MobService.Model.UX;

namespace Beltaro.MobService.Repository.EFConfiguration
{
    public class DatabaseContextUX : DbContext
    {
        protected static string externalBeltaroPath = @"C:\Beltaro OmniPOS\Database\";

        /// <summary>
        /// Foreign keys are enforced and WAL journaling is used. The true argument gives the
        /// context ownership of the connection, so disposing the context also closes it.
        /// </summary>
        public DatabaseContextUX()
                : base(
                    new SQLiteConnection()
                    {
                            ConnectionString =
                        new SQLiteConnectionStringBuilder() { DataSource = externalBeltaroPath + "Database.sqlite", ForeignKeys = true, JournalMode = SQLiteJournalModeEnum.Wal }
                        .ConnectionString
                    }, true)
        { }

        public DbSet<PaymentCondition> PaymentCondition { get; set; }
        public DbSet<PaymentConditionInstallment> PaymentConditionInstallment { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<PaymentCondition>().ToTable("LJV_CONDICAO_PAGAMENTO");
            // Installments stays out of the EF model, so it is neither stored nor loaded along
            // with a condition.
            modelBuilder.Entity<PaymentCondition>().Ignore(t => t.Installments);
            modelBuilder.Entity<PaymentCondition>().HasKey(x => x.ID_CONDICAO_PAGAMENTO);

            modelBuilder.Entity<PaymentConditionInstallment>().ToTable("LJV_CONDICAO_PAGAMENTO_PARCELA");
            modelBuilder.Entity<PaymentConditionInstallment>().HasKey(x => x.ID_CONDICAO_PAGAMENTO_PARCELA);


            base.OnModelCreating(modelBuilder);
        }
    }
}
