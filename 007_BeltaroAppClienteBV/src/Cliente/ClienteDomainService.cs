/*
 * Supplies read-only query methods for this domain service, each returning either a LINQ
 * projection over a DbContext table set or a fixed in-memory list. Table-backed methods return
 * IQueryable, so the query is built lazily and runs only when the caller enumerates it, which lets
 * further filters or paging compose into the same database query. The three Clear methods hand
 * back one default-constructed entity, while the FidelidadeIxrano and ClienteEndereco getters hand
 * back empty lists. Each NoAssociations method yields the same data as its plain counterpart, and
 * Cliente rows come from Cliente.OnSearchingReplacement rather than from DbContext.
 */
namespace Beltaro.AppCliente.BV.Cliente {
    using Beltaro.Tools;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Entities;
    using System.Linq.Expressions;
    using Beltaro.POSConector.BM;
    using Beltaro.Data;
    
    
    // Implements application logic using the ConectorPOS context.
    public partial class ClienteDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// Returns a one-element list whose only item is a new PosParametroLoja with every property
        /// at its default value, not an empty sequence, so a caller counting the results gets 1.
        /// </summary>
        [Ignore()]
        public System.Collections.Generic.IEnumerable<PosParametroLoja> ClearPosParametroLoja() {
            System.Collections.Generic.List<PosParametroLoja> query = new System.Collections.Generic.List<PosParametroLoja>();
            query.Add(new PosParametroLoja());
            return query;
        }
        
        /// <summary>
        /// Same pattern as ClearPosParametroLoja: one default LjvLoja in a fresh list.
        /// </summary>
        [Ignore()]
        public System.Collections.Generic.IEnumerable<LjvLoja> ClearLjvLoja() {
            System.Collections.Generic.List<LjvLoja> query = new System.Collections.Generic.List<LjvLoja>();
            query.Add(new LjvLoja());
            return query;
        }
        
        [Ignore()]
        public System.Collections.Generic.IEnumerable<LjvParametro> ClearLjvParametro() {
            System.Collections.Generic.List<LjvParametro> query = new System.Collections.Generic.List<LjvParametro>();
            query.Add(new LjvParametro());
            return query;
        }
        
        [Ignore()]
        public IQueryable<PosCep> GetPosCep() {
            // Two columns are renamed during the projection: LOCALIDADE fills Municipio and
            // TIPO_LOGRADOURO fills LxTipoLogradouroName, while the other five keep matching
            // names.
            return from entity0 in DbContext.POS_CEP
                   select new PosCep {
                       Bairro = entity0.BAIRRO,
                       Cep = entity0.CEP,
                       Municipio = entity0.LOCALIDADE,
                       Logradouro = entity0.LOGRADOURO,
                       LxTipoLogradouroName = entity0.TIPO_LOGRADOURO,
                       Uf = entity0.UF,
                       Complemento = entity0.COMPLEMENTO
                   };
        }
        
        /// <summary>
        /// Same source and same seven-field mapping as GetPosCep, so any column change has to be
        /// made in both methods.
        /// </summary>
        [Ignore()]
        public IQueryable<PosCep> GetPosCepNoAssociations() {
            return from entity0 in DbContext.POS_CEP
                   select new PosCep {
                       Bairro = entity0.BAIRRO,
                       Cep = entity0.CEP,
                       Municipio = entity0.LOCALIDADE,
                       Logradouro = entity0.LOGRADOURO,
                       LxTipoLogradouroName = entity0.TIPO_LOGRADOURO,
                       Uf = entity0.UF,
                       Complemento = entity0.COMPLEMENTO
                   };
        }
        
        [Ignore()]
        public System.Collections.Generic.IEnumerable<Cliente> GetCliente() {
            // OnSearchingReplacement is invoked with null as soon as GetCliente runs, and the
            // select is an identity, so the results are exactly what that call returns and any
            // laziness depends on it.
            var query = from entity0 in Cliente.OnSearchingReplacement(null)
                        select entity0;
            return query;
        }
        
        [Ignore()]
        public System.Collections.Generic.IEnumerable<FidelidadeIxrano> GetFidelidadeIxrano() {
            // A fresh List is created on each call with nothing added, so enumeration ends at once
            // and a caller may add to it without affecting later calls.
            System.Collections.Generic.List<FidelidadeIxrano> query = new System.Collections.Generic.List<FidelidadeIxrano>();
            return query;
        }
        
