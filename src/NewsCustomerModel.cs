/*
 * Links one news code to one customer code under its own code, with no validation.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using Models.License.Resources;

namespace Models.License
{
    public class NewsCustomerModel
    {


        public int NewsCustomerCode { get; set; }

        public int NewsCode { get; set; }

        public int CustomerCode { get; set; }


    }
}
