/*
 * Base for bindable model objects that tracks which database-column properties have changed. At
 * construction it reflects over the concrete type's runtime properties and records, by name,
 * whether each carries a SQLiteApp column attribute, with its modified flag cleared. SetProperty
 * consults that record to flag the property and the whole object as modified before storing the
 * value and raising PropertyChanged. Two events let a UI layer supply message-box and wait-window
 * behaviour, which subclasses raise through the protected helpers.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using Beltaro.RalvaVex;

namespace ModelBase
{
    public abstract class BindableBase : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Pomocna metoda pro provedení MsgBoxu
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public delegate Task<MsgBoxReturn> DisplayMsgBoxFunc(MsgBoxEventArgs args);

        private Exception _SaveException;
        /// <summary>
        /// Runtime-only state, excluded from both SQLite mapping and JSON serialization.
        /// </summary>
        [SQLiteApp.Ignore, JsonIgnore]
        public Exception SaveException 
        {
            get { return _SaveException; }
            set { SetProperty(ref _SaveException, value); } 
        }
        private bool _ObjectModified;
        [SQLiteApp.Ignore, JsonIgnore]
        public bool ObjectModified 
        {
            get { return _ObjectModified; }
            set 
            {
                // Bypasses SetProperty, so PropertyChanged fires on every assignment, even when
                // the value is unchanged.
                _ObjectModified = value;
                OnPropertyChanged(nameof(ObjectModified));
            }
        }
        /// <summary>
        /// MessageBox událost
        /// </summary>
        protected DisplayMsgBoxFunc _DisplayMsgBox;
        public event DisplayMsgBoxFunc DisplayMsgBox
        {
            add { _DisplayMsgBox += value; }
            remove { _DisplayMsgBox -= value; }
        }

        protected EventHandler<MsgBoxEventArgs> _DisplayWaitWindow;
        public event EventHandler<MsgBoxEventArgs> DisplayWaitWindow 
        {
            add { _DisplayWaitWindow += value; }
            remove { _DisplayWaitWindow -= value; }
        } 

        /// <summary>
        /// Per-instance record keyed by property name.
        /// </summary>
        private Dictionary<string, PropertyState> _ObjectData = new Dictionary<string, PropertyState>();

        /// <summary>
        /// Inicializece BaseModelu
        /// </summary>
        public BindableBase()
        {
            PropertyInfo[] p = GetType().GetRuntimeProperties().ToArray();
            foreach (PropertyInfo pi in p)
            {
                // Only a column attribute makes a property count toward modification tracking.
                bool Writable = pi.GetCustomAttribute<SQLiteApp.ColumnAttribute>() != null;
                _ObjectData.Add(pi.Name, new PropertyState(Writable, false));
            }
        }

        /// <summary>
        /// Metoda pro vyvolání události zobrazení WaitWindow
        /// </summary>
        /// <param name="e">MsgBoxEventArgs</param>
        protected void OnWaitWindow(MsgBoxEventArgs e = null)
        {
            // The argument may be null, since it defaults to null and is passed on unchanged.
            if (_DisplayWaitWindow != null)
                _DisplayWaitWindow(this, e);
        }

        /// <summary>
        /// Pokud je instance DisplayMsgBoxu, pak jej vyvolá
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        protected Task<MsgBoxReturn> OnMsgBox(MsgBoxEventArgs e)
        {
            // With several handlers attached, only the last handler's task is returned; with none,
            // callers get null and must check before awaiting.
            if (_DisplayMsgBox != null)
                return _DisplayMsgBox(e);
            else
                return null;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            // Assigning an equal value, e.g. 5 over 5, returns false and raises no notification or
            // modified flag.
            if (object.Equals(storage, value)) return false;
            // A null name becomes an empty key so the lookup cannot throw; unknown or non-column
            // properties still store and notify without being marked modified.
            if (_ObjectData.ContainsKey(propertyName ?? ""))
                if (_ObjectData[propertyName].Writable)
                {
                    _ObjectData[propertyName].Modified = true;
                    // Goes through the ObjectModified setter, which notifies even if the object
                    // was already modified.
                    ObjectModified = true;
                }
            storage = value;
            this.OnPropertyChanged(propertyName);
            return true;
        }
        public void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Dispose
        /// </summary>
        public virtual void Dispose()
        {
        }
    }
}
