/*
 * Starts from a user form and a news form that pass validation, changes one or two fields per
 * test, and checks the resulting "Member: message" lines against the resource texts and the labels
 * the views show.
 */
using Models.License.Resources;
using Xunit;
using static Models.License.Tests.Forms;

namespace Models.License.Tests
{
    public class UserAndNewsFormTests
    {
        /// <summary>
        /// The confirmation matches the password and the email is well formed, so the first test
        /// sees no errors; later tests break one of these at a time.
        /// </summary>
        static SecurityUserModel GoodUser() => new SecurityUserModel
        {
            UserName = "sara",
            Name = "Sara Ali",
            Arabic_Name = "سارة علي",
            Email = "sara.ali@example.com",
            Password = "s3cret!",
            PasswordConfirm = "s3cret!"
        };

        static NewsModel GoodNews() => new NewsModel { Name = "New release", Arabic_Name = "إصدار جديد", AllCustomers = true };

        [Fact]
        public void AdminUserForm_PassesWhenFilled_WithLabelsFromSecurityUserRes()
        {
            Assert.Empty(Errors(GoodUser()));
            Assert.Equal("Confirm password", Label(typeof(SecurityUserModel), "PasswordConfirm"));
        }

        [Fact]
        public void NewsForm_PassesWhenFilled_WithLabelsFromNewsRes()
        {
            Assert.Empty(Errors(GoodNews()));
            Assert.Equal("From date", Label(typeof(NewsModel), "FromDate"));
        }

        [Fact]
        public void MalformedEmail_FailsWithEmailIsNotValid()
        {
            var user = GoodUser();
            // This address, with no dot after the @, is expected to fail the email rule with
            // exactly one error.
            user.Email = "sara@example";
            Assert.Equal(new[] { "Email: " + SecurityUserRes.EmailIsNotValid }, Errors(user));
        }

        [Fact]
        public void ConfirmationUnlikePassword_FailsWithPasswordNotMatch()
        {
            var user = GoodUser();
            user.PasswordConfirm = "other";
            Assert.Equal(new[] { "PasswordConfirm: " + SecurityUserRes.passwordNotMatch }, Errors(user));
        }

        [Fact]
        public void BlankUserName_FailsWithTheCrossedArabicNameText()
        {
            var user = GoodUser();
            user.Name = "";
            // A blank Name reports the Arabic_NameRequired text, and its label is the
            // Arabic_NameLabel text; both are pinned as the model gives them.
            Assert.Equal(new[] { "Name: " + SecurityUserRes.Arabic_NameRequired }, Errors(user));
            Assert.Equal(SecurityUserRes.Arabic_NameLabel, Label(typeof(SecurityUserModel), "Name"));
        }

        [Fact]
        public void BlankNewsNames_FailWithTheirRequiredTexts()
        {
            var news = GoodNews();
            // Null and empty are both treated as missing, each name giving its own required
            // message.
            news.Name = null;
            news.Arabic_Name = "";
            var errors = Errors(news);
            Assert.Equal(2, errors.Count);
            Assert.Contains("Name: " + NewsRes.NameRequired, errors);
            Assert.Contains("Arabic_Name: " + NewsRes.ArabicNameRequired, errors);
        }
    }
}
