/*
 * Holds the client's background services as a list, filled by the constructor. It adds a routes
 * service built with 86,400,000 (1000*60*60*24) and a client service built with 60,000.
 * IniciarTodos and PararTodos walk the list in insertion order. Each service is logged as JSON
 * with null members omitted before it is started or stopped.
 */
using Beltaro.Mid_e.Client.Proxy;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.Service
{
    using Util = Beltaro.Mid_e.Client.Proxy.Util;
    public class Servico : List<IServico>
    {
        private static void CarregaServicos(Servico s)
        {
            // A failure while building a service is logged, not rethrown. If the first add
            // succeeds and the second throws, the list keeps only the routes service.
            try
            {
                Util.GravaLog("XXXX", "Servico.CarregaServicos", "ServicoClientRoutes", true);
                s.Add(new ServicoClientRoutes(1000 * 60 * 60 * 24));

                Util.GravaLog("XXXX", "Servico.CarregaServicos", "ServicoClient", true);
                s.Add(new ServicoClient(1000 * 60));
            }
            catch (Exception e)
            {
                Util.GravaLog("XXXX", "Servico.CarregaServicos", "Mensagem=" + e.Message + " Erro=" + e.ToString(), true);
            }
        }

        public void IniciarTodos()
        {
			Util.GravaLog("XXXX", "Servico.IniciarTodos", "Antes de IniciarTodos()", true);
            // No per-item catch: an exception from one Iniciar stops the loop, so later services
            // stay unstarted.
            foreach (var serv in this)
            {
                Util.GravaLog("XXXX", "Servico.IniciarTodos", JsonConvert.SerializeObject(serv, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore }), true);
                serv.Iniciar();
            }
        }

        public void PararTodos()
        {
            foreach (var serv in this)
            {
                Util.GravaLog("XXXX", "Servico.PararTodos", JsonConvert.SerializeObject(serv, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore }), true);
                serv.Parar();
            }
        }

        public Servico()
        {
            Util.GravaLog("XXXX", "Servico.Servico", "", true);
            CarregaServicos(this);
        }
    }
}
