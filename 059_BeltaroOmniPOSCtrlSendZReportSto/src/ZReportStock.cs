/*
 * Defines the records kept for Z report stock files. Each class in the Tabelas region is tied to a
 * SQLite table name with Table, Column and PrimaryKey attributes from the project's SQLite
 * namespace, and derives from ModelBase of its own type. Every property pairs a private backing
 * field with a getter that returns it and a setter that passes it by ref to SetProperty.
 * ZReportStockFile is the central record: the error, creation and status classes carry an IdFile
 * column of the same uint type as its Id. The Classes region holds a single unmapped type,
 * ZReportStockSEFAZReturn, for a code, message and receipt number.
 */
using System;
using System.IO;
using Beltaro.OmniPOS.CtrlSendZReportStock.ModelBase;
using Beltaro.OmniPOS.CtrlSendZReportStock.SQLite;
using Newtonsoft.Json;

namespace Beltaro.OmniPOS.CtrlSendZReportStock
{
    #region Tabelas

    /// <summary>
    /// Mapped to table ZReportStock even though the class name differs. Each row pairs a
    /// ZReportStockTypeEnum with a description, a MinQty to MaxQty range, a message text and the
    /// MainMessage and BlockMessage values.
    /// </summary>
    [Table("ZReportStock")]
    public class ZReportStockQtyPendMessages : ModelBase<ZReportStockQtyPendMessages>
    {
        private uint _Id;
        private ZReportStockTypeEnum _Type;
        private string _Description;
        /// <summary>
        /// MinQty and MaxQty are independent ints, and nothing in this class orders them. Any rule
        /// such as MinQty &lt;= MaxQty has to be kept by the code that fills them.
        /// </summary>
        private int _MinQty;
        private int _MaxQty;
        private string _Message;
        private bool _MainMessage;
        /// <summary>
        /// BlockMessage is an int rather than a bool like MainMessage, so it can hold more than two
        /// states.
        /// </summary>
        private int _BlockMessage;

        /// <summary>
        /// The column name comes from the Column string, not from the property name. Renaming the
        /// property leaves the mapping alone, while editing the string changes which column is
        /// used.
        /// </summary>
        [PrimaryKey]
        [Column("Id")]
        public uint Id
        {
            get => this._Id;
            // This setter, like every setter in this file, hands its field by ref to the base
            // class's SetProperty instead of assigning it. Writing the backing field directly
            // would bypass that path.
            set => this.SetProperty(ref _Id, value);
        }

        [Column("Type")]
        public ZReportStockTypeEnum Type
        {
            get => this._Type;
            set => this.SetProperty(ref _Type, value);
        }

        [Column("Description")]
        public string Description
        {
            get => this._Description;
            set => this.SetProperty(ref _Description, value);
        }

        [Column("MinQty")]
        public int MinQty
        {
            get => this._MinQty;
            set => this.SetProperty(ref _MinQty, value);
        }

        [Column("MaxQty")]
        public int MaxQty
        {
            get => this._MaxQty;
            set => this.SetProperty(ref _MaxQty, value);
        }

        [Column("Message")]
        public string Message
        {
            get => this._Message;
            set => this.SetProperty(ref _Message, value);
        }

        [Column("MainMessage")]
        public bool MainMessage
        {
            get => this._MainMessage;
            set => this.SetProperty(ref _MainMessage, value);
        }

        [Column("BlockMessage")]
        public int BlockMessage
        {
            get => this._BlockMessage;
            set => this.SetProperty(ref _BlockMessage, value);
        }
    }

