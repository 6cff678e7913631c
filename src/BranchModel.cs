/*
 * Describes a branch for editing, with each user-facing field taking its label and validation
 * messages from resource classes, so no display text lives in this class. DataAnnotations
 * validation rejects a missing or whitespace-only name, Arabic name, server name, database name or
 * folder name, and rejects names longer than 150 characters. The count and code fields carry
 * labels only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

using Models.License.Resources;

namespace Models.License
{
    public class BranchModel
    {
        /// <summary>
        /// Nullable, so a branch model can exist without an id; no attribute here requires one.
        /// </summary>
        public Nullable<int> BranchId { get; set; }
        public int ClientCode { get; set; }


        /// <summary>
        /// MaxLength lets null through and leaves it to Required; a 151-character name fails with
        /// the BranchNameExceededMaxLength message.
        /// </summary>
        [MaxLength(150, ErrorMessageResourceType = typeof(ClientRes), ErrorMessageResourceName = "BranchNameExceededMaxLength")]
        [Display(ResourceType = typeof(ClientRes), Name = "BranchNameLabel")]
        [Required(ErrorMessageResourceType = typeof(ClientRes), ErrorMessageResourceName = "BranchNameRequired")]
        public string Name { get; set; }



        [Display(ResourceType = typeof(ClientRes), Name = "BranchNameArLabel")]
        [Required(ErrorMessageResourceType = typeof(ClientRes), ErrorMessageResourceName = "BranchNameArRequired")]
        [MaxLength(150, ErrorMessageResourceType = typeof(ClientRes), ErrorMessageResourceName = "BranchNameArExceededMaxLength")]
        public string NameAr { get; set; }


        [Display(ResourceType = typeof(ClientRes), Name = "ServerNameLabel")]
        [Required(ErrorMessageResourceType = typeof(ClientRes), ErrorMessageResourceName = "ServerNameRequired")]
        public string ServerName { get; set; }


        [Display(ResourceType = typeof(ClientRes), Name = "DatabaseNameLabel")]
        [Required(ErrorMessageResourceType = typeof(ClientRes), ErrorMessageResourceName = "DatabaseNameRequired")]
        public string DatabaseName { get; set; }

        /// <summary>
        /// Unlike the server and database name fields, this one has no Required, so it may be left
        /// empty.
        /// </summary>
        [Display(ResourceType = typeof(ClientRes), Name = "LogDatabaseNameLabel")]
        public string LogDatabaseName { get; set; }


        [Display(ResourceType = typeof(ClientRes), Name = "DCenterFolderNameLabel")]
        [Required(ErrorMessageResourceType = typeof(ClientRes), ErrorMessageResourceName = "DCenterFolderNameRequired")]
        public string DCenterFolderName { get; set; }


        public bool IsVisible { get; set; }
        public bool IsDefault { get; set; }

        /// <summary>
        /// The license counts are nullable and have no Range, so null, zero and negative values all
        /// pass validation here.
        /// </summary>
        [Display(ResourceType = typeof(ClientRes), Name = "EmployeesCountLabel")]
        public Nullable<int> EmployeesCountLicense { get; set; }

        [Display(ResourceType = typeof(ClientRes), Name = "UsersCountLabel")]
        public Nullable<int> UsersCountLicense { get; set; }

        [Display(ResourceType = typeof(ClientRes), Name = "ConcurrentUsersCountLabel")]
        public Nullable<int> ConcurrentUsersCountLicense { get; set; }

        [Display(ResourceType = typeof(ClientRes), Name = "BranchCodeLabel")]
        public Nullable<int> BranchCode { get; set; }

        public bool LicenseByClient { get; set; }

        /// <summary>
        /// These two labels are looked up in CompanyRes rather than ClientRes, so their keys must
        /// exist in CompanyRes.
        /// </summary>
        [Display(ResourceType = typeof(CompanyRes), Name = "InventoryBranchCountLabel")]
        public Nullable<int> InventoryBranchCountLicense { get; set; }

        [Display(ResourceType = typeof(CompanyRes), Name = "InventoryBranchAboveCountLable")]
        public Nullable<int> InventoryBranchCountAboveLicense { get; set; }


        public Nullable<int> ModifiedBy { get; set; }
        public Nullable<DateTime> ModificationDate { get; set; }


    }
}
