using System.Collections.Generic;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL;
using System;

namespace Beltaro.Mid_e.Client.BLL
{
    public class hostComunicacaoSATBLL
    {
        private hostComunicacaoSATDAL dal = new hostComunicacaoSATDAL();

        /// <summary>
        /// Define se alguma HostComunicação precisa ser removida
        /// </summary>
        private bool ChecksIfHostShouldBeRemoved(IList<hostComunicacaoSAT> listHostComunicacaoSatToSave)
        {
            // Reloaded from the database on every call, so rows deleted by earlier passes are not
            // seen again.
            IList<hostComunicacaoSAT> listHostComunicacaoSatToBeRemoved = GetHostComunicacaoSAT();

            foreach (hostComunicacaoSAT hostComunicacaoSat in listHostComunicacaoSatToBeRemoved)
            {
                var idHostExistsInListToSave = false;

                // verifica se alguma das hosts de comunicação datas estão na lista para serem 
                // salvas, caso não estejam a mesma será excluida
                foreach (var hostComunicacao in listHostComunicacaoSatToSave)
                {
                    // New hosts in the list carry id 0 or less and never match a stored row, so
                    // they cannot keep one alive.
                    if (hostComunicacaoSat.ID_hostComunicacaoSAT == hostComunicacao.ID_hostComunicacaoSAT)
                    {
                        idHostExistsInListToSave = true;
                        break;
                    }
                }

                if (!idHostExistsInListToSave)
                {
                     // Deletes only one orphan per call and then returns true; Salvar repeats the
                     // call until it returns false.
                     dal.Delete(hostComunicacaoSat.ID_hostComunicacaoSAT);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Deleta regsitro HostComunicacaoSAT por objeto.
        /// </summary>
        /// <param name="oHostComunicacaoSAT"></param>
        public void Delete(hostComunicacaoSAT oHostComunicacaoSAT)
        {
            dal.Delete(oHostComunicacaoSAT);
        }

        /// <summary>
        /// Deleta registro HostComunicacaoSAT por ID.
        /// </summary>
        public void Delete(int id)
        {
            dal.Delete(id);
        }

        /// <summary>
        /// Retorna uma lista de objetos HostComunicacaoSAT contendo os
        /// registros existentes na base local.
        /// </summary>
        /// <returns></returns>
        public IList<hostComunicacaoSAT> GetHostComunicacaoSAT()
        {
            return dal.GetAll();
        }

        /// <summary>
        /// Salva um objeto de HostComunicacao, caso o mesmo já exista na base local o 
        /// atualiza.
        /// </summary>
        /// <param name="oHostComunicacaoSAT"></param>
        public void Salvar(hostComunicacaoSAT oHostComunicacaoSAT)
        {
            dal.Save(oHostComunicacaoSAT);
        }

        /// <summary>
        /// Salva uma lista contendo objetos HostComunicacaoSAT, caso os mesmos já existam
        /// na base local, os mesmos serão atualizados. Caso algum item da lista já não
        /// exista nesta lista o mesmo será deletado.
        /// </summary>
        /// <param name="listHostComunicacaoSatToSave"></param>
        /// <returns></returns>
        public string Salvar(IList<hostComunicacaoSAT> listHostComunicacaoSatToSave)
        {
            foreach (var host in listHostComunicacaoSatToSave)
            {
                // Validation runs before any delete or save, so a host with tempoEstabilizacao
                // below 1 leaves the database untouched and returns this message instead of
                // throwing.
                if (host.tempoEstabilizacao < 1)
                    return "Informe a estabilização";
            }

            bool saved = false;
            while (ChecksIfHostShouldBeRemoved(listHostComunicacaoSatToSave))
                saved = true;

            foreach (hostComunicacaoSAT hostComunicacaoSat in listHostComunicacaoSatToSave)
            {
                // A positive id marks an existing row to update; zero or negative means a new row
                // to insert.
                if (hostComunicacaoSat.ID_hostComunicacaoSAT > 0)
                {
                    dal.Update(hostComunicacaoSat);
                }
                else
                {
                    dal.Save(hostComunicacaoSat);
                }
                saved = true;
            }

            // saved stays false only when nothing was removed, updated or inserted.
            if (saved)
            {
                configuracoesBLL configBLL = new configuracoesBLL();
                var configuracoes = configBLL.GetConfiguracoesDTO();
                // Throws NullReferenceException if no settings row exists, after the host rows
                // were already written.
                configuracoes.ultimaAlteracaoHostSAT = DateTime.Now;

                configBLL.UpdateConfiguracoesDTO(configuracoes);
            }
            // An empty string signals success; any other value is a validation message.
            return "";
        }
    }
}
