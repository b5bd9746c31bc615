/*
 * A plain mutable record describing one layout element: its name, display text, parent and
 * binding, size, order, visibility, font and filter settings. Nearly every property reads and
 * writes its backing field directly, with no validation or change notification. Only Name and
 * BindingPath treat null specially, so both always return a string. ToString reports the Name, so
 * an element shows up by its name wherever it is turned into text.
 */
using System.ServiceModel;
using System.ComponentModel;

namespace Beltaro.Tools
{
    public class LayoutElement
    {

        #region Private Fields
        /// <summary>
        /// Starts empty, but the Name setter can still store null here; the Name getter repairs
        /// that when it is next read.
        /// </summary>
        private string _name = string.Empty;
        private string _displayName;
        private string _className;
        private string _margin;
        /// <summary>
        /// A new element starts visible and not editable; every other field starts at null, zero or
        /// false until assigned.
        /// </summary>
        private bool _isEditable = false;
        private bool _isVisible = true;
        private int _imageIndex;
        private bool _sync;
        private string _parentName;
        private string _bindingPath = string.Empty;
        private int _height;
        private int _width;
        private int _orderIndex;
        private string _definedUserName;
        private bool _isDerived;
        private string _filterMark;
        private string _fontFamily;
        private string _fontSize;
        private string _fontWeight;
        private string _fontStyle;
        private string _specializedFilterEntityName;
        private string _specializedFilterRelationName;
        #endregion

        #region Public Properties

        public string Name
        {
            get
            {
                // Lazy null repair: after Name = null, the next read writes string.Empty into the
                // field and returns it, so callers never receive null.
                if (this._name == null) this._name = string.Empty;
                return this._name;
            }
            set
            {
                // Skipping an equal value changes nothing observable, since the setter raises no
                // event either way.
                if (value != this._name)
                    this._name = value;
            }
        }
        
        public string DefinedUserName
        {
            get { return this._definedUserName; }
            set { this._definedUserName = value; }
        }


        public string DisplayName
        {
            get { return this._displayName; }
            set { this._displayName = value; }
        }
        
        public string ClassName
        {
            get { return this._className; }
            set { this._className = value; }
        }
        
        

        public string Margin
        {
            get { return this._margin; }
            set { this._margin = value; }
        }
        
        public bool IsEditable
        {
            get { return this._isEditable; }
            set { this._isEditable = value; }
        }
        
        public bool IsVisible
        {
            get { return this._isVisible; }
            set { this._isVisible = value; }
        }
        
        public int ImageIndex
        {
            get { return this._imageIndex; }
            set { this._imageIndex = value; }
        }


        public bool Sync
        {
            get { return this._sync; }
            set { this._sync = value; }
        }

        public string ParentName
        {
            get { return this._parentName; }
            set { this._parentName = value; }
        }

        public string BindingPath
        {
            get { return this._bindingPath; }
            // BindingPath can never be null: it starts empty and a null assignment becomes
            // string.Empty, so callers can use string methods on it without a null check. Any
            // other value, including whitespace, is stored exactly as given.
            set { this._bindingPath = (value == null) ? string.Empty : value; }
        }


        /// <summary>
        /// Height, Width and OrderIndex are stored without range checks, so zero or negative values
        /// are accepted unchanged.
        /// </summary>
        public int Height
        {
            get { return this._height; }
            set { this._height = value; }
        }

        public int Width
        {
            get { return this._width; }
            set { this._width = value; }
        }

        public int OrderIndex
        {
            get { return this._orderIndex; }
            set { this._orderIndex = value; }
        }


        public bool IsDerived
        {
            get { return this._isDerived; }
            set { this._isDerived = value; }
        }

        public string FilterMark
        {
            get { return this._filterMark; }
            set { this._filterMark = value; }
        }


        /// <summary>
        /// The font settings are kept as raw strings and never parsed here; for example FontSize
        /// "12" and "12pt" are both stored as written.
        /// </summary>
        public string FontFamily
        {
            get
            {
                return (_fontFamily);
            }
            set
            {
                _fontFamily = value;
            }
        }

        public string FontSize
        {
            get { return this._fontSize; }
            set { this._fontSize = value; }
        }

        public string FontWeight
        {
            get { return this._fontWeight; }
            set { this._fontWeight = value; }
        }

        public string FontStyle
        {
            get { return this._fontStyle; }
            set { this._fontStyle = value; }
        }
        
        public string SpecializedFilterEntityName
        {
            get { return this._specializedFilterEntityName; }
            set { this._specializedFilterEntityName = value; }
        }

        public string SpecializedFilterRelationName
        {
            get { return this._specializedFilterRelationName; }
            set { this._specializedFilterRelationName = value; }
        }
        #endregion

        #region Public methods
        public override string ToString()
        {
            // This goes through the Name getter rather than the field, so a stored null comes back
            // as an empty string and ToString never returns null.
            return Name;
        }
        #endregion
    }
}
