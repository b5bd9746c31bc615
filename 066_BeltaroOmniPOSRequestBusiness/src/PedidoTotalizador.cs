/*
 * Holds one terminal's order count together with its identity, an error message, a result flag,
 * and selection and filter flags, as a bindable object. No value is computed here; each property
 * only stores what is assigned. Every setter goes through SetProperty with the public property
 * name, so bindings are notified under that name.
 */
namespace Beltaro.OmniPOS.Request.Business
{
	public class PedidoTotalizador : BindableBase
	{
		private int _IdTerminal;
		private string _CodTerminal;
		private string _DescTerminal;
		private int _QtdPedidos;
		private string _MessagemErro;
		private bool _Resultado;
		private bool _IndicaSelecionada;
		private bool _FiltroHabilitado;

		/// <summary>
		/// The parameterless constructor leaves numbers at zero, strings null and flags false until
		/// they are set.
		/// </summary>
		public PedidoTotalizador()
		{ }

		public int IdTerminal
		{
			get { return this._IdTerminal; }
			set { SetProperty(ref this._IdTerminal, value, "IdTerminal"); }
		}
		public string CodTerminal
		{
			get { return this._CodTerminal; }
			set { SetProperty(ref this._CodTerminal, value, "CodTerminal"); }
		}
		public string DescTerminal
		{
			get { return this._DescTerminal; }
			set { SetProperty(ref this._DescTerminal, value, "DescTerminal"); }
		}
		public int QtdPedidos
		{
			get { return this._QtdPedidos; }
			set { SetProperty(ref this._QtdPedidos, value, "QtdPedidos"); }
		}
		public string MensagemErro
		{
			get { return this._MessagemErro; }
			set { SetProperty(ref this._MessagemErro, value, "MensagemErro"); }
		}


		public bool Resultado
		{
			get { return this._Resultado; }
			set { SetProperty(ref this._Resultado, value, "Resultado"); }
		}

		public bool IndicaSelecionada
		{
			get { return this._IndicaSelecionada; }
			set { SetProperty(ref this._IndicaSelecionada, value, "IndicaSelecionada"); }
		}

		public bool FiltroHabilitado
		{
			get { return this._FiltroHabilitado; }
			set { SetProperty(ref this._FiltroHabilitado, value, "FiltroHabilitado"); }
		}
	}

}
