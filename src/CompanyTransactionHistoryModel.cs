/*
 * Flat record with the same-named fields as CompanyModel, minus the modification pair, plus
 * ServerName, DatabaseName, a creator and a creation time; no validation rules apply.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Models.License
{
    public class CompanyTransactionHistoryModel
    {
        public long CompanyTransactionHistoryId { get; set; }
        public int CompanyCode { get; set; }
        public string CompanyName { get; set; }
        public string CompanyArabicName { get; set; }
        public string HRName { get; set; }
        public string GMName { get; set; }
        /// <summary>
        /// Nullable here, unlike the non-nullable CustomerCode in CompanyModel, so a record can
        /// hold no customer code.
        /// </summary>
        public Nullable<int> CustomerCode { get; set; }
        public Nullable<int> EmployeesCount { get; set; }
        public Nullable<int> UsersCount { get; set; }
        public Nullable<int> ConcurrentUsersCount { get; set; }
        public Nullable<int> PermissionUsersCount { get; set; }
        public bool LicenseByClient { get; set; }
        public Nullable<int> InventoryBranchCount { get; set; }
        public string ServerName { get; set; }
        public Nullable<int> DatabaseName { get; set; }
        public Nullable<int> InventoryBranchAboveCount { get; set; }
        public bool HasWhatsAppService { get; set; }
        public string MobileSkin { get; set; }
        public int CreatedBy { get; set; }

        /// <summary>
        /// Shown as date only in both display and edit modes; the time part is not rendered.
        /// </summary>
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:yyyy-MM-dd}")]
        public DateTime CreatedDate { get; set; }

    }
}
