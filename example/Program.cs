// Checks an imagined sign-up form, drops the repeated result and prints the rest in the type's own order.
using System;
using System.Collections.Generic;
using System.Linq;
using FSharp.ViewModule;
using Microsoft.FSharp.Collections;

// The two email entries are separate objects but equal by case, name and messages, so the set
// keeps one of them and holds three results.
var results = new HashSet<ValidationResult>
{
    ValidationResult.NewPropertyValidation("password", ListModule.OfArray(new[] { "is too short", "needs a digit" })),
    ValidationResult.NewPropertyValidation("email", ListModule.OfArray(new[] { "is not an address" })),
    ValidationResult.NewPropertyValidation("email", ListModule.OfArray(new[] { "is not an address" })),
    ValidationResult.NewEntityValidation(ListModule.OfArray(new[] { "password and confirmation differ" })),
};

var sorted = results.ToList();
// Sort uses the type's own ordering: property results come before the entity result, and "email"
// sorts before "password" by ordinal name order, so email prints first and the entity result last.
sorted.Sort();
foreach (var result in sorted)
{
    // Each case is a nested subclass of ValidationResult, so a type pattern both picks the case
    // and exposes its fields.
    if (result is ValidationResult.PropertyValidation property)
    {
        Console.WriteLine($"PropertyValidation {property.propertyName}: {string.Join("; ", property.error)}");
    }
    else if (result is ValidationResult.EntityValidation entity)
    {
        Console.WriteLine($"EntityValidation: {string.Join("; ", entity.error)}");
    }
}
