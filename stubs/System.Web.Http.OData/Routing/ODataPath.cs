// Stand-in for Web API OData's ODataPath and its segments: a request's path below the route prefix, as entity set,
// key and navigation segments (its template is "~/entityset/key/navigation" and the like).
using System;
using System.Collections.Generic;
using System.Linq;

namespace System.Web.Http.OData.Routing
{
    public class ODataPath
    {
        public ODataPath(IEnumerable<ODataPathSegment> segments)
        {
            Segments = segments.ToList().AsReadOnly();
        }

        public IList<ODataPathSegment> Segments { get; private set; }

        public string PathTemplate
        {
            get { return "~" + string.Concat(Segments.Select(s => "/" + s.SegmentKind)); }
        }

        /// <summary>The entity class of the set the path starts from (null for the service document).</summary>
        public Type EntityType { get; internal set; }

        public override string ToString()
        {
            return string.Join("/", Segments.Select(s => s.ToString()));
        }
    }

    public static class ODataSegmentKinds
    {
        public const string EntitySet = "entityset";
        public const string Key = "key";
        public const string Navigation = "navigation";
        public const string Metadata = "$metadata";
    }

    public abstract class ODataPathSegment
    {
        public abstract string SegmentKind { get; }
    }

    public class EntitySetPathSegment : ODataPathSegment
    {
        public EntitySetPathSegment(string entitySetName) { EntitySetName = entitySetName; }
        public string EntitySetName { get; private set; }
        public override string SegmentKind { get { return ODataSegmentKinds.EntitySet; } }
        public override string ToString() { return EntitySetName; }
    }

    /// <summary>The key between the parentheses as written: a literal ('A', 5) or name=literal pairs split by commas.</summary>
    public class KeyValuePathSegment : ODataPathSegment
    {
        public KeyValuePathSegment(string value) { Value = value; }
        public string Value { get; private set; }
        public override string SegmentKind { get { return ODataSegmentKinds.Key; } }
        public override string ToString() { return Value; }
    }

    public class NavigationPathSegment : ODataPathSegment
    {
        public NavigationPathSegment(string navigationPropertyName, Type targetType)
        {
            NavigationPropertyName = navigationPropertyName;
            TargetType = targetType;
        }
        public string NavigationPropertyName { get; private set; }
        /// <summary>The entity class the navigation leads to (the element class of a collection).</summary>
        public Type TargetType { get; private set; }
        public override string SegmentKind { get { return ODataSegmentKinds.Navigation; } }
        public override string ToString() { return NavigationPropertyName; }
    }

    public class MetadataPathSegment : ODataPathSegment
    {
        public override string SegmentKind { get { return ODataSegmentKinds.Metadata; } }
        public override string ToString() { return "$metadata"; }
    }
}
