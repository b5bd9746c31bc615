/*
 * Entity Framework 6 data context over the PRM_*, CAT_* and LJV_* tables. Each entity type gets a
 * lazily created ExtendedDbSet property, a case in the name-based Set lookup and a configuration
 * registered in OnModelCreating. Every constructor runs ContextStartEvents.Load first and then
 * sets lazy loading on, save-time validation on and automatic change detection off, so callers
 * must call DetectChanges themselves before saving edits to tracked entities. SaveChanges wraps
 * the base save between ContextEvents.BeforeSaveChanges and AfterSaveChanges, turns validation
 * failures into one readable message, translates SQL Server errors with the constraint-caption
 * table and re-enters itself on SQLite error code 5.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Entity.Validation;
using System.Data.SQLite;
using System.Data.SqlClient;

using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.UXPromocao.BM
{
/// <summary>
/// Apart from the initializer setup in the static constructor, all state is per instance: the
/// BValue bag, the two caller flags and the cached set wrappers.
/// </summary>
public class ConectorPRM : DbContext
{
/// <summary>
/// Backing field for BValue; it stays null until the getter is first read.
/// </summary>
private Dictionary<string, object> _bValue;
/// <summary>
/// Per-context bag of named values. The getter creates an empty dictionary on first access, so
/// callers never get null and can add entries directly. Nothing in this class reads or writes its
/// entries.
/// </summary>
public Dictionary<string, object> BValue
{
	get
	{
		if (_bValue == null)
		{
			_bValue = new Dictionary<string, object>();
		}
		return _bValue;
	}
}

/// <summary>
/// This flag and CallerInstructions are carried on the context for other code; nothing in this
/// class reads either of them.
/// </summary>
public bool NoModelViewRules { get; set; }
public string CallerInstructions { get; set; }
/// <summary>
/// Returns the fixed string "SQLite". It is not read from the connection or from the providerName
/// constructor argument.
/// </summary>
public string ProviderName
{
	get
	{
		return "SQLite";
	}
}

/// <summary>
/// Runs once, before the first instance is made. Passing null as the initializer turns off Entity
/// Framework's database initialization for this context type, so the schema is neither created nor
/// checked and must already exist.
/// </summary>
static ConectorPRM() 
{
		Database.SetInitializer<ConectorPRM>(null);
}

	/// <summary>
	/// The "Name=" form makes Entity Framework look up connPRMConection among the application's
	/// configured connection strings.
	/// </summary>
	public ConectorPRM() : this("Name=connPRMConection")
	{
	}
	/// <summary>
	/// Este construtor é utilizado por zCallServices paraa criar o contexto de dados
	/// </summary>
	/// <param name="connectionString"></param>
	/// <param name="headers"></param>
   	public ConectorPRM(string connectionString, System.Collections.Generic.Dictionary<string, string> headers) : base(connectionString.IsNullOrEmpty()?"Name=connPRMConection":connectionString)
	{
		// When IsNullOrEmpty reports true for connectionString, the base call has already switched
		// to the named connection. Load runs before StartConfigurations, so the three options set
		// there replace any value Load gave them.
		ContextStartEvents.Load(this);
		StartConfigurations();
	}

   /// <summary>
   /// Called last in every constructor. Lazy loading lets navigation properties load on first
   /// access. ValidateOnSaveEnabled makes SaveChanges pass each added or modified entry through
   /// ValidateEntity. With AutoDetectChangesEnabled off, property edits on tracked non-proxy
   /// entities are not seen by SaveChanges, Add, Find and similar calls until DetectChanges runs.
   /// </summary>
   void StartConfigurations()
   {
       Configuration.LazyLoadingEnabled = true;
       Configuration.ValidateOnSaveEnabled = true;
       Configuration.AutoDetectChangesEnabled = false;
   }

   	/// <summary>
   	/// Accepts either a full connection string or the "Name=..." form, which Entity Framework
   	/// resolves from configuration. Start-up order is the same as in the other constructors.
   	/// </summary>
   	public ConectorPRM(string nameOrConnectionString) : base(nameOrConnectionString)
	{
		ContextStartEvents.Load(this);
		StartConfigurations();
	}

   	/// <summary>
   	/// Private helper for the provider-name constructor. Passing true to base hands ownership of
   	/// the connection to the context, so disposing the context also disposes the connection. The
   	/// connection string can be assigned after the base call because the connection has not been
   	/// opened yet.
   	/// </summary>
   	private ConectorPRM(string connectionString, System.Data.Common.DbConnection existingConnection)
	: base(existingConnection, true)
	{
        existingConnection.ConnectionString = connectionString;
		ContextStartEvents.Load(this);
		StartConfigurations();
	}

   	/// <summary>
   	/// Looks up the ADO.NET provider factory registered under providerName, such as an invariant
   	/// name like System.Data.SqlClient, and creates a new, unopened connection for the private
   	/// constructor to configure. GetFactory throws if no provider is registered under that name.
   	/// </summary>
   	public ConectorPRM(string connectionString, string providerName) : this(connectionString, System.Data.Common.DbProviderFactories.GetFactory(providerName).CreateConnection())
	{
	}

   	/// <summary>
   	/// Reads and writes the timeout, in seconds, on the underlying ObjectContext. Null means the
   	/// provider's default applies. A new value affects the commands this context issues afterwards.
   	/// </summary>
   	public int? CommandTimeout
	{
		get
		{
			return ((IObjectContextAdapter)this).ObjectContext.CommandTimeout;
		}
		set
		{
			((IObjectContextAdapter)this).ObjectContext.CommandTimeout = value;
		}
	}

	/// <summary>
	/// The switch has only a default case, so every entityName, known or not, gets a new empty
	/// array. No entity ever reports filtering as disabled.
	/// </summary>
	public string[] GetFilteringDisabledList(string entityName)
	{
		string[] retorno = new string[] { };
		switch (entityName)
		{
			default:
				break;
		}
		return retorno;
	}

	/// <summary>
	/// Adds this context and the entry's state to the items dictionary that Entity Framework hands
	/// to the validation context. Validation attributes and IValidatableObject code can then read
	/// them from ValidationContext.Items. It runs for each entry validated during a save because
	/// ValidateOnSaveEnabled is on.
	/// </summary>
	protected override DbEntityValidationResult ValidateEntity(DbEntityEntry entityEntry, IDictionary<object, object> items)
	{
		items.Add("Context", this);
		items.Add("State", entityEntry.State);
		return base.ValidateEntity(entityEntry, items);
	}

	/// <summary>
	/// Hides DbContext.Set&lt;TEntity&gt;(), so calls made through a DbContext-typed reference
	/// still reach the base method. It matches only on the entity type's simple Name, ignoring the
	/// namespace, and returns the matching cached property. For example, Set&lt;CAT_SKU&gt;() reads
	/// the CAT_SKU property and creates the wrapper on first use. An unlisted type gets null, and
	/// the as cast also yields null if the wrapper does not implement IDbSet&lt;TEntity&gt;.
	/// </summary>
	public IDbSet<TEntity> Set<TEntity>() where TEntity : class
	{
		IDbSet<TEntity> set = null;
		switch (typeof(TEntity).Name)
		{			
			case "LJV_ADM_CARTAO":
				set = LJV_ADM_CARTAO as IDbSet<TEntity>;
			break;			
			case "LJV_OPERACAO_VENDA":
				set = LJV_OPERACAO_VENDA as IDbSet<TEntity>;
			break;			
			case "LJV_TIPO_PGTO":
				set = LJV_TIPO_PGTO as IDbSet<TEntity>;
			break;			
			case "CAT_ARTIGO":
				set = CAT_ARTIGO as IDbSet<TEntity>;
			break;			
			case "CAT_SKU":
				set = CAT_SKU as IDbSet<TEntity>;
			break;			
			case "CAT_ATRIBUTO":
				set = CAT_ATRIBUTO as IDbSet<TEntity>;
			break;			
			case "PRM_TIPO_OFERTA":
				set = PRM_TIPO_OFERTA as IDbSet<TEntity>;
			break;			
			case "PRM_PROMOCAO_GRUPO":
				set = PRM_PROMOCAO_GRUPO as IDbSet<TEntity>;
			break;			
			case "PRM_PROMOCAO_ARTIGO_BRINDE":
				set = PRM_PROMOCAO_ARTIGO_BRINDE as IDbSet<TEntity>;
			break;			
			case "PRM_PROMOCAO_BRINDE_TERCEIRO":
				set = PRM_PROMOCAO_BRINDE_TERCEIRO as IDbSet<TEntity>;
			break;			
			case "PRM_PROMOCAO_ESCALA_VALORES":
				set = PRM_PROMOCAO_ESCALA_VALORES as IDbSet<TEntity>;
			break;			
			case "PRM_PROMOCAO_TAG":
				set = PRM_PROMOCAO_TAG as IDbSet<TEntity>;
			break;			
			case "PRM_PROMOCAO_FILTRO_OPERACAO_VENDA":
				set = PRM_PROMOCAO_FILTRO_OPERACAO_VENDA as IDbSet<TEntity>;
			break;			
			case "PRM_PROMOCAO_FILTRO_TIPO_PGTO":
				set = PRM_PROMOCAO_FILTRO_TIPO_PGTO as IDbSet<TEntity>;
			break;			
			case "PRM_PROMOCAO_FILTRO_CEP":
				set = PRM_PROMOCAO_FILTRO_CEP as IDbSet<TEntity>;
			break;			
			case "PRM_PROMOCAO_HIERARQUIA":
				set = PRM_PROMOCAO_HIERARQUIA as IDbSet<TEntity>;
			break;			
			case "PRM_PROMOCAO_HORARIO":
				set = PRM_PROMOCAO_HORARIO as IDbSet<TEntity>;
			break;			
			case "PRM_PROMOCAO":
				set = PRM_PROMOCAO as IDbSet<TEntity>;
			break;			
			case "PRM_PROMOCAO_TIPO_OFERTA":
				set = PRM_PROMOCAO_TIPO_OFERTA as IDbSet<TEntity>;
			break;			
			case "PRM_PROMOCAO_FILTRO_PRODUTO":
				set = PRM_PROMOCAO_FILTRO_PRODUTO as IDbSet<TEntity>;
			break;			
			case "CAT_VW_SKU":
				set = CAT_VW_SKU as IDbSet<TEntity>;
			break;			
			case "CAT_ARTIGO_ATRIBUTO":
				set = CAT_ARTIGO_ATRIBUTO as IDbSet<TEntity>;
			break;			
			case "CAT_SKU_PRECO":
				set = CAT_SKU_PRECO as IDbSet<TEntity>;
			break;			
			case "CAT_SKU_CODIGO_BARRA":
				set = CAT_SKU_CODIGO_BARRA as IDbSet<TEntity>;
			break;			
		}
		return set;
	}

	/// <summary>
	/// Este método busca os campos únicos para informar ao front
	/// </summary>
	/// <returns></returns>
	private Dictionary<string, string> GetConstraintDescriptors()
	{
		// Maps a database constraint or index name to the quoted column captions shown to the
		// user. It is built anew on every call and requested only when SaveChanges translates a
		// SqlException. Composite entries list several captions separated by commas;
		// IDX_CAT_SKU_PRECO, for instance, yields four. Dictionary.Add throws on a repeated key,
		// so each name may appear only once.
		Dictionary<string, string> descriptor = new Dictionary<string, string>();
		descriptor.Add("XIE1LJV_TIPO_PGTO","'Desc Tipo Pgto'");
		descriptor.Add("IDX_CAT_SKU_DESC","'Desc Sku'");
		descriptor.Add("IDX_CAT_SKU_ID","'Id Sku'");
		descriptor.Add("IDX_CAT_SKU_COD","'Cod Sku'");
		descriptor.Add("IDX_CAT_SKU_PRECO","'Id Sku Preco','Id Sku','Id Tab Preco','Inativo'");
		descriptor.Add("IDX_CAT_SKU_CODIGO_BARRA","'Codigo Barra'");
		descriptor.Add("CAT_ARTIGO3","'Id Atributo 10'");
		descriptor.Add("CAT_ARTIGO4","'Id Atributo 09'");
		descriptor.Add("CAT_ARTIGO5","'Id Atributo 08'");
		descriptor.Add("CAT_ARTIGO6","'Id Atributo 07'");
		descriptor.Add("CAT_ARTIGO7","'Id Atributo 06'");
		descriptor.Add("CAT_ARTIGO8","'Id Atributo 05'");
		descriptor.Add("CAT_ARTIGO9","'Id Atributo 04'");
		descriptor.Add("CAT_ARTIGO10","'Id Atributo 03'");
		descriptor.Add("CAT_ARTIGO11","'Id Atributo 02'");
		descriptor.Add("CAT_ARTIGO12","'Id Atributo 01'");
		descriptor.Add("CAT_SKU5","'Id Artigo'");
		descriptor.Add("CAT_ATRIBUTO1","'Id Atributo Superior'");
		descriptor.Add("PRM_PROMOCAO_ARTIGO_BRINDE3","'Id Prm Promocao Tipo Oferta'");
		descriptor.Add("PRM_PROMOCAO_ARTIGO_BRINDE1","'Id Artigo'");
		descriptor.Add("PRM_PROMOCAO_ARTIGO_BRINDE0","'Id Atributo 01'");
		descriptor.Add("PRM_PROMOCAO_ARTIGO_BRINDE2","'Id Sku'");
		descriptor.Add("PRM_PROMOCAO_BRINDE_TERCEIRO0","'Id Prm Promocao Tipo Oferta'");
		descriptor.Add("PRM_PROMOCAO_ESCALA_VALORES0","'Id Prm Promocao Tipo Oferta'");
		descriptor.Add("PRM_PROMOCAO_TAG0","'Id Promocao'");
		descriptor.Add("PRM_PROMOCAO_FILTRO_OPERACAO_VENDA1","'Id Promocao'");
		descriptor.Add("PRM_PROMOCAO_FILTRO_OPERACAO_VENDA0","'Id Operacao Venda'");
		descriptor.Add("PRM_PROMOCAO_FILTRO_TIPO_PGTO2","'Id Promocao'");
		descriptor.Add("PRM_PROMOCAO_FILTRO_TIPO_PGTO0","'Id Adm Cartao'");
		descriptor.Add("PRM_PROMOCAO_FILTRO_TIPO_PGTO1","'Lx Id Tipo Pgto'");
		descriptor.Add("PRM_PROMOCAO_FILTRO_CEP0","'Id Prm Promocao Tipo Oferta'");
		descriptor.Add("PRM_PROMOCAO_HIERARQUIA0","'Id Promocao Exclusiva'");
		descriptor.Add("PRM_PROMOCAO_HORARIO0","'Id Promocao'");
		descriptor.Add("PRM_PROMOCAO0","'Id Promocao Grupo'");
		descriptor.Add("PRM_PROMOCAO_TIPO_OFERTA0","'Id Tipo Oferta'");
		descriptor.Add("PRM_PROMOCAO_TIPO_OFERTA1","'Id Promocao'");
		descriptor.Add("PRM_PROMOCAO_FILTRO_PRODUTO3","'Id Promocao'");
		descriptor.Add("PRM_PROMOCAO_FILTRO_PRODUTO1","'Id Artigo'");
		descriptor.Add("PRM_PROMOCAO_FILTRO_PRODUTO0","'Id Atributo 01'");
		descriptor.Add("PRM_PROMOCAO_FILTRO_PRODUTO2","'Id Sku'");
		descriptor.Add("CAT_ARTIGO_ATRIBUTO1","'Id Artigo'");
		descriptor.Add("CAT_ARTIGO_ATRIBUTO0","'Id Atributo'");
		descriptor.Add("CAT_SKU_PRECO0","'Id Sku'");
		descriptor.Add("CAT_SKU_CODIGO_BARRA0","'Id Sku'");
		return descriptor;
	}

  	#region LINXCUSTOM
   /// <summary>
   /// Salva as alterações do contexto somente da base
   /// </summary>
   public int SaveBaseChanges()
   {
      
      // Calls the Entity Framework save directly. It skips the ContextEvents hooks, the message
      // building, the SQL Server translation and the SQLite retry of the overridden SaveChanges,
      // but validation still runs because ValidateOnSaveEnabled is on.
      return base.SaveChanges();
   }
    #endregion

	private void AdjustUniqueValues()
	{
	}

	/// <summary>
	/// Writes only when ContextEvents.BeforeSaveChanges returns true. On success, AfterSaveChanges
	/// runs before the affected-row count is returned.
	/// </summary>
	public override int SaveChanges()
	{
		AdjustUniqueValues();

    	if (ContextEvents.BeforeSaveChanges(this))
    	{
      		try
      		{
	        	// The base save raises DbEntityValidationException for validation failures and
	        	// DbUpdateException for failed database commands. AfterSaveChanges runs only after
	        	// the base save succeeds, and anything it throws falls to the general handler
	        	// below.
	        	int retorno = base.SaveChanges();
      			ContextEvents.AfterSaveChanges(this);
         		return retorno;
      		}
      		catch (DbEntityValidationException validErr)
      		{
      			// Joins every failing entity and each of its errors into one text. Example: a
      			// CAT_SKU entry failing on property Preco with "Required" appends the header
      			// naming "CAT_SKU" and then "\r\n - Propriedade [Preco]: Required". An error
      			// without a property name appends "\r\n - Required".
      			string MsgValidErr = string.Empty;
      			foreach (DbEntityValidationResult item in validErr.EntityValidationErrors)
      			{
      				MsgValidErr += string.Format("A entidade \"{0}\" cancelou o processo com o(s) seguinte(s) aviso(s):", item.Entry.Entity.GetType().Name);
      				foreach (DbValidationError ve in item.ValidationErrors)
      					MsgValidErr += string.Format("\r\n -{0} {1}", ve.PropertyName.IsNullOrEmpty() ? "" : " Propriedade [" + ve.PropertyName + "]:", ve.ErrorMessage);
      			}
      			// The caller receives a plain Exception holding only this text. The structured
      			// list from the validation exception is not attached as its inner exception.
      			throw new Exception(MsgValidErr);
      		}
      		catch (System.Data.Entity.Infrastructure.DbUpdateException dbUex)
      		{
      			// The original provider error sits two levels down, under the DbUpdateException
      			// and its inner exception. A SqlClient error is mapped through BeltaroSqlErrors
      			// using the constraint table below. A SQLite busy error (code 5) retries the save.
      			// Any other provider error is flattened into a plain Exception built from the
      			// full message chain.
      			if (dbUex.InnerException?.InnerException is System.Data.SqlClient.SqlException)
      				throw BeltaroSqlErrors.SqlException(dbUex.InnerException.InnerException as SqlException, GetConstraintDescriptors());
      			else if (dbUex.InnerException?.InnerException is System.Data.SQLite.SQLiteException && (dbUex.InnerException.InnerException as System.Data.SQLite.SQLiteException).ErrorCode == 5)
      				return SaveChanges();
      			else
      				throw new Exception((dbUex.InnerException?.InnerException ?? dbUex.InnerException ?? dbUex).GetCompleteMessage());
      		}
	        catch (Exception ex)
	        {
               // Handles exceptions other than the two types above, including anything from
               // AfterSaveChanges. Exceptions thrown inside the sibling catch blocks, including
               // those escaping a nested SaveChanges, never reach this block, because C# does not
               // pass a catch block's own exceptions to its siblings.
               System.Data.SQLite.SQLiteException sqLiteException = null;
               // Checks ex itself and one level down, whereas the DbUpdateException branch checks
               // two levels down.
               if (ex is System.Data.SQLite.SQLiteException) sqLiteException = ex as System.Data.SQLite.SQLiteException;
               else if(ex.InnerException != null && ex.InnerException is System.Data.SQLite.SQLiteException) sqLiteException = ex.InnerException as System.Data.SQLite.SQLiteException;
               
               // On code 5, SaveChanges is called again from the top, so BeforeSaveChanges runs
               // again and the retried call's count becomes this call's result. Each further code
               // 5 failure leads to another call in the same way.
               if(sqLiteException != null && sqLiteException.ErrorCode == 5)
               {
                  return SaveChanges();
               }
               
               throw ex;
	        }
       }
      // Reached only when BeforeSaveChanges returned false. Nothing was sent to the database, and
      // the 0 looks the same to callers as a save that changed no rows.
      return 0;
      
     }
#region LJV_ADM_CARTAO
/// <summary>
/// Backing field; it stays null until the property is first read.
/// </summary>
private ExtendedDbSet<LJV_ADM_CARTAO> _lJV_ADM_CARTAO;
/// <summary>
/// The getter creates a wrapper bound to this context on first read and returns that same instance
/// afterwards. The setter stores any different instance; storing null makes the next read build a
/// fresh one. Every entity property below follows this pattern.
/// </summary>
public ExtendedDbSet<LJV_ADM_CARTAO> LJV_ADM_CARTAO {
	get
	{
		if (_lJV_ADM_CARTAO == null)
		{
			_lJV_ADM_CARTAO = new ExtendedDbSet<LJV_ADM_CARTAO>(this);
		}
		return _lJV_ADM_CARTAO;
	}
	set
	{
		if (_lJV_ADM_CARTAO != value) _lJV_ADM_CARTAO = value;
	}
}
#endregion

#region LJV_OPERACAO_VENDA
private ExtendedDbSet<LJV_OPERACAO_VENDA> _lJV_OPERACAO_VENDA;
/// <summary>
/// Set&lt;LJV_OPERACAO_VENDA&gt;() returns this property's current value, so both paths share one
/// wrapper.
/// </summary>
public ExtendedDbSet<LJV_OPERACAO_VENDA> LJV_OPERACAO_VENDA {
	get
	{
		if (_lJV_OPERACAO_VENDA == null)
		{
			_lJV_OPERACAO_VENDA = new ExtendedDbSet<LJV_OPERACAO_VENDA>(this);
		}
		return _lJV_OPERACAO_VENDA;
	}
	set
	{
		if (_lJV_OPERACAO_VENDA != value) _lJV_OPERACAO_VENDA = value;
	}
}
#endregion

#region LJV_TIPO_PGTO
private ExtendedDbSet<LJV_TIPO_PGTO> _lJV_TIPO_PGTO;
public ExtendedDbSet<LJV_TIPO_PGTO> LJV_TIPO_PGTO {
	get
	{
		if (_lJV_TIPO_PGTO == null)
		{
			_lJV_TIPO_PGTO = new ExtendedDbSet<LJV_TIPO_PGTO>(this);
		}
		return _lJV_TIPO_PGTO;
	}
	set
	{
		if (_lJV_TIPO_PGTO != value) _lJV_TIPO_PGTO = value;
	}
}
#endregion

#region CAT_ARTIGO
private ExtendedDbSet<CAT_ARTIGO> _cAT_ARTIGO;
public ExtendedDbSet<CAT_ARTIGO> CAT_ARTIGO {
	get
	{
		if (_cAT_ARTIGO == null)
		{
			_cAT_ARTIGO = new ExtendedDbSet<CAT_ARTIGO>(this);
		}
		return _cAT_ARTIGO;
	}
	set
	{
		if (_cAT_ARTIGO != value) _cAT_ARTIGO = value;
	}
}
#endregion

#region CAT_SKU
private ExtendedDbSet<CAT_SKU> _cAT_SKU;
/// <summary>
/// Set&lt;CAT_SKU&gt;() resolves to this property, so replacing the wrapper through the setter also
/// changes what that lookup returns.
/// </summary>
public ExtendedDbSet<CAT_SKU> CAT_SKU {
	get
	{
		if (_cAT_SKU == null)
		{
			_cAT_SKU = new ExtendedDbSet<CAT_SKU>(this);
		}
		return _cAT_SKU;
	}
	set
	{
		if (_cAT_SKU != value) _cAT_SKU = value;
	}
}
#endregion

#region CAT_ATRIBUTO
private ExtendedDbSet<CAT_ATRIBUTO> _cAT_ATRIBUTO;
public ExtendedDbSet<CAT_ATRIBUTO> CAT_ATRIBUTO {
	get
	{
		if (_cAT_ATRIBUTO == null)
		{
			_cAT_ATRIBUTO = new ExtendedDbSet<CAT_ATRIBUTO>(this);
		}
		return _cAT_ATRIBUTO;
	}
	set
	{
		if (_cAT_ATRIBUTO != value) _cAT_ATRIBUTO = value;
	}
}
#endregion

#region PRM_TIPO_OFERTA
private ExtendedDbSet<PRM_TIPO_OFERTA> _pRM_TIPO_OFERTA;
public ExtendedDbSet<PRM_TIPO_OFERTA> PRM_TIPO_OFERTA {
	get
	{
		if (_pRM_TIPO_OFERTA == null)
		{
			_pRM_TIPO_OFERTA = new ExtendedDbSet<PRM_TIPO_OFERTA>(this);
		}
		return _pRM_TIPO_OFERTA;
	}
	set
	{
		if (_pRM_TIPO_OFERTA != value) _pRM_TIPO_OFERTA = value;
	}
}
#endregion

#region PRM_PROMOCAO_GRUPO
private ExtendedDbSet<PRM_PROMOCAO_GRUPO> _pRM_PROMOCAO_GRUPO;
public ExtendedDbSet<PRM_PROMOCAO_GRUPO> PRM_PROMOCAO_GRUPO {
	get
	{
		if (_pRM_PROMOCAO_GRUPO == null)
		{
			_pRM_PROMOCAO_GRUPO = new ExtendedDbSet<PRM_PROMOCAO_GRUPO>(this);
		}
		return _pRM_PROMOCAO_GRUPO;
	}
	set
	{
		if (_pRM_PROMOCAO_GRUPO != value) _pRM_PROMOCAO_GRUPO = value;
	}
}
#endregion

#region PRM_PROMOCAO_ARTIGO_BRINDE
private ExtendedDbSet<PRM_PROMOCAO_ARTIGO_BRINDE> _pRM_PROMOCAO_ARTIGO_BRINDE;
public ExtendedDbSet<PRM_PROMOCAO_ARTIGO_BRINDE> PRM_PROMOCAO_ARTIGO_BRINDE {
	get
	{
		if (_pRM_PROMOCAO_ARTIGO_BRINDE == null)
		{
			_pRM_PROMOCAO_ARTIGO_BRINDE = new ExtendedDbSet<PRM_PROMOCAO_ARTIGO_BRINDE>(this);
		}
		return _pRM_PROMOCAO_ARTIGO_BRINDE;
	}
	set
	{
		if (_pRM_PROMOCAO_ARTIGO_BRINDE != value) _pRM_PROMOCAO_ARTIGO_BRINDE = value;
	}
}
#endregion

#region PRM_PROMOCAO_BRINDE_TERCEIRO
private ExtendedDbSet<PRM_PROMOCAO_BRINDE_TERCEIRO> _pRM_PROMOCAO_BRINDE_TERCEIRO;
public ExtendedDbSet<PRM_PROMOCAO_BRINDE_TERCEIRO> PRM_PROMOCAO_BRINDE_TERCEIRO {
	get
	{
		if (_pRM_PROMOCAO_BRINDE_TERCEIRO == null)
		{
			_pRM_PROMOCAO_BRINDE_TERCEIRO = new ExtendedDbSet<PRM_PROMOCAO_BRINDE_TERCEIRO>(this);
		}
		return _pRM_PROMOCAO_BRINDE_TERCEIRO;
	}
	set
	{
		if (_pRM_PROMOCAO_BRINDE_TERCEIRO != value) _pRM_PROMOCAO_BRINDE_TERCEIRO = value;
	}
}
#endregion

#region PRM_PROMOCAO_ESCALA_VALORES
private ExtendedDbSet<PRM_PROMOCAO_ESCALA_VALORES> _pRM_PROMOCAO_ESCALA_VALORES;
public ExtendedDbSet<PRM_PROMOCAO_ESCALA_VALORES> PRM_PROMOCAO_ESCALA_VALORES {
	get
	{
		if (_pRM_PROMOCAO_ESCALA_VALORES == null)
		{
			_pRM_PROMOCAO_ESCALA_VALORES = new ExtendedDbSet<PRM_PROMOCAO_ESCALA_VALORES>(this);
		}
		return _pRM_PROMOCAO_ESCALA_VALORES;
	}
	set
	{
		if (_pRM_PROMOCAO_ESCALA_VALORES != value) _pRM_PROMOCAO_ESCALA_VALORES = value;
	}
}
#endregion

#region PRM_PROMOCAO_TAG
private ExtendedDbSet<PRM_PROMOCAO_TAG> _pRM_PROMOCAO_TAG;
public ExtendedDbSet<PRM_PROMOCAO_TAG> PRM_PROMOCAO_TAG {
	get
	{
		if (_pRM_PROMOCAO_TAG == null)
		{
			_pRM_PROMOCAO_TAG = new ExtendedDbSet<PRM_PROMOCAO_TAG>(this);
		}
		return _pRM_PROMOCAO_TAG;
	}
	set
	{
		if (_pRM_PROMOCAO_TAG != value) _pRM_PROMOCAO_TAG = value;
	}
}
#endregion

#region PRM_PROMOCAO_FILTRO_OPERACAO_VENDA
private ExtendedDbSet<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA> _pRM_PROMOCAO_FILTRO_OPERACAO_VENDA;
public ExtendedDbSet<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA> PRM_PROMOCAO_FILTRO_OPERACAO_VENDA {
	get
	{
		if (_pRM_PROMOCAO_FILTRO_OPERACAO_VENDA == null)
		{
			_pRM_PROMOCAO_FILTRO_OPERACAO_VENDA = new ExtendedDbSet<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA>(this);
		}
		return _pRM_PROMOCAO_FILTRO_OPERACAO_VENDA;
	}
	set
	{
		if (_pRM_PROMOCAO_FILTRO_OPERACAO_VENDA != value) _pRM_PROMOCAO_FILTRO_OPERACAO_VENDA = value;
	}
}
#endregion

#region PRM_PROMOCAO_FILTRO_TIPO_PGTO
private ExtendedDbSet<PRM_PROMOCAO_FILTRO_TIPO_PGTO> _pRM_PROMOCAO_FILTRO_TIPO_PGTO;
public ExtendedDbSet<PRM_PROMOCAO_FILTRO_TIPO_PGTO> PRM_PROMOCAO_FILTRO_TIPO_PGTO {
	get
	{
		if (_pRM_PROMOCAO_FILTRO_TIPO_PGTO == null)
		{
			_pRM_PROMOCAO_FILTRO_TIPO_PGTO = new ExtendedDbSet<PRM_PROMOCAO_FILTRO_TIPO_PGTO>(this);
		}
		return _pRM_PROMOCAO_FILTRO_TIPO_PGTO;
	}
	set
	{
		if (_pRM_PROMOCAO_FILTRO_TIPO_PGTO != value) _pRM_PROMOCAO_FILTRO_TIPO_PGTO = value;
	}
}
#endregion

#region PRM_PROMOCAO_FILTRO_CEP
private ExtendedDbSet<PRM_PROMOCAO_FILTRO_CEP> _pRM_PROMOCAO_FILTRO_CEP;
public ExtendedDbSet<PRM_PROMOCAO_FILTRO_CEP> PRM_PROMOCAO_FILTRO_CEP {
	get
	{
		if (_pRM_PROMOCAO_FILTRO_CEP == null)
		{
			_pRM_PROMOCAO_FILTRO_CEP = new ExtendedDbSet<PRM_PROMOCAO_FILTRO_CEP>(this);
		}
		return _pRM_PROMOCAO_FILTRO_CEP;
	}
	set
	{
		if (_pRM_PROMOCAO_FILTRO_CEP != value) _pRM_PROMOCAO_FILTRO_CEP = value;
	}
}
#endregion

#region PRM_PROMOCAO_HIERARQUIA
private ExtendedDbSet<PRM_PROMOCAO_HIERARQUIA> _pRM_PROMOCAO_HIERARQUIA;
public ExtendedDbSet<PRM_PROMOCAO_HIERARQUIA> PRM_PROMOCAO_HIERARQUIA {
	get
	{
		if (_pRM_PROMOCAO_HIERARQUIA == null)
		{
			_pRM_PROMOCAO_HIERARQUIA = new ExtendedDbSet<PRM_PROMOCAO_HIERARQUIA>(this);
		}
		return _pRM_PROMOCAO_HIERARQUIA;
	}
	set
	{
		if (_pRM_PROMOCAO_HIERARQUIA != value) _pRM_PROMOCAO_HIERARQUIA = value;
	}
}
#endregion

#region PRM_PROMOCAO_HORARIO
private ExtendedDbSet<PRM_PROMOCAO_HORARIO> _pRM_PROMOCAO_HORARIO;
public ExtendedDbSet<PRM_PROMOCAO_HORARIO> PRM_PROMOCAO_HORARIO {
	get
	{
		if (_pRM_PROMOCAO_HORARIO == null)
		{
			_pRM_PROMOCAO_HORARIO = new ExtendedDbSet<PRM_PROMOCAO_HORARIO>(this);
		}
		return _pRM_PROMOCAO_HORARIO;
	}
	set
	{
		if (_pRM_PROMOCAO_HORARIO != value) _pRM_PROMOCAO_HORARIO = value;
	}
}
#endregion

#region PRM_PROMOCAO
private ExtendedDbSet<PRM_PROMOCAO> _pRM_PROMOCAO;
/// <summary>
/// Same lazy pattern as the others. Replacing this wrapper affects only this context instance,
/// since the field is not static.
/// </summary>
public ExtendedDbSet<PRM_PROMOCAO> PRM_PROMOCAO {
	get
	{
		if (_pRM_PROMOCAO == null)
		{
			_pRM_PROMOCAO = new ExtendedDbSet<PRM_PROMOCAO>(this);
		}
		return _pRM_PROMOCAO;
	}
	set
	{
		if (_pRM_PROMOCAO != value) _pRM_PROMOCAO = value;
	}
}
#endregion

#region PRM_PROMOCAO_TIPO_OFERTA
private ExtendedDbSet<PRM_PROMOCAO_TIPO_OFERTA> _pRM_PROMOCAO_TIPO_OFERTA;
public ExtendedDbSet<PRM_PROMOCAO_TIPO_OFERTA> PRM_PROMOCAO_TIPO_OFERTA {
	get
	{
		if (_pRM_PROMOCAO_TIPO_OFERTA == null)
		{
			_pRM_PROMOCAO_TIPO_OFERTA = new ExtendedDbSet<PRM_PROMOCAO_TIPO_OFERTA>(this);
		}
		return _pRM_PROMOCAO_TIPO_OFERTA;
	}
	set
	{
		if (_pRM_PROMOCAO_TIPO_OFERTA != value) _pRM_PROMOCAO_TIPO_OFERTA = value;
	}
}
#endregion

#region PRM_PROMOCAO_FILTRO_PRODUTO
private ExtendedDbSet<PRM_PROMOCAO_FILTRO_PRODUTO> _pRM_PROMOCAO_FILTRO_PRODUTO;
public ExtendedDbSet<PRM_PROMOCAO_FILTRO_PRODUTO> PRM_PROMOCAO_FILTRO_PRODUTO {
	get
	{
		if (_pRM_PROMOCAO_FILTRO_PRODUTO == null)
		{
			_pRM_PROMOCAO_FILTRO_PRODUTO = new ExtendedDbSet<PRM_PROMOCAO_FILTRO_PRODUTO>(this);
		}
		return _pRM_PROMOCAO_FILTRO_PRODUTO;
	}
	set
	{
		if (_pRM_PROMOCAO_FILTRO_PRODUTO != value) _pRM_PROMOCAO_FILTRO_PRODUTO = value;
	}
}
#endregion

#region CAT_VW_SKU
private ExtendedDbSet<CAT_VW_SKU> _cAT_VW_SKU;
public ExtendedDbSet<CAT_VW_SKU> CAT_VW_SKU {
	get
	{
		if (_cAT_VW_SKU == null)
		{
			_cAT_VW_SKU = new ExtendedDbSet<CAT_VW_SKU>(this);
		}
		return _cAT_VW_SKU;
	}
	set
	{
		if (_cAT_VW_SKU != value) _cAT_VW_SKU = value;
	}
}
#endregion

#region CAT_ARTIGO_ATRIBUTO

private ExtendedDbSet<CAT_ARTIGO_ATRIBUTO> _cAT_ARTIGO_ATRIBUTO;
public ExtendedDbSet<CAT_ARTIGO_ATRIBUTO> CAT_ARTIGO_ATRIBUTO {
	get
	{
		if (_cAT_ARTIGO_ATRIBUTO == null)
		{
			_cAT_ARTIGO_ATRIBUTO = new ExtendedDbSet<CAT_ARTIGO_ATRIBUTO>(this);
		}
		return _cAT_ARTIGO_ATRIBUTO;
	}
	set
	{
		if (_cAT_ARTIGO_ATRIBUTO != value) _cAT_ARTIGO_ATRIBUTO = value;
	}
}

#endregion

#region CAT_SKU_PRECO

private ExtendedDbSet<CAT_SKU_PRECO> _cAT_SKU_PRECO;
public ExtendedDbSet<CAT_SKU_PRECO> CAT_SKU_PRECO {
	get
	{
		if (_cAT_SKU_PRECO == null)
		{
			_cAT_SKU_PRECO = new ExtendedDbSet<CAT_SKU_PRECO>(this);
		}
		return _cAT_SKU_PRECO;
	}
	set
	{
		if (_cAT_SKU_PRECO != value) _cAT_SKU_PRECO = value;
	}
}

#endregion

#region CAT_SKU_CODIGO_BARRA

private ExtendedDbSet<CAT_SKU_CODIGO_BARRA> _cAT_SKU_CODIGO_BARRA;
/// <summary>
/// Last of the lazily created wrappers. A new entity type needs a property like this, a case in
/// Set&lt;TEntity&gt; and a configuration in OnModelCreating to be reachable through all three.
/// </summary>
public ExtendedDbSet<CAT_SKU_CODIGO_BARRA> CAT_SKU_CODIGO_BARRA {
	get
	{
		if (_cAT_SKU_CODIGO_BARRA == null)
		{
			_cAT_SKU_CODIGO_BARRA = new ExtendedDbSet<CAT_SKU_CODIGO_BARRA>(this);
		}
		return _cAT_SKU_CODIGO_BARRA;
	}
	set
	{
		if (_cAT_SKU_CODIGO_BARRA != value) _cAT_SKU_CODIGO_BARRA = value;
	}
}

#endregion


	/// <summary>
	/// Public entry point to the change tracker's scan, which compares tracked entities with their
	/// original values. Automatic detection is off, so call this after editing tracked entities and
	/// before SaveChanges or SaveBaseChanges.
	/// </summary>
	public void DetectChanges()
	{
		ChangeTracker.DetectChanges();
	} // DetectChanges

	/// <summary>
	/// Entity Framework calls this once per context type when it first builds the model and then
	/// caches the result. Removing both pluralizing conventions keeps table and entity-set names
	/// equal to the class names, so CAT_SKU maps to CAT_SKU rather than CAT_SKUs.
	/// </summary>
	protected override void OnModelCreating(DbModelBuilder modelBuilder)
	{
     	    modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
       	modelBuilder.Conventions.Remove<PluralizingEntitySetNameConvention>();

#region LJV_ADM_CARTAO
			// Each configuration object is created here and handed to the builder. Because the
			// model is cached, they are built only the first time a context of this type needs its
			// model.
			modelBuilder.Configurations.Add<LJV_ADM_CARTAO>(new LJV_ADM_CARTAOConfiguration());
#endregion
#region LJV_OPERACAO_VENDA
			modelBuilder.Configurations.Add<LJV_OPERACAO_VENDA>(new LJV_OPERACAO_VENDAConfiguration());
#endregion
#region LJV_TIPO_PGTO
			modelBuilder.Configurations.Add<LJV_TIPO_PGTO>(new LJV_TIPO_PGTOConfiguration());
#endregion
#region CAT_ARTIGO
			modelBuilder.Configurations.Add<CAT_ARTIGO>(new CAT_ARTIGOConfiguration());
#endregion
#region CAT_SKU
			modelBuilder.Configurations.Add<CAT_SKU>(new CAT_SKUConfiguration());
#endregion
#region CAT_ATRIBUTO
			modelBuilder.Configurations.Add<CAT_ATRIBUTO>(new CAT_ATRIBUTOConfiguration());
#endregion
#region PRM_TIPO_OFERTA
			modelBuilder.Configurations.Add<PRM_TIPO_OFERTA>(new PRM_TIPO_OFERTAConfiguration());
#endregion
#region PRM_PROMOCAO_GRUPO
			modelBuilder.Configurations.Add<PRM_PROMOCAO_GRUPO>(new PRM_PROMOCAO_GRUPOConfiguration());
#endregion
#region PRM_PROMOCAO_ARTIGO_BRINDE
			modelBuilder.Configurations.Add<PRM_PROMOCAO_ARTIGO_BRINDE>(new PRM_PROMOCAO_ARTIGO_BRINDEConfiguration());
#endregion
#region PRM_PROMOCAO_BRINDE_TERCEIRO
			modelBuilder.Configurations.Add<PRM_PROMOCAO_BRINDE_TERCEIRO>(new PRM_PROMOCAO_BRINDE_TERCEIROConfiguration());
#endregion
#region PRM_PROMOCAO_ESCALA_VALORES
			modelBuilder.Configurations.Add<PRM_PROMOCAO_ESCALA_VALORES>(new PRM_PROMOCAO_ESCALA_VALORESConfiguration());
#endregion
#region PRM_PROMOCAO_TAG
			modelBuilder.Configurations.Add<PRM_PROMOCAO_TAG>(new PRM_PROMOCAO_TAGConfiguration());
#endregion
#region PRM_PROMOCAO_FILTRO_OPERACAO_VENDA
			modelBuilder.Configurations.Add<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA>(new PRM_PROMOCAO_FILTRO_OPERACAO_VENDAConfiguration());
#endregion
#region PRM_PROMOCAO_FILTRO_TIPO_PGTO
			modelBuilder.Configurations.Add<PRM_PROMOCAO_FILTRO_TIPO_PGTO>(new PRM_PROMOCAO_FILTRO_TIPO_PGTOConfiguration());
#endregion
#region PRM_PROMOCAO_FILTRO_CEP
			modelBuilder.Configurations.Add<PRM_PROMOCAO_FILTRO_CEP>(new PRM_PROMOCAO_FILTRO_CEPConfiguration());
#endregion
#region PRM_PROMOCAO_HIERARQUIA
			modelBuilder.Configurations.Add<PRM_PROMOCAO_HIERARQUIA>(new PRM_PROMOCAO_HIERARQUIAConfiguration());
#endregion
#region PRM_PROMOCAO_HORARIO
			modelBuilder.Configurations.Add<PRM_PROMOCAO_HORARIO>(new PRM_PROMOCAO_HORARIOConfiguration());
#endregion
#region PRM_PROMOCAO
			modelBuilder.Configurations.Add<PRM_PROMOCAO>(new PRM_PROMOCAOConfiguration());
#endregion
#region PRM_PROMOCAO_TIPO_OFERTA
			modelBuilder.Configurations.Add<PRM_PROMOCAO_TIPO_OFERTA>(new PRM_PROMOCAO_TIPO_OFERTAConfiguration());
#endregion
#region PRM_PROMOCAO_FILTRO_PRODUTO
			modelBuilder.Configurations.Add<PRM_PROMOCAO_FILTRO_PRODUTO>(new PRM_PROMOCAO_FILTRO_PRODUTOConfiguration());
#endregion
#region CAT_VW_SKU
			modelBuilder.Configurations.Add<CAT_VW_SKU>(new CAT_VW_SKUConfiguration());
#endregion
#region CAT_ARTIGO_ATRIBUTO
			modelBuilder.Configurations.Add<CAT_ARTIGO_ATRIBUTO>(new CAT_ARTIGO_ATRIBUTOConfiguration());
#endregion
#region CAT_SKU_PRECO
			modelBuilder.Configurations.Add<CAT_SKU_PRECO>(new CAT_SKU_PRECOConfiguration());
#endregion
#region CAT_SKU_CODIGO_BARRA
			modelBuilder.Configurations.Add<CAT_SKU_CODIGO_BARRA>(new CAT_SKU_CODIGO_BARRAConfiguration());
#endregion
		base.OnModelCreating(modelBuilder);

	} // OnModelCreating
}
}
