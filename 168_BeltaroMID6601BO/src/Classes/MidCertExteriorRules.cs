using Beltaro.MID6601.BO.Classes.Argentina;
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.MID6601.EDM;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MID6601.BO.Classes
{
  public class MidCertExteriorRules : IMidCertExteriorRules
  {
    #region Construtor

    private ExtendedMID6601 _MID6601 = null;

    /// <summary>
    /// Construtor da classe
    /// </summary>
    public MidCertExteriorRules()
    {
      _MID6601 = new ExtendedMID6601();
    }

    #endregion

    #region Métodos Privados

    /// <summary>
    /// Busca entidade única com base na identificação única da classe
    /// </summary>
    /// <returns>Entidade do tipo MID_CERT_EXTERIOR</returns>
    private MID_CERT_EXTERIOR GetUnique(MidCertExterior midCertExterior)
    {
      // Matches by serial number alone, so Save and Delete treat nrSerie as the certificate's
      // identity; if several rows share a serial, only the first one found is used.
      return _MID6601.MID_CERT_EXTERIOR.FirstOrDefault(o => o.NR_SERIE == midCertExterior.nrSerie);
    }

    #endregion
    #region IMidCertExteriorRules Members

    /// <summary>
    /// Salva a classe MidCertExterior na tabela MID_CERT_EXTERIOR. Método de inclusão ou atualização de MidCertExterior.
    /// Caso não exista registro com o mesmo nrSerie, um novo registro será incluído na tabela MID_CERT_EXTERIOR.
    /// Caso já exista registro com o mesmo nrSerie, esse registro na tabela MID_CERT_EXTERIOR será atualizado.
    /// </summary>
    /// <param name="midCertExterior">Classe que será incluída ou atualizada na tabela MID_CERT_EXTERIOR</param>
    /// <returns>Classe MidCertExterior atualizada com o id da tabela MID_CERT_EXTERIOR</returns>
    public MidCertExterior Save(MidCertExterior midCertExterior)
    {
      // A null argument is returned unchanged and nothing is written.
      if (midCertExterior != null)
      {
        MID_CERT_EXTERIOR entMIDCertExterior = this.GetUnique(midCertExterior);

        if (entMIDCertExterior == null)
        {
          // No row with this serial exists yet, so a new one is added; the id is left for the
          // database to fill in.
          entMIDCertExterior = new MID_CERT_EXTERIOR
          {
            INATIVO = midCertExterior.inativo,
            NR_SERIE = midCertExterior.nrSerie,
            CONTEUDO = midCertExterior.conteudo,
            SENHA = midCertExterior.senha,
            DATA_VALIDADE_INICIO = midCertExterior.dataValidadeInicio,
            DATA_VALIDADE_TERMINO = midCertExterior.dataValidadeTermino
          };
          _MID6601.AddToMID_CERT_EXTERIOR(entMIDCertExterior);
        }
        else
        {
          // The existing row is tracked by the context, so setting its fields here is enough for
          // SaveChanges to write them. Setting inativo is the logical removal mentioned for
          // Delete.
          entMIDCertExterior.INATIVO = midCertExterior.inativo;
          entMIDCertExterior.NR_SERIE = midCertExterior.nrSerie;
          entMIDCertExterior.CONTEUDO = midCertExterior.conteudo;
          entMIDCertExterior.SENHA = midCertExterior.senha;
          entMIDCertExterior.DATA_VALIDADE_INICIO = midCertExterior.dataValidadeInicio;
          entMIDCertExterior.DATA_VALIDADE_TERMINO = midCertExterior.dataValidadeTermino;
        }
        _MID6601.SaveChanges();

        // ID_CERT is read after SaveChanges so that a newly inserted row carries the id assigned
        // by the database.
        midCertExterior.idCert = entMIDCertExterior.ID_CERT;
      }

      return midCertExterior;
    }

    /// <summary>
    /// Busca todas as classes contidas na tabela MID_CERT_EXTERIOR
    /// </summary>
    /// <returns>Lista de MidCertExterior</returns>
    public IEnumerable<MidCertExterior> Get()
    {
      // Deferred query: it runs against the context each time it is enumerated, so it must be
      // consumed before Dispose.
      return from t in _MID6601.MID_CERT_EXTERIOR.AsNoTracking()
             select new MidCertExterior
             {
               idCert = t.ID_CERT,
               inativo = t.INATIVO,
               nrSerie = t.NR_SERIE,
               conteudo = t.CONTEUDO,
               senha = t.SENHA,
               dataValidadeInicio = t.DATA_VALIDADE_INICIO,
               dataValidadeTermino = t.DATA_VALIDADE_TERMINO
             };
    }

    /// <summary>
    /// Busca o certificado mais recente (maior data de início de validade) vinculado ao cadastro informado
    /// </summary>
    /// <param name="idCadastro">ID do cadastro que deseja buscar os certificados</param>
    /// <returns>Classe de MidCertExterior com o certificado mais recente</returns>
    public MidCertExterior Get(int idCadastro)
    {
      // Both sources are read without tracking because the results are only mapped into new
      // objects and never saved back.
      IQueryable<MID_CERT_EXTERIOR> certExterior = _MID6601.MID_CERT_EXTERIOR.AsNoTracking();
      IQueryable<MID_CADASTRO_CERT_EXTERIOR> cadastroCertExterior = _MID6601.MID_CADASTRO_CERT_EXTERIOR.AsNoTracking();

      return (from c in certExterior
              join cc in cadastroCertExterior
              on c.ID_CERT equals cc.ID_CERT
              where cc.ID_CADASTRO == idCadastro
              orderby c.DATA_VALIDADE_INICIO descending
              select new MidCertExterior
              {
                idCert = c.ID_CERT,
                inativo = c.INATIVO,
                nrSerie = c.NR_SERIE,
                conteudo = c.CONTEUDO,
                senha = c.SENHA,
                dataValidadeInicio = c.DATA_VALIDADE_INICIO,
                dataValidadeTermino = c.DATA_VALIDADE_TERMINO,
                midCadastroCertExterior = new MidCadastroCertExterior
                {
                  idCadastroCert = cc.ID_CADASTRO_CERT,
                  idCadastro = cc.ID_CADASTRO,
                  inativo = cc.INATIVO,
                  idCert = cc.ID_CERT
                }
              }).FirstOrDefault();
    }

    /// <summary>
    /// Remove a classe MidCertExterior informada do banco de dados. Esta remoção é definitiva.
    /// Para remover de forma lógica, consultar o método Save()
    /// </summary>
    /// <param name="midCertExterior">Classe que será excluída do banco de dados</param>
    public void Delete(MidCertExterior midCertExterior)
    {
      // Null input, or a serial with no matching row, leaves the database untouched.
      if (midCertExterior != null)
      {
        MID_CERT_EXTERIOR entMIDCertExterior = GetUnique(midCertExterior);

        if (entMIDCertExterior != null)
        {
          _MID6601.DeleteObject(entMIDCertExterior);
          _MID6601.SaveChanges();
        }
      }
    }

    /// <summary>
    /// Método do contrato que implementa a interface IDisposabel. Neste método deve ser implementado a forma de liberar os recursos utilizados, no caso, a conexão com o banco de dados. 
    /// </summary>
    public void Dispose()
    {
      // The context is created once in the constructor and shared by every method, so the instance
      // cannot be used after this call.
      if (_MID6601 != null)
        _MID6601.Dispose();
    }
    #endregion
  }
}
