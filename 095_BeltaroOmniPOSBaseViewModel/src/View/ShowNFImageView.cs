using System.Windows.Controls;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>
    /// The image of an invoice, with its own view model (the sale's cancel sets its ImageFile, the
    /// cancelled sale's DANFE): its title and the image.
    /// </summary>
    public class ShowNFImageView : DialogControl
    {
        public ShowNFImageView()
        {
            DataContext = new ShowNFImageViewModel();
            SetBinding(TitleProperty, "Title");
            var image = new Image { MaxWidth = 800, MaxHeight = 800 };
            image.SetBinding(Image.SourceProperty, "ImageFile");
            SetFields(image);
        }
    }
}
