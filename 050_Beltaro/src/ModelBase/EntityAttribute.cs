/*
 * Attribute carrying an attribute name and a node name for the element it decorates, plus a flag
 * for list values that is false unless passed.
 */
using Newtonsoft.Json;
using SQLiteApp;
using System;
using System.Runtime.CompilerServices;

namespace ModelBase
{
    public class EntityAttribute : Attribute
    {
        public EntityAttribute(string attributeName, string nodeName, bool isList = false)
        {
            AttributeName = attributeName;
            NodeName = nodeName;
            IsList = isList;
        }

        public string AttributeName { get; set; }
        public string NodeName { get; set; }
        public bool IsList { get; set; }
    }
}
