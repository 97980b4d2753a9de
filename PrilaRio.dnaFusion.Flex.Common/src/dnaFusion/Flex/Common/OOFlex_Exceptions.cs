/*
 * Defines the remotable exceptions for the Flex services: FlexException derives from
 * ServerException, and FlexPermissionException and FlexOutOfRangeException derive from
 * FlexException, so a handler for FlexException catches all three. Every constructor passes its
 * arguments straight to its base.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.Server;
using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.Common
{
  [Remotable]
  [Obfuscation(Exclude = true)]
  public class FlexException : ServerException
  {
    public FlexException(String Message)
      : base(Message)
    {
    }
    /// <summary>
    /// FromServer is forwarded unchanged; the one-argument form leaves its value to
    /// ServerException.
    /// </summary>
    public FlexException(String Message, Boolean FromServer)
      : base(Message, FromServer)
    {
    }
  }

  [Obfuscation(Exclude = true)]
  [Remotable]
  public class FlexPermissionException : FlexException
  {
    public FlexPermissionException(String Message)
      : base(Message)
    {
    }
    public FlexPermissionException(String Message, Boolean FromServer)
      : base(Message, FromServer)
    {
    }
  }

  [Remotable]
  [Obfuscation(Exclude = true)]
  public class FlexOutOfRangeException : FlexException
  {
    public FlexOutOfRangeException(String Message)
      : base(Message)
    {
    }
    public FlexOutOfRangeException(String Message, Boolean FromServer)
      : base(Message, FromServer)
    {
    }
  }  
}
