/*
 * Defines an Entity Framework entity whose public properties map to the columns of one operator
 * row, keyed by the user name string. Data annotations set the key, the string length limits and
 * one column type. Nullable value types map to columns that allow NULL, while the non-nullable
 * ones always carry a value.
 */
using System;
using PrilaRio.Messaging;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion
{
    public class DNAOperator
    {

#pragma warning disable 1591 
        /// <summary>
        /// The key is a string of at most 250 characters, so each row needs a distinct, non-null
        /// user name.
        /// </summary>
        [Key]
        [StringLength(250)]
        public string OperatorUserName { get; set; }

        public int? OperatorProfileLevel { get; set; }

        [StringLength(50)]
        public string OperatorProfileName { get; set; }

        [StringLength(255)]
        public string OperatorPassword { get; set; }

        public int? OperatorCRC { get; set; }

        public bool? OperatorFileCheck { get; set; }

        public bool? OperatorLockout { get; set; }

        public bool? OperatorLockedOut { get; set; }

        public int? OperatorAttempts { get; set; }

        public int? OperatorLockoutHours { get; set; }

        public int? OperatorLogonLimit { get; set; }

        public int? OperatorLogonDays { get; set; }

        public int? OperatorFailedLogons { get; set; }

        public int? OperatorLogons { get; set; }

        public DateTime? OperatorCreationDate { get; set; }

        public DateTime? OperatorLastLogon { get; set; }

        public int? OperatorSettingsInDB { get; set; }

        /// <summary>
        /// These three are non-nullable, unlike most fields here, so a new object that never sets
        /// them saves 0, 0 and DateTime.MinValue.
        /// </summary>
        public int OperatorAllowWebUse { get; set; }

        public int OperatorEnabled { get; set; }

        public DateTime PasswordResetDate { get; set; }

        [Column(TypeName = "ntext")]
        public string Notes { get; set; }

        public bool? ForceChangePw { get; set; }
#pragma warning restore 1591
    }

}
