/*
 * Builds placeholder data: each method returns a new one-element list holding a
 * default-constructed entity, with no database access. The methods share no state and need no call
 * order. Only the root method also fills the entity's four child collections, each with one
 * default-constructed child, giving a one-level-deep object graph.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Newtonsoft.Json;
using Beltaro.Data;
using SolsaDex.BV;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtlEcfReducao
{
    public partial class LjvEtlEcfReducaoDomainService : DomainService, IDataServiceContext
    {
        [Ignore]
        public IEnumerable<LjvEcfReducao> ClearLjvEcfReducao()
        {
            List<LjvEcfReducao> lista = new List<LjvEcfReducao>();
            lista.Add(new LjvEcfReducao());
            // The child property is set to a new List first, so the cast on the next line relies
            // on the property returning that same List.
            lista[0].LjvEcfReducaoPgtoList = new List<LjvEcfReducaoPgto>();
            ((List<LjvEcfReducaoPgto>)lista[0].LjvEcfReducaoPgtoList).Add(new LjvEcfReducaoPgto());
            lista[0].LjvEcfReducaoNaoFiscalList = new List<LjvEcfReducaoNaoFiscal>();
            ((List<LjvEcfReducaoNaoFiscal>)lista[0].LjvEcfReducaoNaoFiscalList).Add(new LjvEcfReducaoNaoFiscal());
            lista[0].LjvEcfReducaoTotalizadorList = new List<LjvEcfReducaoTotalizador>();
            ((List<LjvEcfReducaoTotalizador>)lista[0].LjvEcfReducaoTotalizadorList).Add(new LjvEcfReducaoTotalizador());
            lista[0].LjvEcfReducaoGerencialList = new List<LjvEcfReducaoGerencial>();
            ((List<LjvEcfReducaoGerencial>)lista[0].LjvEcfReducaoGerencialList).Add(new LjvEcfReducaoGerencial());
            return lista;
        }

        /// <summary>
        /// The payment, non-fiscal, totalizer and managerial methods repeat one pattern: a single
        /// blank entity, with no child collections touched.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvEcfReducaoPgto> ClearLjvEcfReducaoPgto()
        {
            List<LjvEcfReducaoPgto> lista = new List<LjvEcfReducaoPgto>();
            lista.Add(new LjvEcfReducaoPgto());
            return lista;
        }

        [Ignore]
        public IEnumerable<LjvEcfReducaoNaoFiscal> ClearLjvEcfReducaoNaoFiscal()
        {
            List<LjvEcfReducaoNaoFiscal> lista = new List<LjvEcfReducaoNaoFiscal>();
            lista.Add(new LjvEcfReducaoNaoFiscal());
            return lista;
        }

        [Ignore]
        public IEnumerable<LjvEcfReducaoTotalizador> ClearLjvEcfReducaoTotalizador()
        {
            List<LjvEcfReducaoTotalizador> lista = new List<LjvEcfReducaoTotalizador>();
            lista.Add(new LjvEcfReducaoTotalizador());
            return lista;
        }

        [Ignore]
        public IEnumerable<LjvEcfReducaoGerencial> ClearLjvEcfReducaoGerencial()
        {
            // A new list is built on every call, so callers can change the returned item without
            // affecting later results.
            List<LjvEcfReducaoGerencial> lista = new List<LjvEcfReducaoGerencial>();
            lista.Add(new LjvEcfReducaoGerencial());
            return lista;
        }
    }
}
