namespace Beltaro.AppCliente.BV.Cliente
{
    /// <summary>
    /// Street types by the customer services' codes (LxTipoLogradouro; 23, Rua, when none is given).
    /// </summary>
    public enum TipoLogradouro
    {
        Alameda = 2,
        Avenida = 4,
        Estrada = 10,
        Praça = 16,
        Quadra = 19,
        Rodovia = 22,
        Rua = 23,
        Travessa = 25
    }

    /// <summary>
    /// Address types by the customer services' codes (LxTipoEndereco): the customer's home, and the
    /// delivery addresses of its address list.
    /// </summary>
    public enum TipoEndereco
    {
        Residencial = 1,
        Entrega = 4
    }
}
