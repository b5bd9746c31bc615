/*
 * Wraps DatabaseFactory to create, update, compact, back up or query the local database.
 * VerificarBancoDeDados decides between creating and updating the database. It reports the outcome
 * in a StatusBancoDeDados instead of throwing. The other methods pass straight through, and
 * exceptions from the factory reach their callers. Each method uses its own new factory.
 */
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.BLL.Classes;
using Beltaro.Mid_e.Client.VALNENEX;
using System;

namespace Beltaro.Mid_e.Client.ServicoConfig.Controller
{
    public class DatabaseController
    {
        public StatusBancoDeDados VerificarBancoDeDados()
        {
            StatusBancoDeDados retorno = new StatusBancoDeDados();

            DatabaseFactory dFactory = new DatabaseFactory();
            try
            {
                // When no database exists it is generated and success is reported. An existing
                // database takes the update path instead, so GerarDataBase runs only when none is
                // found.
                if (!dFactory.VerificaSeExisteBancoDeDados())
                {
                    dFactory.GerarDataBase();
                    retorno.retorno = "Banco de dados gerado com sucesso!";
                    retorno.sucesso = true;
                }
                else
                {
                    // A false result from the update is reported as a failure without raising an
                    // exception.
                    Boolean update = dFactory.AtualizaDataBase();
                    if (update)
                    {
                        retorno.sucesso = true;
                        retorno.retorno = "Banco de dados atualizado com sucesso!";
                    }
                    else
                    {
                        retorno.sucesso = false;
                        retorno.retorno = "Erro ao atualizar banco de dados, tente novamente!";
                    }
                }



            }
            catch (Exception ex)
            {
                // Any exception from the check, the creation or the update ends up here.
                // ex.ToString() puts the exception type, message and stack trace into the returned
                // text.
                retorno.retorno = "Erro ao gerenciar base de dados, erro: " + ex.ToString();
                retorno.sucesso = false;
            }

            return retorno;
        }

        public void Executa_Vacum()
        {
            DatabaseFactory dFactory = new DatabaseFactory();
            dFactory.Executa_Vacum();
        }

        public void BackupAntesAtualizacao(bool bRemove,bool GeraArquivoNome=false)
        {
            DatabaseFactory dFactory = new DatabaseFactory();
            dFactory.BackupAntesAtualizacao(bRemove,GeraArquivoNome);
        }

        public string ExecGetQuery(string Comando)
        {
            DatabaseFactory dFactory = new DatabaseFactory();
            // Runs Comando through ExecutaSelect with an empty second argument and returns the
            // factory's string result unchanged.
            return dFactory.ExecutaSelect(Comando, "");
        }

    }

    /// <summary>
    /// Holds the result: sucesso flags the outcome, and retorno carries the message describing it.
    /// </summary>
    public class StatusBancoDeDados
    {
        private string _retorno;
        private Boolean _sucesso;

        public string retorno
        {
            get { return _retorno; }
            set { _retorno = value; }
        }

        public Boolean sucesso
        {
            get { return _sucesso; }
            set { _sucesso = value; }
        }

    }
}