    /// <summary>
    /// Mapped to table ZReportStockFile: one record per file. It holds the file's name, size, type,
    /// last status and its text, transmission and acceptance times, a receipt number, the nullable
    /// Ultimo values, and the Cancelado and Reprocessado flags.
    /// </summary>
    [Table("ZReportStockFile")]
    public class ZReportStockFile : ModelBase<ZReportStockFile>
    {
        private uint _Id;
        /// <summary>
        /// Named after table ZReportStock, which ZReportStockQtyPendMessages maps, and of the same
        /// uint type as that class's Id.
        /// </summary>
        private uint _IdZReportStock;
        private string _Name;
        /// <summary>
        /// Size is long here but int in ZReportStockFileCreationQuery. Moving this value into that
        /// class needs an explicit cast, and values above 2,147,483,647 don't fit.
        /// </summary>
        private long _Size;
        private ZReportStockTypeEnum _Type;
        /// <summary>
        /// Uses the same ZReportStockStatusEnum as ZReportStockFileStatusQuery.Status, so a status
        /// read from a query row can be stored here without conversion.
        /// </summary>
        private ZReportStockStatusEnum _LastStatus;
        /// <summary>
        /// Both times are non-nullable DateTime. A file not yet transmitted or accepted still holds
        /// DateTime.MinValue unless set, so "not yet" has to be tested against that value, not
        /// null.
        /// </summary>
        private DateTime _DateTimeTransmitted;
        private DateTime _DateTimeAccepted;

        /// <summary>
        /// The Ultimo fields are nullable, unlike the fields above. Null can therefore mean "no
        /// value recorded" as distinct from 0, false or a real date. For example, UltimoGeradoECF
        /// null is not the same as false.
        /// </summary>
        private int? _UltimoCRZ;
        private DateTime? _UltimoDataMovimento;
        private decimal? _UltimoValorVendaBrutaDiaria;
        private decimal? _UltimoVendaBrutaDiariaCalculada;
        private bool? _UltimoGeradoECF;
        private bool? _UltimoGeradoExterno;

        /// <summary>
        /// LastStatusDesc is a free-text companion to LastStatus. Nothing here keeps the two in
        /// step, so whoever changes one sets the other.
        /// </summary>
        private string _LastStatusDesc;
        private string _ReceiptNumber;

        /// <summary>
        /// Both flags start as false on a new instance, so a fresh record reads as neither
        /// cancelled nor reprocessed until set.
        /// </summary>
        private bool _Cancelado;
        private bool _Reprocessado;

        [PrimaryKey]
        [Column("Id")]
        public uint Id
        {
            get => this._Id;
            set => this.SetProperty(ref _Id, value);
        }

        [Column("IdZReportStock")]
        public uint IdZReportStock
        {
            get => this._IdZReportStock;
            set => this.SetProperty(ref _IdZReportStock, value);
        }

        [Column("Name")]
        public string Name
        {
            get => this._Name;
            set => this.SetProperty(ref _Name, value);
        }

        [Column("Size")]
        public long Size
        {
            get => this._Size;
            set => this.SetProperty(ref _Size, value);
        }

        [Column("Type")]
        public ZReportStockTypeEnum Type
        {
            get => this._Type;
            set => this.SetProperty(ref _Type, value);
        }

        [Column("LastStatus")]
        public ZReportStockStatusEnum LastStatus
        {
            get => this._LastStatus;
            set => this.SetProperty(ref _LastStatus, value);
        }

        [Column("DateTimeTransmitted")]
        public DateTime DateTimeTransmitted
        {
            get => this._DateTimeTransmitted;
            set => this.SetProperty(ref _DateTimeTransmitted, value);
        }

        [Column("DateTimeAccepted")]
        public DateTime DateTimeAccepted
        {
            get => this._DateTimeAccepted;
            set => this.SetProperty(ref _DateTimeAccepted, value);
        }

        [Column("UltimoCRZ")]
        public int? UltimoCRZ
        {
            get => this._UltimoCRZ;
            set => this.SetProperty(ref _UltimoCRZ, value);
        }

        [Column("UltimoDataMovimento")]
        public DateTime? UltimoDataMovimento
        {
            get => this._UltimoDataMovimento;
            set => this.SetProperty(ref _UltimoDataMovimento, value);
        }

        [Column("UltimoValorVendaBrutaDiaria")]
        public decimal? UltimoValorVendaBrutaDiaria
        {
            get => this._UltimoValorVendaBrutaDiaria;
            set => this.SetProperty(ref _UltimoValorVendaBrutaDiaria, value);
        }

