/*
 * Checks that every display label, resource-backed validation message and resource string the
 * models use comes back as non-blank text, and that the listed date properties show as
 * year-month-day in edit mode too.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using Models.License.Resources;
using Xunit;

namespace Models.License.Tests
{
    public class DisplayTests
    {
        [Fact]
        public void EveryLabelAndMessageOnTheModels_ResolvesToText()
        {
            // Matching the namespace exactly keeps types in sub-namespaces, such as the resource
            // classes, out of this scan.
            var properties = typeof(CompanyModel).Assembly.GetTypes()
                .Where(t => t.Namespace == "Models.License")
                .SelectMany(t => t.GetProperties());
            foreach (var property in properties)
            {
                var display = property.GetCustomAttribute<DisplayAttribute>();
                if (display != null)
                    Assert.False(string.IsNullOrWhiteSpace(display.GetName()), property.DeclaringType.Name + "." + property.Name);
                // Only rules that name a resource are checked; FormatErrorMessage reads that
                // resource text and fills in the property name.
                foreach (var rule in property.GetCustomAttributes<ValidationAttribute>().Where(a => a.ErrorMessageResourceName != null))
                    Assert.False(string.IsNullOrWhiteSpace(rule.FormatErrorMessage(property.Name)), rule.ErrorMessageResourceName);
            }
        }

        [Fact]
        public void EveryStringOfTheResourceClasses_ReturnsText()
        {
            var properties = new[] { typeof(NewsRes), typeof(SecurityUserRes), typeof(ClientRes), typeof(CompanyRes) }
                .SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Static))
                .Where(p => p.PropertyType == typeof(string));
            // Static properties are read with a null target, and the assert message names the
            // class and property that came back blank.
            foreach (var property in properties)
                Assert.False(string.IsNullOrWhiteSpace((string)property.GetValue(null)), property.DeclaringType.Name + "." + property.Name);
        }

        [Theory]
        [InlineData(typeof(NewsModel), "FromDate")]
        [InlineData(typeof(NewsModel), "ToDate")]
        [InlineData(typeof(CompanyTransactionHistoryModel), "CreatedDate")]
        [InlineData(typeof(BranchTransactionHistoryModel), "CreatedDate")]
        public void Dates_ShowAsYearMonthDay(Type model, string property)
        {
            var format = model.GetProperty(property).GetCustomAttribute<DisplayFormatAttribute>();
            Assert.True(format.ApplyFormatInEditMode);
            // The sample value carries a time of day, so the expected text also pins that the
            // format drops the time.
            Assert.Equal("2026-12-13", string.Format(format.DataFormatString, new DateTime(2026, 12, 13, 15, 30, 0)));
        }
    }
}
