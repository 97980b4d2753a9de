/*
 * Helpers that evaluate a Lazy now, evaluate it on a task, or build one already holding a value.
 */
using System;
using System.Threading.Tasks;

namespace System
{
    public static class LazyExtensions
    {
        public static Lazy<T> Force<T>(this Lazy<T> lazy)
        {
            var _ = lazy.Value;
            return lazy;
        }

        public static Task<T> GetValueAsync<T>(this Lazy<T> lazy)
        {
            // Any exception from the value factory surfaces through the returned task.
            return Task.Factory.StartNew(() => lazy.Value);
        }

        public static Lazy<T> Create<T>(T value)
        {
            // Non-thread-safe mode is enough because Force evaluates it before the instance is
            // returned.
            return new Lazy<T>(() => value, false).Force();
        }
    }
}
