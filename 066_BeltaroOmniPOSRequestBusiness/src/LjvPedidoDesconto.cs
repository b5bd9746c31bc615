namespace Beltaro.OmniPOS.Request.Business
{
	/// <summary>
	/// A Tabela LJV_PEDIDO_DESCONTO contém um resumo dos descontos da VENDA (para performance em consultas).
	/// </summary>
	public class LjvPedidoDesconto : LjvPedidoDescontoModel
	{
	}

}
