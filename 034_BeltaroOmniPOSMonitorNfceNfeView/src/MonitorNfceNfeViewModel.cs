namespace Beltaro.OmniPOS.MonitorNfceNfe.ViewModel
{
    using Beltaro.OmniPOS.Base.ViewModel;
    using Beltaro.OmniPOS.ClientTools;
    using Beltaro.OmniPOS.FiscalPrinter;
    using Beltaro.OmniPOS.MonitorNfceNfe.Business;
    using Beltaro.OmniPOS.MonitorNfceNfe.View;
    using Beltaro.OmniPOS.MonitorNfceNfe.ViewModel.Commands.MonitorNfceNfeWindowCommands;
    using Beltaro.OmniPOS.MonitorNfceNfe.ViewModel.Commands.NfcesNfesCommands;
    using Beltaro.OmniPOS.MonitorNfceNfe.ViewModel.Events;
    using Beltaro.OmniPOS.MonitorNfceNfe.ViewModel.Events.ListViewNfsEvents;
    using Beltaro.OmniPOS.MonitorNfceNfe.ViewModel.Events.MonitorNfceNfeRadioButtonsFiltersEvents;
    using Beltaro.OmniPOS.MonitorNfceNfe.ViewModel.Events.MonitorNfceNfeWindowEvents;
    using Beltaro.OmniPOS.Resources;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Input;
    using System.Windows.Media;

    /// <summary>
    /// View model for the fiscal document monitor. Filtering works through the Filter flags:
    /// setting one to true runs MakeQuery over the loaded NfcesNfes, and its name is saved so Query
    /// can restore it. Date and display choices are written to the configuration file as they
    /// change.
    /// </summary>
    public class MonitorNfceNfeViewModel : ViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MonitorNfceNfeViewModel" /> class.
        /// </summary>
        public MonitorNfceNfeViewModel()
        {
            this.MonitorNfceNfeQueryCmd = new MonitorNfceNfeQueryCommand(this);
            this.MonitorNfceNfeClearQueryCmd = new MonitorNfceNfeClearQueryCommand(this);
            this.MonitorNfceNfeWindowBackCmd = new MonitorNfceNfeWindowBackCommand(this);
            this.SendNfceNfeCmd = new SendNfceNfeCommand(this);
            this.ResendNfceCmd = new ResendNfceCommand(this);
            this.CancelNfceNfeCmd = new CancelNfceNfeCommand(this);
            this.DisenableNfceNfeCmd = new DisenableNfceNfeCommand(this);
            this.VerifyStatusNfceNfeCmd = new VerifyStatusNfceNfeCommand(this);
            this.MonitorNfceNfeWindowLoadedEvt = new MonitorNfceNfeWindowLoadedEvent(this);
            this.MonitorNfceNfeRadioButtonsFiltersEvt = new MonitorNfceNfeRadioButtonsFiltersEvent(this);
            this.MonitorNfceNfeSelectOnEntryEvt = new MonitorNfceNfeSelectOnEntryEvent(this);
            this.ListViewNfsSelectionChangedEvt = new ListViewNfsSelectionChangedEvent(this);
            this.MonitorNfceNfeObj = new MonitorNfceNfeObj() { Name = "MonitorNfceNfeScreen" };
            this.MonitorNfceNfeObj.InitializeMonitorNfceNfe(false);

            // This glyph string is replaced by another after a successful Query, and ClearQuery
            // puts it back.
            this.QueryImg = "\uf002";
            this.OnPropertyChanged("QueryImg");

            var startDateConf = new DateTime();
            var EndDateConf = new DateTime();
            DateTime.TryParse(ConfigurationFile.Get("MonitorNfceNfe_StartDateFilter"), out startDateConf);
            DateTime.TryParse(ConfigurationFile.Get("MonitorNfceNfe_EndDateFilter"), out EndDateConf);

            // TryParse leaves DateTime.MinValue when the setting is missing or unreadable, and
            // that falls back to today.
            this.StartDate = startDateConf == DateTime.MinValue ? DateTime.Now.Date : startDateConf;
            // EndDate is set second. A stored range whose end is before its start is collapsed by
            // moving StartDate to the end date.
            this.EndDate = EndDateConf == DateTime.MinValue ? DateTime.Now.Date : EndDateConf;

            // These handlers are attached after InitializeMonitorNfceNfe, so messages raised
            // during initialization are not shown through this view model. They are attached
            // before Query, so its messages are shown.
            this.MonitorNfceNfeObj.DisplayMessageWindow += this.DisplayMessage;
            this.MonitorNfceNfeObj.DisplayStatusWindow += this.DisplayStatus;

            // Stays true until a query returns rows; Query clears it and ClearQuery sets it again.
            this.GetFilter = true;

            this.LxStatusDocList = new ObservableCollection<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("All", "Todas"),
                new KeyValuePair<string, string>("WithProblem", "Com problemas"),
                new KeyValuePair<string, string>("WithoutProblem", "Sem problemas"),
                new KeyValuePair<string, string>("Cancel", "Cancel. Pendente")
            };
            this.LxTipoDocList = new ObservableCollection<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("All", "Todas"),
                new KeyValuePair<string, string>("NFce", "NFC-e"),
                new KeyValuePair<string, string>("Nfe", "NF-e"),
                new KeyValuePair<string, string>("SAT", "CF-e / SAT")
            };

            // This is set while LxTipoDocSelected is still null. On its first assignment the
            // status setter only stores the value, so no filter runs here.
            this.LxStatusDocSelected = "All";

            var filterToday = ConfigurationFile.Get("MonitorNfceNfe_FilterToday");
            // A missing or blank setting means today only. The setter stores bool.ToString(),
            // which gives "True" or "False", hence the lowercase comparison.
            this.FilterToday = string.IsNullOrWhiteSpace(filterToday) || filterToday.Trim().ToLower() == "true";

            // Unlike FilterToday, a missing setting here means false.
            this.VisualizarLegenda = (ConfigurationFile.Get("MonitorNfceNfe_VisualizarLegenda") ?? "").Trim().ToLower() == "true";

            // Query runs last because it reads FilterToday and the dates. LxTipoDocSelected is
            // still null during this first query, so setting the type from the fiscal
            // configuration only stores it.
            this.Query();
        }

        #region Propriedades

        /// <summary>
        /// Gets or sets the monitor nfce nfe query cmd.
        /// </summary>
        /// <value>
        /// The monitor nfce nfe query cmd.
        /// </value>
        public ICommand MonitorNfceNfeQueryCmd { get; set; }

        /// <summary>
        /// Gets or sets the monitor nfce nfe clear query cmd.
        /// </summary>
        /// <value>
        /// The monitor nfce nfe clear query cmd.
        /// </value>
        public ICommand MonitorNfceNfeClearQueryCmd { get; set; }

        /// <summary>
        /// Gets or sets the monitor nfce nfe window back cmd.
        /// </summary>
        /// <value>
        /// The monitor nfce nfe window back cmd.
        /// </value>
        public ICommand MonitorNfceNfeWindowBackCmd { get; set; }

        /// <summary>
        /// Gets or sets the send nfce cmd.
        /// </summary>
        /// <value>
        /// The send nfce cmd.
        /// </value>
        public ICommand SendNfceNfeCmd { get; set; }

        /// <summary>
        /// Gets or sets the resend nfce cmd.
        /// </summary>
        /// <value>
        /// The resend nfce cmd.
        /// </value>
        public ICommand ResendNfceCmd { get; set; }

        /// <summary>
        /// Gets or sets the cancel nfce cmd.
        /// </summary>
        /// <value>
        /// The cancel nfce cmd.
        /// </value>
        public ICommand CancelNfceNfeCmd { get; set; }

        /// <summary>
        /// Gets or sets the disenable nfce cmd.
        /// </summary>
        /// <value>
        /// The disenable nfce cmd.
        /// </value>
        public ICommand DisenableNfceNfeCmd { get; set; }

        /// <summary>
        /// Gets or sets the verify status nfce cmd.
        /// </summary>
        /// <value>
        /// The verify status nfce cmd.
        /// </value>
        public ICommand VerifyStatusNfceNfeCmd { get; set; }

        /// <summary>
        /// Gets or sets the monitor nfce nfe window loaded.
        /// </summary>
        /// <value>
        /// The monitor nfce nfe window loaded.
        /// </value>
        public ICommand MonitorNfceNfeWindowLoadedEvt { get; set; }

        /// <summary>
        /// Gets or sets the monitor nfce nfe radio buttons filters evt.
        /// </summary>
        /// <value>
        /// The monitor nfce nfe radio buttons filters evt.
        /// </value>
        public ICommand MonitorNfceNfeRadioButtonsFiltersEvt { get; set; }

        /// <summary>
        /// Gets or sets the monitor nfce nfe select on entryfilters evt.
        /// </summary>
        /// <value>
        /// The monitor nfce nfe select on entryfilters evt.
        /// </value>
        public ICommand MonitorNfceNfeSelectOnEntryEvt { get; set; }

        /// <summary>
        /// Gets or sets the list view nfs selection changed evt.
        /// </summary>
        /// <value>
        /// The list view nfs selection changed evt.
        /// </value>
        public ICommand ListViewNfsSelectionChangedEvt { get; set; }

        /// <summary>
        /// Gets or sets the monitor nfce nfe view.
        /// </summary>
        /// <value>
        /// The monitor nfce nfe view.
        /// </value>
        public MonitorNfceNfeView MonitorNfceNfeView { get; set; }
        private ObservableCollection<KeyValuePair<string, string>> _LxTipoDocList;
        /// <summary>
        /// Gets or sets the lx tipo document list.
        /// </summary>
        /// <value>
        /// The lx tipo document list.
        /// </value>
        public ObservableCollection<KeyValuePair<string, string>> LxTipoDocList
        {
            get { return this._LxTipoDocList; }
            set { this.SetProperty(ref this._LxTipoDocList, value, nameof(this.LxTipoDocList)); }
        }
        private ObservableCollection<KeyValuePair<string, string>> _LxStatusDocList;
        /// <summary>
        /// Gets or sets the lx status document list.
        /// </summary>
        /// <value>
        /// The lx status document list.
        /// </value>
        public ObservableCollection<KeyValuePair<string, string>> LxStatusDocList
        {
            get { return this._LxStatusDocList; }
            set { this.SetProperty(ref this._LxStatusDocList, value, nameof(this.LxStatusDocList)); }
        }
        private string _LxTipoDocSelected;
        /// <summary>
        /// Gets or sets the lx tipo document selected.
        /// </summary>
        /// <value>
        /// The lx tipo document selected.
        /// </value>
        public string LxTipoDocSelected
        {
            get { return this._LxTipoDocSelected; }
            set
            {
                // The first assignment, from null, only stores the value. The first Query relies
                // on this, so setting the type from the fiscal configuration does not trigger a
                // filter.
                if (this._LxTipoDocSelected != null && this._LxTipoDocSelected != value)
                {
                    // Changing the type turns on the matching Filter flag, and that flag's setter
                    // runs MakeQuery. The name is "Filter" + type key + status key. For example,
                    // "Nfe" with "Cancel" gives "FilterNfeCancel", and "All" with "WithProblem"
                    // gives "FilterAllWithProblem". Only when both keys are "All" does the
                    // shortcut give "FilterAll". The name uses the new type and the current
                    // status, and is built before the field is updated.
                    this.SetPropertyValue("Filter" + (value.Equals(this.LxStatusDocSelected) ? "All" : value + this.LxStatusDocSelected), true);
                }
                this.SetProperty(ref this._LxTipoDocSelected, value, nameof(this.LxTipoDocSelected));
            }
        }
        private string _LxStatusDocSelected;
        /// <summary>
        /// Gets or sets the lx status document selected.
        /// </summary>
        /// <value>
        /// The lx status document selected.
        /// </value>
        public string LxStatusDocSelected
        {
            get { return this._LxStatusDocSelected; }
            set
            {
                if (this._LxStatusDocSelected != null && this._LxStatusDocSelected != value && this.LxTipoDocSelected != null)
                {
                    // Same name rule as the type setter, built from the current type and the new
                    // status. While LxTipoDocSelected is null, the status is only stored.
                    this.SetPropertyValue("Filter" + (this.LxTipoDocSelected.Equals(value) ? "All" : this.LxTipoDocSelected + value), true);
                }
                this.SetProperty(ref this._LxStatusDocSelected, value, nameof(this.LxStatusDocSelected));
            }
        }
        private MonitorNfceNfeObj _MonitorNfceNfeObj;
        /// <summary>
        /// Gets or sets the monitor nfce nfe object.
        /// </summary>
        /// <value>
        /// The monitor nfce nfe object.
        /// </value>
        public MonitorNfceNfeObj MonitorNfceNfeObj
        {
            get { return this._MonitorNfceNfeObj; }
            set { this.SetProperty(ref this._MonitorNfceNfeObj, value, nameof(this.MonitorNfceNfeObj)); }
        }
        private DateTime? _StartDate;
        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>
        /// The start date.
        /// </value>
        public DateTime? StartDate
        {
            get { return this._StartDate; }
            set
            {
                this.SetProperty(ref this._StartDate, value, nameof(this.StartDate));
                // The value is saved on every set, including the one in the constructor.
                ConfigurationFile.Set("MonitorNfceNfe_StartDateFilter", value.ToString());

                if (this._StartDate.HasValue && this._EndDate.HasValue)
                {
                    // StartDate maior que o EndDate
                    if (this._StartDate.Value.Date > this._EndDate.Value.Date)
                    {
                        // This assigns the field directly, so the EndDate setter and its
                        // configuration write do not run; only the change notification is raised.
                        // A start date set after the end date leaves both on the new start date.
                        this._EndDate = this._StartDate;
                        this.OnPropertyChanged("EndDate");
                    }
                }
            }
        }
        private DateTime? _EndDate;
        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>
        /// The end date.
        /// </value>
        public DateTime? EndDate
        {
            get { return this._EndDate; }
            set
            {
                this.SetProperty(ref this._EndDate, value, nameof(this.EndDate));
                ConfigurationFile.Set("MonitorNfceNfe_EndDateFilter", value.ToString());

                if (this._EndDate.HasValue)
                {
                    if (this.StartDate.HasValue)
                    {
                        // EndDate anterior ao StartDate
                        if (this._EndDate.Value.Date < this._StartDate.Value.Date)
                        {
                            // Mirror of the StartDate rule: an end date before the start pulls the
                            // start back to the end. This also assigns the field, so StartDate is
                            // neither clamped again nor written to the configuration.
                            this._StartDate = this._EndDate;

                            this.OnPropertyChanged("StartDate");
                        }
                    }
                }

            }
        }
        private bool _GetFilter;
        /// <summary>
        /// Gets or sets a value indicating whether [get filter].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [get filter]; otherwise, <c>false</c>.
        /// </value>
        public bool GetFilter
        {
            get { return this._GetFilter; }
            set { this.SetProperty(ref this._GetFilter, value, nameof(this.GetFilter)); }
        }
        private bool _GetFilterNotToday;
        /// <summary>
        /// Gets or sets a value indicating whether [get filter not today].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [get filter not today]; otherwise, <c>false</c>.
        /// </value>
        public bool GetFilterNotToday
        {
            get { return this._GetFilterNotToday; }
            set { this.SetProperty(ref this._GetFilterNotToday, value, nameof(this.GetFilterNotToday)); }
        }

        /// <summary>
        /// There is one flag per type/status pair: NFC-e, NF-e, SAT and All, each with the four
        /// statuses, and FilterAll stands for All/All, 16 flags in all. The names must keep the
        /// form "Filter" + type + status, because the Lx setters build them as strings and
        /// MakeQuery saves them by name through reflection.
        /// </summary>
        private bool _FilterNfceWithProblem;
        /// <summary>
        /// Gets or sets a value indicating whether [filter NFCE with problem].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [filter NFCE with problem]; otherwise, <c>false</c>.
        /// </value>
        public bool FilterNfceWithProblem
        {
            get { return this._FilterNfceWithProblem; }
            set
            {
                this.SetProperty(ref this._FilterNfceWithProblem, value, nameof(this.FilterNfceWithProblem));

                // MakeQuery runs on every true assignment, even when the flag was already true,
                // because the test is on value and not on whether SetProperty changed anything.
                // Assigning false only stores the flag. The action methods below check a flag
                // before setting it, so the list is not filtered twice. Every Filter setter
                // follows this pattern.
                if (value)
                {
                    this.MakeQuery(LxMonitorTipoNotaEnum.Nfce, LxMonitorTipoSituacaoEnum.WithProblem);
                }
            }
        }
        private bool _FilterNfceWithoutProblem;
        /// <summary>
        /// Gets or sets a value indicating whether [filter NFCE without problem].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [filter NFCE without problem]; otherwise, <c>false</c>.
        /// </value>
        public bool FilterNfceWithoutProblem
        {
            get { return this._FilterNfceWithoutProblem; }
            set
            {
                this.SetProperty(ref this._FilterNfceWithoutProblem, value, nameof(this.FilterNfceWithoutProblem));

                if (value)
                {
                    this.MakeQuery(LxMonitorTipoNotaEnum.Nfce, LxMonitorTipoSituacaoEnum.WithoutProblem);
                }
            }
        }
        private bool _FilterNfceCancel;
        /// <summary>
        /// Gets or sets a value indicating whether [filter NFCE cancel].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [filter NFCE cancel]; otherwise, <c>false</c>.
        /// </value>
        public bool FilterNfceCancel
        {
            get { return this._FilterNfceCancel; }
            set
            {
                this.SetProperty(ref this._FilterNfceCancel, value, nameof(this.FilterNfceCancel));

                if (value)
                {
                    this.MakeQuery(LxMonitorTipoNotaEnum.Nfce, LxMonitorTipoSituacaoEnum.Cancel);
                }
            }
        }
        private bool _FilterNfceAll;
        /// <summary>
        /// Gets or sets a value indicating whether [filter NFCE all].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [filter NFCE all]; otherwise, <c>false</c>.
        /// </value>
        public bool FilterNfceAll
        {
            get { return this._FilterNfceAll; }
            set
            {
                this.SetProperty(ref this._FilterNfceAll, value, nameof(this.FilterNfceAll));

                if (value)
                {
                    this.MakeQuery(LxMonitorTipoNotaEnum.Nfce, LxMonitorTipoSituacaoEnum.All);
                }
            }
        }
        private bool _FilterNfeWithProblem;
        /// <summary>
        /// Gets or sets a value indicating whether [filter NFE with problem].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [filter NFE with problem]; otherwise, <c>false</c>.
        /// </value>
        public bool FilterNfeWithProblem
        {
            get { return this._FilterNfeWithProblem; }
            set
            {
                this.SetProperty(ref this._FilterNfeWithProblem, value, nameof(this.FilterNfeWithProblem));

                if (value)
                {
                    this.MakeQuery(LxMonitorTipoNotaEnum.Nfe, LxMonitorTipoSituacaoEnum.WithProblem);
                }
            }
        }
        private bool _FilterNfeWithoutProblem;
        /// <summary>
        /// Gets or sets a value indicating whether [filter NFE without problem].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [filter NFE without problem]; otherwise, <c>false</c>.
        /// </value>
        public bool FilterNfeWithoutProblem
        {
            get { return this._FilterNfeWithoutProblem; }
            set
            {
                this.SetProperty(ref this._FilterNfeWithoutProblem, value, nameof(this.FilterNfeWithoutProblem));

                if (value)
                {
                    this.MakeQuery(LxMonitorTipoNotaEnum.Nfe, LxMonitorTipoSituacaoEnum.WithoutProblem);
                }
            }
        }
        private bool _FilterNfeCancel;
        /// <summary>
        /// Gets or sets a value indicating whether [filter NFE cancel].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [filter NFE cancel]; otherwise, <c>false</c>.
        /// </value>
        public bool FilterNfeCancel
        {
            get { return this._FilterNfeCancel; }
            set
            {
                this.SetProperty(ref this._FilterNfeCancel, value, nameof(this.FilterNfeCancel));

                if (value)
                {
                    this.MakeQuery(LxMonitorTipoNotaEnum.Nfe, LxMonitorTipoSituacaoEnum.Cancel);
                }
            }
        }
        private bool _FilterNfeAll;
        /// <summary>
        /// Gets or sets a value indicating whether [filter NFE all].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [filter NFE all]; otherwise, <c>false</c>.
        /// </value>
        public bool FilterNfeAll
        {
            get { return this._FilterNfeAll; }
            set
            {
                this.SetProperty(ref this._FilterNfeAll, value, nameof(this.FilterNfeAll));

                if (value)
                {
                    this.MakeQuery(LxMonitorTipoNotaEnum.Nfe, LxMonitorTipoSituacaoEnum.All);
                }
            }
        }
        private bool _FilterSATWithProblem;
        /// <summary>
        /// Gets or sets a value indicating whether [filter SAT with problem].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [filter SAT with problem]; otherwise, <c>false</c>.
        /// </value>
        public bool FilterSATWithProblem
        {
            get { return this._FilterSATWithProblem; }
            set
            {
                this.SetProperty(ref this._FilterSATWithProblem, value, nameof(this.FilterSATWithProblem));

                if (value)
                {
                    this.MakeQuery(LxMonitorTipoNotaEnum.SATCF_e, LxMonitorTipoSituacaoEnum.WithProblem);
                }
            }
        }
        private bool _FilterSATWithoutProblem;
        /// <summary>
        /// Gets or sets a value indicating whether [filter SAT without problem].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [filter SAT without problem]; otherwise, <c>false</c>.
        /// </value>
        public bool FilterSATWithoutProblem
        {
            get { return this._FilterSATWithoutProblem; }
            set
            {
                this.SetProperty(ref this._FilterSATWithoutProblem, value, nameof(this.FilterSATWithoutProblem));

                if (value)
                {
                    this.MakeQuery(LxMonitorTipoNotaEnum.SATCF_e, LxMonitorTipoSituacaoEnum.WithoutProblem);
                }
            }
        }
        private bool _FilterSATCancel;
        /// <summary>
        /// Gets or sets a value indicating whether [filter SAT cancel].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [filter SAT cancel]; otherwise, <c>false</c>.
        /// </value>
        public bool FilterSATCancel
        {
            get { return this._FilterSATCancel; }
            set
            {
                this.SetProperty(ref this._FilterSATCancel, value, nameof(this.FilterSATCancel));

                if (value)
                {
                    this.MakeQuery(LxMonitorTipoNotaEnum.SATCF_e, LxMonitorTipoSituacaoEnum.Cancel);
                }
            }
        }
        private bool _FilterSATAll;
        /// <summary>
        /// Gets or sets a value indicating whether [filter SAT all].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [filter SAT all]; otherwise, <c>false</c>.
        /// </value>
        public bool FilterSATAll
        {
            get { return this._FilterSATAll; }
            set
            {
                this.SetProperty(ref this._FilterSATAll, value, nameof(this.FilterSATAll));

                if (value)
                {
                    this.MakeQuery(LxMonitorTipoNotaEnum.SATCF_e, LxMonitorTipoSituacaoEnum.All);
                }
            }
        }
        private bool _FilterAllWithProblem;
        /// <summary>
        /// Gets or sets a value indicating whether [filter all with problem].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [filter all with problem]; otherwise, <c>false</c>.
        /// </value>
        public bool FilterAllWithProblem
        {
            get { return this._FilterAllWithProblem; }
            set
            {
                this.SetProperty(ref this._FilterAllWithProblem, value, nameof(this.FilterAllWithProblem));

                if (value)
                {
                    this.MakeQuery(LxMonitorTipoNotaEnum.All, LxMonitorTipoSituacaoEnum.WithProblem);
                }
            }
        }
        private bool _FilterAllWithoutProblem;
        /// <summary>
        /// Gets or sets a value indicating whether [filter all without problem].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [filter all without problem]; otherwise, <c>false</c>.
        /// </value>
        public bool FilterAllWithoutProblem
        {
            get { return this._FilterAllWithoutProblem; }
            set
            {
                this.SetProperty(ref this._FilterAllWithoutProblem, value, nameof(this.FilterAllWithoutProblem));

                if (value)
                {
                    this.MakeQuery(LxMonitorTipoNotaEnum.All, LxMonitorTipoSituacaoEnum.WithoutProblem);
                }
            }
        }
        private bool _FilterAllCancel;
        /// <summary>
        /// Gets or sets a value indicating whether [filter all cancel].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [filter all cancel]; otherwise, <c>false</c>.
        /// </value>
        public bool FilterAllCancel
        {
            get { return this._FilterAllCancel; }
            set
            {
                this.SetProperty(ref this._FilterAllCancel, value, nameof(this.FilterAllCancel));

                if (value)
                {
                    this.MakeQuery(LxMonitorTipoNotaEnum.All, LxMonitorTipoSituacaoEnum.Cancel);
                }
            }
        }
        private bool _FilterAll;
        /// <summary>
        /// Gets or sets a value indicating whether [filter all].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [filter all]; otherwise, <c>false</c>.
        /// </value>
        public bool FilterAll
        {
            get { return this._FilterAll; }
            set
            {
                this.SetProperty(ref this._FilterAll, value, nameof(this.FilterAll));

                if (value)
                {
                    this.MakeQuery(LxMonitorTipoNotaEnum.All, LxMonitorTipoSituacaoEnum.All);
                }
            }
        }
        private string _QueryImg;
        /// <summary>
        /// Gets or sets the query image.
        /// </summary>
        /// <value>
        /// The query image.
        /// </value>
        public string QueryImg
        {
            get { return this._QueryImg; }
            set { this.SetProperty(ref this._QueryImg, value, nameof(this.QueryImg)); }
        }
        private string _OrderTitle;
        /// <summary>
        /// Gets or sets the order by title.
        /// </summary>
        /// <value>
        /// The order by title.
        /// </value>
        public string OrderTitle
        {
            get { return this._OrderTitle; }
            set { this.SetProperty(ref this._OrderTitle, value, nameof(this.OrderTitle)); }
        }
        private bool _FilterToday;
        /// <summary>
        /// Gets or sets a value indicating whether [filter today].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [filter today]; otherwise, <c>false</c>.
        /// </value>
        public bool FilterToday
        {
            get { return this._FilterToday; }
            set
            {
                this.SetProperty(ref this._FilterToday, value, nameof(this.FilterToday));
                ConfigurationFile.Set("MonitorNfceNfe_FilterToday", value.ToString());
                // This setter keeps GetFilterNotToday as the inverse of FilterToday. Query sets it
                // false after a successful load, and ClearQuery sets it back to !FilterToday.
                this.GetFilterNotToday = !value;
            }
        }

        /// <summary>
        /// Evaluated on every read and never raises PropertyChanged, so a binding keeps the date it
        /// read until it reads again.
        /// </summary>
        public DateTime Today => DateTime.Now.Date;

        private bool _CanCancelNfceNfe;
        /// <summary>
        /// Gets or sets a value indicating whether this instance can cancel NFCE.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can cancel NFCE; otherwise, <c>false</c>.
        /// </value>
        public bool CanCancelNfceNfe
        {
            get { return this._CanCancelNfceNfe; }
            set { this.SetProperty(ref this._CanCancelNfceNfe, value, nameof(this.CanCancelNfceNfe)); }
        }
        private bool _CanDisenableNfceNfe;
        /// <summary>
        /// Gets or sets a value indicating whether this instance can disenable NFCE.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can disenable NFCE; otherwise, <c>false</c>.
        /// </value>
        public bool CanDisenableNfceNfe
        {
            get { return this._CanDisenableNfceNfe; }
            set { this.SetProperty(ref this._CanDisenableNfceNfe, value, nameof(this.CanDisenableNfceNfe)); }
        }
        private bool _CanVerifyStatusNfceNfe;
        /// <summary>
        /// Gets or sets a value indicating whether this instance can verify status NFCE.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can verify status NFCE; otherwise, <c>false</c>.
        /// </value>
        public bool CanVerifyStatusNfceNfe
        {
            get { return this._CanVerifyStatusNfceNfe; }
            set { this.SetProperty(ref this._CanVerifyStatusNfceNfe, value, nameof(this.CanVerifyStatusNfceNfe)); }
        }
        private bool _CanResendNfce;
        /// <summary>
        /// Gets or sets a value indicating whether this instance can resend NFCE.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can resend NFCE; otherwise, <c>false</c>.
        /// </value>
        public bool CanResendNfce
        {
            get { return this._CanResendNfce; }
            set { this.SetProperty(ref this._CanResendNfce, value, nameof(this.CanResendNfce)); }
        }

        /// <summary>
        /// Each read builds a new Brush from the hex string, so callers never share an instance.
        /// The other brush properties below do the same.
        /// </summary>
        public  static Brush BrushStatusOk
        {
            get
            {
                BrushConverter bc = new BrushConverter();
                return (Brush)bc.ConvertFromString("#FF00C500");
            }
        }

        public static Brush BrushStatusWithProblems
        {
            get
            {
                BrushConverter bc = new BrushConverter();
                return (Brush)bc.ConvertFromString("#FFF51616");
            }
        }

        public static Brush BrushNotaOutros
        {
            get
            {
                BrushConverter bc = new BrushConverter();
                return (Brush)bc.ConvertFromString("#FF000000");
            }
        }

        public static Brush BrushNotaAltorizada
        {
            get
            {
                BrushConverter bc = new BrushConverter();
                return (Brush)bc.ConvertFromString("#FF039C03");
            }
        }

        public static Brush BrushNotaCancelada
        {
            get
            {
                BrushConverter bc = new BrushConverter();
                return (Brush)bc.ConvertFromString("#FFFF0000");
            }
        }

        public static Brush BrushAtendimentoBackgroundOk
        {
            get
            {
                BrushConverter bc = new BrushConverter();
                return (Brush)bc.ConvertFromString("#FF02BB02");
            }
        }

        public static Brush BrushAtendimentoBackgroundCanc
        {
            get
            {
                BrushConverter bc = new BrushConverter();
                return (Brush)bc.ConvertFromString("#FFFF0000");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [visualizar legenda].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [visualizar legenda]; otherwise, <c>false</c>.
        /// </value>
        public bool VisualizarLegenda
        {
            get { return this._VisualizarLegenda; }
            set
            {
                this.SetProperty(ref this._VisualizarLegenda, value, nameof(this.VisualizarLegenda));
                ConfigurationFile.Set("MonitorNfceNfe_VisualizarLegenda", value.ToString());
            }
        }

        private bool _VisualizarLegenda;

        public MonitorNfceNfeInfosBase CountInfos
        {
            get { return this._CountInfos; }
            set { this.SetProperty(ref this._CountInfos, value, nameof(this.CountInfos)); }
        }

        private MonitorNfceNfeInfosBase _CountInfos;

        public string PeriodInfoCounters
        {
            get { return this._PeriodInfoCounters; }
            set { this.SetProperty(ref this._PeriodInfoCounters, value, nameof(this.PeriodInfoCounters)); }
        }

        private string _PeriodInfoCounters;
        
        #endregion Propriedades

        /// <summary>
        /// Monitors the nfce nfe window loaded.
        /// </summary>
        /// <param name="window">The window.</param>
        public void MonitorNfceNfeWindowLoaded(object window)
        {
            // The as cast leaves MonitorNfceNfeView null when the argument is not that view type.
            this.MonitorNfceNfeView = window as MonitorNfceNfeView;
        }

        /// <summary>
        /// Query this instance.
        /// </summary>
        public void Query()
        {
            // The list is emptied before loading. If GetNfcesNfes throws, no rows from the
            // previous query remain in NfcesNfes.
            this.MonitorNfceNfeObj.NfcesNfes = new ObservableCollection<NfceNfe>();
            // With FilterToday on, both ends of the range become today's date. StartDate and
            // EndDate keep their stored values for when it is turned off.
            var startDate = this.FilterToday ? (DateTime?)DateTime.Now.Date : this.StartDate;
            var endDate = this.FilterToday ? (DateTime?)DateTime.Now.Date : this.EndDate;
            this.MonitorNfceNfeObj.NfcesNfes = this.MonitorNfceNfeObj.GetNfcesNfes(startDate, endDate, true);
            // When FilterToday is off, StartDate must have a value, because .Value throws
            // InvalidOperationException on null. The totals are computed before the empty check,
            // so they refresh even when no rows come back.
            CountInfos = this.MonitorNfceNfeObj.GetNfcesNfesTotalInfos(startDate.Value, endDate);

            // On an empty or null result the method stops here. PeriodInfoCounters, the saved
            // filter, the type selection, QueryImg and GetFilter keep their earlier values, and
            // NfcesNfesFilter is not rebuilt.
            if (this.MonitorNfceNfeObj.NfcesNfes == null || this.MonitorNfceNfeObj.NfcesNfes.Count == 0)
            {
                this.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "Não foram encontrados documentos fiscais para este filtro.",
                    Buttons = MessageWindowButton.OK,
                    Image = MessageWindowImage.Information
                });
                return;
            }

            if (this.FilterToday)
            {
                // Shown as day/month/year. A range reads as start date, then "à", then end date.
                PeriodInfoCounters = DateTime.Now.Date.ToString("dd/MM/yyyy");

            }
            else
            {
                PeriodInfoCounters = $"{this.StartDate:dd/MM/yyyy} à {this.EndDate:dd/MM/yyyy}";
            }

            // Turns the flag saved by MakeQuery back on by setting it true, which filters the
            // freshly loaded NfcesNfes. This must come after the load above.
            var queryFilter = ConfigurationFile.Get("MonitorNfceNfe_TypeFilter");

            if (queryFilter != null && !queryFilter.IsNullOrEmpty())
            {
                this.SetPropertyValue(queryFilter, true);
            }

            // The type selection follows the configured fiscal type on every query, and other
            // fiscal types leave it unchanged. On later queries, a change here switches the Filter
            // flag again through the LxTipoDocSelected setter. That happens after the saved flag
            // was applied, so the type's flag is the one left on.
            var type = FiscalFile.Default.FiscalType;

            switch (type)
            {
                case FiscalTypeEnum.NFCE:
                    this.LxTipoDocSelected = "NFce";

                    break;
                case FiscalTypeEnum.NFE:
                    this.LxTipoDocSelected = "Nfe";

                    break;
                case FiscalTypeEnum.SAT:
                    this.LxTipoDocSelected = "SAT";

                    break;
            }

            this.QueryImg = "\uf021";
            this.OnPropertyChanged("QueryImg");
            // After a successful load both flags are cleared, whatever FilterToday is.
            this.GetFilter = false;
            this.GetFilterNotToday = false;
        }

        /// <summary>
        /// Make the query.
        /// </summary>
        /// <param name="type">The checked radio button type.</param>
        /// <param name="situacao">The checked radio button situacao.</param>
        private void MakeQuery(LxMonitorTipoNotaEnum type, LxMonitorTipoSituacaoEnum situacao)
        {
            // SetOrder enumerates NfcesNfesFilter without a null check, so every situacao branch
            // below must assign it.
            this.MonitorNfceNfeObj.NfcesNfesFilter = null;
            var tipoNota = string.Empty;

            // Maps the type to the ModeloDocumento value it matches: NFC-e is "65", NF-e is "55"
            // and SAT is "59". The value "all" skips the model test.
            switch (type)
            {
                case LxMonitorTipoNotaEnum.Nfce:
                    tipoNota = "65";
                    break;
                case LxMonitorTipoNotaEnum.Nfe:
                    tipoNota = "55";
                    break;
                case LxMonitorTipoNotaEnum.SATCF_e:
                    tipoNota = "59";
                    break;
                case LxMonitorTipoNotaEnum.All:
                    tipoNota = "all";
                    break;
            }

            switch (situacao)
            {
                case LxMonitorTipoSituacaoEnum.WithProblem:
                    // These are rows whose Status is outside MonitorNfceNfeObj.ValidStates. All
                    // four branches sort the same way, descending by NumeroAtendimento and then by
                    // NumeroDocumento. SetOrder numbers the rows and selects the first one in this
                    // order.
                    this.MonitorNfceNfeObj.NfcesNfesFilter = new ObservableCollection<NfceNfe>(this.MonitorNfceNfeObj.NfcesNfes.Where(it => (tipoNota == "all" || it.ModeloDocumento == tipoNota) && !it.Status.InList(MonitorNfceNfeObj.ValidStates)).OrderByDescending(it => it.NumeroAtendimento).ThenByDescending(it => it.NumeroDocumento).Select(it => it));
                    break;
                case LxMonitorTipoSituacaoEnum.WithoutProblem:
                    this.MonitorNfceNfeObj.NfcesNfesFilter = new ObservableCollection<NfceNfe>(this.MonitorNfceNfeObj.NfcesNfes.Where(it => (tipoNota == "all" || it.ModeloDocumento == tipoNota) && it.Status.InList(MonitorNfceNfeObj.ValidStates)).OrderByDescending(it => it.NumeroAtendimento).ThenByDescending(it => it.NumeroDocumento).Select(it => it));
                    break;
                case LxMonitorTipoSituacaoEnum.Cancel:
                    // Pending cancellation: the atendimento is cancelled while the document status
                    // is neither "100" nor "8".
                    this.MonitorNfceNfeObj.NfcesNfesFilter = new ObservableCollection<NfceNfe>(this.MonitorNfceNfeObj.NfcesNfes.Where(it => (tipoNota == "all" || it.ModeloDocumento == tipoNota) && !it.Status.InList("100", "8") && it.AtendimentoCancelado).OrderByDescending(it => it.NumeroAtendimento).ThenByDescending(it => it.NumeroDocumento).Select(it => it));
                    break;
                case LxMonitorTipoSituacaoEnum.All:
                    this.MonitorNfceNfeObj.NfcesNfesFilter = new ObservableCollection<NfceNfe>(this.MonitorNfceNfeObj.NfcesNfes.Where(it => tipoNota == "all" || it.ModeloDocumento == tipoNota).OrderByDescending(it => it.NumeroAtendimento).ThenByDescending(it => it.NumeroDocumento).Select(it => it));
                    break;
            }

            // Saves which flag is on so that Query can turn it back on later. It writes the first
            // true Filter flag, other than FilterToday, whose name differs from the stored one. If
            // the only true flag is already stored, nothing is written. If several flags are true,
            // the one saved depends on GetProperties order, which .NET does not guarantee.
            foreach (var it in this.GetType().GetProperties().Where(it => it.Name.StartsWith("Filter") && it.PropertyType == typeof(bool)))
            {
                if (it.Name != "FilterToday" && (bool)this.GetPropertyValue(it.Name) && ConfigurationFile.Get("MonitorNfceNfe_TypeFilter") != it.Name)
                {
                    ConfigurationFile.Set("MonitorNfceNfe_TypeFilter", it.Name);
                    break;
                }
            }

            this.SetOrder();
            this.OnPropertyChanged("MonitorNfceNfeObj.NfcesNfesFilter");
        }

        /// <summary>
        /// Clear this instance.
        /// </summary>
        public void ClearQuery()
        {
            // Both properties end up pointing at the same empty collection.
            this.MonitorNfceNfeObj.NfcesNfes = new ObservableCollection<NfceNfe>();
            this.MonitorNfceNfeObj.NfcesNfesFilter = this.MonitorNfceNfeObj.NfcesNfes;
            // CanSendNfcesNfes is raised by hand so that bindings read it again after the lists
            // are emptied.
            this.MonitorNfceNfeObj.OnPropertyChanged("CanSendNfcesNfes");
            // Restores the state from before any query, including the constructor's glyph.
            this.GetFilter = true;
            this.GetFilterNotToday = !this.FilterToday;
            this.QueryImg = "\uf002";
            this.OnPropertyChanged("QueryImg");
        }

        /// <summary>
        /// Resend NFCE.
        /// </summary>
        public void ResendNfce()
        {
            var nfceNfe = this.MonitorNfceNfeObj.NfceNfeSelected;

            // NfceNfeSelected must be set, because the lambda reads its IdAtendimentoDocFiscal.
            // Only rows of the current filtered list with that id are passed.
            if (this.MonitorNfceNfeObj.ResendNfce(this.MonitorNfceNfeObj.NfcesNfesFilter.Where(it => it.IdAtendimentoDocFiscal == nfceNfe.IdAtendimentoDocFiscal).ToList(), true))
            {
                // Query replaces NfcesNfes with new instances, so the selected row has to be found
                // again by IdAtendimentoDocFiscal.
                this.Query();
                nfceNfe = this.MonitorNfceNfeObj.NfcesNfes.Where(it => it.IdAtendimentoDocFiscal == nfceNfe.IdAtendimentoDocFiscal).FirstOrDefault();
                if (nfceNfe is not null)
                {
                    this.MonitorNfceNfeObj.NfceNfeSelected = nfceNfe;
                }
                // Setting this flag runs MakeQuery. Its SetOrder selects the first row of the
                // NFC-e list, which replaces the selection just made.
                this.FilterNfceAll = true;
                this.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = $"Reenvio da NFC-e número \"{nfceNfe.NumeroDocumento}\" concluído." });
            }            
        }

        /// <summary>
        /// Send NFCE.
        /// </summary>
        public void SendNfceNfe()
        {
            this.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = "Enviar" });

            // Sends every checked row of the filtered list, not just the selected one, and does
            // not query again afterwards.
            this.MonitorNfceNfeObj.SendNfcesNfes(this.MonitorNfceNfeObj.NfcesNfesFilter.Where(it => it.IsChecked).ToList(), true);
        }

        /// <summary>
        /// Cancel NFCE.
        /// </summary>
        public void CancelNfceNfe()
        {
            var nfceNfe = this.MonitorNfceNfeObj.NfceNfeSelected;

            if (this.MonitorNfceNfeObj.CancelNfcesNfes(this.MonitorNfceNfeObj.NfcesNfesFilter.Where(it => it.IdAtendimentoDocFiscal == nfceNfe.IdAtendimentoDocFiscal).ToList(), true))
            {
                this.Query();
                nfceNfe = this.MonitorNfceNfeObj.NfcesNfes.Where(it => it.IdAtendimentoDocFiscal == nfceNfe.IdAtendimentoDocFiscal).FirstOrDefault();

                // When a cancel leaves a row with Status "135" while the NFC-e
                // pending-cancellation view is on, the view switches to NFC-e without problems.
                if (nfceNfe is not null && nfceNfe.Status == "135" && nfceNfe.AtendimentoCancelado && this.FilterNfceCancel)
                {
                    this.FilterNfceWithoutProblem = true;
                }
                
                if (nfceNfe is not null)
                {
                    this.MonitorNfceNfeObj.NfceNfeSelected = nfceNfe;
                }

                // Picks the article and noun for the message: "65" and "55" take "a", anything
                // else takes "o". For example, model "59" with number 123 reads: Cancelamento do
                // CF-e / SAT número "123" concluído.
                var modelo = nfceNfe.ModeloDocumento == "65" ? "NFC-e" : (nfceNfe.ModeloDocumento == "55" ? "nota fiscal eletrônica" : "CF-e / SAT");
                var sufixo = nfceNfe.ModeloDocumento == "65" ? "a" : (nfceNfe.ModeloDocumento == "55" ? "a" : "o");
                this.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = $"Cancelamento d{sufixo} {modelo} número \"{nfceNfe.NumeroDocumento}\" concluído." });
            }            
        }

        /// <summary>
        /// Disables NFCE.
        /// </summary>
        public void DisenableNfceNfe()
        {
            var nfceNfe = this.MonitorNfceNfeObj.NfceNfeSelected;

            if (this.MonitorNfceNfeObj.DisenableNfcesNfes(this.MonitorNfceNfeObj.NfcesNfesFilter.Where(it => it.IdAtendimentoDocFiscal == nfceNfe.IdAtendimentoDocFiscal).ToList(), true))
            {
                this.Query();
                nfceNfe = this.MonitorNfceNfeObj.NfcesNfes.Where(it => it.IdAtendimentoDocFiscal == nfceNfe.IdAtendimentoDocFiscal).FirstOrDefault();

                // A result of "102" switches to the full list unless FilterAll or
                // FilterAllWithoutProblem is already on. The flag checks avoid an extra MakeQuery.
                if (nfceNfe is not null && nfceNfe.Status == "102" && !this._FilterAll && !this.FilterAllWithoutProblem)
                {
                    this.FilterAll = true;
                }

                if (nfceNfe is not null)
                {
                    this.MonitorNfceNfeObj.NfceNfeSelected = nfceNfe;
                }

                // Same wording rule as in CancelNfceNfe, but the message reads "Inutilização ...
                // concluída".
                var modelo = nfceNfe.ModeloDocumento == "65" ? "NFC-e" : (nfceNfe.ModeloDocumento == "55" ? "nota fiscal eletrônica" : "CF-e / SAT");
                var sufixo = nfceNfe.ModeloDocumento == "65" ? "a" : (nfceNfe.ModeloDocumento == "55" ? "a" : "o");
                this.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = $"Inutilização d{sufixo} {modelo} número \"{nfceNfe.NumeroDocumento}\" concluída." });
            }            
        }

        /// <summary>
        /// Verify status NFCE.
        /// </summary>
        public void VerifyStatusNfceNfe()
        {
            bool success = false;
            var nfceNfe = this.MonitorNfceNfeObj.NfceNfeSelected;
            // VerifyStatusNfcesNfes sets success through ref, and the screen is updated only when
            // it is true.
            this.MonitorNfceNfeObj.VerifyStatusNfcesNfes(this.MonitorNfceNfeObj.NfcesNfesFilter.Where(it => it.IdAtendimentoDocFiscal == nfceNfe.IdAtendimentoDocFiscal).ToList(), ref success, true);

            if (success)
            {
                // There is no Query here; the row is looked up in NfcesNfes as it stands after the
                // call.
                nfceNfe = this.MonitorNfceNfeObj.NfcesNfes.Where(it => it.IdAtendimentoDocFiscal == nfceNfe.IdAtendimentoDocFiscal).FirstOrDefault();

                // This always switches to the NFC-e filters, whatever the row's model. It only
                // switches when FilterAll is off and the target flag is not already on, so
                // MakeQuery does not run twice.
                if (nfceNfe is not null && nfceNfe.Status.InList(MonitorNfceNfeObj.ValidStates) && !this._FilterAll && !this.FilterNfceWithoutProblem)
                {
                    this.FilterNfceWithoutProblem = true;
                }
                else if (nfceNfe is not null && !nfceNfe.Status.InList(MonitorNfceNfeObj.ValidStates) && !this._FilterAll && !this.FilterNfceWithProblem)
                {
                    this.FilterNfceWithProblem = true;
                }

                if (nfceNfe is not null)
                {
                    this.MonitorNfceNfeObj.NfceNfeSelected = nfceNfe;
                }
                this.OnPropertyChanged("MonitorNfceNfeObj.NfcesNfesFilter");
            }
        }
        
        /// <summary>
        /// Sets the order.
        /// </summary>
        public void SetOrder()
        {
            this.OrderTitle = "";

            var order = 0;

            // Order is 1-based and follows the filter's sort, so three rows get 1, 2 and 3.
            foreach (var nfce in this.MonitorNfceNfeObj.NfcesNfesFilter)
            {
                order++;
                nfce.Order = order;
            }

            if (this.MonitorNfceNfeObj.NfcesNfesFilter != null && this.MonitorNfceNfeObj.NfcesNfesFilter.Count() > 0)
            {
                // The first row becomes the selection, and the action flags are worked out from
                // it. Rows with model "55" never allow verify, cancel or disenable here.
                this.MonitorNfceNfeObj.NfceNfeSelected = this.MonitorNfceNfeObj.NfcesNfesFilter.First();
                this.CanVerifyStatusNfceNfe   = this.MonitorNfceNfeObj.NfceNfeSelected is not null && this.MonitorNfceNfeObj.NfceNfeSelected.ModeloDocumento != "55";
                // Cancel needs Status "100" together with a cancelled atendimento.
                this.CanCancelNfceNfe         = this.MonitorNfceNfeObj.NfceNfeSelected is not null && this.MonitorNfceNfeObj.NfceNfeSelected.Status == "100"  && this.MonitorNfceNfeObj.NfceNfeSelected.AtendimentoCancelado && this.MonitorNfceNfeObj.NfceNfeSelected.ModeloDocumento != "55";
                // Disenable needs Status "M0018".
                this.CanDisenableNfceNfe      = this.MonitorNfceNfeObj.NfceNfeSelected is not null && this.MonitorNfceNfeObj.NfceNfeSelected.Status == "M0018" && this.MonitorNfceNfeObj.NfceNfeSelected.ModeloDocumento != "55";
                this.CanResendNfce            = this.MonitorNfceNfeObj.NfceNfeSelected is not null && this.MonitorNfceNfeObj.NfceNfeSelected.PermiteReenvio;
            }
            else
            {
                // On an empty list, the selection and the Can flags keep their previous values.
                this.OrderTitle = "Item 0 de 0";
            }
        }
    }
}
