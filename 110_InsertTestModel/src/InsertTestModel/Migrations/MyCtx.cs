namespace InsertTestModel.Migrations {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.History;
    using Beltaro.POSConector.BM.Migrations;
    using System.Linq;
    using Beltaro.Tools;

    internal sealed class Configuration : DbMigrationsConfiguration<InsertTestModel.MyCtx>
    {
        public Configuration()
        {
            // Migrations enabled
            this.AutomaticMigrationsEnabled = true;
            this.AutomaticMigrationDataLossAllowed = false;
            // Gerador de código para sql server
            this.SetSqlGenerator("System.Data.SqlClient", new SqlMigrator());
        }
    }
}

namespace InsertTestModel
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.ModelConfiguration.Conventions;

    public class MyCtx : DbContext
    {
        private static ISecurityHelper _securityHelper;
                
        private int _idLinx;

        private int _idGpecon;
        
        private int _idApp;
        
        public MyCtx() : this("", (Dictionary<string, string>)null) { }
        public MyCtx(Dictionary<string, string> headers) : this("", headers) { }

        private Dictionary<string, string> _headers = null;

        public MyCtx(string connectionString, Dictionary<string, string> headers) : base(GetConnectionString(connectionString.IsNullOrEmpty() ? "ConnMyTest" : connectionString, headers))
        {
            _headers = headers;
            
            StartDataStructures();
        }

        static MyCtx()
        {
            Database.SetInitializer<MyCtx>(null);
        }

        public static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }

                }
                return _securityHelper;
            }
        }

        public int IdLinx
        {
            get
            {
                if (_idLinx == 0 && SecurityHelper != null)
                {
                    var idLinx = SecurityHelper.GetCurrentIdBeltaro("ConnMyTest", _headers);
                    if (!idLinx.IsNullOrEmpty()) _idLinx = idLinx.Value;
                }

                return _idLinx;
            }
        }

        public int IdGpecon
        {
            get
            {
                if (_idGpecon == 0 && SecurityHelper != null)
                {
                    var idGpecon = SecurityHelper.GetCurrentIdGpecon(_headers);
                    if (!idGpecon.IsNullOrEmpty()) _idGpecon = idGpecon.Value;
                }

                return _idGpecon;
            }
        }

        public int IdApp
        {
            get
            {
                if (_idApp == 0 && SecurityHelper != null)
                {
                    var idApp = SecurityHelper.GetCurrentApplicativeId(_headers);
                    if (!idApp.IsNullOrEmpty()) _idApp = idApp.Value;
                    else _idApp = 1;
                }
                return _idApp;
            }
        }

        private static string GetConnectionString(string connectionName, Dictionary<string, string> headers)
        {
            if (SecurityHelper == null) return "Name=" + connectionName;

            return SecurityHelper.GetConnectionString(connectionName, headers);
        }

        private void AdjustIdLinxForAdding()
        {
            if (!IdLinx.IsNullOrEmpty())
            {
                foreach (var entry in ChangeTracker.Entries().Where(c => c.State == EntityState.Added && c.Entity is IBeltaro).ToArray())
                {
                    ((IBeltaro)entry.Entity).ID_BELTARO = IdLinx;
                }
            }

        }

        private void AdjustIdGpeconForAdding()
        {
            if (!IdGpecon.IsNullOrEmpty())
            {
                foreach (var entry in ChangeTracker.Entries().Where(c => c.State == EntityState.Added && c.Entity is IGpecon).ToArray())
                {

                    if (IdApp == 1 || ((IGpecon)entry.Entity).ID_GPECON.IsNullOrEmpty())
                    {
                        ((IGpecon)entry.Entity).ID_GPECON = IdGpecon;
                    }

                }
            }
        }    
        
        private MyCtx(string connectionString, System.Data.Common.DbConnection existingConnection)
           : base(existingConnection, true)
        {
            existingConnection.ConnectionString = connectionString;
        }

        public MyCtx(string connectionString, string providerName)
            : this(connectionString, System.Data.Common.DbProviderFactories.GetFactory(providerName).CreateConnection())
        {
            this.StartDataStructures();
        }

        public MyCtx(string nameOrConnectionString) : base(nameOrConnectionString)
        {
            StartDataStructures();
        }

        public int? CommandTimeout
        {
            get { return ((IObjectContextAdapter)this).ObjectContext.CommandTimeout; }
            set { ((IObjectContextAdapter)this).ObjectContext.CommandTimeout = value; }
        }

        public override int SaveChanges()
        {
            AdjustIdLinxForAdding();
            AdjustIdGpeconForAdding();

            
            if (ContextEvents.BeforeSaveChanges(this))
            {
                try
                {
                    var iRet = base.SaveChanges();

                    // Registrando quando existir evento para on after save changes;
                    ContextEvents.AfterSaveChanges(this);

                    return iRet;
                }
                catch (System.Data.Entity.Validation.DbEntityValidationException e)
                {
                    var outputLines = string.Empty;
                    foreach (var eve in e.EntityValidationErrors)
                    {
                        outputLines += string.Format("Entity of type \"{0}\" in state \"{1}\" has the following validation errors:",
                            eve.Entry.Entity.GetType().Name, eve.Entry.State);
                        foreach (var ve in eve.ValidationErrors)
                            outputLines += string.Format("\r\n - Property: \"{0}\", Error: \"{1}\"",
                                ve.PropertyName, ve.ErrorMessage);
                    }

                    throw new Exception(outputLines);
                }
                catch (System.Data.Entity.Infrastructure.DbUpdateException e)
                {
                    var inner = e.InnerException != null && e.InnerException.InnerException != null ? e.InnerException.InnerException : e.InnerException ?? e;
                    if (inner is System.Data.SqlClient.SqlException)
                        throw BeltaroSqlErrors.SqlException((System.Data.SqlClient.SqlException)inner);
                    else
                        throw new Exception(inner.Message);
                }
            }
            else
                return 0;
        }

        private ExtendedDbSet<MY_MEU> _myMeu;
        private ExtendedDbSet<PARENT_TT> _parentTt;
        private ExtendedDbSet<DETAIL_TT> _detailTt;
        #region Properties

        public ExtendedDbSet<MY_MEU> MY_MEU { get => _myMeu; set => _myMeu = value; }

        public ExtendedDbSet<PARENT_TT> PARENT_TT { get => _parentTt; set => _parentTt = value; }

        public ExtendedDbSet<DETAIL_TT> DETAIL_TT { get => _detailTt; set => _detailTt = value; }

        #endregion

        private void StartDataStructures()
        {
            MY_MEU = new ExtendedDbSet<MY_MEU>(this);
            PARENT_TT = new ExtendedDbSet<PARENT_TT>(this);
            DETAIL_TT = new ExtendedDbSet<DETAIL_TT>(this);
            if (IdLinx > 0)
            {
            }
            if (IdGpecon != IdLinx && IdGpecon > 0)
            {
            }
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();

            // Desligar a crição de proxy
            // Se precisar de proxy, mudar na classe apenas para as necessárias
            Configuration.ProxyCreationEnabled = false;
            Configuration.LazyLoadingEnabled = true;
            Configuration.ValidateOnSaveEnabled = false;

            modelBuilder.Configurations.Add(new InsertTestModel.MY_MEUConfiguration());
                        modelBuilder.Configurations.Add(new InsertTestModel.PARENT_TTConfiguration());
                        modelBuilder.Configurations.Add(new InsertTestModel.DETAIL_TTConfiguration());
            
            base.OnModelCreating(modelBuilder);
        }

    }

}

