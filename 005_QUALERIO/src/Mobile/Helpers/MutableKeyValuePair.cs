namespace QUALERIO.Mobile.Helpers
{
    /// <summary>A key and value pair whose value can be changed after it is added to a list.</summary>
    public class MutableKeyValuePair<TKey, TValue>
    {
        public MutableKeyValuePair(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; }

        public TValue Value { get; set; }
    }
}
