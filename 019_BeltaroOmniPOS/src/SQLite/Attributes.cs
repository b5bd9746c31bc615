/*
 * Marker attributes and reflection helpers for mapping classes to SQLite tables. TableAttribute
 * marks a class, and the other attributes mark its properties as keys, relations, lazy-loaded,
 * initialized or cascading. BaseAttribute searches an object's runtime properties to answer
 * whether any property carries a given attribute, or what value the first such property holds.
 * Each subclass hides IsDefined with a one-argument form that passes its own type into that
 * search. TableAttribute is the exception: it checks the class itself rather than its properties.
 */
using System;
using System.Linq;
using System.Reflection;

namespace SQLite {
    public class BaseAttribute : Attribute {

        /// <summary>
        /// A null instance counts as having no marked property, so it never reaches reflection.
        /// </summary>
        public static bool IsDefined(Type attributeType, object instance) {
            if(instance== null) {
                return false;
            }
            return IsDefined(attributeType,instance.GetType());
        }

        /// <summary>
        /// True as soon as any one runtime property carries the attribute, inherited declarations
        /// included.
        /// </summary>
        public static bool IsDefined(Type attributeType, Type instanceType) {
            foreach(PropertyInfo property in instanceType.GetRuntimeProperties()) {
                if(property.GetCustomAttributes(attributeType, true).Count() > 0) {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Returns the value of the first marked property found, or null when there is none; a null
        /// instance is not guarded here.
        /// </summary>
        public static object GetValueOfProperty<TAttribute>(object instance) where TAttribute : Attribute {
            Type attributeType = typeof(TAttribute);
            foreach(PropertyInfo property in instance.GetType().GetRuntimeProperties()) {
                if(property.GetCustomAttributes(attributeType, true).Count() > 0) {
                    return property.GetValue(instance, null);
                }
            }
            return null;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : BaseAttribute {

        public String Name { get; set; }

        public TableAttribute(String name) {
            this.Name = name;
        }

        /// <summary>
        /// Unlike the property-based checks, this looks for the attribute on the object's own type,
        /// inherited from base classes too.
        /// </summary>
        public static new bool IsDefined(object value) {
            return value != null && value.GetType().GetTypeInfo().IsDefined(typeof(TableAttribute), true);
        }
    }



    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : BaseAttribute {

        public PrimaryKeyAttribute() : base() { }

        /// <summary>
        /// Stores the default value for the key column; the parameterless form leaves DefaultValue
        /// null.
        /// </summary>
        public PrimaryKeyAttribute(object defaultValue) : base() {
            this.DefaultValue = defaultValue;
        }

        public Object DefaultValue { get; set; }

        public static new bool IsDefined(object value) {
            return IsDefined(typeof(PrimaryKeyAttribute), value);
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class One2ManyAttribute : BaseAttribute {

        public One2ManyAttribute(Type type) {
            this.Value = type;
        }

        public Type Value { get; set; }

        public static new bool IsDefined(object value) {
            return IsDefined(typeof(One2ManyAttribute), value);
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class LazyAttribute : BaseAttribute {

        public static new bool IsDefined(object value) {
            return IsDefined(typeof(LazyAttribute), value);
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class One2OneAttribute : BaseAttribute {


        /// <summary>
        /// Only the related type is set here, so SourceColumn and DestinationColumn stay null.
        /// </summary>
        public One2OneAttribute(Type type) {
            this.Value = type;
            this.Writable = false;
        }


        public One2OneAttribute(Type type, String myColumn) : this(type, myColumn, "", false) { }

        public One2OneAttribute(Type type, String myColumn, bool writable) : this(type, myColumn, "", writable) { }

        public One2OneAttribute(Type type, String myColumn, String othColumn) : this(type, myColumn, othColumn, false) { }

        /// <summary>
        /// An empty privateKey falls back to the foreign key column, so (typeof(X), "ItemId") gives
        /// SourceColumn and DestinationColumn both "ItemId".
        /// </summary>
        public One2OneAttribute(Type type, String foreignKey = "", String privateKey = "", bool writable = false) {
            this.Value = type;
            this.Writable = writable;
            this.SourceColumn = foreignKey;
            this.DestinationColumn = (privateKey == "" ? foreignKey : privateKey);
        }

        public Type Value { get; set; }
        public bool Writable { get; set; }
        public String SourceColumn { get; set; }
        public String DestinationColumn { get; set; }

        public static new bool IsDefined(object value) {
            return IsDefined(typeof(One2OneAttribute), value);
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class InitializedAttribute : BaseAttribute {

        public static new bool IsDefined(object value) {
            return IsDefined(typeof(InitializedAttribute), value);
        }

    }

    [AttributeUsage(AttributeTargets.Property)]
    public class OnUpdateCascadeAttribute : System.Attribute {

    }

    [AttributeUsage(AttributeTargets.Property)]
    public class OnDeleteCascadeAttribute : System.Attribute {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ForeignKeyAttribute : System.Attribute {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ReferencesAttribute : BaseAttribute {


        /// <summary>
        /// Holds the referenced table name followed by its key columns in parentheses, built once
        /// in the constructor.
        /// </summary>
        public String Value { get; private set; }
        public Type ObjType { get; private set; }

        public ReferencesAttribute(Type parentObjectType) {

            this.Value = SetReferenceName(parentObjectType);
            this.ObjType = parentObjectType;
        }

        /// <summary>
        /// Appends each primary key property of the parent type to its name, so a type Customer
        /// keyed on Id yields "Customer(Id)", and two keys A and B yield "Customer(A)(B)".
        /// </summary>
        private String SetReferenceName(Type t) {
            String result = t.Name;
            foreach(PropertyInfo property in t.GetRuntimeProperties()) {
                if(property.GetCustomAttributes(typeof(PrimaryKeyAttribute), true).Count() > 0) {
                    result += String.Format("({0})", property.Name);
                }
            }
            return result;
        }

        public static new bool IsDefined(object value) {
            return IsDefined(typeof(ReferencesAttribute), value);
        }
    }

}
