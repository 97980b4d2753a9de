/*
 * Contract for turning a gateway device into an array of EngageStatus entries.
 */
namespace PrilaRio.dnaFusion.Engage.Status
{
  public interface IEngageStatus
  {
    EngageStatus[] ConvertToStatus(EngageGatewayDevice controller);
  }
}
