/*
 * Describes a customer company for editing, with labels and validation messages resolved from
 * CompanyRes. Both company names are required and capped at 150 characters, the manager names are
 * optional and capped at 100, and most numeric fields are range-checked. Because Range accepts
 * null, the nullable counts may be left empty, while a supplied value must fall inside its range.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Models.License.Resources;


namespace Models.License
{
    public class CompanyModel
    {

        /// <summary>
        /// Nullable, so an instance can be built before any company code is assigned.
        /// </summary>
        public Nullable<int> CompanyCode { get; set; }

        [Display(ResourceType = typeof(CompanyRes), Name = "CustomerNameLabel")]
        [Required(ErrorMessageResourceType = typeof(CompanyRes), ErrorMessageResourceName = "CustomerNameRequired")]
        [MaxLength(150, ErrorMessageResourceType = typeof(CompanyRes), ErrorMessageResourceName = "CustomerNameExceededMaxLength")]
        public string CompanyName { get; set; }


        [Display(ResourceType = typeof(CompanyRes), Name = "CustomerArabicNameLabel")]
        [Required(ErrorMessageResourceType = typeof(CompanyRes), ErrorMessageResourceName = "CustomerArabicNameRequired")]
        [MaxLength(150, ErrorMessageResourceType = typeof(CompanyRes), ErrorMessageResourceName = "CustomerArabicNameExceededMaxLength")]
        public string CompanyArabicName { get; set; }


        /// <summary>
        /// Optional: MaxLength lets null through, and only a value longer than 100 characters
        /// fails.
        /// </summary>
        [Display(ResourceType = typeof(CompanyRes), Name = "GMNameLabel")]
        [MaxLength(100, ErrorMessageResourceType = typeof(CompanyRes), ErrorMessageResourceName = "GMNameExceededMaxLength")]
        public string GMName { get; set; }

        [Display(ResourceType = typeof(CompanyRes), Name = "HRNameLabel")]
        [MaxLength(100, ErrorMessageResourceType = typeof(CompanyRes), ErrorMessageResourceName = "HRNameExceededMaxLength")]
        public string HRName { get; set; }


        /// <summary>
        /// Required never fails on a non-nullable int, so Range does the checking: the default
        /// value 0 fails with CustomerCodeRange, while 1 passes.
        /// </summary>
        [Display(ResourceType = typeof(CompanyRes), Name = "CustomerCodeLabel")]
        [Required(ErrorMessageResourceType = typeof(CompanyRes), ErrorMessageResourceName = "CustomerCodeRequired")]
        [Range(1, int.MaxValue, ErrorMessageResourceType = typeof(CompanyRes), ErrorMessageResourceName = "CustomerCodeRange")]
        public int CustomerCode { get; set; }

        /// <summary>
        /// A count of 0 is rejected here, but null passes, so the count is optional.
        /// </summary>
        [Display(ResourceType = typeof(CompanyRes), Name = "EmployeesCountLabel")]
        [Range(1, int.MaxValue, ErrorMessageResourceType = typeof(CompanyRes), ErrorMessageResourceName = "EmployeesCountRange")]
        public Nullable<int> EmployeesCount { get; set; }

        [Display(ResourceType = typeof(CompanyRes), Name = "UsersCountLabel")]
        [Range(1, int.MaxValue, ErrorMessageResourceType = typeof(CompanyRes), ErrorMessageResourceName = "UsersCountRange")]
        public Nullable<int> UsersCount { get; set; }

        [Display(ResourceType = typeof(CompanyRes), Name = "ConcurrentUsersCountLabel")]
        [Range(1, int.MaxValue, ErrorMessageResourceType = typeof(CompanyRes), ErrorMessageResourceName = "ConcurrentUsersCountRange")]
        public Nullable<int> ConcurrentUsersCount { get; set; }


        /// <summary>
        /// Of the range-checked counts, only this one starts at 0, so zero permission users is
        /// valid; negative values still fail.
        /// </summary>
        [Display(ResourceType = typeof(CompanyRes), Name = "PermissionUsersCountLabel")]
        [Range(0, int.MaxValue, ErrorMessageResourceType = typeof(CompanyRes), ErrorMessageResourceName = "PermissionUsersCountRange")]
        public Nullable<int> PermissionUsersCount { get; set; }


        [Display(ResourceType = typeof(CompanyRes), Name = "LicenseByClientLabel")]
        public bool LicenseByClient { get; set; }


        /// <summary>
        /// No Range here, so zero, negative values and null all pass; its label key is the same one
        /// BranchModel uses.
        /// </summary>
        [Display(ResourceType = typeof(CompanyRes), Name = "InventoryBranchCountLabel")]
        public Nullable<int> InventoryBranchCount { get; set; }
        
        /// <summary>
        /// Shares its label key with BranchModel.InventoryBranchCountAboveLicense, so both read the
        /// same resource entry.
        /// </summary>
        [Display(ResourceType = typeof(CompanyRes), Name = "InventoryBranchAboveCountLable")]
        public Nullable<int> InventoryBranchAboveCount { get; set; }


        [Display(ResourceType = typeof(CompanyRes), Name = "HasWhatsAppServiceLabel")]
        public bool HasWhatsAppService { get; set; }


        public Nullable<int> ModifiedBy { get; set; }
        public Nullable<DateTime> ModificationDate { get; set; }

        /// <summary>
        /// Free text with no length or format rule.
        /// </summary>
        [Display(ResourceType = typeof(CompanyRes), Name = "MobileSkinLabel")]
        public string MobileSkin { get; set; }






    }
}
