using System;

namespace PrilaRio.Common
{
    // Type parameter C# trick

    /// <summary>
    /// Represents a singleton with notification capabilities..
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Obsolete("Use Singleton instead")]
    public class BaseSingleton<T> : NotifyPropertyChanged where T : class,new()
    {
        /// <summary>
        /// Represents the single instance of this class.
        /// </summary>
        private static readonly T instance = new T();

        /// <summary>
        /// Public static property to retrieve the single instance of this class.
        /// </summary>
        public static T Instance
        {
            // The static initializer creates one instance per T the first time BaseSingleton<T> is
            // used. Nothing here stops other code from calling new T().
            get { return instance; }
        }
    }
}
