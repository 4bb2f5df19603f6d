namespace SetApp
{
    /// <summary>
    /// Event data carrying a single value, such as the new state of a check box.
    /// </summary>
    public class EventArgs<T> : System.EventArgs
    {
        public EventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; }
    }
}
