/*
 * Event argument types that carry one, two or three values of caller-chosen types. Each arity
 * derives from the previous one and passes its leading values to the base constructor, so a
 * three-value instance still exposes Value and Value2.
 */
using System;

namespace PrilaRio.Common
{
    public class EventArgs<T> : EventArgs
    {
        private readonly T m_value;

        public EventArgs( T value )
        {
            m_value = value;
        }

        public T Value { get { return m_value; } }
    }

    public class EventArgs<T, U> : EventArgs<T>
    {
        private readonly U m_value2;

        public EventArgs( T value, U value2 )
            : base( value )
        {
            m_value2 = value2;
        }

        public U Value2 { get { return m_value2; } }
    }

    public class EventArgs<T, U, V> : EventArgs<T, U>
    {
        private readonly V m_value3;
        public EventArgs( T value, U value2, V value3 )
            : base( value, value2 )
        {
            m_value3 = value3;
        }

        public V Value3 { get { return m_value3; } }
    }
}
