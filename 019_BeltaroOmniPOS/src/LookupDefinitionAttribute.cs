/*
 * Defines an attribute that carries a display title and a visibility flag, set by the constructor
 * and changeable afterwards through its properties.
 */
using System;

namespace Beltaro.OmniPOS
{
    public class LookupDefinitionAttribute : Attribute
    {
        private string _DisplayTitle;
        private bool _IsVisible;

        /// <summary>
        /// isVisible defaults to true, so passing isVisible: true, as LjvDadosOfflineModel does,
        /// changes nothing.
        /// </summary>
        public LookupDefinitionAttribute(string displayTitle, bool isVisible = true)
        {
            _DisplayTitle = displayTitle;
            _IsVisible = isVisible;
        }

        public string DisplayTitle
        {
            get { return _DisplayTitle; }
            set { _DisplayTitle = value; }
        }

        public bool IsVisible
        {
            get { return _IsVisible; }
            set { _IsVisible = value; }
        }
    }
}
