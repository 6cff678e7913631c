/*
 * Describes a news item for editing: both names are required, both dates display as
 * year-month-day, and labels and messages come from NewsRes. The audience is set by two flags and
 * by two customer lists, one of plain codes and one of link records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Models.License.Resources;

namespace Models.License
{
    public class NewsModel
    {


        public Nullable<int> NewsCode { get; set; }

        [Display(ResourceType = typeof(NewsRes), Name = "NameLabel")]
        [Required(ErrorMessageResourceType = typeof(NewsRes), ErrorMessageResourceName = "NameRequired")]
        public string Name { get; set; }

        [Display(ResourceType = typeof(NewsRes), Name = "ArabicNameLabel")]
        [Required(ErrorMessageResourceType = typeof(NewsRes), ErrorMessageResourceName = "ArabicNameRequired")]
        public string Arabic_Name { get; set; }


        /// <summary>
        /// Non-nullable, so an unset date holds DateTime.MinValue rather than null; no attribute
        /// here compares FromDate with ToDate.
        /// </summary>
        [Display(ResourceType = typeof(NewsRes), Name = "FromDateLabel")]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:yyyy-MM-dd}")]
        public DateTime FromDate { get; set; }


        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:yyyy-MM-dd}")]
        [Display(ResourceType = typeof(NewsRes), Name = "ToDateLabel")]
        public DateTime ToDate { get; set; }


        [Display(ResourceType = typeof(NewsRes), Name = "AllCustomers")]
        public bool AllCustomers { get; set; }

      
        [Display(ResourceType = typeof(NewsRes), Name = "AllUsers")]
        public bool AllUsers { get; set; }


        /// <summary>
        /// Starts as null, and nothing in this class creates the list.
        /// </summary>
        public List<int> Customers { get; set; }



        public ICollection<NewsCustomerModel> NewsCustomers { get; set; }



    }
}
