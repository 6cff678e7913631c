using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using Models.License;

// A company form as posted: the English name left blank and a customer code of 0.
var model = new CompanyModel
{
    CompanyName = "",
    CompanyArabicName = "شركة المثال",
    GMName = "Sara Ali",
    CustomerCode = 0,
    EmployeesCount = 25
};

var results = new List<ValidationResult>();
var context = new ValidationContext(model);
Validator.TryValidateObject(model, context, results, true);

foreach (var result in results)
{
    foreach (var member in result.MemberNames)
    {
        var label = typeof(CompanyModel).GetProperty(member).GetCustomAttribute<DisplayAttribute>().GetName();
        Console.WriteLine($"{label}: {result.ErrorMessage}");
    }
}
