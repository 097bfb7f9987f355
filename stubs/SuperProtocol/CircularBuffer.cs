// A small replacement for the SuperProtocol.Analyzer.Common circular buffer: a fixed-size ring that
// drops its oldest items when more are added than it holds.
namespace SuperProtocol.Analyzer.Common.Brokers
{
    public interface ICircularBuffer<T>
    {
        int Count { get; }

        T this[int index] { get; }

        void Enqueue(T[] items, int offset, int count);

        bool TryDequeue(int count, ref T[] items);

        void Reset();
    }
}

namespace SuperProtocol.Analyzer.Common
{
    using System;
    using SuperProtocol.Analyzer.Common.Brokers;

    public class CircularBuffer<T> : ICircularBuffer<T>
    {
        private readonly T[] buffer;
        private int head;
        private int count;

        public CircularBuffer(int capacity)
        {
            buffer = new T[capacity];
        }

        public int Count
        {
            get { return count; }
        }

        public T this[int index]
        {
            get
            {
                if (index < 0 || index >= count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                return buffer[(head + index) % buffer.Length];
            }
        }

        public void Enqueue(T[] items, int offset, int length)
        {
            for (int i = 0; i < length; i++)
            {
                if (count == buffer.Length)
                {
                    head = (head + 1) % buffer.Length;
                    count--;
                }
                buffer[(head + count) % buffer.Length] = items[offset + i];
                count++;
            }
        }

        /// <summary>Takes the first items out; false, taking nothing, when fewer are held.</summary>
        public bool TryDequeue(int length, ref T[] items)
        {
            if (length > count)
            {
                return false;
            }
            items = new T[length];
            for (int i = 0; i < length; i++)
            {
                items[i] = buffer[(head + i) % buffer.Length];
            }
            head = (head + length) % buffer.Length;
            count -= length;
            return true;
        }

        public void Reset()
        {
            head = 0;
            count = 0;
        }
    }
}
