#region Preprocessor Directives


#if NETFX_CORE
#elif PORTABLE || PORTABLE40
#else
#endif
#endregion

namespace TinyIoC
{
    /// <summary>
    /// Specifies what do to when trying to register an already registered type/name pair
    /// </summary>
    public enum DuplicateImplementationActions
    {
        /// <summary>
        /// Register the new implementation as a singleton
        /// </summary>
        RegisterSingle,

        /// <summary>
        /// Register the implementation as multiple instance
        /// </summary>
        RegisterMultiple,

        /// <summary>
        /// Raise an exception
        /// </summary>
        Fail,
    }

    /// <summary>
    /// Specifies what to do when trying to resolve a type with a specific name that hasn't been registered
    /// </summary>
    public enum NamedResolutionFailureActions
    {
        /// <summary>
        /// Attempt to resolve the unnamed type
        /// </summary>
        AttemptUnnamedResolution,

        /// <summary>
        /// Raise an exception
        /// </summary>
        Fail,
    }

    /// <summary>
    /// Specifies behaviour when trying to resolve an unregistered type
    /// </summary>
    public enum UnregisteredResolutionActions
    {
        /// <summary>
        /// Attempt to automatically (and greedily) construct the requested type
        /// </summary>
        AttemptResolve,

        /// <summary>
        /// Raise an exception
        /// </summary>
        Fail,

        /// <summary>
        /// Generics only: attempt to automatically (and greedily) construct the requested type, and if that type is not generic
        /// then fail resolution
        /// </summary>
        GenericsOnly
    }
}
