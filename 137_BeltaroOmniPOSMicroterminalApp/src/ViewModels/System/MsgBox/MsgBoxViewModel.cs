using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Beltaro.OmniPOS.Microterminal.App.ViewModels.System.MsgBox.Commands;
using Beltaro.OmniPOS.Microterminal.ModelBase;

namespace Beltaro.OmniPOS.Microterminal.App
{
    /// <summary>
    /// The launcher's message box (MsgBox.Show): title, texts, icon, up to three buttons or a
    /// progress bar, and the answer chosen.
    /// </summary>
    public class MsgBoxViewModel : BindableBase
    {
        public MsgBoxViewModel(MsgBoxView view)
        {
            MsgBoxView = view;
            ButtomClickCommand = new ButtomClickCommand(this);
        }

        public Window MsgBoxView { get; }
        public ICommand ButtomClickCommand { get; }

        public MsgBoxButtonsToDisplay ButtonsToDisplay { get; set; }
        public MsgBoxReturn MsgBoxReturn { get; set; } = MsgBoxReturn.Undefined;

        public string Title { get; set; }
        public bool IsTitleVisible { get; set; }
        public FontFamily TitleFontFamily { get; set; } = new FontFamily("Segoe UI");
        public int TitleFontSize { get; set; } = 16;

        public string Text1 { get; set; }
        public string Text2 { get; set; }
        public bool IsText2Visible { get; set; }
        public FontFamily TextFontFamily { get; set; } = new FontFamily("Segoe UI");
        public int TextFontSize { get; set; } = 14;
        public double MaxWidth { get; set; }
        public double TextMaxHeight { get; set; }

        public Image Icon { get; set; }
        public bool IsIconVisible { get; set; }

        public string Button1Caption { get; set; }
        public string Button2Caption { get; set; }
        public string Button3Caption { get; set; }
        public bool IsButton1Visible { get; set; }
        public bool IsButton2Visible { get; set; }
        public bool IsButton3Visible { get; set; }
        public bool IsSpace1Visible { get; set; }
        public bool IsSpace2Visible { get; set; }

        public bool IsProgressBarVisible { get; set; }
        public double ProgressBarMaximum { get; set; }
    }

    /// <summary>The message box's window; its model is a MsgBoxViewModel.</summary>
    public class MsgBoxView : Window
    {
        public MsgBoxView()
        {
            DataContext = new MsgBoxViewModel(this);
            Width = 400;
            Height = 220;
            WindowStyle = WindowStyle.ToolWindow;
            ShowInTaskbar = false;
        }
    }
}
