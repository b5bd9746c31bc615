/*
 * Extends the order-list model with a discount alias and with the current terminal's address and
 * description. Both terminal values are looked up from the ID_TERMINAL parameter.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Model;
using System.Linq;
using static Beltaro.OmniPOS.DatabaseModel;

namespace Beltaro.OmniPOS.Request.Business
{
	public class LjvListaPedido : LjvListaPedidoModel
	{
		public decimal? Desconto { get { return this.ValorDesconto; } }

		/// <summary>
		/// The field is static, so the URL is computed once and shared by every instance. When the
		/// terminal is not found, an empty string is stored; that fails the cache check, so the
		/// lookup repeats on the next read.
		/// </summary>
		private static string _IpTerminal;
		public string IpTerminal
		{
			get
			{
				if (_IpTerminal.IsNullOrEmpty())
				{
					int idTerminal = Parameter.GetParameter<int>("ID_TERMINAL");
					var terminal = LjvTerminal.Query<LjvTerminal>(it => it.IdTerminal == idTerminal).FirstOrDefault();

					if (terminal == null)
						_IpTerminal = "";
					else
						_IpTerminal = "http://" + terminal.IpTerminal + ":" + Parameter.GetParameter<string>("LOCAL_CLIENT_PORTA", "1979", true);
				}
				return _IpTerminal;
			}
		}

		private static string _DescTerminal;
		public string DescTerminal
		{
			get
			{
				if (_DescTerminal.IsNullOrEmpty())
				{
					int idTerminal = Parameter.GetParameter<int>("ID_TERMINAL");
					var terminal = LjvTerminal.Query<LjvTerminal>(it => it.IdTerminal == idTerminal).FirstOrDefault();

					if (terminal == null)
						_DescTerminal = "";
					else
						_DescTerminal = terminal.DescTerminal;
				}
				return _DescTerminal;
			}
		}

	}

}
