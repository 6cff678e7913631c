/*
 * Describes a user account for editing, with labels and validation messages taken from
 * SecurityUserRes. Validation requires a user name, both names of up to 150 characters, an email
 * that matches a pattern, and a password entered twice. The active flag, the admin flag and the
 * language carry no rules.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Models.License.Resources;

namespace Models.License
{
    public class SecurityUserModel
    {
        /// <summary>
        /// Nullable, so the model can exist without a user code.
        /// </summary>
        public Nullable<int> SecurityUserCode { get; set; }

        [Display(ResourceType = typeof(SecurityUserRes), Name = "UserNameLabel")]
        [Required(ErrorMessageResourceType = typeof(SecurityUserRes), ErrorMessageResourceName = "UserNameRequired")]
        public string UserName { get; set; }

        [Display(ResourceType = typeof(SecurityUserRes), Name = "IsActiveLabel")]
        public bool IsActive { get; set; }

        [Display(ResourceType = typeof(SecurityUserRes), Name = "IsAdminLabel")]
        public bool IsAdmin { get; set; }

        public string Lang { get; set; }


        [Display(ResourceType = typeof(SecurityUserRes), Name = "Arabic_NameLabel")]
        [Required(ErrorMessageResourceType = typeof(SecurityUserRes), ErrorMessageResourceName = "Arabic_NameRequired")]
        [MaxLength(150, ErrorMessageResourceType = typeof(SecurityUserRes), ErrorMessageResourceName = "Arabic_NameExceededMaxLength")]
        public string Name { get; set; }


        [Display(ResourceType = typeof(SecurityUserRes), Name = "NameLabel")]
        [Required(ErrorMessageResourceType = typeof(SecurityUserRes), ErrorMessageResourceName = "NameRequired")]
        [MaxLength(150, ErrorMessageResourceType = typeof(SecurityUserRes), ErrorMessageResourceName = "NameExceededMaxLength")]
        public string Arabic_Name { get; set; }


        /// <summary>
        /// The whole string must match: letters, digits, underscores, dots or hyphens before the @,
        /// then dot-separated labels ending in 2 to 6 letters, so a value with no dot after the @
        /// fails. Null and empty values pass this attribute and are left to Required.
        /// </summary>
        [Display(ResourceType = typeof(SecurityUserRes), Name = "EmailLabel")]
        [Required(ErrorMessageResourceType = typeof(SecurityUserRes), ErrorMessageResourceName = "EmailRequired")]
        [RegularExpression("^[a-zA-Z0-9_\\.-]+@([a-zA-Z0-9-]+\\.)+[a-zA-Z]{2,6}$", ErrorMessageResourceType = typeof(SecurityUserRes), ErrorMessageResourceName = "EmailIsNotValid")]
        public string Email { get; set; }



        [Display(ResourceType = typeof(SecurityUserRes), Name = "PasswordLabel")]
        [Required(ErrorMessageResourceType = typeof(SecurityUserRes), ErrorMessageResourceName = "PasswordRequired")]
        public string Password { get; set; }


        /// <summary>
        /// Compare checks this value against Password by property name, so renaming Password means
        /// changing this string too; DataType.Password only tells editors to mask the input.
        /// </summary>
        [Display(ResourceType = typeof(SecurityUserRes), Name = "PasswordConfirmLable")]
        [Required(ErrorMessageResourceType = typeof(SecurityUserRes), ErrorMessageResourceName = "PasswordConfirmRequired")]
        [DataType(DataType.Password)]
        [Compare("Password", ErrorMessageResourceType = typeof(SecurityUserRes), ErrorMessageResourceName = "passwordNotMatch")]
        public string PasswordConfirm { get; set; }




    }
}
