using System;
using System.Net;

namespace PrilaRio.dnaFusion.Flex.ServerChannels
{
    /// <summary>
    /// A handler for one or more paths of the server channel. The channel asks each dispatcher in
    /// turn whether it takes the path and hands the request to the first that does.
    /// </summary>
    public abstract class ACustomDispatcher
    {
        /// <summary>
        /// dispatcher is the path's first segment after the channel prefix (see HttpHelpers.SplitPath),
        /// or the whole rest of the path when no dispatcher took the first segment.
        /// </summary>
        public abstract bool CanHandlePath(HttpSysServerChannel sender, HttpListenerContext context, String dispatcher, params String[] prefixes);

        public abstract void Process(HttpSysServerChannelInfo info);

        /// <summary>
        /// Public dispatchers are listed with their title and documentation on the info page.
        /// </summary>
        public virtual bool IsPublic
        {
            get { return false; }
        }

        public virtual String Title
        {
            get { return GetType().Name; }
        }

        public virtual String Documentation
        {
            get { return String.Empty; }
        }
    }
}
