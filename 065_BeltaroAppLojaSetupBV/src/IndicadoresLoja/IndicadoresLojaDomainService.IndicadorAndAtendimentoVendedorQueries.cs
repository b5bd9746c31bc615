/*
 * Adds read methods for Indicador and LjvAtendimentoVendedor to the partial domain service. The
 * Indicador methods return a new empty list, while the LjvAtendimentoVendedor methods build a
 * deferred DbContext query that joins each LJV_ATENDIMENTO_VENDEDOR row to LJV_ATENDIMENTO and
 * projects three ids. Every method carries [Ignore], which keeps WCF RIA Services from exposing it
 * as a query operation.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using Beltaro.POSConector.BM;
using Beltaro.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Beltaro.MobService.Model;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Xml.Serialization;
using Beltaro.Entities;
using Beltaro.LinqExtensions;
///////////////////////
// ESTA É UMA CLASSE GERADA AUTOMATICAMENTE. Modificar ambos os arquivos resultará em inconsistências que impedirão o correto desenvolvimento. Consulte o LEIAME para mais informações.
// Para mais informações e exemplos sobre DomainService, consulte: http://go.microsoft.com/fwlink/?LinkId=75297
///////////////////////
namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    // Implementa o domain service que expõe os dados LINQ to Entities através dos Endpoints da camada de serviço do WCF RIA.
    public partial class IndicadoresLojaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        
        [Ignore()]
        public IEnumerable<Indicador> GetIndicador()
        { 
                // Callers always get zero items, and each call builds its own list.
                IEnumerable<Indicador> resultsIndicador = new List<Indicador>();
                return resultsIndicador;
        }
        
        [Ignore()]
        public IEnumerable<Indicador> GetIndicadorNoAssociations()
        { 
                IEnumerable<Indicador> resultsIndicador = new List<Indicador>();
                return resultsIndicador;
        }
        
        [Ignore()]
        public IQueryable<LjvAtendimentoVendedor> GetLjvAtendimentoVendedor()
        {
           
        	    // Nothing runs here: the query executes only when enumerated, so a caller's Where
        	    // or OrderBy becomes part of it. The join is inner, so a row whose linked
        	    // ID_ATENDIMENTO has no LJV_ATENDIMENTO match is dropped.
        	    return from entity0 in DbContext.LJV_ATENDIMENTO_VENDEDOR
				   join entity0Al1 in DbContext.LJV_ATENDIMENTO on new
				   {
				   	ID_ATENDIMENTO = entity0.LJV_ATENDIMENTO.ID_ATENDIMENTO
				   } equals new
				   {
				   	// For example, a row with ID_ATENDIMENTO_VENDEDOR 7 and ID_VENDEDOR 3 linked
				   	// to ID_ATENDIMENTO 12 yields IdAtendimento 12, IdAtendimentoVendedor 7 and
				   	// IdVendedor 3.
				   	ID_ATENDIMENTO = entity0Al1.ID_ATENDIMENTO
				   }
                   select new LjvAtendimentoVendedor{IdAtendimento = entity0Al1.ID_ATENDIMENTO, IdAtendimentoVendedor = entity0.ID_ATENDIMENTO_VENDEDOR, IdVendedor = entity0.ID_VENDEDOR};
        }
        
        [Ignore()]
        public IQueryable<LjvAtendimentoVendedor> GetLjvAtendimentoVendedorNoAssociations()
        {
           
        	    // Same join and projection as GetLjvAtendimentoVendedor, so a change to one
        	    // belongs in both.
        	    return from entity0 in DbContext.LJV_ATENDIMENTO_VENDEDOR
				   join entity0Al1 in DbContext.LJV_ATENDIMENTO on new
				   {
				   	ID_ATENDIMENTO = entity0.LJV_ATENDIMENTO.ID_ATENDIMENTO
				   } equals new
				   {
				   	ID_ATENDIMENTO = entity0Al1.ID_ATENDIMENTO
				   }
                   select new LjvAtendimentoVendedor{IdAtendimento = entity0Al1.ID_ATENDIMENTO, IdAtendimentoVendedor = entity0.ID_ATENDIMENTO_VENDEDOR, IdVendedor = entity0.ID_VENDEDOR};
        }
    }
    
}
