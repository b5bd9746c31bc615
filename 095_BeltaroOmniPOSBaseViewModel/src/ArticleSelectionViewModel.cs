/*
 * Holds the state a view binds to while an article is picked: a collection of SKUs, the chosen
 * SKU, a title, a URL and a confirm command. Each setter goes through SetProperty from
 * ViewModelBase so bindings are notified. Nothing in this class fills Skus or creates the command,
 * so both must be assigned from outside before the view can use them.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.Base.View;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.ClientTools;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    public class ArticleSelectionViewModel : ViewModelBase
    {
        CatVwSku _SelectedSku;
        ObservableCollection<CatVwSku> _Skus;
		string _Title;
		string _Url;
		ICommand _ConfirmArticleSelection;

		public CatVwSku SelectedSku {
            get { return _SelectedSku; }
            set {
                SetProperty(ref _SelectedSku, value, "SelectedSku");
            }
        }

        public ObservableCollection<CatVwSku> Skus {
            get { return _Skus; }
            set {
                SetProperty(ref _Skus, value, "Skus");
            }
        }

        public string Title
        {
            get { return _Title; }
            set
            {
                SetProperty(ref _Title, value, "Title");
            }
        }

        public string Url
        {
            get { return _Url; }
            set
            {
                // The Thumbnail notice is raised on every set and before the new value is stored,
                // so a handler that reads Url during that notice still sees the old value.
                OnPropertyChanged("Thumbnail");
                SetProperty(ref _Url, value, "Url");
            }
        }

        public ArticleSelectionViewModel() {
            var isInDesignMode = DesignerProperties.GetIsInDesignMode(new DependencyObject());			
		}

		public ICommand ConfirmArticleSelection
		{
			get { return _ConfirmArticleSelection; }
			set
			{
				SetProperty(ref _ConfirmArticleSelection, value, "ConfirmArticleSelection");
			}
		}
	}
}
