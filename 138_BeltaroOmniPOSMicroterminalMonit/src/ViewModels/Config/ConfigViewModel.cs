using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Beltaro.OmniPOS.Microterminal.ModelBase;
using Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.Config.Commands;
using Beltaro.OmniPOS.Microterminal.Resources;

namespace Beltaro.OmniPOS.Microterminal.Monitor
{
    /// <summary>
    /// The monitor's configuration: the microterminal models (the one in use) with their
    /// terminals' ids, and the folder of the point of sale's database (parameter
    /// BeltaroOmniPOSDatabaseDirectory).
    /// </summary>
    public class ConfigViewModel : BindableBase
    {
        public ConfigViewModel()
        {
            MicroterminalModels = MicroterminalModel.Query();
            SelectModelCommand = new SelectModelCommand(this);
            SelectBeltaroOmniDatabaseFolderCommand = new SelectBeltaroOmniDatabaseFolderCommand(this);
        }

        public ObservableCollection<MicroterminalModel> MicroterminalModels { get; }
        public ICommand SelectModelCommand { get; }
        public ICommand SelectBeltaroOmniDatabaseFolderCommand { get; }

        public string BeltaroOmniPOSDatabaseDirectory
        {
            get => ParametersTools.GetParameter<string>("BeltaroOmniPOSDatabaseDirectory", "", true);
            set
            {
                ParametersTools.SetParameter("BeltaroOmniPOSDatabaseDirectory", value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Takes the id typed for a terminal (a number from 1 to 99 that no other terminal of its
        /// model has) and keeps it; false, with a message, when it is not valid.
        /// </summary>
        public bool TextBoxIdValidate(object sender, Key? key)
        {
            var textBox = (TextBoxIdTerminal)sender;
            var terminal = textBox.DataContext as MicroterminalModelTerminal;
            if (terminal == null || !int.TryParse(textBox.Text.Trim(), out var id) || id < 1 || id > 99)
            {
                MsgBox.Show("O id do terminal deve ser um número de 1 a 99.");
                return false;
            }
            if (MicroterminalModelTerminal.Query(it => it.IdModel == terminal.IdModel && it.Id == id).Any())
            {
                MsgBox.Show($"O terminal {id} já está configurado.");
                return false;
            }
            terminal.Delete();
            terminal.Id = id;
            terminal.Save();
            textBox.OldValue = textBox.Text;
            return true;
        }
    }
}
