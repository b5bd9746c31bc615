using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.BLL
{
    /// <summary>
    /// Classe Responsável por manipular os dados da tabela hostComunicacaoSAT
    /// </summary>
    public class hostComunicacaoSATBLL
    {
        /// <summary>
        /// Built on the same context, so the settings update in Salvar shares a session with the
        /// host changes.
        /// </summary>
        private readonly configuracoesBLL _configuracoesBLL;
        private readonly DAL.hostComunicacaoSATDAL _hostComunicacaoSATDAL;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public hostComunicacaoSATBLL(ClientCoreDBContext db)
        {
            _hostComunicacaoSATDAL = new DAL.hostComunicacaoSATDAL(db);
            _configuracoesBLL = new configuracoesBLL(db);
        }

        /// <summary>
        /// Confere se algum host está faltando na lista de salvar. Caso esteja, ele é removido.
        /// </summary>
        /// <param name="listHostComunicacaoSatToSave"></param>
        /// <returns></returns>
        private bool ChecksIfHostShouldBeRemoved(IList<VALNENEX.hostComunicacaoSAT> listHostComunicacaoSatToSave)
        {
            // Deletes at most one host per call and returns true at once, because the list being
            // enumerated comes from the data just changed; the caller loops until false.
            foreach (int idHost in GetHostComunicacaoSAT().Select(x => x.ID_hostComunicacaoSAT))
            {
                var shouldRemove = false;
                foreach (var hostComunicacaoSat in listHostComunicacaoSatToSave)
                {
                    if (idHost == hostComunicacaoSat.ID_hostComunicacaoSAT)
                    {
                        // Here true means the host is present in the list to save, so it is kept.
                        shouldRemove = true;
                        break;
                    }
                }

                if (!shouldRemove)
                {
                    _hostComunicacaoSATDAL.Delete(idHost);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Exclui um registro da tabela hosCcomunicacaoSAT
        /// </summary>
        public void Delete(VALNENEX.hostComunicacaoSAT oHostComunicacaoSAT)
        {
            _hostComunicacaoSATDAL.Delete(oHostComunicacaoSAT);
        }

        /// <summary>
        /// Exclui um registro da tabela hosCcomunicacaoSAT por ID
        /// </summary>
        public void Delete(int id)
        {
            _hostComunicacaoSATDAL.Delete(id);
        }

        /// <summary>
        /// Retorna todos os hosts de comunicação SAT
        /// </summary>
        public IList<VALNENEX.hostComunicacaoSAT> GetHostComunicacaoSAT()
        {
            return _hostComunicacaoSATDAL.GetAll();
        }

        /// <summary>
        /// Salva um host de comunicação SAT
        /// </summary>
        public void Salvar(VALNENEX.hostComunicacaoSAT oHostComunicacaoSAT)
        {
            _hostComunicacaoSATDAL.Save(oHostComunicacaoSAT);
        }

        /// <summary>
        /// Salva e atualiza um conjunto de hosts de comunicação SAT
        /// </summary>
        public string Salvar(IList<VALNENEX.hostComunicacaoSAT> listHostComunicacaoSatToSave)
        {
            foreach (var hostComunicacaoSat in listHostComunicacaoSatToSave)
            {
                // Checked before any delete or save: one host with estabilização below 1 rejects
                // the whole list and leaves the database unchanged.
                if (hostComunicacaoSat.tempoEstabilizacao < 1)
                {
                    return "Informe a estabilização";
                }
            }

            var needToUpdateLastUpdatedHost = false;
            var shouldRemove = true;
            // Each pass removes one stored host missing from the list; for example three missing
            // hosts give three passes plus a final pass that returns false.
            while (shouldRemove)
            {
                shouldRemove = ChecksIfHostShouldBeRemoved(listHostComunicacaoSatToSave);
                needToUpdateLastUpdatedHost |= shouldRemove;
            }

            foreach (var hostComunicacaoSat in listHostComunicacaoSatToSave)
            {
                // An id above zero means the host already exists; zero or less means a new record.
                if (hostComunicacaoSat.ID_hostComunicacaoSAT > 0)
                {
                    _hostComunicacaoSATDAL.Update(hostComunicacaoSat);
                }
                else
                {
                    _hostComunicacaoSATDAL.Save(hostComunicacaoSat);
                }

                // Set for any host in the list, and also when hosts were deleted above.
                needToUpdateLastUpdatedHost = true;
            }

            if (needToUpdateLastUpdatedHost)
            {
                VALNENEX.configuracoes configuracoes = _configuracoesBLL.GetConfiguracoesDTO();
                // Records local time of the change so other parts can tell the host list was
                // altered.
                configuracoes.ultimaAlteracaoHostSAT = System.DateTime.Now;
                _configuracoesBLL.UpdateConfiguracoesDTO(configuracoes);
            }

            // An empty string means success; a non-empty text is the validation message.
            return "";
        }
    }
}
