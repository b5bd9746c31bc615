/*
 * Opens a SQLite database file through Entity Framework 6 and maps nine entity sets onto it. Each
 * instance builds its own connection, and OnModelCreating gives every entity a same-named table
 * and a primary key.
 */
using Beltaro.MobService.Model;
using System;
using System.Data.Entity;
using System.Data.SQLite;

namespace Beltaro.MobService.Repository.EFConfiguration
{
    public class DatabaseContext : DbContext
    {
        /// <summary>
        /// Resolved once, when the type is first used. The concatenation adds no separator, so it
        /// relies on BaseDirectory ending with one.
        /// </summary>
        protected static string externalBeltaroPath = AppDomain.CurrentDomain.BaseDirectory + @"External\Beltaro\database\";
        /// <summary>
        /// Passing true lets the context own and dispose the connection. ForeignKeys turns on
        /// SQLite's per-connection constraint enforcement, which is off by default. WAL journaling
        /// lets readers keep going while another connection writes.
        /// </summary>
        public DatabaseContext() : base(new SQLiteConnection()
        {
            ConnectionString = new SQLiteConnectionStringBuilder()
            {
                DataSource = externalBeltaroPath + "beltaroMobDB.db",
                ForeignKeys = true,
                JournalMode = SQLiteJournalModeEnum.Wal
            }.ConnectionString,
        }, true)
        {
        }

        public DbSet<AttendanceRegistration> AttendanceRegistration { get; set; }
        public DbSet<AttendanceIntervalReason> AttendanceIntervalReason { get; set; }
        public DbSet<AttendanceCancelReason> AttendanceCancelReason { get; set; }
        public DbSet<AttendanceTracking> AttendanceTracking { get; set; }
        public DbSet<Parameter> Parameter { get; set; }
        public DbSet<Employee> Employee { get; set; }
        public DbSet<OrderMetadata> OrderMetadata { get; set; }
        public DbSet<Terminal> Terminal { get; set; }
         public DbSet<StoreInformation> StoreInformation { get; set; }

        /// <summary>
        /// EF6 normally runs this once per context type and caches the model, so key changes here
        /// apply to every instance.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<AttendanceRegistration>().ToTable("AttendanceRegistration");
            modelBuilder.Entity<AttendanceRegistration>().HasKey(x => x.Id);

            modelBuilder.Entity<AttendanceIntervalReason>().ToTable("AttendanceIntervalReason");
            modelBuilder.Entity<AttendanceIntervalReason>().HasKey(x => x.Id);

            modelBuilder.Entity<AttendanceCancelReason>().ToTable("AttendanceCancelReason");
            modelBuilder.Entity<AttendanceCancelReason>().HasKey(x => x.Id);

            modelBuilder.Entity<AttendanceTracking>().ToTable("AttendanceTracking");
            modelBuilder.Entity<AttendanceTracking>().HasKey(x => x.Id);

            modelBuilder.Entity<Parameter>().ToTable("Parameter");
            modelBuilder.Entity<Parameter>().HasKey(x => x.Id);

            modelBuilder.Entity<Employee>().ToTable("Employee");
            modelBuilder.Entity<Employee>().HasKey(x => x.Id);

            modelBuilder.Entity<OrderMetadata>().ToTable("OrderMetadata");
            // A composite key lets the same OrderId appear under different StoreId values, but a
            // pair may appear only once.
            modelBuilder.Entity<OrderMetadata>().HasKey(x => new { x.StoreId, x.OrderId });

            modelBuilder.Entity<Terminal>().ToTable("Terminal");
            // Terminal is keyed by DeviceId rather than Id, so each device maps to one row.
            modelBuilder.Entity<Terminal>().HasKey(x => x.DeviceId);
            modelBuilder.Entity<StoreInformation>().ToTable("StoreInformation");
            modelBuilder.Entity<StoreInformation>().HasKey(x => x.StoreId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
