/*
 * Resolves the default communication record through successive fallbacks, each taking the lowest
 * ordem: active and in use, then just active, then, after a reset, any record. This lookup can
 * write to the database.
 */
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.VALNENEX;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.DAL.Adapters
{
    public class ComunicacoesDALAdapter
    {
        comunicacoesDAL _comunicacoesDAL;

        public Comunicacoes CommunicationMIDResolver()
        {
            var comunicacaopadrao = _comunicacoesDAL.GetAll().Where(i => i.inativo == 0 && i.Em_Uso == 1).OrderBy(i => i.ordem).FirstOrDefault();

            if (comunicacaopadrao == null)
                comunicacaopadrao = _comunicacoesDAL.GetAll().Where(i => i.inativo == 0).OrderBy(i => i.ordem).FirstOrDefault();
            if (comunicacaopadrao == null)
            {
                // No record is active, so clear inativo and Em_Uso on each record whose
                // DataSaidaBloqueio is null and persist it.
                foreach (var com in _comunicacoesDAL.GetAll())
                {
                    if (com.DataSaidaBloqueio == null)
                    {
                        com.inativo = 0;
                        com.Em_Uso = 0;
                        _comunicacoesDAL.Update(com);
                    }
                }
                comunicacaopadrao = _comunicacoesDAL.GetAll().Where(f => f.inativo == 0).OrderBy(f => f.ordem).FirstOrDefault();
                if (comunicacaopadrao == null)
                    comunicacaopadrao = _comunicacoesDAL.GetAll().OrderBy(f => f.ordem).FirstOrDefault();
            }
            return comunicacaopadrao;
        }

        public ComunicacoesDALAdapter(ClientCoreDBContext db)
        {
            _comunicacoesDAL = new comunicacoesDAL(db);
        }
    }
}