namespace InsertTestModel
{    
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Entity;
    using Beltaro.Tools;

    public class ContextEvents
    {
        public static bool BeforeSaveChanges(DbContext context)
        {

            return true;
        }

        public static void AfterSaveChanges(DbContext context)
        {
        }

    }

}
// <auto-generated>
namespace InsertTestModel
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("DETAIL_TT", Schema="dbo")]
    public class DETAIL_TT
    {
        [Column("ID_DETAIL_TT", Order=0, TypeName="int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        [Required]
        public int ID_DETAIL_TT { get; set; }
    
        [Column("DESC_DET", Order=1, TypeName="varchar")]
        [MaxLength(10)]
        public string DESC_DET { get; set; }
    
        [Column("ID_PARENT_TT", Order=2, TypeName="int")]
        [Required]
        [ForeignKey("PARENT_TT")]
        public int ID_PARENT_TT { get; set; }
    
        [Column("ID_PARENT_TT_REL", Order=3, TypeName="int")]
        [ForeignKey("PARENT_TT_REL")]
        public Nullable<int> ID_PARENT_TT_REL { get; set; }
    
        public virtual PARENT_TT PARENT_TT { get; set; }
        public virtual PARENT_TT PARENT_TT_REL { get; set; }
    }
}
// </auto-generated>

namespace InsertTestModel
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    
    public class DETAIL_TTConfiguration : EntityTypeConfiguration<DETAIL_TT>
    {
        public DETAIL_TTConfiguration()
        {
        }
    }
}
// <auto-generated>
namespace InsertTestModel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("MY_MEU", Schema="dbo")]
    public class MY_MEU
    {
        [Column("ID_MY_MEU", Order=0, TypeName="bigint")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        [Required]
        public long ID_MY_MEU { get; set; }
    
        [Column("ID_MY_MEU_SUP", Order=1, TypeName="bigint")]
        [ForeignKey("MY_MEU1")]
        public Nullable<long> ID_MY_MEU_SUP { get; set; }
    
        [Column("DESCRIPTION", Order=2, TypeName="varchar")]
        [MaxLength(40)]
        public string DESCRIPTION { get; set; }
    
        public virtual MY_MEU MY_MEU1 { get; set; }
        public virtual ICollection<MY_MEU> MY_MEU_LISTA { get; set; }
    }
}
// </auto-generated>

namespace InsertTestModel
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    
    public class MY_MEUConfiguration : EntityTypeConfiguration<MY_MEU>
    {
        public MY_MEUConfiguration()
        {
        }
    }
}
