/*
 * Stores one command inside a direct command. Each row has an operation, a sub-operation, up to
 * six parameters, a buffer of up to 1024 characters, a name and a source system. It is keyed by
 * CommandNumber together with DirectCommandID.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
namespace PrilaRio.dnaFusion.EFData
{
    public class DNADirectCommandsCmd
    {

        /// <summary>
        /// Column Order puts CommandNumber first in the composite key. Neither part is generated,
        /// so the caller numbers the commands, and a repeated pair clashes.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 0)]
        public int CommandNumber { get; set; }
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 1)]
        public int DirectCommandID { get; set; }
        public int DirectCommand { get; set; }
        /// <summary>
        /// PackedAddress is Nullable&lt;int&gt; here, while Controller stores its PackedAddress as
        /// a numeric decimal.
        /// </summary>
        public Nullable<int> PackedAddress { get; set; }
        public Nullable<int> CmdOperation { get; set; }
        public Nullable<int> CmdSubOperation { get; set; }
        public Nullable<int> CmdParameter1 { get; set; }
        public Nullable<int> CmdParameter2 { get; set; }
        public Nullable<int> CmdParameter3 { get; set; }
        public Nullable<int> CmdParameter4 { get; set; }
        public Nullable<int> CmdParameter5 { get; set; }
        public Nullable<int> CmdParameter6 { get; set; }
        [StringLength(1024)]
        public string CmdBuffer { get; set; }
        [StringLength(255)]
        public string CmdName { get; set; }
        public int SrcSystem { get; set; }

    }

}
