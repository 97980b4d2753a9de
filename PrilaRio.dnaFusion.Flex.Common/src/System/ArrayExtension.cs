namespace System
{
    public static class ArrayExtension
    {
        public static void ForEach<T>(this T[] self, Action<T> action)
        {
            Array.ForEach(self, action);
        }
    }
}
