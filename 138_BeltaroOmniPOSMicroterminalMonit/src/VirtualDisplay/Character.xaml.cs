using System;
using System.Windows;
using Beltaro.OmniPOS.Microterminal.Monitor.Core.VirtualDisplay;

namespace Beltaro.OmniPOS.Microterminal.Monitor.VirtualDisplay
{
    /// <summary>
    /// Lógica interna para Character.xaml
    /// </summary>
    public partial class Character : VirtualDisplayBase
    {
        private string _Char;

        /// <summary>
        /// Caracter da projecao de virtual display
        /// </summary>
        public string Char
        {
            get
            {
                return this._Char;
            }
            set
            {
                base.SetProperty<string>(ref this._Char, value, "Char");
                // Written directly rather than through a binding, so the cell's text follows every
                // assignment.
                this.DisplayChar.Text = value;
            }
        }

        /// <summary>
        /// Construtor Padrao
        /// </summary>
        public Character()
        {
            // Creates DisplayChar, which the Char setter writes into.
            this.InitializeComponent();
        }
    }
}
