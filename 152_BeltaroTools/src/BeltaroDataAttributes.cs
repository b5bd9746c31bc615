/*
 * Declares four attribute classes that hold publication metadata: a view, a lookup and a filter
 * for classes, and a field for properties (view and field may also target the assembly). They have
 * no behavior of their own. Values come in through constructors or named arguments and are only
 * stored in auto-properties, so anything not set keeps its default of null, false or 0.
 */
using System;

namespace Beltaro.Tools
{
  /// <summary>
  /// These attributes only carry metadata. Without AllowMultiple, each class or property can carry
  /// at most one of each. A publication view and its fields may also be declared for the assembly,
  /// naming the integration table they come from (BaseTable, BaseColumn, ...).
  /// </summary>
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly)]
  public class BeltaroPublicationViewAttribute : Attribute
  {
    /// <summary>
    /// Parameterless form, so every value can be given as a named argument instead.
    /// </summary>
    public BeltaroPublicationViewAttribute() { }

    /// <summary>
    /// Sets only the three core values; BaseTable, DisplayName and the other flags stay null or
    /// false unless named arguments set them.
    /// </summary>
    public BeltaroPublicationViewAttribute(string primaryKeys, string edmName, bool isUpdatable)
    {
      PrimaryKeys = primaryKeys; EdmName = edmName; IsUpdatable = isUpdatable;
    }

    /// <summary>
    /// Same three values with the bool and the EDM name swapped. It delegates to the constructor
    /// above, so either argument order builds an identical attribute. The differing positions of
    /// string and bool keep the two signatures distinct.
    /// </summary>
    public BeltaroPublicationViewAttribute(string primaryKeys, bool isUpdatable, string edmName) : this(primaryKeys, edmName, isUpdatable) { }

    public string PrimaryKeys { get; set; }
    public string EdmName { get; set; }
    public bool IsUpdatable { get; set; }
    public string BaseTable { get; set; }
    public string BaseTableKey { get; set; }
    public string DisplayName { get; set; }
    public bool IntegratorBaseObject { get; set; }
    public bool IsAssociateEnabled { get; set; }
    public bool IsAutomataticView { get; set; }
  }

  /// <summary>
  /// No AllowMultiple here, so a class can carry at most one lookup attribute.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class)]
  public class BeltaroPublicationLookUpAttribute : Attribute
  {
    public string NameSpace { get; set; }
    public string ClassName { get; set; }
    public string EntityName { get; set; }
    public bool AllowsMaintenance { get; set; }
  }

  [AttributeUsage(AttributeTargets.Class)]
  public class BeltaroPublicationFilterAttribute : Attribute
  {
    public string NameSpace { get; set; }
    public string ClassName { get; set; }
    public string EntityName { get; set; }
  }

  /// <summary>
  /// This is the only attribute here that goes on properties; the others target classes (or the assembly).
  /// </summary>
  [AttributeUsage(AttributeTargets.Property | AttributeTargets.Assembly, AllowMultiple = true)]
  public class BeltaroPublicationFieldAttribute : Attribute
  {
    public BeltaroPublicationFieldAttribute() { }

    /// <summary>
    /// This overload and the one two constructors below both forward to the (edmKey, lookUpInfo,
    /// isSuggestion) constructor. The bool can therefore come first, last or in the middle with the
    /// same result.
    /// </summary>
    public BeltaroPublicationFieldAttribute(bool isSuggestion, string lookUpInfo, string edmKey) : this(edmKey, lookUpInfo, isSuggestion) { }

    public BeltaroPublicationFieldAttribute(string edmKey, string lookUpInfo, bool isSuggestion)
    {
      EdmKey = edmKey; LookUpInfo = lookUpInfo; IsSuggestion = isSuggestion;
    }

    public BeltaroPublicationFieldAttribute(string edmKey, bool isSuggestion, string lookUpInfo) : this(edmKey, lookUpInfo, isSuggestion) { }

    public bool IsSuggestion { get; set; }
    public bool IsKey { get; set; }
    public string EdmKey { get; set; }
    public string LookUpInfo { get; set; }
    public string BaseTable { get; set; }
    public string BaseAssociation { get; set; }
    public string BaseColumn { get; set; }
    public bool CanBeFilteredField { get; set; }
    public bool EnableMemberSearch { get; set; }
    public bool IncorporateInheritedFields { get; set; }
    public bool IncorporateObjectLinkedFields { get; set; }
    public bool IncorporateRelatedFields { get; set; }
    public bool IsEncrypted { get; set; }
    public bool IsObjectAttributesVisible { get; set; }
    public bool IsQueryableField { get; set; }
    /// <summary>
    /// Left at 0 when not named, so fields that never set it share the same order value.
    /// </summary>
    public int PropertyOrder { get; set; }
  }


}
