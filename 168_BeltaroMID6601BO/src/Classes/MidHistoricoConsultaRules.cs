/*
 * Writes one consultation history row per call, stamped with the local DateTime.Now and holding
 * the note id with the client's MAC address, host name, and source and destination IPs;
 * SaveChanges commits it before the context is disposed.
 */
using System;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidHistoricoConsultaRules
    {
        public void Add(int idNota, string macAddress, string hostName, string ipOrigem, string ipDestino)
        {
            using (ExtendedMID6601 ctx = new ExtendedMID6601())
            {
                var tempQuery = new MID_HISTORICO_CONSULTA()
                {
                    DATA_HORA_CONSULTA = DateTime.Now,
                    HOST_NAME = hostName,
                    ID_NOTA = idNota,
                    IP_DESTINO = ipDestino,
                    IP_ORIGEM = ipOrigem,
                    MAC_ADDRESS = macAddress,
                };

                ctx.MID_HISTORICO_CONSULTA.AddObject(tempQuery);
                ctx.SaveChanges();
            }
        }
    }
}
