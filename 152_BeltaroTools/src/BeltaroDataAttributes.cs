using System;

namespace Beltaro.Tools
{
  /// <summary>
  /// These attributes only carry metadata. Without AllowMultiple, each class or property can carry
  /// at most one of each.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class)]
  public class BeltaroPublicationViewAttribute : Attribute
  {
    public BeltaroPublicationViewAttribute() { }

    public BeltaroPublicationViewAttribute(string primaryKeys, string edmName, bool isUpdatable)
    {
      PrimaryKeys = primaryKeys; EdmName = edmName; IsUpdatable = isUpdatable;
    }

    public BeltaroPublicationViewAttribute(string primaryKeys, bool isUpdatable, string edmName) : this(primaryKeys, edmName, isUpdatable) { }

    public string PrimaryKeys { get; set; }
    public string EdmName { get; set; }
    public bool IsUpdatable { get; set; }
  }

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
  /// This is the only attribute here that goes on properties; the others target classes.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property)]
  public class BeltaroPublicationFieldAttribute : Attribute
  {
    public BeltaroPublicationFieldAttribute() { }

    public BeltaroPublicationFieldAttribute(string edmKey, string lookUpInfo, bool isSuggestion)
    {
      EdmKey = edmKey; LookUpInfo = lookUpInfo; IsSuggestion = isSuggestion;
    }

    public BeltaroPublicationFieldAttribute(string edmKey, bool isSuggestion, string lookUpInfo) : this(edmKey, lookUpInfo, isSuggestion) { }

    public BeltaroPublicationFieldAttribute(bool isSuggestion, string lookUpInfo, string edmKey) : this(edmKey, lookUpInfo, isSuggestion) { }

    public bool IsSuggestion { get; set; }
    public bool IsKey { get; set; }
    public string EdmKey { get; set; }
    public string LookUpInfo { get; set; }
  }


}
