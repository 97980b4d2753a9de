/*
 * Maps a communication channel row to an Entity Framework entity. Apart from the key, every
 * property is nullable or a length-capped string, so a row needs no value beyond ChannelID.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion.EFData
{
    public class Channel
    {

        /// <summary>
        /// The name ChannelID makes this the key by naming convention, and as a single int key its
        /// value is generated by the database on insert.
        /// </summary>
        public int ChannelID { get; set; }
        public Nullable<int> Site { get; set; }
        /// <summary>
        /// C# forbids a member named like its enclosing type, so the property is Channel1 and this
        /// attribute maps it back to the Channel column.
        /// </summary>
        [Column("Channel")]
        public Nullable<byte> Channel1 { get; set; }
        public Nullable<int> ChannelType { get; set; }
        public Nullable<int> COMPort { get; set; }
        public Nullable<int> BaudRate { get; set; }
        public Nullable<int> TimeOut { get; set; }
        public Nullable<int> TCP_IPRetry { get; set; }
        [StringLength(255)]
        public string ModemName { get; set; }
        public Nullable<short> RTSControl { get; set; }
        [StringLength(255)]
        public string Description { get; set; }
        public Nullable<int> RightsMask { get; set; }
        public Nullable<int> DNAUSN { get; set; }
        public Nullable<int> TLSEncryption { get; set; }

    }

}
