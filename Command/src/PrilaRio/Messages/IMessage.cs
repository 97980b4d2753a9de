global using PrilaRio.Interfaces;
using System;

namespace PrilaRio.Interfaces
{
    public interface IMessage
    {
        /// <summary>
        /// Null means the message never expires.
        /// </summary>
        DateTime? Expires { get; }
        int Station { get; }
        int Tag { get; }
    }
}

// The commands' files import these two namespaces; IMessage itself stands in PrilaRio.Interfaces, where the drivers look for it.
namespace PrilaRio.Messages { }
namespace PrilaRio.Message { }
