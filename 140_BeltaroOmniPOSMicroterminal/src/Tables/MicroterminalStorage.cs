using System;
using SQLite;
using Beltaro.OmniPOS.Microterminal.ModelBase;

namespace Beltaro.OmniPOS.Microterminal.Tables
{
    /// <summary>
    /// State of one terminal (model and id): the screen it is on (Process, SubProcess), its display and input, the salesperson, tax ID and order of the sale in progress; kept so a restart goes on where it stopped.
    /// </summary>
    [Table("MicroterminalStorage")]
    public class MicroterminalStorage : Beltaro.OmniPOS.Microterminal.ModelBase.ModelBase<MicroterminalStorage>
    {
        private int _IdModel;
        [Column("IdModel"), PrimaryKey]
        public int IdModel
        {
            get => _IdModel;
            set => SetProperty(ref _IdModel, value);
        }

        private int _Id;
        [Column("Id"), PrimaryKey]
        public int Id
        {
            get => _Id;
            set => SetProperty(ref _Id, value);
        }

        private int _Process;
        [Column("Process")]
        public int Process
        {
            get => _Process;
            set => SetProperty(ref _Process, value);
        }

        private int _SubProcess;
        [Column("SubProcess")]
        public int SubProcess
        {
            get => _SubProcess;
            set => SetProperty(ref _SubProcess, value);
        }

        private int _LastProcess;
        [Column("LastProcess")]
        public int LastProcess
        {
            get => _LastProcess;
            set => SetProperty(ref _LastProcess, value);
        }

        private int _LastSubProcess;
        [Column("LastSubProcess")]
        public int LastSubProcess
        {
            get => _LastSubProcess;
            set => SetProperty(ref _LastSubProcess, value);
        }

        private string _TextInDisplay;
        [Column("TextInDisplay")]
        public string TextInDisplay
        {
            get => _TextInDisplay;
            set => SetProperty(ref _TextInDisplay, value);
        }

        private string _LastTextInDisplay;
        [Column("LastTextInDisplay")]
        public string LastTextInDisplay
        {
            get => _LastTextInDisplay;
            set => SetProperty(ref _LastTextInDisplay, value);
        }

        private string _Input;
        [Column("Input")]
        public string Input
        {
            get => _Input;
            set => SetProperty(ref _Input, value);
        }

        private string _LastInput;
        [Column("LastInput")]
        public string LastInput
        {
            get => _LastInput;
            set => SetProperty(ref _LastInput, value);
        }

        private string _InputMask;
        [Column("InputMask")]
        public string InputMask
        {
            get => _InputMask;
            set => SetProperty(ref _InputMask, value);
        }

        private int _Line;
        [Column("Line")]
        public int Line
        {
            get => _Line;
            set => SetProperty(ref _Line, value);
        }

        private int _Column;
        [Column("Column")]
        public int Column
        {
            get => _Column;
            set => SetProperty(ref _Column, value);
        }

        private byte _KeyPressed;
        [Column("KeyPressed")]
        public byte KeyPressed
        {
            get => _KeyPressed;
            set => SetProperty(ref _KeyPressed, value);
        }

        private byte _LastKeyPressed;
        [Column("LastKeyPressed")]
        public byte LastKeyPressed
        {
            get => _LastKeyPressed;
            set => SetProperty(ref _LastKeyPressed, value);
        }

        private bool _DisplayWithCursor;
        [Column("DisplayWithCursor")]
        public bool DisplayWithCursor
        {
            get => _DisplayWithCursor;
            set => SetProperty(ref _DisplayWithCursor, value);
        }

        private bool _WaitAnswer;
        [Column("WaitAnswer")]
        public bool WaitAnswer
        {
            get => _WaitAnswer;
            set => SetProperty(ref _WaitAnswer, value);
        }

        private bool _WaitDataConfirmation;
        [Column("WaitDataConfirmation")]
        public bool WaitDataConfirmation
        {
            get => _WaitDataConfirmation;
            set => SetProperty(ref _WaitDataConfirmation, value);
        }

        private bool _Deleting;
        [Column("Deleting")]
        public bool Deleting
        {
            get => _Deleting;
            set => SetProperty(ref _Deleting, value);
        }

        private bool _Alterando;
        [Column("Alterando")]
        public bool Alterando
        {
            get => _Alterando;
            set => SetProperty(ref _Alterando, value);
        }

        private int? _ItemNavegandoVenda;
        [Column("ItemNavegandoVenda")]
        public int? ItemNavegandoVenda
        {
            get => _ItemNavegandoVenda;
            set => SetProperty(ref _ItemNavegandoVenda, value);
        }

        private string _CodVendedor;
        [Column("CodVendedor")]
        public string CodVendedor
        {
            get => _CodVendedor;
            set => SetProperty(ref _CodVendedor, value);
        }

        private string _NomeVendedor;
        [Column("NomeVendedor")]
        public string NomeVendedor
        {
            get => _NomeVendedor;
            set => SetProperty(ref _NomeVendedor, value);
        }

        private string _Cpf;
        [Column("Cpf")]
        public string Cpf
        {
            get => _Cpf;
            set => SetProperty(ref _Cpf, value);
        }

        private Guid _IdPedido;
        [Column("IdPedido")]
        public Guid IdPedido
        {
            get => _IdPedido;
            set => SetProperty(ref _IdPedido, value);
        }

        private int _TerminalStatus;
        [Column("TerminalStatus")]
        public int TerminalStatus
        {
            get => _TerminalStatus;
            set => SetProperty(ref _TerminalStatus, value);
        }

        private bool _Connected;
        [Column("Connected")]
        public bool Connected
        {
            get => _Connected;
            set => SetProperty(ref _Connected, value);
        }

        private bool _Initialized;
        [Column("Initialized")]
        public bool Initialized
        {
            get => _Initialized;
            set => SetProperty(ref _Initialized, value);
        }
    }
}
