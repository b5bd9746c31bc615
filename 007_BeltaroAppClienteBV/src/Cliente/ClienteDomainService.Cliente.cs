namespace Beltaro.AppCliente.BV.Cliente
{
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.AppCliente.BV.Util;
    using Beltaro.Data;

    /// <summary>
    /// Saving a customer: the record is sent to the store's customer service (Cliente.CriarServico),
    /// whose SubmitCrmPfj adds or changes it.
    /// </summary>
    public partial class ClienteDomainService : DomainService, IDataServiceContext
    {
        public void InsertCliente(Cliente cliente)
        {
            this.SubmitCliente(cliente);
        }

        public void UpdateCliente(Cliente cliente)
        {
            this.SubmitCliente(cliente);
        }

        void SubmitCliente(Cliente cliente)
        {
            IServicoCliente servico = Cliente.CriarServico();
            if (servico == null)
                throw new DomainException("Nenhum serviço de clientes configurado (TipoServicoCliente).");
            RetornoPostDTO retorno = servico.PostResponse(cliente, "SubmitCrmPfj");
            if (!retorno.Resultado)
                throw new DomainException("Erro ao cadastrar cliente: " + string.Join("\r\n", retorno.MensagemErro ?? new string[0]));
        }
    }
}
