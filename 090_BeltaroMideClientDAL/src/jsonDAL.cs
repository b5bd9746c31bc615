/*
 * Reads and writes json records through a ClientContext built from the connection string and
 * provider in SettingsDomain.Connection. Most methods open a context, use it, and dispose it
 * before returning, so results come back detached. GetAll, GetById and GetBydChaveAcesso load the
 * whole table and filter in memory, while GetNota and GetNotajaEnviada filter inside the query.
 * GetQuery instead keeps its context in a field so the returned IQueryable can still run later,
 * and Dispose releases that context. Update finds the stored row and copies the incoming values
 * onto it with GetjsonDTO before saving.
 */
using System.Linq;

namespace Beltaro.Mid_e.Client.DAL
{

  public class jsonDAL : Beltaro.Mid_e.Client.DAL.Contracts.IDAL<Beltaro.Mid_e.Client.VALNENEX.json>
  {
    /// <summary>
    /// Set only by GetQuery and released only by Dispose; the other methods use their own local
    /// contexts instead.
    /// </summary>
    private Beltaro.Mid_e.Client.VALNENEX.ClientContext context;

    /// <summary>
    /// Widens the id to long and does the same lookup and removal as Delete(long), but any failure
    /// reaches the caller as a plain System.Exception carrying only the original message.
    /// </summary>
    public void Delete(int id)
    {
      try
      {
        using (Beltaro.Mid_e.Client.VALNENEX.ClientContext context = new Beltaro.Mid_e.Client.VALNENEX.ClientContext(Beltaro.Mid_e.Client.DAL.SettingsDomain.Connection.GetConnectionString(), Beltaro.Mid_e.Client.DAL.SettingsDomain.Connection.GetProvider()))
        {
          Beltaro.Mid_e.Client.VALNENEX.json json = context.json.FirstOrDefault((Beltaro.Mid_e.Client.VALNENEX.json w) => w.Id_json == (long)id);
          context.json.Remove(json);
          context.SaveChanges();
        }
      }
      catch (System.Exception ex)
      {
        throw new System.Exception(ex.Message);
      }
    }

    public void Delete(long id)
    {
      using (Beltaro.Mid_e.Client.VALNENEX.ClientContext context = new Beltaro.Mid_e.Client.VALNENEX.ClientContext(Beltaro.Mid_e.Client.DAL.SettingsDomain.Connection.GetConnectionString(), Beltaro.Mid_e.Client.DAL.SettingsDomain.Connection.GetProvider()))
      {
        Beltaro.Mid_e.Client.VALNENEX.json json = context.json.FirstOrDefault((Beltaro.Mid_e.Client.VALNENEX.json w) => w.Id_json == id);
        context.json.Remove(json);
        context.SaveChanges();
      }
    }

    /// <summary>
    /// Removing by entity is not offered; callers must delete by id.
    /// </summary>
    public void Delete(Beltaro.Mid_e.Client.VALNENEX.json valnenex)
    {
      throw new System.NotSupportedException();
    }

    public void Dispose()
    {
      if (context != null)
      {
        context.Dispose();
      }
    }

    /// <summary>
    /// ToList runs the query while the context is still open, so the returned list stays usable
    /// after the using block disposes it.
    /// </summary>
    public System.Collections.Generic.IList<Beltaro.Mid_e.Client.VALNENEX.json> GetAll()
    {
      System.Collections.Generic.IList<Beltaro.Mid_e.Client.VALNENEX.json> result;
      using (Beltaro.Mid_e.Client.VALNENEX.ClientContext context = new Beltaro.Mid_e.Client.VALNENEX.ClientContext(Beltaro.Mid_e.Client.DAL.SettingsDomain.Connection.GetConnectionString(), Beltaro.Mid_e.Client.DAL.SettingsDomain.Connection.GetProvider()))
      {
        result = ((System.Collections.Generic.IEnumerable<Beltaro.Mid_e.Client.VALNENEX.json>)(from a in context.json
                                                                                       select a)).ToList<Beltaro.Mid_e.Client.VALNENEX.json>();
      }
      return result;
    }

    /// <summary>
    /// Loads every row through GetAll and returns the first exact match on chave_Autorizacao, or
    /// null when none matches.
    /// </summary>
    public Beltaro.Mid_e.Client.VALNENEX.json GetBydChaveAcesso(string chaveAcesso)
    {
      return (from f in GetAll()
          where f.chave_Autorizacao == chaveAcesso
          select f).FirstOrDefault<Beltaro.Mid_e.Client.VALNENEX.json>();
    }

