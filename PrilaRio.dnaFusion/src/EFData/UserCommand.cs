using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
   /// <summary>
   /// UserCommandID opts out of database generation, so the caller must assign a unique key before
   /// insert; EF sends whatever value is set, including 0. Every other column is nullable. The four
   /// ACRListMask values form one 128-bit area mask in order: counting bits from 0, bit 40 sits in
   /// ACRListMask2 at bit 8 (40 - 32). Each part is a signed int, so a set top bit makes that part
   /// negative; bit 31 alone reads as -2147483648. An AccessDelay of 150 means 1.5 seconds. The
   /// Digital Input field in AccessLevel bits 4 to 6 spans 16 + 32 + 64 = 112; shift right by 4 to
   /// read it as 0 to 7. StringLength caps StringToInvoke at 20 and SpareText at 100 characters,
   /// and EF validation checks these limits.
   /// </summary>
   public class UserCommand
   {
      /// <summary>
      /// Unique user command ID
      /// </summary>
      [DatabaseGenerated(DatabaseGeneratedOption.None)]
      public int UserCommandID { get; set; }

      /// <summary>
      /// Site
      /// </summary>
      public int? Site { get; set; }

      /// <summary>
      /// SSP number (Station Processor Number)
      /// <para>This is a logical number similar to the Site number</para>
      /// </summary>
      public int? SSP { get; set; }

      /// <summary>
      /// Command type
      /// <para>See the following lookup:</para>
      /// <para>0 - Disallowed</para>
      /// <para>1 - Door - Navigate</para>
      /// <para>2 - Door - Hold Open</para>
      /// <para>3 - Door - Pulse</para>
      /// <para>4 - Door - Lock</para>
      /// <para>5 - Door - None</para>
      /// <para>6 - Presence</para>
      /// <para>7 - Temporary exit</para>
      /// <para>8 - Door - Clear Momentary</para>
      /// <para>9 - Set Output</para>
      /// <para>10 - Clear Output</para>
      /// <para>11 - Send SC Message</para>
      /// <para>12 - Armed controller</para>
      /// <para>13 - End of line test</para>
      /// <para>14 - Trigger</para>
      /// <para>15 - Unused old pre-defined SD setting</para>
      /// <para>16 - Unused old pre-defined SD setting</para>
      /// <para>17 - User Defined</para>
      /// <para>18 - Secured Area</para>
      /// </summary>
      public int? CommandType { get; set; }

      /// <summary>
      /// String To Invoke
      /// <para>A manual command string to send to an SC application to handle where CommandType = user_defined</para>
      /// </summary>
      [StringLength(20)]
      public string StringToInvoke { get; set; }

      /// <summary>
      /// The first 32 bits of bitmask of areas to command. 
      /// <para>This allows for sending the Command to one or more of the 128 possible areas.</para>
      /// <para>0 indicates that the command applies to</para>
      /// <para>all areas, this is the preferred method.</para>
      /// </summary>
      public int? ACRListMask1 { get; set; }

      /// <summary>
      /// The second 32 bits of bitmask of areas to command. 
      /// <para>This allows for sending the Command to one or more of the 128 possible areas.</para>
      /// <para>0 indicates that the command applies to</para>
      /// <para>all areas, this is the preferred method.</para>
      /// </summary>
      public int? ACRListMask2 { get; set; }

      /// <summary>
      /// The third 32 bits of bitmask of areas to command. 
      /// <para>This allows for sending the Command to one or more of the 128 possible areas.</para>
      /// <para>0 indicates that the command applies to</para>
      /// <para>all areas, this is the preferred method.</para>
      /// </summary>
      public int? ACRListMask3 { get; set; }

      /// <summary>
      /// The fourth 32 bits of bitmask of areas to command. 
      /// <para>This allows for sending the Command to one or more of the 128 possible areas.</para>
      /// <para>0 indicates that the command applies to</para>
      /// <para>all areas, this is the preferred method.</para>
      /// </summary>
      public int? ACRListMask4 { get; set; }

      /// <summary>
      /// ID Mode
      /// <para>Identifies how important the AuthorityFlags setting is</para>
      /// </summary>
      public int? IDMode { get; set; }

      /// <summary>
      /// Authority Flags
      /// <para>This is a set of flags that user defined pre-defined SD settings wish to respond to</para>
      /// </summary>
      public int? AuthorityFlags { get; set; }

      /// <summary>
      /// Access Delay measured in 10 mSec steps
      /// </summary>
      public int? AccessDelay { get; set; }

      /// <summary>
      /// User Level
      /// </summary>
      public int? UserLevel { get; set; }

      /// <summary>
      /// Access Level 
      /// <para>This stores the parameter to set in Door - Navigate, Door Hold Open, Pulse, etc. </para>
      /// <para>Usually the user with the modification modality only (Card code updates).</para>
      /// <para>The prior style of Digital Input is included in bits 4 to 6 (value 112)</para>
      /// </summary>
      public int? AccessLevel { get; set; }

      /// <summary>
      /// Argument 1
      /// </summary>
      public int? Argument1 { get; set; }

      /// <summary>
      /// Argument 2
      /// </summary>
      public int? Argument2 { get; set; }

      /// <summary>
      /// Argument 3
      /// </summary>
      public int? Argument3 { get; set; }

      /// <summary>
      /// Argument 4
      /// </summary>
      public int? Argument4 { get; set; }

      /// <summary>
      /// Spare 1
      /// </summary>
      public int? Spare1 { get; set; }

      /// <summary>
      /// Spare 2
      /// </summary>
      public int? Spare2 { get; set; }

      /// <summary>
      /// Spare 3
      /// </summary>
      public int? Spare3 { get; set; }

      /// <summary>
      /// Spare 4
      /// </summary>
      public int? Spare4 { get; set; }

      /// <summary>
      /// Spare Text
      /// </summary>
      [StringLength(100)]
      public string SpareText { get; set; }

      /// <summary>
      /// Secured Area ID
      /// <para>The Secured Area to take action on when the CommandType = 18</para>
      /// </summary>
      public int? SecuredAreaID { get; set; }
   }
}
