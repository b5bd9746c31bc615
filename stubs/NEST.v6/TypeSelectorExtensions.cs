// Stand-in for NEST 6's mapping-type selector .Type(name) on the search, index, update and delete requests,
// which NEST 7 dropped: Elasticsearch 7 keeps one type per index, so the request goes on to its index as it is.
namespace Nest
{
    public static class TypeSelectorExtensions
    {
        public static SearchDescriptor<T> Type<T>(this SearchDescriptor<T> descriptor, string type) where T : class
        {
            return descriptor;
        }

        public static IndexDescriptor<T> Type<T>(this IndexDescriptor<T> descriptor, string type) where T : class
        {
            return descriptor;
        }

        public static UpdateDescriptor<TDocument, TPartialDocument> Type<TDocument, TPartialDocument>(this UpdateDescriptor<TDocument, TPartialDocument> descriptor, string type)
            where TDocument : class
            where TPartialDocument : class
        {
            return descriptor;
        }

        public static DeleteDescriptor<T> Type<T>(this DeleteDescriptor<T> descriptor, string type) where T : class
        {
            return descriptor;
        }
    }
}
