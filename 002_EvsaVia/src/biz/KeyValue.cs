/*
 * Generic settable pair: a Key of type T and a Value of type E.
 */
namespace EvsaVia.biz
{
    public class KeyValue<T,E>
    {
        public T Key { get; set; }
        public E Value { get; set; }
    }
}
