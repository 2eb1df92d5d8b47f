using System.Collections.Generic;

namespace Mem
{
    /// <summary>
    /// Guarded stack to save and restore, with over-write behaviour on overflow.
    /// </summary>
    public class FixedHistory<T> : IHistory<T>
    {
        /// <summary>
        /// Oldest item sits at index 0 and newest at the end, so Current and Restore work on the
        /// last index.
        /// </summary>
        private readonly List<T> _historyLine;
        private readonly int _capacity;

        /// <summary>
        /// Number of saved historical items
        /// </summary>
        public int Size => _historyLine.Count;

        /// <summary>
        /// Newest (i.e. on top of the stack) item. If the history is empty, returns the default value.
        /// </summary>
        public T Current => _historyLine.Count == 0 ? default(T) : _historyLine[_historyLine.Count - 1];

        /// <summary>
        /// Create a new history line with a maximum stack depth of capacity
        /// </summary>
        public FixedHistory(int capacity)
        {
            // Capacity is not checked here. With zero or less, Save finds the list empty yet still
            // at or over capacity, and RemoveAt(0) throws.
            _capacity = capacity;
            _historyLine = new List<T>();
        }

        /// <summary>
        /// Save a state onto the history. If the history is full, the oldest state will be removed.
        /// </summary>
        public void Save(T data)
        {
            while (_historyLine.Count >= _capacity) _historyLine.RemoveAt(0);
            // The loop above trims to capacity minus one first, so with capacity 3 and items
            // A,B,C, saving D leaves B,C,D.
            _historyLine.Add(data);
        }

        /// <summary>
        /// Forget the newest state, if any.
        /// </summary>
        public void Restore()
        {
            // Restore on an empty history does nothing rather than throwing.
            if (_historyLine.Count == 0) return;
            _historyLine.RemoveAt(_historyLine.Count - 1);
        }

        public bool IsEmpty()
        {
            return _historyLine.Count == 0;
        }
    }
}
