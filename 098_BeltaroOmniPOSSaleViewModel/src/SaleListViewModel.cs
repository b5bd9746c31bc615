/*
 * View model for a list of sales that a dialog binds to, with the list, the chosen sale, a load
 * command, a title and the dialog result. Each setter passes its property name to SetProperty so
 * bound controls see the change. The class never sets LoadSale or SaleList itself, so both come
 * from the caller.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Sale.Business;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
namespace Beltaro.OmniPOS.Sale.ViewModel
{
	public class SaleListViewModel : ViewModelBase
	{
		public SaleListViewModel()
		{
			this.Title = "Atendimentos";
			// The dialog result starts as Cancel and stays that way unless a caller assigns
			// another value.
			this.DialogReturn = DialogReturn.Cancel;
			DesignerProperties.GetIsInDesignMode(new DependencyObject());
		}

		public ICommand LoadSale
		{
			get
			{
				return this._LoadSale;
			}
			set
			{
				base.SetProperty<ICommand>(ref this._LoadSale, value, "LoadSale");
			}
		}

		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				base.SetProperty<string>(ref this._Title, value, "Title");
			}
		}

		public DialogReturn DialogReturn
		{
			get
			{
				return this._DialogReturn;
			}
			set
			{
				base.SetProperty<DialogReturn>(ref this._DialogReturn, value, "DialogReturn");
			}
		}

		public ObservableCollection<LjvAtendimento> SaleList
		{
			get
			{
				return this._SaleList;
			}
			set
			{
				base.SetProperty<ObservableCollection<LjvAtendimento>>(ref this._SaleList, value, "SaleList");
			}
		}

		public LjvAtendimento SelectedSale
		{
			get
			{
				return this._SelectedSale;
			}
			set
			{
				base.SetProperty<LjvAtendimento>(ref this._SelectedSale, value, "SelectedSale");
			}
		}

		private ICommand _LoadSale;

		private string _Title;

		private DialogReturn _DialogReturn;

		private ObservableCollection<LjvAtendimento> _SaleList;

		private LjvAtendimento _SelectedSale;
	}
}
