/*
 * Builds accounts from command-line arguments and runs them through DataAnnotations validation,
 * then prints each account's default field values together with the verdict.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MelsaZo.Models.Identity.User;

// Makes an account for each "name:password" argument and checks its required fields.
foreach (var arg in args)
{
    // The limit of two parts keeps later colons in the password, so "bob:a:b" gives user "bob"
    // with password "a:b".
    var parts = arg.Split(':', 2);
    var user = new MelsaZoUser { UserName = parts[0], Password = parts.Length > 1 ? parts[1] : "" };
    var results = new List<ValidationResult>();
    // This overload checks only the Required attributes, and each failure is added to results.
    var valid = Validator.TryValidateObject(user, new ValidationContext(user), results);
    Console.WriteLine($"{user.UserName} Id={user.Id} Status={user.Status} CreateUser={user.CreateUser} " +
        $"CreateTime={user.CreateTime:s} LockoutEnabled={user.LockoutEnabled} " +
        (valid ? "valid" : "refused: " + string.Join("; ", results.ConvertAll(r => r.ErrorMessage))));
}
