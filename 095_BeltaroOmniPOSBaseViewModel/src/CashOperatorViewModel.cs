/*
 * Drives the cash-register login for operators or managers and its password-change dialog.
 * LoadOperators fills Operators from the store's salesmen, filtered by OperatorType, and
 * preselects the terminal's current cash operator. The OperatorsSelectedItem and CodVendedor
 * setters keep each other in step and clear Password whenever the selection changes.
 * IsValidPassword compares Password with the stored password of the salesman whose id is
 * CurrentOperator. The dialog opened by DisplayChangePassword calls SetNewPassword when it closes
 * with a positive result.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.View;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using SQLite;

namespace Beltaro.OmniPOS.Base.ViewModel {
    public class CashOperatorViewModel : ViewModelBase {
        #region Properties

        /// <summary>
        /// Compared against IdVendedor in IsValidPassword and SetNewPassword; the selection setters
        /// only ever reset it to 0 and never copy a selected id into it.
        /// </summary>
        private int _CurrentOperator = 0;
        public int CurrentOperator {
            get { return _CurrentOperator; }
            set { SetProperty(ref _CurrentOperator, value, "CurrentOperator"); }
        }

        private string _Password = null;
        public string Password {
            get { return _Password; }
            set { SetProperty(ref _Password, value, "Password"); }
        }

        private ObservableCollection<LjvVendedor> _Operators = new ObservableCollection<LjvVendedor>();
        public ObservableCollection<LjvVendedor> Operators {
            get { return _Operators; }
            set { SetProperty(ref _Operators, value, "Operators"); }
        }

        private OperatorTypeEnum _OperatorType = OperatorTypeEnum.Operator;
        /// <summary>
        /// Only Manager gives "Gerente", so Both is labelled as a cash operator.
        /// </summary>
        public string OperatorTypeText {
            get {
                return OperatorType == OperatorTypeEnum.Manager ? "Gerente" : "Operador de caixa";
            }
        }
        public OperatorTypeEnum OperatorType {
            get { return _OperatorType; }
            set {
                SetProperty(ref _OperatorType, value, "OperatorType");
                // OperatorTypeText has no backing field, so its notice is raised by hand whenever
                // the type changes.
                OnPropertyChanged("OperatorTypeText");
            }
        }

        /// <summary>
        /// This and the next three properties write their fields without change notification; their
        /// values are read by SetNewPassword.
        /// </summary>
        private string _CpfVendedor = null;
        public string CpfVendedor
        {
            get { return _CpfVendedor; }

            set { _CpfVendedor = value; }
        }


        /// <summary>
        /// Left unset it holds DateTime.MinValue, so the birth-date check in SetNewPassword fails
        /// for any operator who has a stored date.
        /// </summary>
        private DateTime _NascimentoOperador ;
        public DateTime NascimentoOperador
        {
            get { return _NascimentoOperador; }

            set { _NascimentoOperador = value; }
        }

        private String _PasswordChanged = null;
        public string PasswordChanged
        {
            get { return _PasswordChanged; }

            set {  _PasswordChanged = value; }
        }

        private String _RePasswordChanged = null;
        public string RePasswordChanged
        {
            get { return _RePasswordChanged; }

            set { _RePasswordChanged = value; }
        }

		private bool _IsCodSalesmanVisible = false;
		public bool IsCodSalesmanVisible {
			get {
				return _IsCodSalesmanVisible;
			}

			set {
				SetProperty(ref _IsCodSalesmanVisible, value, "IsCodSalesmanVisible");
			}
		}

		private LjvVendedor _OperatorsSelectedItem;
		public LjvVendedor OperatorsSelectedItem {
			get {
				return _OperatorsSelectedItem;
			}

			set {
				SetProperty(ref _OperatorsSelectedItem, value, "OperatorsSelectedItem");

				// The code is written to the backing field rather than through CodVendedor, so the
				// two setters do not call each other in a loop.
				if (value != null) {
					_CodVendedor = Operators.Where(it => it.IdVendedor == value.IdVendedor).FirstOrDefault().CodVendedor;
				} else {
					// A cleared selection also resets CurrentOperator to 0.
					_CurrentOperator = 0;
					OnPropertyChanged("CurrentOperator");
				}

				OnPropertyChanged("CodVendedor");
				// The password is emptied on every selection change, so text typed for one
				// operator is not carried over to another.
				Password = String.Empty;
				OnPropertyChanged("Password");
			}
		}

		private string _CodVendedor = null;
        public string CodVendedor {
			get {
				return this._CodVendedor;
			}

			set {
				SetProperty(ref _CodVendedor, value, "CodVendedor");
				
				// Picks the first operator whose code matches without regard to case, with a null
				// code treated as empty; for example "ab12" selects an operator coded "AB12".
				// Writing the field directly avoids the OperatorsSelectedItem setter, which would
				// overwrite the typed code and clear Password. When nothing matches, the selection
				// becomes null and CurrentOperator becomes 0.
				_OperatorsSelectedItem =
					Operators.Where(it => (it.CodVendedor ?? "").Equals(value, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();

				if (_OperatorsSelectedItem == null) {
					_CurrentOperator = 0;
					OnPropertyChanged("CurrentOperator");
				}

				OnPropertyChanged("OperatorsSelectedItem");
			}
		}

		private bool _FocusUser;
		public bool FocusUser {
			get {
				return _FocusUser;
			}

			set {
				SetProperty(ref _FocusUser, value, "FocusUser");
			}
		}

		private bool _FocusCode;
		public bool FocusCode {
			get {
				return _FocusCode;
			}

			set {
				SetProperty(ref _FocusCode, value, "FocusCode");
			}
		}

		#endregion

		#region Command
		public ShowDialogWindowCommand DisplayChangePassword { get; set; }

        #endregion

        #region Contructor

        public CashOperatorViewModel () {
            // The command is given this view model and the ChangePasswordView type.
            DisplayChangePassword = new ShowDialogWindowCommand(this, typeof(ChangePasswordView), true);
            DisplayChangePassword.DialogClosing += DisplayChangePassword_DialogClosing;
            DisplayMessageWindow += DisplayMessage;
			// When the MOSTRA_CODIGO_VENDEDOR parameter is on, the code field takes initial focus;
			// otherwise the user list does.
			IsCodSalesmanVisible = Parameter.GetParameter<Boolean>("MOSTRA_CODIGO_VENDEDOR");

			if(IsCodSalesmanVisible) {
				FocusCode = true;
			} else {
				FocusUser = true;
			}

		}

		private void DisplayChangePassword_DialogClosing(object sender, DialogClosingEventArgs e) {
            // Only a positive result is checked; when SetNewPassword returns false, the closing is
            // marked as cancelled.
            if (!e.DialogResult) return;
            e.Cancel = !SetNewPassword();
        }

        #endregion

        #region Methods

        public void LoadOperators () {
			// Both admits anyone flagged as either manager or cash operator, while Manager and
			// Operator each require their own flag; the list is sorted by NomeVendedor.
			Operators = new ObservableCollection<LjvVendedor>(
				LjvVendedor.GetStoreSalesmen().Where(it => (OperatorType == OperatorTypeEnum.Both && (it.IndicaGerente || it.IndicaOperadorCaixa)) || (OperatorType == OperatorTypeEnum.Manager && it.IndicaGerente) || (OperatorType == OperatorTypeEnum.Operator && it.IndicaOperadorCaixa)).OrderBy(it => it.NomeVendedor));
			
			OperatorsSelectedItem = Operators.Where(it => it.IdVendedor == MainWindowViewModel.Current.TerminalStatus.IdOperadorCaixa).FirstOrDefault();

			// Falls back to the first operator. An empty list leaves the selection null, which
			// resets CurrentOperator to 0 through the setter.
			if (OperatorsSelectedItem == null) {
				OperatorsSelectedItem = Operators.FirstOrDefault();
			}
		}

		public bool IsValidPassword () {
			LjvVendedor ljvVendedor =
				ModelBase<LjvVendedorModel>.Query<LjvVendedor>(it => it.IdVendedor == CurrentOperator).FirstOrDefault();

			// When HABILITA_GOVERNANCA_ACESSO is on, an empty password is rejected, and the typed
			// text goes through Encryption.CriptoByLogin before it is compared. When it is off,
			// the plain texts are compared with nulls read as empty, so a null Password and a null
			// Senha give "" == "" and the result is true.
			if (Parameter.GetParameter<bool>("HABILITA_GOVERNANCA_ACESSO", false, true)) {
				if (Password.IsNullOrEmpty()) {
					return false;
				}

				return Encryption.CriptoByLogin(Password ?? "") == (ljvVendedor.Senha ?? "");
			} else {
				return (Password ?? "") == (ljvVendedor.Senha ?? "");
			}
		}

		public bool SetNewPassword()
        {

            DisplayMessageWindowEventArgs switchTxt;
            // The checks run in order: confirmation, operator exists, CPF, then birth date. Each
            // failure shows a message and returns false before anything is written.
            if (_PasswordChanged != _RePasswordChanged )
            {
                switchTxt = new DisplayMessageWindowEventArgs { Message = "As senhas não conferem." };
                OnDisplayMessageWindow(switchTxt);
				return false;
			}

			LjvVendedor ljvVendedor = ModelBase<LjvVendedorModel>.Query<LjvVendedor>(it => it.IdVendedor == CurrentOperator).FirstOrDefault();

            if (ljvVendedor.IsNullOrEmpty())
            {
                switchTxt = new DisplayMessageWindowEventArgs { Message = "Vendedor não encontrado." };
                OnDisplayMessageWindow(switchTxt);
				return false;
			}

            // The CPF is compared as an exact string, so it must be typed in the same format as
            // the stored value.
            if (ljvVendedor.Cpf != CpfVendedor)
            {
                switchTxt = new DisplayMessageWindowEventArgs { Message = "O CPF informado não confere, a senha não será alterada." };
                OnDisplayMessageWindow(switchTxt);
				return false;
			}

			// The date part alone is compared, and the check is skipped when no birth date is
			// stored.
			if (!ljvVendedor.DataNascimento.IsNullOrEmpty())
			{
				if (ljvVendedor.DataNascimento.Value.Date != NascimentoOperador.Date)
				{
					switchTxt = new DisplayMessageWindowEventArgs { Message = "A data de nascimento não confere, a senha não será alterada." };
					OnDisplayMessageWindow(switchTxt);
					return false;
				}
			}

			// Uses the same parameter as IsValidPassword, so the stored form matches what that
			// method later compares against.
			if (Parameter.GetParameter<bool>("HABILITA_GOVERNANCA_ACESSO", false, true)) {
				ljvVendedor.Senha = Encryption.CriptoByLogin(PasswordChanged);
			} else {
				ljvVendedor.Senha = PasswordChanged;
			}


			// The record is passed to LjEtlRepositorio.InsertNew only after SaveSingle reports
			// success.
			if (ljvVendedor.SaveSingle()) {
				LjEtlRepositorio.InsertNew(-1, ljvVendedor, false, null);
			}

			return true;
        }

        #endregion
    }
}
