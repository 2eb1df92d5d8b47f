namespace Mem
{
    /// <summary>
    /// Current and Size are on FixedHistory only, so code that holds just this interface can save
    /// and forget items but cannot read them.
    /// </summary>
    public interface IHistory<T>
    {
        /// <summary>
        /// Save a new item to the history
        /// </summary>
        void Save(T data);

        /// <summary>
        /// Forget the last saved item from the history
        /// </summary>
        void Restore();

        /// <summary>
        /// True if this history has no items saved
        /// </summary>
        bool IsEmpty();
    }
}
