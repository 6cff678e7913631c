/*
 * Plain carrier for a module code with its two name fields.
 */
using System.Web;

namespace Models.License
{
    public class AppModuleModel
    {
        public int AppModuleCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
    }
}
