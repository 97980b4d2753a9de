/*
 * Gives numeric codes to the kinds of hardware and logical objects the system tracks, from
 * controllers and doors to schedules, sites and cameras.
 */
namespace PrilaRio.dnaFusion
{
   /// <summary>
   /// Each value is set explicitly, so reordering members leaves their numbers unchanged.
   /// </summary>
   public enum DNAHardwareType
   {
      /// <summary>
      /// Zero is the default, so an unset field of this type reads as None.
      /// </summary>
      None = 0,
      Controller = 1,
      ControllerTamper = 2,
      Card = 3,
      SubController = 4,
      SubControllerCabTamper = 5,
      SubControllerPowerTamper = 6,
      MonitorPoint = 7,
      ControlPoint = 8,
      Door = 9,
      DVR = 10,
      Contact = 11,
      Direct = 12,
      Rex1 = 13,
      Rex2 = 14,
      TimeSchedule = 15,
      Macro = 16,
      Trigger = 17,
      TriggerVariable = 18,
      MonitorPointGroup = 19,
      AccessArea = 20,
      AccessLevel = 21,
      Strike = 22,
      Relay = 23,
      Reader = 24,
      ThreatManager = 25,
      Site = 26,
      Floor = 27,
      UserCommand = 28,
      Station = 29,
      Channel = 30,
      Camera = 31,
      Expanded = 32
   }
}
