using System;
using System.Windows;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Evento de Janela de Exibição de Mensagens.
    /// </summary>
    public class DisplayMessageWindowEventArgs : EventArgs
    {
        /// <summary>
        /// Both flags default to true, so a dialog focuses its buttons and accepts key presses
        /// unless a caller turns them off.
        /// </summary>
        private bool _IsButtonsFocusable = true;
        private bool _IsKeyPressAvailable = true;

        public DisplayMessageWindowEventArgs()
        {
            // Messages are logged by default, and WriteLog must be set to false for those that
            // should not be recorded.
            WriteLog = true;
            // Hidden rather than Collapsed, so the escape button keeps its layout space while
            // unseen.
            EscapeButtonVisibility = Visibility.Hidden;
        }

        /// <summary>
        /// Botões.
        /// </summary>
        public MessageWindowButton Buttons { get; set; }
        /// <summary>
        /// Botão Padrão.
        /// </summary>
        public MessageWindowDefaultButton DefaultButton { get; set; }
        /// <summary>
        /// Imagem.
        /// </summary>
        public MessageWindowImage Image { get; set; }
        /// <summary>
        /// Ícone de Imagem Exibida.
        /// </summary>
        public string ImageIcon
        {
            get
            {
                string result = string.Empty;
                // Each icon is a private-use code point that only renders with a font mapping
                // those glyphs.
                switch (Image)
                {
                    case MessageWindowImage.Error:
                        result = "\uf057";//times-circle
                        break;
                    case MessageWindowImage.Question:
                        result = "\uf059";//question-circle
                        break;
                    case MessageWindowImage.Exclamation:
                        result = "\uf06a";//exclamation-circle
                        break;
                    case MessageWindowImage.Information:
                        result = "\uf05a";//info-circle
                        break;
                    // Any other Image value yields an empty string, so no glyph is shown.
                    default:
                        result = "";
                        break;
                }
                return result;
            }
        }
        /// <summary>
        /// Exceção.
        /// </summary>
        public Exception Exception { get; set; }
        /// <summary>
        /// Mensagem.
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// Mensagem Inferior.
        /// </summary>
        public string BottomMessage { get; set; }
        /// <summary>
        /// Texto do Botão 1.
        /// </summary>
        public string Button1Text { get; set; }
        /// <summary>
        /// Texto do Botão 2.
        /// </summary>
        public string Button2Text { get; set; }
        /// <summary>
        /// Texto do Botão 3.
        /// </summary>
        public string Button3Text { get; set; }
        /// <summary>
        /// Indica para focar nos botões quando a janela abrir.
        /// </summary>
        public bool IsButtonsFocusable
        {
            get
            {
                return _IsButtonsFocusable;
            }
            set
            {
                _IsButtonsFocusable = value;
            }
        }
        /// <summary>
        /// Indica se o scanner para ligar no PDV enquanto exibie a mensagem
        /// </summary>
        public bool IsKeyPressAvailable
        {
            get
            {
                return _IsKeyPressAvailable;
            }
            set
            {
                _IsKeyPressAvailable = value;
            }
        }
        /// <summary>
        /// Gravar no Log.
        /// </summary>
        public bool WriteLog { get; set; }
        /// <summary>
        /// Retorno.
        /// </summary>
        public MessageWindowReturn Return { get; set; }
        /// <summary>
        /// Visibilidade do bot‹o de fechar a page
        /// </summary>
        public Visibility EscapeButtonVisibility { get; set; }
    }
}