        [Column("UltimoVendaBrutaDiariaCalculada")]
        public decimal? UltimoVendaBrutaDiariaCalculada
        {
            get => this._UltimoVendaBrutaDiariaCalculada;
            set => this.SetProperty(ref _UltimoVendaBrutaDiariaCalculada, value);
        }

        [Column("UltimoGeradoECF")]
        public bool? UltimoGeradoECF
        {
            get => this._UltimoGeradoECF;
            set => this.SetProperty(ref _UltimoGeradoECF, value);
        }

        [Column("UltimoGeradoExterno")]
        public bool? UltimoGeradoExterno
        {
            get => this._UltimoGeradoExterno;
            set => this.SetProperty(ref _UltimoGeradoExterno, value);
        }

        [Column("LastStatusDesc")]
        public string LastStatusDesc
        {
            get => this._LastStatusDesc;
            set => this.SetProperty(ref _LastStatusDesc, value);
        }

        [Column("ReceiptNumber")]
        public string ReceiptNumber
        {
            get => this._ReceiptNumber;
            set => this.SetProperty(ref _ReceiptNumber, value);
        }

        [Column("Cancelado")]
        public bool Cancelado
        {
            get => this._Cancelado;
            set => this.SetProperty(ref _Cancelado, value);
        }

        [Column("Reprocessado")]
        public bool Reprocessado
        {
            get => this._Reprocessado;
            set => this.SetProperty(ref _Reprocessado, value);
        }
    }

    /// <summary>
    /// Mapped to table ZReportStockFileError: one record per error on a file. It holds the
    /// transmission type and its text, the nullable stage fields, an error code and message, and a
    /// first and last time.
    /// </summary>
    [Table("ZReportStockFileError")]
    public class ZReportStockFileError : ModelBase<ZReportStockFileError>
    {
        private uint _Id;
        /// <summary>
        /// TransmitionType and ErrorCode are int here but uint in ZReportStockFileErrorQuery.
        /// Copying between them needs a cast, and a negative value does not survive it. For
        /// example, -1 cast unchecked becomes 4294967295, and a checked cast throws
        /// OverflowException.
        /// </summary>
        private int _TransmitionType;
        private string _TransmitionTypeDesc;
        private uint _IdFile;
        /// <summary>
        /// Each stage field is a nullable int, so null marks a stage with no recorded value, apart
        /// from 0.
        /// </summary>
        private int? _Status;
        private int? _SavingData;
        private int? _SelectingData;
        private int? _ChangingStatus;
        private int? _StampingStatus;
        /// <summary>
        /// The backing field's name ends in s while the property and column are
        /// ClearingStatusAccepted. Only the property and its Column string take part in the
        /// mapping.
        /// </summary>
        private int? _ClearingStatusAccepteds;
        private int _ErrorCode;
        private string _ErrorMessage;
        /// <summary>
        /// FirstDateTime and LastDateTime are separate values, and nothing here keeps FirstDateTime
        /// &lt;= LastDateTime.
        /// </summary>
        private DateTime _FirstDateTime;
        private DateTime _LastDateTime;

        [PrimaryKey]
        [Column("Id")]
        public uint Id
        {
            get => this._Id;
            set => this.SetProperty(ref _Id, value);
        }

        [Column("TransmitionType")]
        public int TransmitionType
        {
            get => this._TransmitionType;
            set => this.SetProperty(ref _TransmitionType, value);
        }

        [Column("TransmitionTypeDesc")]
        public string TransmitionTypeDesc
        {
            get => this._TransmitionTypeDesc;
            set => this.SetProperty(ref _TransmitionTypeDesc, value);
        }

        [Column("IdFile")]
        public uint IdFile
        {
            get => this._IdFile;
            set => this.SetProperty(ref _IdFile, value);
        }

        /// <summary>
        /// The property is Status but the column is IdStatus. SQL written by hand against this
        /// table must use IdStatus.
        /// </summary>
        [Column("IdStatus")]
        public int? Status
        {
            get => this._Status;
            set => this.SetProperty(ref _Status, value);
        }

        [Column("SavingData")]
        public int? SavingData
        {
            get => this._SavingData;
            set => this.SetProperty(ref _SavingData, value);
        }