    public Beltaro.Mid_e.Client.VALNENEX.json GetBydId(int id)
    {
      // The int id is widened and passed to GetById, so both overloads give the same result.
      return GetById((long)id);
    }

    public Beltaro.Mid_e.Client.VALNENEX.json GetById(long id)
    {
      return (from f in GetAll()
          where f.Id_json == id
          select f).FirstOrDefault<Beltaro.Mid_e.Client.VALNENEX.json>();
    }

    /// <summary>
    /// Copies the fourteen listed fields, Id_json included, from dto onto json and returns json.
    /// When no target is passed, a new json is created. In Update the target is the row the context
    /// tracks, which is how the copied values get saved.
    /// </summary>
    public Beltaro.Mid_e.Client.VALNENEX.json GetjsonDTO(Beltaro.Mid_e.Client.VALNENEX.json dto, Beltaro.Mid_e.Client.VALNENEX.json json = null)
    {
      if (json == null)
      {
        json = new Beltaro.Mid_e.Client.VALNENEX.json();
      }
      json.Id_json = dto.Id_json;
      json.jsonRecebido = dto.jsonRecebido;
      json.data = dto.data;
      json.API = dto.API;
      json.numeroNota = dto.numeroNota;
      json.serie = dto.serie;
      json.Session = dto.Session;
      json.retornoSAT = dto.retornoSAT;
      json.status = dto.status;
      json.xmlSAT = dto.xmlSAT;
      json.protocolo = dto.protocolo;
      json.nCFe_SAT = dto.nCFe_SAT;
      json.URL_Autorizacao = dto.URL_Autorizacao;
      json.chave_Autorizacao = dto.chave_Autorizacao;
      return json;
    }

    public Beltaro.Mid_e.Client.VALNENEX.json GetNota(long id, string numeroNota, string serie, string protocolo)
    {
      Beltaro.Mid_e.Client.VALNENEX.json result = null;
      using (Beltaro.Mid_e.Client.VALNENEX.ClientContext context = new Beltaro.Mid_e.Client.VALNENEX.ClientContext(Beltaro.Mid_e.Client.DAL.SettingsDomain.Connection.GetConnectionString(), Beltaro.Mid_e.Client.DAL.SettingsDomain.Connection.GetProvider()))
      {
        // All four values must match the same row; otherwise the result is null.
        result = (from a in context.json
                       where (a.Id_json == id && a.numeroNota == numeroNota && a.serie == serie) && a.protocolo == protocolo
                       select a).FirstOrDefault<Beltaro.Mid_e.Client.VALNENEX.json>();
      }
      return result;
    }

    /// <summary>
    /// Looks only at the newest Autoriza_NFCe row (highest Id_json) for this numeroNota and serie.
    /// It returns true only when that row exists, its numeroNota is not empty and its status is not
    /// Util.SAT_Erro. So if the latest attempt has SAT_Erro, the result is false even when an
    /// earlier attempt succeeded.
    /// </summary>
    public bool GetNotajaEnviada(string numeroNota, string serie)
    {
      Beltaro.Mid_e.Client.VALNENEX.json json = null;
      using (Beltaro.Mid_e.Client.VALNENEX.ClientContext context = new Beltaro.Mid_e.Client.VALNENEX.ClientContext(Beltaro.Mid_e.Client.DAL.SettingsDomain.Connection.GetConnectionString(), Beltaro.Mid_e.Client.DAL.SettingsDomain.Connection.GetProvider()))
      {
        json = (from a in context.json
                where a.numeroNota == numeroNota && a.serie == serie && a.API == "Autoriza_NFCe"
                orderby a.Id_json descending
                select a).FirstOrDefault<Beltaro.Mid_e.Client.VALNENEX.json>();
      }
      return json != null && !(json.numeroNota == string.Empty) && json.status != Beltaro.Mid_e.Client.DAL.Util.SAT_Erro;
    }

