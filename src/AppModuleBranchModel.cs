/*
 * Holds one module's license flag and optional end date for a branch, with the module name carried
 * alongside the codes and no validation rules.
 */
using System;
using System.Web;

namespace Models.License
{
    public class AppModuleBranchModel
    {
        public Nullable<int> AppModuleBranchCode { get; set; }
        public int AppModuleCode { get; set; }
        public int BranchId { get; set; }
        public bool IsLicensed { get; set; }
        public string AppModuleName { get; set; }
        public Nullable<DateTime> LicenseEndDate { get; set; }
    }
}