        [Column("SelectingData")]
        public int? SelectingData
        {
            get => this._SelectingData;
            set => this.SetProperty(ref _SelectingData, value);
        }

        [Column("ChangingStatus")]
        public int? ChangingStatus
        {
            get => this._ChangingStatus;
            set => this.SetProperty(ref _ChangingStatus, value);
        }

        [Column("StampingStatus")]
        public int? StampingStatus
        {
            get => this._StampingStatus;
            set => this.SetProperty(ref _StampingStatus, value);
        }

        [Column("ClearingStatusAccepted")]
        public int? ClearingStatusAccepted
        {
            get => this._ClearingStatusAccepteds;
            set => this.SetProperty(ref _ClearingStatusAccepteds, value);
        }

        [Column("ErrorCode")]
        public int ErrorCode
        {
            get => this._ErrorCode;
            set => this.SetProperty(ref _ErrorCode, value);
        }

        [Column("ErrorMessage")]
        public string ErrorMessage
        {
            get => this._ErrorMessage;
            set => this.SetProperty(ref _ErrorMessage, value);
        }

        [Column("FirstDateTime")]
        public DateTime FirstDateTime
        {
            get => this._FirstDateTime;
            set => this.SetProperty(ref _FirstDateTime, value);
        }

        [Column("LastDateTime")]
        public DateTime LastDateTime
        {
            get => this._LastDateTime;
            set => this.SetProperty(ref _LastDateTime, value);
        }
    }

    /// <summary>
    /// Declares the same table name as ZReportStockFileError but lists only Id, IdFile and a
    /// DateTime column, so renaming that table touches both classes. Its DateTime column is not
    /// among the columns ZReportStockFileError declares.
    /// </summary>
    [Table("ZReportStockFileError")]
    public class ZReportStockFileErrorDateTime : ModelBase<ZReportStockFileErrorDateTime>
    {
        private uint _Id;
        private uint _IdFile;
        private DateTime _DateTime;

        [PrimaryKey]
        [Column("Id")]
        public uint Id
        {
            get => this._Id;
            set => this.SetProperty(ref _Id, value);
        }

        [Column("IdFile")]
        public uint IdFile
        {
            get => this._IdFile;
            set => this.SetProperty(ref _IdFile, value);
        }

        /// <summary>
        /// The property shares its name with the System type. C# resolves the name by context, so
        /// static members such as DateTime.Now still compile inside this class.
        /// </summary>
        [Column("DateTime")]
        public DateTime DateTime
        {
            get => this._DateTime;
            set => this.SetProperty(ref _DateTime, value);
        }
    }

    /// <summary>
    /// Mapped to table ZReportStockFileCreationQuery. It holds a file's name, path, time, raw bytes
    /// in FileData, an int Size, the nullable GeradoECF and GeradoExterno flags that match by name
    /// ZReportStockFile's UltimoGeradoECF and UltimoGeradoExterno, and an Order value.
    /// </summary>
    [Table("ZReportStockFileCreationQuery")]
    public class ZReportStockFileCreationQuery : ModelBase<ZReportStockFileCreationQuery>
    {
        private uint _Id;
        private uint _IdFile;
        private string _Name;
        private string _Path;
        private DateTime _DateTime;
        private byte[] _FileData;
        /// <summary>
        /// Size is stored on its own, and nothing here keeps it equal to FileData.Length. A caller
        /// that replaces FileData sets Size as well.
        /// </summary>
        private int _Size;
        private bool? _GeradoECF;
        private bool? _GeradoExterno;
        private int _Order;

        [PrimaryKey]
        [Column("Id")]
        public uint Id
        {
            get => this._Id;
            set => this.SetProperty(ref _Id, value);
        }

        [Column("IdFile")]
        public uint IdFile
        {
            get => this._IdFile;
            set => this.SetProperty(ref _IdFile, value);
        }

        [Column("Name")]
        public string Name
        {
            get => this._Name;
            set => this.SetProperty(ref _Name, value);
        }

