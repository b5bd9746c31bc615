/*
 * Bundles desktop helpers: a cached reader and writer for rows of a SQLite parameters table, thin
 * wrappers over the Win32 INI-file and current-user registry calls, and a WPF layer that shows a
 * modal message window or a background wait window laid over a given main window. Parameter reads
 * try the static cache first and then the table. They normalize empty and decimal text, store the
 * raw text in the cache and convert it with the pt-BR culture; writes save the row and then update
 * the cached entry. The message and wait windows copy the main window's size, position, state and
 * corner radius through its dispatcher. The wait window is then driven by a dedicated STA thread
 * that polls fields shared with the calling thread. MessageWindowViewModel turns a
 * MessageWindowEventArgs into fonts, captions and button visibility for its view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;
using System.Text;

using Resources;
using ModelBase;
using SQLiteApp;
using System.ComponentModel;
using System.Runtime.InteropServices;

using System.Windows;
using System.Windows.Media;
using System.Windows.Input;
using Resources.ViewModels.MessageWindowCommands;
using Newtonsoft.Json;
using System.Threading;
using System.Windows.Controls;
using static Beltaro.OmniPOS.StringExtension;

namespace Resources
{
    /// <summary>
    /// One cached parameter: its name, the raw value last read or written, a pending value and the
    /// CLR type it was first read or written as; the static members manage the cache of these
    /// entries.
    /// </summary>
    [Table("MicroterminalModel")]
    public class ParametersTools : BindableBase
    {
        /// <summary>
        /// Cache keyed by the trimmed parameter name as passed in, so cache hits are case-sensitive
        /// while the table query ignores case; entries are never removed, and a read that goes to
        /// the table overwrites the entry.
        /// </summary>
        private static Dictionary<string, ParametersTools> _Parameters = new Dictionary<string, ParametersTools>();

        private string _ParameterName;
        public string ParameterName
        {
            get { return _ParameterName; }
            set
            {
                SetProperty(ref _ParameterName, value);
            }
        }

        private object _CurrentValue;
        public object CurrentValue
        {
            get { return _CurrentValue; }
            set
            {
                SetProperty(ref _CurrentValue, value);
            }
        }

        private object _NewValue;
        public object NewValue
        {
            get { return _NewValue; }
            set
            {
                SetProperty(ref _NewValue, value);
            }
        }

        /// <summary>
        /// Type of the read or write that created the entry; SetParameter converts written values
        /// to this type.
        /// </summary>
        private Type _Type;
        public Type Type
        {
            get { return _Type; }
            set
            {
                SetProperty(ref _Type, value);
            }
        }

        /// <summary>
        /// Builds the default for the full overload: for string, ChangeType of "" gives "",
        /// otherwise Activator creates a parameterless instance, which is zero, false or Guid.Empty
        /// for value types and a new object for object; a reference type with no parameterless
        /// constructor throws here.
        /// </summary>
        public static T GetParameter<T>(string parameter, bool databaseConnected = true)
        {
            if (typeof(T) == typeof(string))
            {
                return GetParameter(parameter, (T)Convert.ChangeType("", typeof(T)), false, databaseConnected);
            }
            return GetParameter(parameter, (T)Activator.CreateInstance(typeof(T)), false, databaseConnected);

        }

        /// <summary>
        /// Same as the full overload with getInDatabase false, so a cached value is preferred over
        /// the table.
        /// </summary>
        public static T GetParameter<T>(string parameter, T defaultValue, bool databaseConnected = true)
        {
            bool _cond = (typeof(T) == typeof(string));
            return GetParameter<T>(parameter, defaultValue, false, databaseConnected);
        }

        /// <summary>
        /// The result is chosen in order: defaultValue when databaseConnected is false; the cached
        /// raw value converted to T when the name is cached and getInDatabase is false; otherwise
        /// the table row, normalized, cached and converted, with defaultValue when no row exists or
        /// conversion fails with a format or cast error.
        /// </summary>
        public static T GetParameter<T>(string parameter, T defaultValue, bool getInDatabase, bool databaseConnected = true)
        {
            if (databaseConnected == false)
            {
                return defaultValue;
            }

            // The cache check uses the name as given, before the trim below. Its conversion sits
            // outside the try, so a cached value that cannot convert to T throws to the caller.
            if (getInDatabase == false && _Parameters.ContainsKey(parameter))
            {
                // Guid is parsed from the text because Guid is not IConvertible and ChangeType
                // cannot produce it; unparsable text yields Guid.Empty.
                if (typeof(T) == typeof(Guid))
                {
                    Guid ret = Guid.Empty;
                    Guid.TryParse(_Parameters[parameter].CurrentValue.ToString(), out ret);
                    return (T)(object)ret;
                }
                else
                {
                    // The pt-BR culture uses a comma as the decimal separator, matching the
                    // rewrite of double text further down.
                    return (T)Convert.ChangeType(_Parameters[parameter].CurrentValue, typeof(T), new System.Globalization.CultureInfo("pt-BR"));
                }
            }

            // The trimmed name becomes the cache key, and its lowered copy is compared with each
            // lowered row name, so "Tax " and "TAX" match the same row.
            parameter = parameter.TrimEnd();
            var param = parameter.ToLower();
            var row = SQLiteApp.DatabaseModel.Connection.Table<Tables.Parameters>().FirstOrDefault(it => it.Parameter.ToLower() == param);
            if (row == null)
            {
                return defaultValue;
            }

            // A null column value is treated as empty text.
            object value = row.Value ?? "";
            row.Dispose();

            // Empty text for the listed numeric types becomes "0", so ChangeType yields zero
            // instead of throwing; other types such as long or float keep the empty text and end
            // in the catch, returning defaultValue.
            if (value.ToString() == "")
            {
                if (typeof(T) == typeof(int) || typeof(T) == typeof(short) || typeof(T) == typeof(byte) || typeof(T) == typeof(decimal) || typeof(T) == typeof(double))
                {
                    value = "0";
                }
            }

            // Empty text for bool becomes "False", which ChangeType parses as false.
            if (value.ToString() == "" && typeof(T) == typeof(bool))
            {
                value = "False";
            }

            // Only for double, dots are rewritten to commas so the pt-BR parse reads them as the
            // decimal point: "3.5" becomes "3,5" and converts to 3.5.
            if (typeof(T) == typeof(double) && value.ToString().Contains("."))
            {
                value = value.ToString().Replace(".", ",");
            }

            // The normalized raw text, not the converted value, is cached along with T, so a later
            // cached read of the same name with another T converts from this text.
            _Parameters[parameter] = new ParametersTools()
            {
                ParameterName = parameter,
                CurrentValue = value,
                Type = typeof(T)
            };

            // Format and cast failures return defaultValue but leave the entry cached; other
            // exceptions, such as OverflowException for "99999" read as short, propagate.
            try
            {
                if (typeof(T) == typeof(Guid))
                {
                    Guid ret = Guid.Empty;
                    Guid.TryParse(_Parameters[parameter].CurrentValue.ToString(), out ret);
                    return (T)(object)ret;
                }
                else
                {
                    return (T)Convert.ChangeType(_Parameters[parameter].CurrentValue, typeof(T), new System.Globalization.CultureInfo("pt-BR"));
                }
            }
            catch (System.FormatException)
            {
                return defaultValue;
            }
            catch (InvalidCastException)
            {

                return defaultValue;
            }
        }

        /// <summary>
        /// Writes value's text into the matching row, creating the row when none exists, then
        /// refreshes the cached entry. Every return gives true; failures surface as exceptions.
        /// </summary>
        public static bool SetParameter(string parameter, object value)
        {
            // Loads the row into the cache first, read as object so the raw text is kept and the
            // entry's Type is object; with no row, nothing is cached here and the branch below
            // adds the entry.
            if (_Parameters.ContainsKey(parameter) == false)
            {
                GetParameter<object>(parameter);
            }
            var param = parameter.ToLower();
            // Same case-insensitive match as the read, but on the untrimmed name.
            var data = Tables.Parameters.Query<Tables.Parameters>(it => it.Parameter.ToLower() == param).FirstOrDefault();
            if (data == null)
            {
                // A new row gets an Id one below the smallest non-positive Id, or -1 when there is
                // none: with existing Ids -3 and 0 the new Id is -4.
                int id = (Tables.Parameters.Query<Tables.Parameters>(it => it.Id <= 0).Count == 0 ? 0 : (Tables.Parameters.Query<Tables.Parameters>(it => it.Id <= 0).Min(it => it.Id))) - 1;
                // Type code is 2 for a string value, 4 for bool and 1 for any other type.
                data = new Tables.Parameters()
                {
                    Id = id,
                    Parameter = parameter,
                    Description = "Parâmetro não encontrado",
                    Type = value is string ? (short)2 : (value is bool ? (short)4 : (short)1)
                };

                // Replaces the cache entry with one typed by value's runtime type, so the
                // conversions below leave value unchanged.
                _Parameters[parameter] = new ParametersTools()
                {
                    Type = value.GetType()
                };
            }
            // The row stores value.ToString(), so a bool is saved as "True" or "False".
            data.Value = value.ToString();
            data.SaveSingle();
            data.Dispose();
            // Cached values are converted to the entry's Type: an entry cached as int receives "7"
            // as 7, while text that cannot convert throws after the row has already been saved.
            _Parameters[parameter].CurrentValue = Convert.ChangeType(value, _Parameters[parameter].Type);
            _Parameters[parameter].NewValue = Convert.ChangeType(value, _Parameters[parameter].Type);

            return true;
        }
    }

    /// <summary>
    /// Wraps the kernel32 private-profile (INI) functions. Each method reports failure by returning
    /// false with a message built by FormatMessage from GetLastError. A missing file counts as
    /// success with empty output when ignoreFileExists is true.
    /// </summary>
    public static class ProfileTools
    {
        /// <summary>
        /// Flag telling FormatMessage to look up the system message text for the error code.
        /// </summary>
        private const UInt32 FORMAT_MESSAGE_FROM_SYSTEM = 0x00001000;

        [DllImport("Kernel32.dll")]
        private static extern bool WritePrivateProfileString(string Section, string KeyName, string String, string FileName);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool GetPrivateProfileString(string section, string keyName, string defultString, StringBuilder stringReturned, int size, string fileName);

        [DllImport("kernel32.dll")]
        static extern UInt32 FormatMessage(UInt32 dwFlags, IntPtr lpSource, UInt32 dwMessageId, UInt32 dwLanguageId, [Out] StringBuilder lpBuffer, UInt32 nSize, string[] Arguments);

        [DllImport("Kernel32.dll")]
        static extern UInt32 GetLastError();

        /// <summary>
        /// Reads one key into a 1000-character buffer, which also receives the system error text on
        /// failure; the API returns defaultValue when the key or section is absent.
        /// </summary>
        public static bool GetProfileString(out string keyValue, string section, string keyName, string defaultValue, string fileName, bool ignoreFileExists = true, bool specialChar = true)
        {
            keyValue = "";
            if (ignoreFileExists && !System.IO.File.Exists(fileName))
            {
                return true;
            }

            var error = new StringBuilder(1000);
            if (!GetPrivateProfileString(section, keyName, defaultValue, error, 1000, fileName))
            {
                FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, error, 101, null);

                keyValue =
                    $"Erro recuperando a chave \"{keyName}\" na seção \"{section}\" no arquivo \"{fileName}\"." +
                    $"\n\n{error}";
                return false;
            }

            if (error != null && error.ToString().At("|#|") > -1)
            {
                error = error.Replace("/*\\", "\n").Replace("|#|", "");
            }
            keyValue = error.ToString();

            return true;
        }

        /// <summary>
        /// Writes one key, optionally deleting it first by passing a null value to the API; it
        /// returns false with a message at the first call that fails.
        /// </summary>
        public static bool SetProfileString(out string errorMessage, string section, string keyName, string value, string fileName, bool clearKeyBefore = false, bool specialChar = true)
        {
            errorMessage = "";
            if (clearKeyBefore)
            {
                if (!WritePrivateProfileString(section, keyName, null, fileName))
                {
                    StringBuilder error = new StringBuilder(101);
                    FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, error, 101, null);

                    errorMessage =
                        $"Erro limpando a chave \"{keyName}\" na seção \"{section}\" no arquivo \"{fileName}\"\"." +
                        $"\n\n{error.ToString()}";
                    return false;
                }
            }

            // Encodes newlines so a multi-line value fits on one INI line, and wraps it in the |#|
            // markers that GetProfileString looks for; a null value skips encoding and is passed
            // on, which the API treats as deleting the key.
            if (specialChar && value != null)
            {
                value = $"|#|{value.Replace("\n", "/*\\")}|#|";
            }

            if (!WritePrivateProfileString(section, keyName, value, fileName))
            {
                StringBuilder error = new StringBuilder(101);
                FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, error, 101, null);

                errorMessage =
                    $"Erro salvando a chave \"{keyName}\" na seção \"{section}\" no arquivo \"{fileName}\"\"." +
                    $"\n\n{error.ToString()}";
                return false;
            }
            return true;
        }

        /// <summary>
        /// ANSI entry point, so the byte buffer is decoded with Encoding.Default below.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileSectionNamesA")]
        static extern bool GetPrivateProfileSectionNames(byte[] lpszReturnBuffer, int nSize, string lpFileName);

        /// <summary>
        /// Lists section names; on failure the list holds one error message instead of names, so
        /// callers must check the return value.
        /// </summary>
        public static bool GetProfileSections(out List<string> sections, string fileName, bool ignoreFileExists = true)
        {
            sections = new List<string>();

            if (ignoreFileExists && !System.IO.File.Exists(fileName))
            {
                return true;
            }

            // The API fills at most these 1024 bytes with names.
            byte[] fileSections = new byte[1024];
            if (!GetPrivateProfileSectionNames(fileSections, fileSections.Length, fileName))
            {
                StringBuilder error = new StringBuilder(101);
                FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, error, 101, null);

                sections.Add(
                    $"Erro recuperando as seções do arquivo \"{fileName}\"\"." +
                    $"\n\n{error.ToString()}");
                return false;
            }
            
            // The buffer holds names separated by nulls, ending in a double null and zero padding,
            // so splitting on '\0' and dropping blank pieces leaves just the names: "A\0B\0\0..."
            // gives A and B.
            string getSectins = Encoding.Default.GetString(fileSections);
            sections = getSectins.Split('\0').ToList<string>();
            sections = getSectins.Split('\0').ToList().Where(it => string.IsNullOrWhiteSpace(it) == false).ToList<string>();
            return true;
        }

        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileSection", CharSet = CharSet.Auto)]
        static extern bool GetPrivateProfileSection(string lpAppName, string lpReturnedString, int nSize, string lpFileName);

        /// <summary>
        /// Lists the entries of one section as the API returns them, in key=value form; on failure
        /// the list holds one error message instead.
        /// </summary>
        public static bool GetProfileSectionKeys(string section, out List<string> keys, string fileName, bool ignoreFileExists = true)
        {
            keys = new List<string>();

            if (ignoreFileExists && !System.IO.File.Exists(fileName))
            {
                return true;
            }

            // A 4096-space string serves as the output buffer; the trailing spaces the API does
            // not overwrite become one whitespace-only piece, which the filter removes.
            string garbage = new string(' ', 4096);
            if (!GetPrivateProfileSection(section, garbage, garbage.Length, fileName))
            {
                StringBuilder error = new StringBuilder(101);
                FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, error, 101, null);

                keys.Add(
                    $"Erro recuperando as seções do arquivo \"{fileName}\"\"." +
                    $"\n\n{error.ToString()}");
                return false;
            }

            keys = garbage.Split('\0').ToList().Where(it => string.IsNullOrWhiteSpace(it) == false).ToList<string>();
            return true;
        }
    }

    /// <summary>
    /// Reads and writes string values under HKEY_CURRENT_USER\Software\{key}; the overloads without
    /// a key use an empty key, giving the path Software\ itself.
    /// </summary>
    public static class RegistryTools
    {
        public static void CurrentUserWriteValue(string registry, string value)
        {
            CurrentUserWriteValue("", registry, value);
        }
        /// <summary>
        /// Opens an existing subkey with write access. A missing subkey is not created but raises
        /// an exception, and a null value is stored as an empty string.
        /// </summary>
        public static void CurrentUserWriteValue(string key, string registry, string value)
        {
            Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey($@"Software\{key}", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
            if (reg == null)
            {
                throw new Exception("Não foi possível gravar no registro.");
            }
            reg.SetValue(registry, value ?? "");
            reg.Flush();
        }

        public static string CurrentUserReadValue(string registry)
        {
            return CurrentUserReadValue("", registry);
        }
        /// <summary>
        /// A missing subkey and a missing value both read as an empty string; non-string values
        /// come back through ToString.
        /// </summary>
        public static string CurrentUserReadValue(string key, string registry)
        {
            Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey($@"Software\{key}");
            if (reg == null)
            {
                return "";
            }
            return reg.GetValue(registry, "").ToString();
        }

        /// <summary>
        /// Returns value names only; the list is empty when the subkey does not exist.
        /// </summary>
        public static List<string> CurrentUserEnumValues(string key)
        {
            Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey($@"Software\{key}");
            if (reg == null)
            {
                return new List<string>();
            }
            return reg.GetValueNames().ToList<string>();
        }


        /// <summary>
        /// Deletes each value, ignoring any failure including a missing subkey. It then deletes the
        /// subkey itself, which does not throw if the subkey is absent.
        /// </summary>
        public static void CurrentUserDeleteKey(string key)
        {
            try
            {
                Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey($@"Software\{key}", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                foreach (var value in reg.GetValueNames())
                {
                    reg.DeleteValue(value);
                }
            }
            catch { }
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKey($@"Software\{key}", false);
            Microsoft.Win32.Registry.CurrentUser.Flush();
        }

        public static void CurrentUserDeleteValue(string value)
        {
            CurrentUserDeleteValue("", value);
        }
        /// <summary>
        /// Does nothing when the subkey is missing, and passes false so a missing value does not
        /// throw.
        /// </summary>
        public static void CurrentUserDeleteValue(string key, string value)
        {
            Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey($@"Software\{key}", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
            if (reg != null)
            {
                reg.DeleteValue(value, false);
                Microsoft.Win32.Registry.CurrentUser.Flush();
            }
        }

    }

    /// <summary>
    /// Holds the state of one wait window. The calling thread writes the geometry, message and
    /// close flags, and the worker thread started by WaitWindow reads them in a polling loop;
    /// MessageWindow uses only the geometry fields.
    /// </summary>
    public class Tools
    {
        /// <summary>
        /// Euclid's algorithm: gcd(12, 18) calls gcd(18, 12), then gcd(12, 6), then gcd(6, 0),
        /// returning 6.
        /// </summary>
        public static int gcd(int a, int b) => (b == 0) ? a : gcd(b, a % b);

        /// <summary>
        /// Created by the first WaitWindow call and reused for every later message.
        /// </summary>
        private Thread _WaitWindowThread;

        private WaitWindowView _WaitWindowWindow;
        private WaitWindowViewModel _WaitWindowWindowViewModel;

        private string _Message = "";
        private CornerRadius _BorderCornerRadius = new CornerRadius(0, 0, 0, 0);
        private double _Width;
        private double _Height;
        private double _Left;
        private double _Top;
        private WindowState _WindowsState;

        /// <summary>
        /// _ShowWaitWindow keeps the worker in its show loop; _Close makes the worker close the
        /// window on its next hide pass; _WaitClose is set by Close and cleared by the worker after
        /// each hide pass.
        /// </summary>
        private bool _ShowWaitWindow;
        private bool _Close;
        private bool _WaitClose;

        /// <summary>
        /// Sets the flags, then polls every 10 ms until the worker finishes a hide pass, which
        /// happens only once _ShowWaitWindow is false, so the message must be cleared through
        /// WaitWindow first; the worker thread is then aborted.
        /// </summary>
        public void Close()
        {
            _Close = true;
            _WaitClose = true;
            while (_WaitWindowWindow != null && _WaitClose == true)
            {
                Thread.Sleep(10);
            }
            if (_WaitWindowThread != null)
            {
                _WaitWindowThread.Abort();
            }
        }

        /// <summary>
        /// Shows a modal message window with mainWindow's size, position and state; the whole call
        /// runs on mainWindow's dispatcher and blocks until the dialog closes.
        /// </summary>
        public void MessageWindow(Window mainWindow, MessageWindowEventArgs args, Brush background = null, Brush foreground = null)
        {
            mainWindow.Dispatcher.Invoke(() =>
            {
                _Width = mainWindow.Width;
                _Height = mainWindow.Height;
                _Left = mainWindow.Left;
                _Top = mainWindow.Top;
                _WindowsState = mainWindow.WindowState;

                // The corner radius is copied only when the main window's type has a
                // BorderCornerRadius property and the window is not maximized; otherwise the
                // corners are square.
                if (mainWindow.GetType().GetProperty("BorderCornerRadius") != null)
                {
                    _BorderCornerRadius = _WindowsState != System.Windows.WindowState.Maximized ? (CornerRadius)mainWindow.GetPropertyValue("BorderCornerRadius") : new CornerRadius(0, 0, 0, 0);
                }
                else
                {
                    _BorderCornerRadius = new CornerRadius(0, 0, 0, 0);
                }

                MessageWindowView k = new MessageWindowView();
                MessageWindowViewModel ViewModel = k.DataContext as MessageWindowViewModel;
                ViewModel.MessageWindowEventArgs = args;
                // Null brushes fall back to fixed brushes parsed from hex color strings.
                ViewModel.Background = background == null ? (SolidColorBrush)new BrushConverter().ConvertFrom("#FF794AAE") : background;
                ViewModel.Foreground = foreground == null ? (SolidColorBrush)new BrushConverter().ConvertFrom("#FFFFFFFF") : foreground;

                k.Width = _Width;
                k.Height = _Height;
                k.Left = _Left;
                k.Top = _Top;
                (k.DataContext as MessageWindowViewModel).BorderCornerRadius = _BorderCornerRadius;
                k.Topmost = true;
                // A maximized main window makes the dialog show, take the maximized state and hide
                // again, so ShowDialog opens it with that state already applied.
                if (_WindowsState == System.Windows.WindowState.Maximized)
                {
                    k.Show();
                    k.WindowState = _WindowsState;
                    k.Hide();
                }
                k.ShowDialog();
            });
        }

        /// <summary>
        /// Copies mainWindow's geometry through its dispatcher, then publishes the message: a
        /// non-blank message shows or updates the wait window and a null or blank one hides it. The
        /// worker thread is started on the first call.
        /// </summary>
        public void WaitWindow(Window mainWindow, string message)
        {
            mainWindow.Dispatcher.Invoke(() =>
            {
                _Width = mainWindow.Width;
                _Height = mainWindow.Height;
                _Left = mainWindow.Left;
                _Top = mainWindow.Top;
                _WindowsState = mainWindow.WindowState;

                if (mainWindow.GetType().GetProperty("BorderCornerRadius") != null)
                {
                    _BorderCornerRadius = _WindowsState != System.Windows.WindowState.Maximized ? (CornerRadius)mainWindow.GetPropertyValue("BorderCornerRadius") : new CornerRadius(0, 0, 0, 0);
                }
                else
                {
                    _BorderCornerRadius = new CornerRadius(0, 0, 0, 0);
                }
            });
            _Message = message;
            _ShowWaitWindow = !string.IsNullOrWhiteSpace(_Message ?? "");

            if (_WaitWindowThread == null)
            {
                // The worker creates the window on its own thread, which therefore needs STA; as a
                // background thread it does not keep the process alive.
                _WaitWindowThread = new Thread(WaitWindowProcess);
                _WaitWindowThread.SetApartmentState(ApartmentState.STA);
                _WaitWindowThread.IsBackground = true;
                _WaitWindowThread.Priority = ThreadPriority.Normal;
                _WaitWindowThread.Start();
            }
        }

        /// <summary>
        /// Worker loop that never returns. While a message is set it refreshes the text every 10 ms
        /// and shows the window if hidden; when the message clears, it blanks and hides the window,
        /// waits 100 ms, closes the window if Close was requested and clears _WaitClose.
        /// </summary>
        private void WaitWindowProcess()
        {
            if (_WaitWindowWindow == null)
            {
                _WaitWindowWindow = new WaitWindowView();
                _WaitWindowWindowViewModel = _WaitWindowWindow.DataContext as WaitWindowViewModel;
            }

            while (true)
            {
                // Geometry is applied only on each outer pass, so WaitWindow calls made while the
                // window is shown change the text but not the size or position until after the
                // next hide.
                _WaitWindowWindow.Width = _Width;
                _WaitWindowWindow.Height = _Height;
                _WaitWindowWindow.Left = _Left;
                _WaitWindowWindow.Top = _Top;
                (_WaitWindowWindow.DataContext as WaitWindowViewModel).BorderCornerRadius = _BorderCornerRadius;

                while (_ShowWaitWindow)
                {
                    _WaitWindowWindowViewModel.Message = _Message;
                    _WaitWindowWindowViewModel.OnPropertyChanged("Message");

                    _WaitWindowWindow.Refresh();
                    if (_WaitWindowWindow.Visibility != System.Windows.Visibility.Visible)
                    {
                        // Topmost is set only around Show and the state change, so the window
                        // comes to the front once without staying above other windows.
                        _WaitWindowWindow.Topmost = true;
                        _WaitWindowWindow.Show();
                        _WaitWindowWindow.WindowState = _WindowsState;
                        _WaitWindowWindow.Topmost = false;
                    }
                    Thread.Sleep(10);
                }

                _WaitWindowWindowViewModel.Message = "";
                _WaitWindowWindowViewModel.OnPropertyChanged("Message");
                _WaitWindowWindow.Refresh();
                _WaitWindowWindow.Hide();
                // This 100 ms sleep is the polling interval while no message is set, so Close
                // waits about that long for the worker's hide pass.
                Thread.Sleep(100);
                if (_Close && _WaitWindowWindow != null)
                {
                    _WaitWindowWindow.Close();
                }
                _WaitClose = false;
            }
        }
    }

    public class WaitWindowEventArgs : EventArgs
    {
        public String Message { get; set; }
        public string BottomMessage { get; set; }
        public String Title { get; set; }
    }

    /// <summary>
    /// Input to the message window: Buttons picks the caption layout in MessageWindowViewModel, and
    /// a null FontFamily, a zero FontSize or a null TextWrapping is filled with a default there.
    /// </summary>
    public class MessageWindowEventArgs : EventArgs
    {
        public MessageWindowButton Buttons { get; set; }
        public MessageWindowDefaultButton DefaultButton { get; set; }
        public MessageWindowImage Image { get; set; }
        public Exception Exception { get; set; }
        public String Message { get; set; }
        public FontFamily FontFamily { get; set; }
        public double FontSize { get; set; }
        public TextWrapping? TextWrapping { get; set; }
        public string BottomMessage { get; set; }

        public MessageWindowReturn Return { get; set; }
    }

    /// <summary>
    /// View model behind MessageWindowView: brushes, corner radius, captions and the visibility of
    /// up to three buttons and two separators, all derived when MessageWindowEventArgs is assigned.
    /// </summary>
    public class MessageWindowViewModel : BindableBase
    {
        private Brush _Background;
        private Brush _Foreground;
        private bool _TexBoxScrollVisible;
        private CornerRadius _BorderCornerRadius;

        public MessageWindowView MessageWindowView { get; set; }
        private MessageWindowEventArgs _MessageWindowEventArgs;

        public TextBox TextBox { get; set; }

        /// <summary>
        /// Until args are assigned, buttons 2 and 3 and both separators are collapsed; the command
        /// receives this instance.
        /// </summary>
        public MessageWindowViewModel()
        {
            Button2Visible = Visibility.Collapsed;
            Button3Visible = Visibility.Collapsed;
            Separator1Visible = Visibility.Collapsed;
            Separator2Visible = Visibility.Collapsed;

            ButtonClickCmd = new ButtonClickCommand(this);
        }

        public ICommand ButtonClickCmd { get; set; }

        public Brush Background
        {
            get { return _Background; }
            set
            {
                SetProperty(ref _Background, value);
            }
        }

        public Brush Foreground
        {
            get { return _Foreground; }
            set
            {
                SetProperty(ref _Foreground, value);
            }
        }

        public bool TexBoxScrollVisible
        {
            get { return _TexBoxScrollVisible; }
            set
            {
                SetProperty(ref _TexBoxScrollVisible, value);
            }
        }

        public CornerRadius BorderCornerRadius
        {
            get { return _BorderCornerRadius; }
            set
            {
                SetProperty(ref _BorderCornerRadius, value);
            }
        }

        /// <summary>
        /// Assigning the args changes the passed object itself to fill defaults: FontFamily Segoe
        /// UI when null, FontSize 20 when 0, TextWrapping Wrap when null; the scroll flag is true
        /// only for Wrap.
        /// </summary>
        public MessageWindowEventArgs MessageWindowEventArgs
        {
            get { return _MessageWindowEventArgs; }
            set
            {
                SetProperty(ref _MessageWindowEventArgs, value);
                if (MessageWindowEventArgs.FontFamily == null)
                {
                    MessageWindowEventArgs.FontFamily = new FontFamily("Segoe UI");
                }

                if (MessageWindowEventArgs.FontSize == 0)
                {
                    MessageWindowEventArgs.FontSize = 20;
                }

                if (MessageWindowEventArgs.TextWrapping == null)
                {
                    MessageWindowEventArgs.TextWrapping = TextWrapping.Wrap;
                }
                TexBoxScrollVisible = MessageWindowEventArgs.TextWrapping == TextWrapping.Wrap ? true : false;

                // Raised again because SetProperty fired before the defaults were written into the
                // same object, so bindings reread the filled values.
                OnPropertyChanged("MessageWindowEventArgs");
                Button1Visible = Visibility.Visible;
                Button2Visible = Visibility.Collapsed;
                Button3Visible = Visibility.Collapsed;
                Separator1Visible = Visibility.Collapsed;
                Separator2Visible = Visibility.Collapsed;

                // OK and any value without its own case give a single "Ok" button. Two-button
                // layouts also show button 2 and separator 1, and three-button layouts show all
                // three buttons and both separators. Captions of hidden buttons keep their earlier
                // text.
                switch (value.Buttons)
                {
                    case MessageWindowButton.OK:
                    default:
                        Button1Caption = "Ok";
                        break;
                    case MessageWindowButton.OKCancel:
                        Button1Caption = "Ok";
                        Button2Caption = "Cancel";
                        Button2Visible = Visibility.Visible;
                        Separator1Visible = Visibility.Visible;
                        break;
                    case MessageWindowButton.AbortRetryIgnore:
                        Button1Caption = "Abort";
                        Button2Caption = "Retry";
                        Button3Caption = "Ignore";
                        Button2Visible = Visibility.Visible;
                        Button3Visible = Visibility.Visible;
                        Separator1Visible = Visibility.Visible;
                        Separator2Visible = Visibility.Visible;
                        break;
                    case MessageWindowButton.YesNoCancel:
                        Button1Caption = "Sim";
                        Button2Caption = "Não";
                        Button3Caption = "Cancela";
                        Button2Visible = Visibility.Visible;
                        Button3Visible = Visibility.Visible;
                        Separator1Visible = Visibility.Visible;
                        Separator2Visible = Visibility.Visible;
                        break;
                    case MessageWindowButton.YesNo:
                        Button1Caption = "Sim";
                        Button2Caption = "Não";
                        Button2Visible = Visibility.Visible;
                        Separator1Visible = Visibility.Visible;
                        break;
                    case MessageWindowButton.RetryCancel:
                        Button1Caption = "Retry";
                        Button2Caption = "Cancel";
                        Button2Visible = Visibility.Visible;
                        Separator1Visible = Visibility.Visible;
                        break;
                }
            }
        }

        private string _Button1Caption;
        public string Button1Caption
        {
            get { return _Button1Caption; }
            set
            {
                SetProperty(ref _Button1Caption, value);
            }
        }

        private string _Button2Caption;
        public string Button2Caption
        {
            get { return _Button2Caption; }
            set
            {
                SetProperty(ref _Button2Caption, value);
            }
        }

        private string _Button3Caption;
        public string Button3Caption
        {
            get { return _Button3Caption; }
            set
            {
                SetProperty(ref _Button3Caption, value);
            }
        }

        private Visibility _Button1Visible;
        public Visibility Button1Visible
        {
            get { return _Button1Visible; }
            set
            {
                SetProperty(ref _Button1Visible, value);
            }
        }

        private Visibility _Button2Visible;
        public Visibility Button2Visible
        {
            get { return _Button2Visible; }
            set
            {
                SetProperty(ref _Button2Visible, value);
            }
        }

        private Visibility _Button3Visible;
        public Visibility Button3Visible
        {
            get { return _Button3Visible; }
            set
            {
                SetProperty(ref _Button3Visible, value);
            }
        }

        private Visibility _Separator1Visible;
        public Visibility Separator1Visible
        {
            get { return _Separator1Visible; }
            set
            {
                SetProperty(ref _Separator1Visible, value);
            }
        }

        private Visibility _Separator2Visible;
        public Visibility Separator2Visible
        {
            get { return _Separator2Visible; }
            set
            {
                SetProperty(ref _Separator2Visible, value);
            }
        }

        /// <summary>
        /// Called with the loaded view; it finds the view's element named TextBox, giving null when
        /// there is none.
        /// </summary>
        public void MessageWindowLoaded(object parameter)
        {
            MessageWindowView = parameter as MessageWindowView;
            TextBox = (TextBox)MessageWindowView.FindName("TextBox");
        }
    }

    /// <summary>
    /// Text and corner radius the wait window binds to; the worker thread writes Message and raises
    /// its change again after each write.
    /// </summary>
    public class WaitWindowViewModel : BindableBase
    {
        private string _Message;
        public string Message
        {
            get { return _Message; }
            set
            {
                SetProperty(ref _Message, value);
            }
        }

        private CornerRadius _BorderCornerRadius;
        public CornerRadius BorderCornerRadius
        {
            get { return _BorderCornerRadius; }
            set
            {
                SetProperty(ref _BorderCornerRadius, value);
            }
        }
    }
}
