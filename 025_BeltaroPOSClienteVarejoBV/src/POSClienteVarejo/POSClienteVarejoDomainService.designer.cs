namespace Beltaro.POSClienteVarejo.BV.POSClienteVarejo
{
    #region Namespaces.

    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Data;
    
    using Beltaro.LinqExtensions;
    using Beltaro.POSConector.BM;

    using CLIENTES_VAREJO = Beltaro.POSConector.BM.CLIENTES_VAREJO;
    using CLIENTE_VAR_ENDERECOS = Beltaro.POSConector.BM.CLIENTE_VAR_ENDERECOS;

    #endregion

    /// <summary>
    /// Represents the domain service class for the POSClienteVarejo.
    /// </summary>
    public partial class POSClienteVarejoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Returns the set of entities in this domain service that are not associated with other entities in this domain service.
        /// </summary>
        /// <returns>Entities not associated with other entities in this domain service.</returns>
        [Ignore()]
        public IQueryable<CrmPfjEndereco> GetCrmPfjEnderecoNoAssociations()
        {
            return this.DbContext.CLIENTE_VAR_ENDERECOS.Select(c => new CrmPfjEndereco {
                        Bairro = c.BAIRRO, 
                        Cep = c.CEP, 
                        Cidade = c.CIDADE, 
                        CodigoPfj = c.CODIGO_CLIENTE, 
                        Complemento = c.COMPLEMENTO, 
                        DataParaTransferencia = c.DATA_PARA_TRANSFERENCIA, 
                        DescPais = c.PAIS, 
                        DescUf = c.UF, 
                        ItemEndereco = c.ITEM_ENDERECO, 
                        Logradouro = c.ENDERECO, 
                        LxTipoEndereco = c.TIPO_ENDERECO, 
                        Nome = c.NOME});
        }

        /// <summary>
        /// Returns the set of entities in this domain service that are not associated with other entities in this domain service.
        /// </summary>
        /// <returns>Entities not associated with other entities in this domain service.</returns>
        [Ignore()]
        public IEnumerable<CrmPfjResult> GetCrmPfjResult()
        {
            return new List<CrmPfjResult>();
        }

        /// <summary>
        /// Returns the set of entities in this domain service that are not associated with other entities in this domain service.
        /// </summary>
        /// <returns>Entities not associated with other entities in this domain service.</returns>
        [Ignore()]
        public IEnumerable<CrmPfjResult> GetCrmPfjResultNoAssociations()
        {
            return new List<CrmPfjResult>();
        }
        
        /// <summary>
        /// Returns the set of entities available in this domain service.
        /// </summary>
        [Ignore()]
        public IQueryable<Cliente> GetCliente()
        {
            var query = this.DbContext.CLIENTES_VAREJO.Select(entity0 => new { entity0, Al1 = entity0.FILIAIS });
            var query2 = query.Select(c => new Cliente
            {
                Celular = c.entity0.CELULAR,
                CnpjCpf = c.entity0.CPF_CGC,
                CodigoPfj = c.entity0.CODIGO_CLIENTE,
                Filial = c.Al1.FILIAL,
                RazaoSocialNomeCompleto = c.entity0.CLIENTE_VAREJO,
                RgIe = c.entity0.RG_IE,
                Status = c.entity0.STATUS,
                Telefone = c.entity0.TELEFONE
            });
            Cliente.OnSearching(ref query2, false, this);
            return query2;
        }
        
        /// <summary>
        /// Returns the set of entities available in this domain service.
        /// </summary>
        [Ignore()]
        public IQueryable<Cliente> GetClienteNoAssociations()
        {
            var query = this.DbContext.CLIENTES_VAREJO.Select(entity0 => new { entity0, Al1 = entity0.FILIAIS });
            var query2 = query.Select(c => new Cliente
            {
                Celular = c.entity0.CELULAR,
                CnpjCpf = c.entity0.CPF_CGC,
                CodigoPfj = c.entity0.CODIGO_CLIENTE,
                Filial = c.Al1.FILIAL,
                RazaoSocialNomeCompleto = c.entity0.CLIENTE_VAREJO,
                RgIe = c.entity0.RG_IE,
                Status = c.entity0.STATUS,
                Telefone = c.entity0.TELEFONE
            });
            Cliente.OnSearching(ref query2, true, this);
            return query2;
        }
        
    }
}
