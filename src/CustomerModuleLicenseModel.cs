/*
 * Same shape as AppModuleBranchModel but keyed by customer code instead of branch id: a module's
 * license flag with an optional end date.
 */
using System;
using System.Web;

namespace Models.License
{
    public class CustomerModuleLicenseModel
    {
        public Nullable<int> CustomerModuleLicenseCode { get; set; }
        public int CustomerCode { get; set; }
        public int AppModuleCode { get; set; }
        public bool IsLicensed { get; set; }
        public string AppModuleName { get; set; }
        public Nullable<DateTime> LicenseEndDate { get; set; }
    }
}
