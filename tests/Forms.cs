using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace Models.License.Tests
{
    /// <summary>
    /// Validates a posted model as the site does: all properties, and each error as "Member: message";
    /// reads a field's label as the views do.
    /// </summary>
    static class Forms
    {
        public static List<string> Errors(object model)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            return results.SelectMany(r => r.MemberNames.Select(m => m + ": " + r.ErrorMessage)).ToList();
        }

        public static string Label(System.Type model, string property) =>
            model.GetProperty(property).GetCustomAttribute<DisplayAttribute>().GetName();
    }
}
