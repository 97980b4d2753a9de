/*
 * Type codes 67 to 69, plus 0xFF (255) for No_Model_Info; no StringEnumConverter is attached.
 */
namespace PrilaRio.dnaFusion.Engage
{
  public enum RsiRdrTypeEnum
  {
    NDE_MT2_NO_KPD = 67,
    CONTROL_SM2_NO_KPD = 68,
    LE_MT2_NO_KPD = 69,
    No_Model_Info = 0xFF
  }
}