    public System.Linq.IQueryable<Beltaro.Mid_e.Client.VALNENEX.json> GetQuery()
    {
      // This context is not disposed here, because the returned query runs against it when
      // enumerated. The caller should call Dispose once done with the query.
      this.context = new Beltaro.Mid_e.Client.VALNENEX.ClientContext(Beltaro.Mid_e.Client.DAL.SettingsDomain.Connection.GetConnectionString(), Beltaro.Mid_e.Client.DAL.SettingsDomain.Connection.GetProvider());
      return from a in this.context.json
             select a;
    }

    public int GetSession()
    {
      int candidate = 0;
      System.Collections.Generic.IList<Beltaro.Mid_e.Client.VALNENEX.json> list = null;
      using (Beltaro.Mid_e.Client.VALNENEX.ClientContext context = new Beltaro.Mid_e.Client.VALNENEX.ClientContext(Beltaro.Mid_e.Client.DAL.SettingsDomain.Connection.GetConnectionString(), Beltaro.Mid_e.Client.DAL.SettingsDomain.Connection.GetProvider()))
      {
        // Only the 150 rows with the highest Id_json are checked for session numbers already
        // taken.
        list = (from a in context.json
          orderby a.Id_json descending
          select a).Take(150).ToList<Beltaro.Mid_e.Client.VALNENEX.json>();
      }
      // Repeats with no limit until a candidate passes both checks, pausing 20 ms after each
      // rejected draw.
      while (true)
      {
        candidate = Beltaro.Mid_e.Client.DAL.Util.GetSession();
        // Checks the decimal text, so any candidate containing "6000" or "7000" is rejected. For
        // example, 160001 contains "6000" and is drawn again.
        if (candidate.ToString().Contains("6000") || candidate.ToString().Contains("7000"))
        {
          System.Threading.Thread.Sleep(20);
        }
        else
        {
          bool inUse = false;
          foreach (Beltaro.Mid_e.Client.VALNENEX.json current in list)
          {
            int? session;
            // The HasValue test stops rows with a null Session from matching. Without it,
            // GetValueOrDefault would turn a null into 0 and reject a candidate of 0.
            if (candidate == (session = current.Session).GetValueOrDefault() && session.HasValue)
            {
              inUse = true;
              break;
            }
          }
          if (!inUse)
          {
            break;
          }
          System.Threading.Thread.Sleep(20);
        }
      }
      return candidate;
    }

    public void Save(Beltaro.Mid_e.Client.VALNENEX.json json)
    {
      using (Beltaro.Mid_e.Client.VALNENEX.ClientContext context = new Beltaro.Mid_e.Client.VALNENEX.ClientContext(Beltaro.Mid_e.Client.DAL.SettingsDomain.Connection.GetConnectionString(), Beltaro.Mid_e.Client.DAL.SettingsDomain.Connection.GetProvider()))
      {
        context.json.Add(json);
        context.SaveChanges();
      }
    }

    /// <summary>
    /// Adds and saves the object, then returns the same instance that was passed in.
    /// </summary>
    public Beltaro.Mid_e.Client.VALNENEX.json SaveAndRetrieve(Beltaro.Mid_e.Client.VALNENEX.json json)
    {
      Beltaro.Mid_e.Client.VALNENEX.json result;
      using (Beltaro.Mid_e.Client.VALNENEX.ClientContext context = new Beltaro.Mid_e.Client.VALNENEX.ClientContext(Beltaro.Mid_e.Client.DAL.SettingsDomain.Connection.GetConnectionString(), Beltaro.Mid_e.Client.DAL.SettingsDomain.Connection.GetProvider()))
      {
        context.json.Add(json);
        context.SaveChanges();
        result = json;
      }
      return result;
    }

    public void Update(Beltaro.Mid_e.Client.VALNENEX.json dto)
    {
      using (Beltaro.Mid_e.Client.VALNENEX.ClientContext context = new Beltaro.Mid_e.Client.VALNENEX.ClientContext(Beltaro.Mid_e.Client.DAL.SettingsDomain.Connection.GetConnectionString(), Beltaro.Mid_e.Client.DAL.SettingsDomain.Connection.GetProvider()))
      {
          // If no row has dto.Id_json, json is null and GetjsonDTO builds a new object the context
          // does not track, so SaveChanges stores nothing.
          Beltaro.Mid_e.Client.VALNENEX.json json = context.json.FirstOrDefault((Beltaro.Mid_e.Client.VALNENEX.json o) => o.Id_json == dto.Id_json);
          json = this.GetjsonDTO(dto, json);
        context.SaveChanges();
      }
    }
  }
}
