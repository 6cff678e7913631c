/*
 * Starts from a company form and a branch form that pass validation, changes one field per test,
 * and checks the exact "Member: message" lines and display labels produced by the shared Errors
 * and Label helpers. Each test gets a fresh copy from a builder, so no change carries over between
 * tests.
 */
using Models.License.Resources;
using Xunit;
using static Models.License.Tests.Forms;

namespace Models.License.Tests
{
    public class CompanyAndBranchFormTests
    {
        /// <summary>
        /// Fields left unset here must be optional, since the first test expects no errors for this
        /// form and the others expect only the error they provoke.
        /// </summary>
        static CompanyModel GoodCompany() => new CompanyModel
        {
            CompanyName = "Acme Trading",
            CompanyArabicName = "أكمي",
            GMName = "Sara Ali",
            CustomerCode = 7
        };

        static BranchModel GoodBranch() => new BranchModel
        {
            Name = "Riyadh",
            NameAr = "الرياض",
            ServerName = "db1",
            DatabaseName = "AcmeRiyadh",
            DCenterFolderName = "acme"
        };

        [Fact]
        public void CompanyForm_PassesWhenFilled_AndNamesABlankFieldByItsLabel()
        {
            Assert.Empty(Errors(GoodCompany()));

            var posted = GoodCompany();
            posted.CompanyName = "";
            // Comparing with a one-item array pins that blanking the English name yields exactly
            // one error.
            Assert.Equal(new[] { "CompanyName: Customer name is required." }, Errors(posted));
            Assert.Equal("Customer name", Label(typeof(CompanyModel), "CompanyName"));
        }

        [Fact]
        public void BranchForm_PassesWhenFilled_WithItsInventoryLabelsFromCompanyRes()
        {
            Assert.Empty(Errors(GoodBranch()));

            Assert.Equal("Branch name", Label(typeof(BranchModel), "Name"));
            Assert.Equal("Inventory branch above count", Label(typeof(BranchModel), "InventoryBranchCountAboveLicense"));
        }

        [Fact]
        public void CustomerCodeOfZero_IsRefusedWithTheRangeMessage()
        {
            var company = GoodCompany();
            company.CustomerCode = 0;
            Assert.Equal(new[] { "CustomerCode: " + CompanyRes.CustomerCodeRange }, Errors(company));
        }

        [Fact]
        public void Counts_BlankPasses_ZeroFails_ButPermissionUsersZeroPasses()
        {
            var company = GoodCompany();
            company.UsersCount = null;
            // Blank counts are allowed, and a permission user count of zero is allowed while a
            // user count of zero is not.
            company.PermissionUsersCount = 0;
            Assert.Empty(Errors(company));

            company.UsersCount = 0;
            Assert.Equal(new[] { "UsersCount: " + CompanyRes.UsersCountRange }, Errors(company));
        }

        [Fact]
        public void BranchNamesOverMaxLength_ShowALengthError()
        {
            var branch = GoodBranch();
            // 151 characters is one past the limit the messages state, so each name fails its
            // length rule once.
            branch.Name = new string('a', 151);
            branch.NameAr = new string('b', 151);
            var errors = Errors(branch);
            Assert.Equal(2, errors.Count);
            Assert.Contains("Name: Branch name must be at most 150 characters.", errors);
            Assert.Contains("NameAr: Branch Arabic name must be at most 150 characters.", errors);
        }

        [Fact]
        public void BlankServerName_FailsWithServerNameRequired()
        {
            var branch = GoodBranch();
            // A lone space counts as blank for the server name.
            branch.ServerName = " ";
            Assert.Equal(new[] { "ServerName: " + ClientRes.ServerNameRequired }, Errors(branch));
        }
    }
}
