/*
 * Polls a shared INI control file beside the executable for connection settings and writes ping
 * results back into it, in step with a separate monitor process. Main loops while Wait is true.
 * Each pass reads the Main section keys through ReadMonitor, builds a client from them, pings,
 * then writes four status keys through WriteMonitor. After each write, WaitMonitorGetPing blocks
 * until Ping/WaitMonitorGetPing reads false or 10 seconds pass, and it clears Wait when no monitor
 * process is running. ProfileTools carries the reads and writes of the file, and ReadMonitor and
 * WriteMonitor share a value/[*]\timestamp format.
 */
using Beltaro.OmniPOS.ServiceClient;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Beltaro.OmniPOS.Services.Monitor.Ping
{
  internal class Program
  {
    /// <summary>
    /// Keeps the polling loop in Main running. It is set true on start and cleared by
    /// WaitMonitorGetPing when no monitor process is found, which ends the loop after the current
    /// pass.
    /// </summary>
    public static bool Wait { get; set; } = false;

    static void Main(string[] args)
    {
      var section = "";

      // A missing first argument throws IndexOutOfRangeException here. The exception is swallowed,
      // so section stays empty and the program exits at the next check.
      try
      {
        section = args[0];
      }
      catch
      {
      }

      if (string.IsNullOrWhiteSpace(section))
      {
        return;
      }

      Wait = true;

      while (Wait)
      {
        var error = false;
        var exception = false;

        // Each required setting is read in turn. Any failed or missing read nulls it, waits 100 ms
        // and restarts the pass from IsMaster, so the ping runs only once all five settings have
        // values.
        bool? isMaster = ReadMonitor<bool>("Main", "IsMaster", out error, out exception);

        if (error || exception)
        {
          isMaster = null;
        }

        if (!isMaster.HasValue)
        {
          Thread.Sleep(100);

          continue;
        }

        int? idLoja = ReadMonitor<int>("Main", "IdLoja", out error, out exception);

        if (error || exception)
        {
          idLoja = null;
        }

        if (!idLoja.HasValue)
        {
          Thread.Sleep(100);

          continue;
        }

        var uxPrimaryBus = ReadMonitor<string>("Main", "UxPrimaryBus", out error, out exception);

        if (error || exception)
        {
          uxPrimaryBus = null;
        }

        // For a blank string value ReadMonitor returns a single space rather than null, so this
        // branch is reached through the error or exception flags.
        if (uxPrimaryBus == null)
        {
          Thread.Sleep(100);

          continue;
        }

        var uxUserName = ReadMonitor<string>("Main", "UxUserName", out error, out exception);

        if (error || exception)
        {
          uxUserName = null;
        }

        if (uxUserName == null)
        {
          Thread.Sleep(100);

          continue;
        }

        var uxAppId = ReadMonitor<string>("Main", "UxAppId", out error, out exception);

        if (error || exception)
        {
          uxAppId = null;
        }

        if (uxAppId == null)
        {
          Thread.Sleep(100);

          continue;
        }

        // Unlike the other reads, this one is not checked, and a blank password arrives as a
        // single space. Its exception flag carries on into the ping report below.
        var uxPassword = ReadMonitor<string>("Main", "UxPassword", out error, out exception);

        var pingingMasterUx = false;

        // Each status write is followed by WaitMonitorGetPing, so the next write waits until
        // Ping/WaitMonitorGetPing reads false or the wait times out.
        WriteMonitor("Main", "PingingMasterUx", true);

        WaitMonitorGetPing();

        try
        {
          using (var uxOmni = new OmniClient(uxPrimaryBus, uxUserName, uxPassword, uxAppId))
          {
            // Result blocks until the ping finishes, and any time other than MinValue counts as
            // success. idLoja and isMaster are non-null here, so the fallbacks are not used.
            pingingMasterUx = uxOmni.Ping(idLoja ?? 0, isMaster ?? false).Result != DateTime.MinValue;
          }
        }
        catch (Exception)
        {
          // Exceptions from constructing the client or from the ping, which Result wraps in
          // AggregateException, leave pingingMasterUx false.
          exception = true;
        }

        WriteMonitor("Main", "PingingMasterUx", false);

        WaitMonitorGetPing();

        WriteMonitor("Main", "PingMasterUx", pingingMasterUx);

        WaitMonitorGetPing();

        // exception is true if the ping threw or if the earlier UxPassword read threw.
        WriteMonitor("Main", "PingingMasterUxException", exception);

        WaitMonitorGetPing();

        // Pauses half a second between complete passes.
        Thread.Sleep(500);
      }
    }

    /// <summary>
    /// Polls Ping/WaitMonitorGetPing every 10 ms until it reads false or 10000 ms pass. A missing
    /// file or blank key reads as false, so the method returns at once. If no monitor process
    /// exists, Wait is cleared, but polling continues until one of those exit conditions is met.
    /// </summary>
    public static void WaitMonitorGetPing()
    {
      var dateTime = DateTime.Now;

      var error = false;
      var exception = false;

      var value = true;

      while (value && (DateTime.Now - dateTime).TotalMilliseconds <= 10000)
      {
        if (!VerifyMonitorApplication())
        {
          Wait = false;
        }

        value = ReadMonitor<bool>("Ping", "WaitMonitorGetPing", out error, out exception);

        Thread.Sleep(10);
      }
    }

    /// <summary>
    /// Writes False with a timestamp to Ping/WaitPing.
    /// </summary>
    public static void ReleasePing()
    {
      WriteMonitor("Ping", "WaitPing", false);
    }

    /// <summary>
    /// Writes value with a timestamp suffix into Monitor\Monitor.ctrl under the executing
    /// assembly's folder, and does nothing when that file does not exist. For example, true becomes
    /// True/[*]\ followed by the current time as yyyy-MM-dd HH:mm:ss.
    /// </summary>
    public static void WriteMonitor(string section, string key, object value)
    {
      var fileName = $"{Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)}\\Monitor\\Monitor.ctrl";

      if (!File.Exists(fileName))
      {
        return;
      }

      try
      {
        var _value = "";

        // Only int, long, bool and string values are converted. Other types leave _value empty,
        // which is written without a timestamp. A null value throws on GetType, and the catch
        // drops the write.
        if (value.GetType() == typeof(int) || value.GetType() == typeof(long) || value.GetType() == typeof(bool))
        {
          _value = value.ToString();
        }

        if (value.GetType() == typeof(string))
        {
          _value = value.ToString();
        }

        var errorMessage = "";
        // specialChar is false, so the text is stored without the |#| wrapping and newline
        // encoding.
        ProfileTools.SetProfileString(out errorMessage, section, key, _value + (string.IsNullOrWhiteSpace(_value) ? "" : $"/[*]\\{String.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now)}"), fileName, false, false);
      }
      catch (Exception)
      {
      }
    }

    public static T ReadMonitor<T>(string section, string key, out bool error, out bool exception)
    {
      return ReadMonitor<T>(section, key, out error, out exception, out DateTime? dateTime);
    }

    /// <summary>
    /// Reads section/key as T and splits the timestamp that WriteMonitor appends off into dateTime.
    /// error is set when the profile read fails, and exception when parsing or conversion throws.
    /// In both cases the value is treated as blank and the type default below is returned.
    /// </summary>
    public static T ReadMonitor<T>(string section, string key, out bool error, out bool exception, out DateTime? dateTime)
    {
      var fileName = $"{Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)}\\Monitor\\Monitor.ctrl";

      dateTime = null;

      error = false;
      exception = false;

      var value = "";

      if (File.Exists(fileName))
      {
        try
        {
          // The underlying API returns the count of characters copied, so an empty or missing key
          // comes back false here and is flagged as an error.
          if (!ProfileTools.GetProfileString(out value, section, key, "", fileName, true, false))
          {
            error = true;
            value = "";
          }

          if (!string.IsNullOrWhiteSpace(value))
          {
            if ((value).At("/[*]\\") > -1)
            {
              // 5 is the length of the /[*]\ marker, so the text after its last occurrence is the
              // timestamp, and value keeps only what precedes it.
              var _dateTime = (value).Right((value).Length - ((value).Rat("/[*]\\") + 5));

              dateTime = (DateTime)Convert.ChangeType(_dateTime, typeof(DateTime));

              value = (value).Left((value).Rat("/[*]\\"));
            }

            // TimeSpan values are stored as whole seconds, and unparsable text gives 0. For
            // example, "90" yields 00:01:30.
            if (typeof(T) == typeof(TimeSpan))
            {
              var _valueInt = 0;
              int.TryParse(value, out _valueInt);

              return (T)Convert.ChangeType(new TimeSpan(0, 0, _valueInt), typeof(T));
            }

            return (T)Convert.ChangeType(value, typeof(T));
          }
        }
        catch (Exception)
        {
          exception = true;

          value = "";
        }
      }

      // Blank or failed reads map to fixed defaults: a single space for string, false for bool,
      // DateTime.MinValue for DateTime and 0 for int or long. Other types fall through to
      // converting the blank text, which throws.
      if (string.IsNullOrWhiteSpace(value))
      {
        if (typeof(T) == typeof(string))
        {
          return (T)Convert.ChangeType(" ", typeof(T));
        }
        else if (typeof(T) == typeof(bool))
        {
          return (T)Convert.ChangeType("False", typeof(T));
        }
        else if (typeof(T) == typeof(DateTime))
        {
          return (T)Convert.ChangeType(String.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.MinValue), typeof(T));
        }
        else if (typeof(T) == typeof(int) || typeof(T) == typeof(long))
        {
          return (T)Convert.ChangeType("0", typeof(T));
        }
      }

      return (T)Convert.ChangeType(value, typeof(T));
    }

    /// <summary>
    /// True when at least one process with the monitor's name is running on the local machine.
    /// </summary>
    public static bool VerifyMonitorApplication()
    {
      var qtd = 0;

      var processes = Process.GetProcessesByName("Beltaro.OmniPOS.Services.Monitor");

      qtd = processes.Count();

      return qtd > 0;
    }

    public static void StartMonitorApplication()
    {
      try
      {
        var process = new Process();
        // Launches the monitor executable from this program's base directory, passing its own name
        // as the argument. Start failures are swallowed.
        process.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory.AddBS() + "Beltaro.OmniPOS.Services.Monitor.exe";
        process.StartInfo.Arguments = "Beltaro.OmniPOS.Services.Monitor";

        process.Start();
      }
      catch (Exception)
      {
      }
    }

    public static void StopMonitorApplication()
    {
      var processes = Process.GetProcessesByName("Beltaro.OmniPOS.Services.Monitor").ToList();

      // Each matching process is killed inside its own try, so one failure does not stop the rest.
      foreach (var process in processes)
      {
        try
        {
          if (!process.HasExited)
          {
            process.Kill();
          }
        }
        catch (Exception)
        {
        }
      }
    }
  }

  /// <summary>
  /// Wraps the Win32 private-profile functions for INI files. Failures are reported through the
  /// Boolean result, and a text built from FormatMessage on GetLastError is placed in the out
  /// string or list.
  /// </summary>
  public static class ProfileTools
  {
    /// <summary>
    /// Makes FormatMessage look up the system text for the given error code.
    /// </summary>
    private const uint FORMAT_MESSAGE_FROM_SYSTEM = (0x00001000);

    [DllImport("Kernel32.dll")]
    private static extern bool WritePrivateProfileString(string Section, string KeyName, String String, string FileName);

    [DllImport("kernel32.dll")]
    private static extern bool GetPrivateProfileString(string section, string keyName, string defultString, StringBuilder stringReturned, int size, string fileName);

    [DllImport("kernel32.dll")]
    private static extern uint FormatMessage(uint dwFlags, IntPtr lpSource, uint dwMessageId, uint dwLanguageId, [Out] StringBuilder lpBuffer, uint nSize, string[] Arguments);

    [DllImport("Kernel32.dll")]
    private static extern uint GetLastError();

    /// <summary>
    /// This is the ANSI entry point, so the bytes are decoded with Encoding.Default below.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileSectionNamesA")]
    private static extern bool GetPrivateProfileSectionNames(byte[] lpszReturnBuffer, int nSize, string lpFileName);

    [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
    private static extern bool GetPrivateProfileSection(string lpAppName, string lpReturnedString, int nSize, string lpFileName);

    /// <summary>
    /// Recupera o texto da chave.
    /// </summary>
    /// <param name="keyValue">Retorna o texto da chave.</param>
    /// <param name="section">Seção do arquivo de configuração.</param>
    /// <param name="keyName">Nome da chave do arquivo de configuração.</param>
    /// <param name="defaultValue">Texto padrão, caso a chave informada não exista.</param>
    /// <param name="fileName">Caminho e nome do arquivo de configuração (.ini)</param>
    /// <returns>True = Sucesso; false = Erro.</returns>
    public static bool GetProfileString(out string keyValue, string section, string keyName, string defaultValue, string fileName, bool ignoreFileExists = true, bool specialChar = true)
    {
      keyValue = "";

      // With ignoreFileExists true, a missing file yields an empty value and success without
      // calling the API.
      if (ignoreFileExists && !System.IO.File.Exists(fileName))
      {
        return true;
      }

      // GetPrivateProfileString starts with a size of 100; the size is doubled while the value fills the buffer.
      var size = 100;
      var buffer = new StringBuilder(size + 1);
      bool ok;

      // A value cut off by the buffer fills size - 1 characters, so the loop retries with double
      // the size. For example, a 150-character value returns 99 characters at size 100, then 150
      // at size 200, which ends the loop.
      while ((ok = GetPrivateProfileString(section, keyName, defaultValue, buffer, size, fileName)) && buffer.Length >= size - 1)
      {
        size *= 2;
        buffer = new StringBuilder(size + 1);
      }

      if (!ok)
      {
        // buffer holds at least 101 characters, matching the size passed for the message.
        FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, buffer, 101, null);

        keyValue = string.Format("Erro recuperando a chave \"{0}\" na seção \"{1}\" no arquivo \"{2}\".\n\n{3}", keyName, section, fileName, buffer);

        return false;
      }

      if (buffer != null && buffer.ToString().At("|#|") > -1 && buffer.ToString().At("/*\\") > -1)
      {
        buffer = buffer.Replace("/*\\", "\n").Replace("|#|", "");
      }

      keyValue = buffer.ToString();

      return true;
    }

    /// <summary>
    /// Salva o texto da chave no arquivo.
    /// </summary>
    /// <param name="errorMessage">Retorna a mensagem de erro, caso ocorra.</param>
    /// <param name="section">Seção do arquivo de configuração.</param>
    /// <param name="keyName">Nome da chave do arquivo de configuração.</param>
    /// <param name="value">Texto</param>
    /// <param name="fileName">Caminho e nome do arquivo de configuração (.ini)</param>
    /// <param name="clearKeyBefore">True = A chave será limpa antes; False (Padão) = O valor será substituído caso a chave não esteja vazia.</param>
    /// <returns>True = Sucesso; false = Erro.</returns>
    public static bool SetProfileString(out string errorMessage, string section, string keyName, string value, string fileName, bool clearKeyBefore = false, bool specialChar = true)
    {
      errorMessage = "";

      if (clearKeyBefore)
      {
        // Passing null as the value deletes the key before the new value is written.
        if (!WritePrivateProfileString(section, keyName, null, fileName))
        {
          var buffer = new StringBuilder(101);

          FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, buffer, 101, null);

          errorMessage = string.Format("Erro limpando a chave \"{0}\" na seção \"{1}\" no arquivo \"{2}\"\".\n\n{3}", keyName, section, fileName, buffer.ToString());

          return false;
        }
      }

      if (specialChar)
      {
        if (value != null)
        {
          value = $"|#|{value.Replace("\n", "/*\\")}|#|";
        }
      }

      if (!WritePrivateProfileString(section, keyName, value, fileName))
      {
        var buffer = new StringBuilder(101);

        FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, buffer, 101, null);

        errorMessage = string.Format("Erro salvando a chave \"{0}\" na seção \"{1}\" no arquivo \"{2}\"\".\n\n{3}", keyName, section, fileName, buffer.ToString());

        return false;
      }

      return true;
    }

    /// <summary>
    /// Recupera os nomes das seções no arquivo de configuração.
    /// </summary>
    /// <param name="sections">Retorna os nomes das seções do arquivo de configuração.</param>
    /// <param name="fileName">Caminho e nome do arquivo de configuração (.ini)</param>
    /// <returns>True = Sucesso; false = Erro.</returns>
    public static bool GetProfileSections(out List<string> sections, string fileName, bool ignoreFileExists = true)
    {
      sections = new List<string>();

      if (ignoreFileExists && !System.IO.File.Exists(fileName))
      {
        return true;
      }

      // Section names come back in this fixed 1024-byte buffer, separated by null characters.
      // Blank entries, including the unused tail, are dropped.
      var bytes = new byte[1024];

      if (!GetPrivateProfileSectionNames(bytes, bytes.Length, fileName))
      {
        var buffer = new StringBuilder(101);

        FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, buffer, 101, null);

        // On failure the error text itself is the single entry of sections.
        sections.Add(string.Format("Erro recuperando as seções do arquivo \"{0}\"\".\n\n{1}", fileName, buffer.ToString()));

        return false;
      }

      var str = Encoding.Default.GetString(bytes);

      sections = str.Split(new char[] { '\0' }).ToList();

      sections = str.Split(new char[] { '\0' }).ToList().Where(it => !string.IsNullOrWhiteSpace(it)).ToList();

      return true;
    }

    /// <summary>
    /// Recupera os nomes das chaves de uma seção do arquivo de configuração.
    /// </summary>
    /// <param name="section">Nome da seção do arquivo de configuração que terá suas chaves recuperadas.</param>
    /// <param name="keys">Retorna os nomes das chaves da seção do arquivo de configuração.</param>
    /// <param name="fileName">Caminho e nome do arquivo de configuração (.ini)</param>
    /// <returns>True = Sucesso; false = Erro.</returns>
    public static bool GetProfileSectionKeys(string section, out List<string> keys, string fileName, bool ignoreFileExists = true)
    {
      keys = new List<string>();

      if (ignoreFileExists && !System.IO.File.Exists(fileName))
      {
        return true;
      }

      // A 4096-character string is passed as the output buffer for the section's entries.
      var str = new string(' ', 4096);

      if (!GetPrivateProfileSection(section, str, str.Length, fileName))
      {
        var buffer = new StringBuilder(101);

        FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, buffer, 101, null);

        // On failure the error text is the single entry of keys.
        keys.Add(string.Format("Erro recuperando as seções do arquivo \"{0}\"\".\n\n{1}", fileName, buffer.ToString()));

        return false;
      }

      // Entries are split on null characters and blank ones are dropped.
      keys = str.Split(new char[] { '\0' }).ToList().Where(it => !string.IsNullOrWhiteSpace(it)).ToList();

      return true;
    }
  }
}
