using Beltaro.RalvaVex;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Base of the models and bindable objects: raises PropertyChanged, keeps a change state per
    /// property (only column properties mark the object modified) and passes messages to the screen
    /// through DisplayMessageWindow.
    /// </summary>
    public abstract class BindableBase : INotifyPropertyChanged, IDisposable
    {
        public delegate Task<MessageWindowReturn> DisplayMessageFunc(DisplayMessageWindowEventArgs args);

        private Dictionary<string, PropertyState> _ObjectData = new Dictionary<string, PropertyState>();

        public BindableBase()
        {
            foreach (PropertyInfo pi in GetType().GetRuntimeProperties())
                _ObjectData[pi.Name] = new PropertyState(pi.GetCustomAttribute<ColumnAttribute>() != null, false);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public event DisplayMessageFunc DisplayMessageWindow;

        /// <summary>
        /// Progress text for the screen's status window; a null argument closes the window.
        /// </summary>
        public event EventHandler<DisplayMessageWindowEventArgs> DisplayStatusWindow;

        /// <summary>
        /// Status window for code that runs without an instance (static business methods).
        /// </summary>
        public static event EventHandler<DisplayMessageWindowEventArgs> DisplayStatusWindowStatic;

        private bool _ObjectModified;
        [Ignore, JsonIgnore]
        public bool ObjectModified
        {
            get { return _ObjectModified; }
            set
            {
                _ObjectModified = value;
                OnPropertyChanged(nameof(ObjectModified));
            }
        }

        private Exception _SaveException;
        [Ignore, JsonIgnore]
        public Exception SaveException
        {
            get { return _SaveException; }
            set { SetProperty(ref _SaveException, value); }
        }

        /// <summary>
        /// Set on objects sent elsewhere, so their lazy references are not loaded.
        /// </summary>
        [Ignore, JsonIgnore]
        public bool IgnoreAssociations { get; set; }

        /// <summary>
        /// Pictures shown with the object on the screens (file path or address).
        /// </summary>
        private string _Picture, _Thumbnail, _SmallPicture, _MediumPicture, _LargePicture;
        [Ignore]
        public string Picture { get { return _Picture; } set { SetProperty(ref _Picture, value); } }
        [Ignore]
        public string Thumbnail { get { return _Thumbnail; } set { SetProperty(ref _Thumbnail, value); } }
        [Ignore]
        public string SmallPicture { get { return _SmallPicture; } set { SetProperty(ref _SmallPicture, value); } }
        [Ignore]
        public string MediumPicture { get { return _MediumPicture; } set { SetProperty(ref _MediumPicture, value); } }
        [Ignore]
        public string LargePicture { get { return _LargePicture; } set { SetProperty(ref _LargePicture, value); } }

        /// <summary>
        /// Shows the message through the listener; with nobody listening the message is not shown
        /// and its default return (as set in the arguments) is answered.
        /// </summary>
        protected Task<MessageWindowReturn> OnDisplayMessageWindow(DisplayMessageWindowEventArgs e)
        {
            var handler = DisplayMessageWindow;
            return handler != null ? handler(e) : Task.FromResult(e.Return);
        }

        /// <summary>
        /// Handler for another object's DisplayMessageWindow: passes its message on to this
        /// object's listeners.
        /// </summary>
        protected Task<MessageWindowReturn> _DisplayMessageWindow(DisplayMessageWindowEventArgs e)
        {
            return OnDisplayMessageWindow(e);
        }

        protected void OnDisplayStatusWindow(DisplayMessageWindowEventArgs e)
        {
            DisplayStatusWindow?.Invoke(this, e);
        }

        protected static void OnDisplayStatusWindowStatic(DisplayMessageWindowEventArgs e)
        {
            DisplayStatusWindowStatic?.Invoke(null, e);
        }

        public virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (object.Equals(storage, value)) return false;
            if (_ObjectData.TryGetValue(propertyName ?? "", out PropertyState state) && state.Writable)
            {
                state.Modified = true;
                ObjectModified = true;
            }
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        public void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private static readonly Dictionary<string, object> _Customizations = new Dictionary<string, object>();

        /// <summary>
        /// Runs the client customization hook methodName for obj: a class of the loaded assemblies
        /// that implements the interface named after obj's class (or a base class) with "CtmBase",
        /// as LjvPedidoCtmBase for LjvPedido, gets obj and the parameters as a list and decides
        /// whether the step goes on. Without such a hook the step goes on.
        /// </summary>
        public bool ExecuteCustomization(object obj, string methodName, params object[] parameters)
        {
            var method = FindCustomization(obj?.GetType(), methodName, out object hook);
            if (method == null)
                return true;
            var list = parameters?.ToList();
            return method.Invoke(hook, method.GetParameters().Length == 1 ? new object[] { list } : new object[] { obj, list }) as bool? ?? true;
        }

        /// <summary>
        /// The same hook for a static step of type (as UpdateDatabase's): the hook gets the
        /// parameters only.
        /// </summary>
        public static bool ExecuteCustomizationEstatic(Type type, string methodName, params object[] parameters)
        {
            var method = FindCustomization(type, methodName, out object hook);
            if (method == null)
                return true;
            return method.Invoke(hook, new object[] { parameters?.ToList() }) as bool? ?? true;
        }

        /// <summary>The hook's method methodName for type or its nearest base class that has one; null without.</summary>
        private static MethodInfo FindCustomization(Type type, string methodName, out object hook)
        {
            for (; type != null; type = type.BaseType)
            {
                hook = GetCustomization(type.Name + "CtmBase");
                var method = hook?.GetType().GetMethod(methodName);
                if (method != null)
                    return method;
            }
            hook = null;
            return null;
        }

        private static object GetCustomization(string interfaceName)
        {
            lock (_Customizations)
            {
                if (!_Customizations.TryGetValue(interfaceName, out object hook))
                {
                    var types = AppDomain.CurrentDomain.GetAssemblies().SelectMany(assembly =>
                    {
                        try { return assembly.GetTypes(); }
                        catch (ReflectionTypeLoadException ex) { return ex.Types.Where(t => t != null).ToArray(); }
                    }).ToList();
                    var contract = types.FirstOrDefault(t => t.IsInterface && t.Name == interfaceName);
                    var implementation = contract == null ? null : types.FirstOrDefault(t => t.IsClass && !t.IsAbstract && contract.IsAssignableFrom(t));
                    _Customizations[interfaceName] = hook = implementation == null ? null : Activator.CreateInstance(implementation);
                }
                return hook;
            }
        }

        public virtual void Dispose()
        {
        }
    }
}
