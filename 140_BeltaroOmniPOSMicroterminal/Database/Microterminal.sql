-- Tables of the microterminal's database (Database/Microterminal.sqlite beside the service), as its table classes map them.
CREATE TABLE MicroterminalModel (IdModel PRIMARY KEY, Description, IsSelected, Port);
CREATE TABLE MicroterminalModelTerminal (IdModel, Id, IPForVT100, PRIMARY KEY (IdModel, Id));
CREATE TABLE Parameters (Id PRIMARY KEY, Parameter, Description, Type, Value);
CREATE TABLE MicroterminalStorage (IdModel, Id, Process, SubProcess, LastProcess, LastSubProcess, TextInDisplay, LastTextInDisplay, Input, LastInput, InputMask, Line,
    "Column", KeyPressed, LastKeyPressed, DisplayWithCursor, WaitAnswer, WaitDataConfirmation, Deleting, Alterando, ItemNavegandoVenda, CodVendedor, NomeVendedor,
    Cpf, IdPedido, TerminalStatus, Connected, Initialized, PRIMARY KEY (IdModel, Id));
CREATE TABLE MicroterminalStorageError (IdModel, Id, IdError, DateTime, ErrorDescription, PRIMARY KEY (IdModel, Id, IdError));
CREATE TABLE MicroterminalStorageApplicationError (IdError INTEGER PRIMARY KEY AUTOINCREMENT, DateTime, ErrorDescription);
