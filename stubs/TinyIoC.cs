// Stand-in for the TinyIoC container, written from this project's calls only: Current and
// Resolve. Its enums are PrilaRio.dnaFusion/src/TinyIoC/TinyIoC.cs, compiled in here. The
// drivers resolve the messenger hub and nothing in the project registers one, so the container
// starts with a hub registered; any other type can't be resolved and throws.

using System;
using System.Collections.Generic;
using TinyMessenger;

namespace TinyIoC
{
    public sealed class TinyIoCContainer
    {
        private readonly Dictionary<Type, object> _instances = new Dictionary<Type, object>();

        private TinyIoCContainer()
        {
            _instances[typeof(ITinyMessengerHub)] = new TinyMessengerHub();
        }

        public static TinyIoCContainer Current { get; } = new TinyIoCContainer();

        /// <summary>
        /// Returns the instance registered for the type; a type not registered can't be resolved
        /// and throws.
        /// </summary>
        public ResolveType Resolve<ResolveType>() where ResolveType : class
        {
            if (_instances.TryGetValue(typeof(ResolveType), out var instance))
            {
                return (ResolveType)instance;
            }

            throw new InvalidOperationException("Unable to resolve type: " + typeof(ResolveType).FullName);
        }
    }
}
