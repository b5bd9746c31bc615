namespace Beltaro.AppCliente.BV.Util
{
    using System.Collections.Generic;

    /// <summary>
    /// A customer service (UX, POS7, Ensemble: see ServiceFactory): sends a customer to the
    /// service's action, reads customers by the service's URL parameters, converts between the
    /// customer record and the service's DTO, and signs in.
    /// </summary>
    public interface IServicoCliente
    {
        RetornoPostDTO PostResponse(Cliente.Cliente entidade, string actionName);

        IEnumerable<Cliente.Cliente> GetResponse(string urlParameters);

        ClienteBaseDTO EntityToDTO(Cliente.Cliente cliente);

        Cliente.Cliente DTOToEntity(ClienteBaseDTO dto);

        void Autenticar();

        string RetornaLogradouroName(int? lxTipoLogradouro);
    }
}