        [Column("Path")]
        public string Path
        {
            get => this._Path;
            set => this.SetProperty(ref _Path, value);
        }

        [Column("DateTime")]
        public DateTime DateTime
        {
            get => this._DateTime;
            set => this.SetProperty(ref _DateTime, value);
        }

        [Column("FileData")]
        public byte[] FileData
        {
            get => this._FileData;
            set => this.SetProperty(ref _FileData, value);
        }

        [Column("Size")]
        public int Size
        {
            get => this._Size;
            set => this.SetProperty(ref _Size, value);
        }

        [Column("GeradoECF")]
        public bool? GeradoECF
        {
            get => this._GeradoECF;
            set => this.SetProperty(ref _GeradoECF, value);
        }

        [Column("GeradoExterno")]
        public bool? GeradoExterno
        {
            get => this._GeradoExterno;
            set => this.SetProperty(ref _GeradoExterno, value);
        }

        /// <summary>
        /// Order has no Column attribute, unlike every other property in this class.
        /// </summary>
        public int Order
        {
            get => this._Order;
            set => this.SetProperty(ref _Order, value);
        }
    }

    /// <summary>
    /// Mapped to table ZReportStockFileStatusQuery: one record per status reading for a file. It
    /// holds a stamp Id, the status, first and latest times, a nullable return code with its
    /// message, a receipt number, and an Order value.
    /// </summary>
    [Table("ZReportStockFileStatusQuery")]
    public class ZReportStockFileStatusQuery : ModelBase<ZReportStockFileStatusQuery>
    {
        private uint _Id;
        private uint _IdFile;
        private uint _IdStamp;
        private ZReportStockStatusEnum _Status;
        private DateTime _FirstDateTime;
        private DateTime _DateTime;
        /// <summary>
        /// ReturnCode, ReturnMessage and ReceiptNumber have the same types as Code, Message and
        /// ReceiptNumber in ZReportStockSEFAZReturn, so values pass between the two classes without
        /// conversion. A null ReturnCode stays distinct from 0.
        /// </summary>
        private int? _ReturnCode;
        private string _ReturnMessage;
        private string _ReceiptNumber;
        private int _Order;

        [PrimaryKey]
        [Column("Id")]
        public uint Id
        {
            get => this._Id;
            set => this.SetProperty(ref _Id, value);
        }

        [Column("IdFile")]
        public uint IdFile
        {
            get => this._IdFile;
            set => this.SetProperty(ref _IdFile, value);
        }

        [Column("IdStamp")]
        public uint IdStamp
        {
            get => this._IdStamp;
            set => this.SetProperty(ref _IdStamp, value);
        }

        [Column("Status")]
        public ZReportStockStatusEnum Status
        {
            get => this._Status;
            set => this.SetProperty(ref _Status, value);
        }

        [Column("FirstDateTime")]
        public DateTime FirstDateTime
        {
            get => this._FirstDateTime;
            set => this.SetProperty(ref _FirstDateTime, value);
        }

        [Column("DateTime")]
        public DateTime DateTime
        {
            get => this._DateTime;
            set => this.SetProperty(ref _DateTime, value);
        }

        [Column("ReturnCode")]
        public int? ReturnCode
        {
            get => this._ReturnCode;
            set => this.SetProperty(ref _ReturnCode, value);
        }

        [Column("ReturnMessage")]
        public string ReturnMessage
        {
            get => this._ReturnMessage;
            set => this.SetProperty(ref _ReturnMessage, value);
        }

        [Column("ReceiptNumber")]
        public string ReceiptNumber
        {
            get => this._ReceiptNumber;
            set => this.SetProperty(ref _ReceiptNumber, value);
        }

        /// <summary>
        /// Order carries no Column attribute, the same as Order in ZReportStockFileCreationQuery.
        /// </summary>
        public int Order
        {
            get => this._Order;
            set => this.SetProperty(ref _Order, value);
        }
    }