        [Ignore()]
        public System.Collections.Generic.IEnumerable<ClienteEndereco> GetClienteEndereco() {
            // Like GetFidelidadeIxrano, this returns a new empty list on every call.
            System.Collections.Generic.List<ClienteEndereco> query = new System.Collections.Generic.List<ClienteEndereco>();
            return query;
        }
        
        [Ignore()]
        public System.Collections.Generic.IEnumerable<Cliente> GetClienteNoAssociations() {
            // Identical to GetCliente, including the null argument.
            var query = from entity0 in Cliente.OnSearchingReplacement(null)
                        select entity0;
            return query;
        }
        
        /// <summary>
        /// Always empty, matching GetFidelidadeIxrano.
        /// </summary>
        [Ignore()]
        public System.Collections.Generic.IEnumerable<FidelidadeIxrano> GetFidelidadeIxranoNoAssociations() {
            System.Collections.Generic.List<FidelidadeIxrano> query = new System.Collections.Generic.List<FidelidadeIxrano>();
            return query;
        }
        
        [Ignore()]
        public System.Collections.Generic.IEnumerable<ClienteEndereco> GetClienteEnderecoNoAssociations() {
            // Empty, like GetClienteEndereco.
            System.Collections.Generic.List<ClienteEndereco> query = new System.Collections.Generic.List<ClienteEndereco>();
            return query;
        }
        
        [Ignore()]
        public IQueryable<PosParametroLoja> GetPosParametroLoja() {
            // Maps the four POS_PARAMETRO_LOJA columns one to one, so each result row pairs a
            // CodLoja with one parameter and its stored value.
            return from entity0 in DbContext.POS_PARAMETRO_LOJA
                   select new PosParametroLoja {
                       CodLoja = entity0.COD_LOJA,
                       IdParametro = entity0.ID_PARAMETRO,
                       Parametro = entity0.PARAMETRO,
                       ValorParametro = entity0.VALOR_PARAMETRO
                   };
        }
        
        [Ignore()]
        public IQueryable<PosParametroLoja> GetPosParametroLojaNoAssociations() {
            // Same mapping as GetPosParametroLoja.
            return from entity0 in DbContext.POS_PARAMETRO_LOJA
                   select new PosParametroLoja {
                       CodLoja = entity0.COD_LOJA,
                       IdParametro = entity0.ID_PARAMETRO,
                       Parametro = entity0.PARAMETRO,
                       ValorParametro = entity0.VALOR_PARAMETRO
                   };
        }
        
        [Ignore()]
        public IQueryable<LjvLoja> GetLjvLoja() {
            // Projects three LJV_LOJA columns, pairing each IdLoja with its CodBandeiraRede and
            // IdBandeiraRede.
            return from entity0 in DbContext.LJV_LOJA
                   select new LjvLoja {
                       CodBandeiraRede = entity0.COD_BANDEIRA_REDE,
                       IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
                       IdLoja = entity0.ID_LOJA
                   };
        }
        
        [Ignore()]
        public IQueryable<LjvLoja> GetLjvLojaNoAssociations() {
            // Duplicates the mapping in GetLjvLoja.
            return from entity0 in DbContext.LJV_LOJA
                   select new LjvLoja {
                       CodBandeiraRede = entity0.COD_BANDEIRA_REDE,
                       IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
                       IdLoja = entity0.ID_LOJA
                   };
        }
        
        [Ignore()]
        public IQueryable<LjvParametro> GetLjvParametro() {
            // LX_DATATYPE_PARAMETRO goes into LxDatatypeParametro beside ValorParametro; the
            // projection passes both through unchanged, leaving any interpretation of the value to
            // the caller.
            return from entity0 in DbContext.LJV_PARAMETRO
                   select new LjvParametro {
                       DescParametro = entity0.DESC_PARAMETRO,
                       IdParametro = entity0.ID_PARAMETRO,
                       LxDatatypeParametro = entity0.LX_DATATYPE_PARAMETRO,
                       TituloParametro = entity0.TITULO_PARAMETRO,
                       ValorParametro = entity0.VALOR_PARAMETRO
                   };
        }
    }
}
