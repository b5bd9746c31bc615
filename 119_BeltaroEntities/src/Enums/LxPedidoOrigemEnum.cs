namespace Beltaro.Entities.Enums
{
    /// <summary>
    /// Representa a origem (canal) do pedido.
    /// </summary>
    public enum LxPedidoOrigemEnum
	{
		/// <summary>
		/// Zero is the default for an unset field, so unknown origins land here.
		/// </summary>
		Indefinido = 0,
		Caixa = 1,
		Microterminal = 2,
		Mobile = 3,
		OMS = 4,
		ShowRooming = 5,
		ShowRoomingVitrine = 6,
		SelfCheckout = 7
	}
}