    /// <summary>
    /// Mapped to table ZReportStockFileErrorQuery. It joins a file, through IdFile, with an
    /// IdDatetime of the same uint type as ZReportStockFileErrorDateTime.Id, plus the transmission
    /// type, error code, message and time.
    /// </summary>
    [Table("ZReportStockFileErrorQuery")]
    public class ZReportStockFileErrorQuery : ModelBase<ZReportStockFileErrorQuery>
    {
        private uint _Id;
        private uint _IdFile;
        private uint _IdDatetime;

        /// <summary>
        /// Both codes are uint here. See ZReportStockFileError for the int versions and what a cast
        /// does to negatives.
        /// </summary>
        private uint _TransmitionType;
        private string _TransmitionTypeDesc;
        private uint _ErrorCode;
        private string _ErrorMessage;

        private DateTime _DateTime;

        private int _Order;

        [PrimaryKey]
        [Column("Id")]
        public uint Id
        {
            get => this._Id;
            set => this.SetProperty(ref _Id, value);
        }

        [Column("IdFile")]
        public uint IdFile
        {
            get => this._IdFile;
            set => this.SetProperty(ref _IdFile, value);
        }

        [Column("IdDatetime")]
        public uint IdDatetime
        {
            get => this._IdDatetime;
            set => this.SetProperty(ref _IdDatetime, value);
        }

        [Column("TransmitionType")]
        public uint TransmitionType
        {
            get => this._TransmitionType;
            set => this.SetProperty(ref _TransmitionType, value);
        }

        [Column("TransmitionTypeDesc")]
        public string TransmitionTypeDesc
        {
            get => this._TransmitionTypeDesc;
            set => this.SetProperty(ref _TransmitionTypeDesc, value);
        }

        [Column("ErrorCode")]
        public uint ErrorCode
        {
            get => this._ErrorCode;
            set => this.SetProperty(ref _ErrorCode, value);
        }

        [Column("ErrorMessage")]
        public string ErrorMessage
        {
            get => this._ErrorMessage;
            set => this.SetProperty(ref _ErrorMessage, value);
        }

        [Column("DateTime")]
        public DateTime DateTime
        {
            get => this._DateTime;
            set => this.SetProperty(ref _DateTime, value);
        }

        /// <summary>
        /// Order has no Column attribute, like Order in the other two query classes.
        /// </summary>
        public int Order
        {
            get => this._Order;
            set => this.SetProperty(ref _Order, value);
        }
    }

    /// <summary>
    /// The table string repeats the class name's spelling ZRportStock exactly. It must match the
    /// stored table name character for character, so it must not be changed to ZReportStock.
    /// </summary>
    [Table("ZRportStockBeltaroOmniPOSMessages")]
    public class ZRportStockBeltaroOmniPOSMessages : ModelBase<ZRportStockBeltaroOmniPOSMessages>
    {
        private uint _Id;
        private string _FileName;
        /// <summary>
        /// Displayed starts as false on a new instance, so a newly created record reads as not yet
        /// shown.
        /// </summary>
        private bool _Displayed;

        [PrimaryKey]
        [Column("Id")]
        public uint Id
        {
            get => this._Id;
            set => this.SetProperty(ref _Id, value);
        }

        [Column("FileName")]
        public string FileName
        {
            get => this._FileName;
            set => this.SetProperty(ref _FileName, value);
        }

        [Column("Displayed")]
        public bool Displayed
        {
            get => this._Displayed;
            set => this.SetProperty(ref _Displayed, value);
        }
    }

    #endregion

    #region Classes

    /// <summary>
    /// Carries no Table attribute and derives from BindableBase rather than ModelBase, so it sits
    /// outside the table mappings above. Its setters still go through SetProperty, and a null Code
    /// stays distinct from 0.
    /// </summary>
    public class ZReportStockSEFAZReturn : BindableBase
    {
        private int? _Code;
        private string _Message;
        private string _ReceiptNumber;

        public int? Code
        {
            get => this._Code;
            set => this.SetProperty(ref _Code, value);
        }

        public string Message
        {
            get => this._Message;
            set => this.SetProperty(ref _Message, value);
        }

        public string ReceiptNumber
        {
            get => this._ReceiptNumber;
            set => this.SetProperty(ref _ReceiptNumber, value);
        }
    }

    #endregion
}
