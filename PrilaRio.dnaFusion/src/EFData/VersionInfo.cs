using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
   /// <summary>
   /// The table name is fixed here so the naming convention can't pluralize it. Property names map
   /// to column names, so renaming a property moves its column.
   /// </summary>
   [Table("VersionInfo")]
   public class VersionInfo
   {
      /// <summary>
      /// By EF convention an int property named ID becomes the store-generated key.
      /// </summary>
      public int ID { get; set; }

      /// <summary>
      /// Version number
      /// </summary>
      public int? Version { get; set; }

      /// <summary>
      /// Sub Version number
      /// </summary>
      public int? SubVerrsion { get; set; }

      /// <summary>
      /// Minimum build needed for version and sub version
      /// </summary>
      public int? MinimumBuild { get; set; }

      /// <summary>
      /// Creation date
      /// </summary>
      public DateTime? CreationDate { get; set; }

      /// <summary>
      /// Notes
      /// </summary>
      [StringLength(255)]
      public string Notes { get; set; }
   }
}
