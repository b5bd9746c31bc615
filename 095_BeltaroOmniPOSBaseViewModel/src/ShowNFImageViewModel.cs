/*
 * View model for a dialog that shows an image, located by the ImageFile path string. Title,
 * DialogReturn and ImageFile notify bound views through SetProperty.
 */
using Beltaro.OmniPOS.Base.ViewModel.Events;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    public class ShowNFImageViewModel : ViewModelBase
    {
        private string _Title;
        private DialogReturn _DialogReturn;
        private string _ImageFile;

        public ShowNFImageViewModel()
        {
            Title = "Imagem da nota fiscal";
            // DialogReturn starts as Back, and any reader sees Back until something sets another
            // value. ImageFile stays null until it is assigned.
            DialogReturn = DialogReturn.Back;
        }

        public string Title
        {
            get { return _Title; }
            set { SetProperty(ref _Title, value); }
        }

        public DialogReturn DialogReturn
        {
            get { return _DialogReturn; }
            set { SetProperty(ref _DialogReturn, value); }
        }

        public string ImageFile
        {
            get { return _ImageFile; }
            set { SetProperty(ref _ImageFile, value); }
        }
    }
}
