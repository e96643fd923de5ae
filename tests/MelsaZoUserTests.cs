/*
 * Tests that each new account gets defaults at construction, and that required-field validation
 * rejects an empty password while accepting a filled one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MelsaZo.Models.Identity.User;
using Xunit;

public class MelsaZoUserTests
{
    [Fact]
    public void NewAccountHasItsOwnIdAndStartsActive()
    {
        var user = new MelsaZoUser();
        // Two fresh instances must differ, so the Id is generated per construction, not shared.
        Assert.NotEqual(new MelsaZoUser().Id, user.Id);
        Assert.True(Guid.TryParse(user.Id, out _));
        Assert.Equal(1, user.Status);
        Assert.Equal("admin", user.CreateUser);
        // CreateTime must come from the local clock at construction, and the one-minute lower
        // bound allows for slow runs.
        Assert.InRange(user.CreateTime, DateTime.Now.AddMinutes(-1), DateTime.Now);
        Assert.False(user.LockoutEnabled);
        Assert.Equal(0, user.AccessFailedCount);
        Assert.False(user.EmailConfirmed);
        Assert.False(user.TwoFactorEnabled);
    }

    [Fact]
    public void ValidatorRequiresPassword()
    {
        var user = new MelsaZoUser { UserName = "zhangsan", Password = "Secret1" };
        Assert.True(Validator.TryValidateObject(user, new ValidationContext(user), null));

        user.Password = "";
        var results = new List<ValidationResult>();
        Assert.False(Validator.TryValidateObject(user, new ValidationContext(user), results));
        // Assert.Single also demands exactly one error, so with UserName set the empty Password
        // must be the only failing member.
        Assert.Contains(nameof(MelsaZoUser.Password), Assert.Single(results).MemberNames);
    }
}
