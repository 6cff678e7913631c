/*
 * Flat record with the same-named branch fields as BranchModel, except LicenseByClient and the
 * modification pair, plus its own id, a creator and a creation time; only a display format is
 * declared and no validation rules apply.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Models.License
{
    public class BranchTransactionHistoryModel
    {
        /// <summary>
        /// Typed long, unlike the int codes used elsewhere.
        /// </summary>
        public long BranchTransactionHistoryId { get; set; }
        public int BranchId { get; set; }
        public int ClientCode { get; set; }
        public string Name { get; set; }
        public string NameAr { get; set; }
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string LogDatabaseName { get; set; }
        public string DCenterFolderName { get; set; }
        public bool IsVisible { get; set; }
        public bool IsDefault { get; set; }
        public Nullable<int> EmployeesCountLicense { get; set; }
        public Nullable<int> UsersCountLicense { get; set; }
        public Nullable<int> ConcurrentUsersCountLicense { get; set; }
        public Nullable<int> BranchCode { get; set; }
        public Nullable<int> InventoryBranchCountLicense { get; set; }
        public Nullable<int> InventoryBranchCountAboveLicense { get; set; }
        public int CreatedBy { get; set; }

        /// <summary>
        /// The date-only format also applies in edit fields, so an editor shows year-month-day and
        /// leaves out the time part.
        /// </summary>
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:yyyy-MM-dd}")]
        public DateTime CreatedDate { get; set; }
    }
}
