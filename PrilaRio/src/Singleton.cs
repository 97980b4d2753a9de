namespace PrilaRio
{
    /// <summary>
    /// Holds the one shared instance of T, created the first time Instance is read. It replaces
    /// BaseSingleton, so T needs no base class.
    /// </summary>
    public static class Singleton<T> where T : class, new()
    {
        private static readonly T instance = new T();

        public static T Instance
        {
            get { return instance; }
        }
    }
}
