using SQLite;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Beltaro.OmniPOS.Base.Business
{
    /// <summary>
    /// Holds one named setting, plus a cache of settings shared by the whole process. Reads fill
    /// the cache from the LjvParametroModel table. Writes update both the table and the cache.
    /// </summary>
    public class Parameter : BindableBase
    {
        #region Local variables
        /// <summary>
        /// Entries are stored under the trimmed name. They keep the stored text, not the converted
        /// value.
        /// </summary>
        static Dictionary<string, Parameter> _Parameters = new Dictionary<string, Parameter>();

        private string _ParameterName;
        private object _CurrentValue;
        private object _NewValue;
        private Type _Type;
        #endregion
        #region Properties
        /// <summary>
        /// Nome do Parâmetro
        /// </summary>
        public string ParameterName
        {
            get
            {
                return _ParameterName;
            }
            set
            {
                SetProperty(ref _ParameterName, value);
            }
        }

        /// <summary>
        /// Valor atual do Parameter
        /// </summary>
        public object CurrentValue
        {
            get
            {
                return _CurrentValue;
            }
            set
            {
                SetProperty(ref _CurrentValue, value);
            }
        }

        /// <summary>
        /// Novo valor do Parameter
        /// </summary>
        public object NewValue
        {
            get
            {
                return _NewValue;
            }
            set
            {
                SetProperty(ref _NewValue, value);
            }
        }

        /// <summary>
        /// Tipo do Parameter
        /// </summary>
        public Type Type
        {
            get
            {
                return _Type;
            }
            set
            {
                SetProperty(ref _Type, value);
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Retorna o Parameter do LEADON_PARAMETRO a partir do nome passado como parâmetro
        /// </summary>
        /// <typeparam name="T">Tipo do retorno</typeparam>
        /// <param name="parameter">Nome do Parameter</param>
        /// <returns></returns>
        public static T GetParameter<T>(string parameter)
        {
            // string has no parameterless constructor, so Activator.CreateInstance cannot supply
            // its default, and "" is used instead. Value types get zero, false or Guid.Empty.
            if (typeof(T) == typeof(string))
            {
                return GetParameter<T>(parameter, (T)Convert.ChangeType("", typeof(T)));
            }
            return GetParameter<T>(parameter, (T)Activator.CreateInstance(typeof(T)));
        }

        /// <summary>
        /// Retorna o Parameter do LEADON_PARAMETRO a partir do nome e do valor padrão passado como parâmetros
        /// </summary>
        /// <typeparam name="T">Tipo do retorno</typeparam>
        /// <param name="parameter">Nome do parametro</param>
        /// <param name="defaultValue">Valor padrão</param>
        /// <returns></returns>
        public static T GetParameter<T>(string parameter, T defaultValue, bool inCache = true)
        {
            LjvParametroModel pa;
            object parametervalue;

            // With inCache false, the row is read again and its cache entry is replaced.
            if (_Parameters.ContainsKey(parameter) && inCache)
            {
                // Guid does not implement IConvertible, so Convert.ChangeType cannot produce one.
                // Text that fails to parse yields Guid.Empty.
                if (typeof(T) == typeof(Guid))
                {
                    var guid = Guid.Empty;
                    Guid.TryParse(_Parameters[parameter].CurrentValue.ToString(), out guid);
                    return (T)(object)guid;
                }
                return (T)Convert.ChangeType(_Parameters[parameter].CurrentValue, typeof(T), new CultureInfo("pt-BR"));
            }

            parameter = parameter.TrimEnd();

            // Without a connection, the default is returned and nothing is cached.
            if (DatabaseModel.Connection == null)
            {
                return (T)Convert.ChangeType(defaultValue, typeof(T));
            }

            pa = DatabaseModel.Connection.Table<LjvParametroModel>().FirstOrDefault(it => it.TituloParametro == parameter);

            // A missing row is not cached, so each call queries the table again.
            if (pa == null)
            {
                return defaultValue;
            }

            parametervalue = StoredValue(pa.ValorParametro, typeof(T));

            // The entry is cached before conversion is tried. It stays cached even when conversion
            // fails and the default is returned.
            _Parameters[parameter] =
                new Parameter { ParameterName = parameter, CurrentValue = parametervalue, Type = typeof(T) };

            // Only format and cast failures fall back to the default. An overflow, such as "300"
            // read as byte, still throws.
            try
            {
                if (typeof(T) == typeof(Guid))
                {
                    var guid = Guid.Empty;
                    Guid.TryParse(_Parameters[parameter].CurrentValue.ToString(), out guid);
                    return (T)(object)guid;
                }
                return (T)Convert.ChangeType(_Parameters[parameter].CurrentValue, typeof(T), new CultureInfo("pt-BR"));
            }
            catch (FormatException)
            {
                return defaultValue;
            }
            catch (InvalidCastException)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// The stored text as a read for the type holds it.
        /// </summary>
        private static object StoredValue(string valorParametro, Type type)
        {
            object parametervalue = valorParametro ?? "";

            if (parametervalue.ToString() == "")
            {
                // An empty string cannot be converted to a number, so numeric types read it as 0.
                // bool reads it as False below.
                if (type == typeof(Int32) || type == typeof(Int16) ||
                    type == typeof(byte) ||
                    type == typeof(decimal) || type == typeof(double))
                {
                    parametervalue = "0"; //Correção da exception: Não é possível conversão do tipo string para parâmetro passado
                }
            }

            if (parametervalue.ToString() == "" && type == typeof(bool))
            {
                parametervalue = "False";
            }

            // pt-BR treats "." as a group separator, so "1.5" would parse as 15. After this
            // replacement it becomes "1,5" and parses as 1.5.
            if (type == typeof(double) && parametervalue.ToString().Contains("."))
                parametervalue = parametervalue.ToString().Replace(".", ",");

            return parametervalue;
        }

        /// <summary>
        /// The parameters whose value this process holds (read or set since it started) and whose
        /// stored value now reads as another for the type it is held as: the value held as
        /// CurrentValue, the stored text as NewValue. The values held, and so later reads, stay as
        /// they are.
        /// </summary>
        public static List<Parameter> GetChangedParameters()
        {
            var changed = new List<Parameter>();
            if (DatabaseModel.Connection == null)
                return changed;

            foreach (var held in _Parameters)
            {
                var pa = DatabaseModel.Connection.Table<LjvParametroModel>().FirstOrDefault(it => it.TituloParametro == held.Key);
                if (pa != null && !Equals(ReadAs(held.Value.CurrentValue, held.Value.Type), ReadAs(StoredValue(pa.ValorParametro, held.Value.Type), held.Value.Type)))
                    changed.Add(new Parameter { ParameterName = held.Key, CurrentValue = held.Value.CurrentValue, NewValue = pa.ValorParametro ?? "" });
            }
            return changed;
        }

        /// <summary>
        /// The value as GetParameter converts it for the type (an untyped one, as SetParameter's
        /// first read holds it, as text); its text where it does not convert.
        /// </summary>
        private static object ReadAs(object value, Type type)
        {
            if (type == typeof(Guid))
            {
                var guid = Guid.Empty;
                Guid.TryParse(value.ToString(), out guid);
                return guid;
            }
            try
            {
                return Convert.ChangeType(value, type == typeof(object) ? typeof(string) : type, new CultureInfo("pt-BR"));
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return value.ToString();
            }
        }

        /// <summary>
        /// Altera o valor do Parameter a partir do nome e do valor passados como parâmetros
        /// </summary>
        /// <param name="parameter">Nome do parâmetro</param>
        /// <param name="value">Valor do parâmetro</param>
        /// <returns></returns>
        public static bool SetParameter(string parameter, object value)
        {
            // Makes sure a cache entry exists for the conversions below. A name read here is typed
            // object, so those conversions keep value unchanged.
            if (!_Parameters.ContainsKey(parameter))
            {
                GetParameter<object>(parameter);
            }

            parameter = parameter.TrimEnd();

            var pa = (LjvParametroModel.Query<LjvParametro>(it => it.TituloParametro == parameter)).FirstOrDefault();
            if (pa == null)
            {
                // New local rows get an id below every existing non-positive id. With none present
                // the id is -1; with -1 and -3 present it is -4.
                int intIdTerminal = (LjvParametroModel.Query<LjvParametro>(it => it.IdParametro <= 0).Count() == 0 ?
                    0 : (LjvParametroModel.Query<LjvParametro>(it => it.IdParametro <= 0)).Min(it => it.IdParametro)) - 1;

                pa = new LjvParametro
                {
                    IdParametro = intIdTerminal,
                    TituloParametro = parameter,
                    DescParametro = "Parâmetro não encontrado",
                    LxDatatypeParametro = value is string ? (byte)2 : (value is bool ? (byte)4 : (byte)1)
                };

                // value must not be null here or in the ToString call below. Its runtime type
                // becomes the type of the cache entry.
                _Parameters[parameter] = new Parameter() { Type = value.GetType() };
            }
            pa.ValorParametro = value.ToString();

            // The change is recorded for synchronisation only when the save reports success.
            if (pa.SaveSingle())
            {
                LjEtlRepositorio.InsertNew((short)-2, pa);
            }

            // Converts to the type the entry was first read with. A value that cannot be converted
            // throws after the row has already been saved.
            _Parameters[parameter].CurrentValue = Convert.ChangeType(value, _Parameters[parameter].Type);
            _Parameters[parameter].NewValue = Convert.ChangeType(value, _Parameters[parameter].Type);

            //AtualizaParameter de Impressoras e/ou Pinpad
            if (parameter.InList("DISPLAY_POS_PORTA", "DISPLAY_POS_MODELO"))
            {
                DisplayPOS.Clear();
                parameter = parameter.TrimEnd();
                var paDisplay = (LjvParametroModel.Query<LjvParametro>(it => it.TituloParametro == parameter)).FirstOrDefault();
                paDisplay.ValorParametro = (string)value;
                paDisplay.SaveSingle();
            }

            // Copies the value onto this terminal's record, so a row for ID_TERMINAL must exist.
            // ECF_VELOCIDADE needs a boxed int and the others need a string, or the casts throw.
            if (parameter.InList("ECF_PORTA", "ECF_VELOCIDADE",
                    "TEF_TERMINAL", "TEF_PORTA_PINPAD"))
            {
                int terminalId = GetParameter<int>("ID_TERMINAL");
                var terminalGeral = (LjvTerminalModel.Query<LjvTerminal>(it => it.IdTerminal == terminalId)).FirstOrDefault();
                switch (parameter)
                {
                    case "ECF_PORTA":
                        terminalGeral.EcfPorta = (string)value;
                        break;
                    case "ECF_VELOCIDADE":
                        terminalGeral.EcfVelocidade = (int)value;
                        break;
                    case "TEF_TERMINAL":
                        terminalGeral.TefTerminal = (string)value;
                        break;
                    case "TEF_PORTA_PINPAD":
                        terminalGeral.TefPortaPinpad = (string)value;
                        break;
                }
                terminalGeral.SaveSingle();
            }


            // true is the only result; failures surface as exceptions.
            return true;
        }
        #endregion
    }
}
