using System.Collections.Generic;
using Beltaro.Mid_e.Client.DAL;

namespace Beltaro.Mid_e.Client.BLL.Classes
{
    /// <summary>
    /// Thin wrapper that forwards every call to the data-layer Database class of the same name; it
    /// adds no logic of its own.
    /// </summary>
    public class Database
    {
        public bool VerificaSeExisteBancoDeDados()
        {
            return Beltaro.Mid_e.Client.DAL.Database.VerificaSeExisteBancoDeDados();
        }

        public void GerarDataBase()
        {
            Beltaro.Mid_e.Client.DAL.Database.GerarDataBase();
        }

        /// <summary>
        /// Returns the data layer's result unchanged, so callers must check it to know whether the
        /// update worked.
        /// </summary>
        public bool AtualizaDataBase()
        {
            return Beltaro.Mid_e.Client.DAL.Database.AtualizaDataBase();
        }

        public IList<string> GetScriptsDatabaseDefault()
        {
            return Beltaro.Mid_e.Client.DAL.Database.GetScriptsDatabaseDefault();
        }

        /// <summary>
        /// Diminue o tamanho físico do banco de dados SQLite
        /// Chama esse método após excluir todos os dados da Mid-e
        /// </summary>
        public void Executa_Vacum()
        {
            Beltaro.Mid_e.Client.DAL.Database.Executa_Vacum();
        }
    }
}
