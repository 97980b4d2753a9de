/*
 * Empty interface joining the synchronous and asynchronous RemObjects service interfaces.
 */
using RemObjects.SDK;

namespace PrilaRio.dnaFusion.Flex.Common {
  public interface IAFlexService_Async : RemObjects.SDK.IROService, RemObjects.SDK.IROService_Async {
  }
}
