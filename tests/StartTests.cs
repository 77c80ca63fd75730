/*
 * Checks that the module starts with its localization resource, its permission tree with English
 * display names, and the shared rule builders, which put the field name into localized messages
 * and set their own error codes.
 */
using FluentValidation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Authorization.Permissions;
using ZENVELIX.LeaveSvc.DtoValidators;
using ZENVELIX.LeaveSvc.Permissions;

namespace ZENVELIX.LeaveSvc.Tests;

public class StartTests
{
    [Fact]
    public void Module_starts_with_its_localization()
    {
        Assert.Equal("Leave Service", Host.Localizer["Permission:LeaveSvc"].Value);
        // An unknown key comes back as its own text with ResourceNotFound set, and this is what
        // the permission check below relies on.
        var unknown = Host.Localizer["No:Such:Key"];
        Assert.Equal("No:Such:Key", unknown.Value);
        Assert.True(unknown.ResourceNotFound);
    }

    [Fact]
    public void Permissions_are_defined_with_their_children_and_English_names()
    {
        var factory = Host.Services.GetRequiredService<IStringLocalizerFactory>();
        // Exactly one permission group is defined, and it holds 7 top-level permissions.
        var group = Assert.Single(Host.Services.GetRequiredService<PermissionDefinitionManager>().GetGroups());
        Assert.Equal(LeaveSvcPermissions.GroupName, group.Name);
        Assert.Equal(7, group.Permissions.Count);
        // Only one level of children is collected; with the top level that gives 32 permissions.
        var all = group.Permissions.Concat(group.Permissions.SelectMany(p => p.Children)).ToList();
        Assert.Equal(32, all.Count);
        // The permission name is the failure message, so a missing display name points to its
        // permission.
        Assert.All(all, p => Assert.False(p.DisplayName!.Localize(factory).ResourceNotFound, p.Name));
        var withdraw = all.Single(p => p.Name == LeaveSvcPermissions.LeaveApplication.Withdraw);
        Assert.Equal(LeaveSvcPermissions.LeaveApplication.Default, withdraw.Parent!.Name);
        Assert.Equal("Withdraw", withdraw.DisplayName!.Localize(factory).Value);

        // GetAll must list every permission name plus the group name, compared after sorting.
        Assert.Equal(all.Select(p => p.Name).Append(group.Name).OrderBy(n => n), LeaveSvcPermissions.GetAll().OrderBy(n => n));
    }

    private class Named
    {
        public string Name { get; set; } = "";
    }

    [Fact]
    public void Rule_builders_give_localized_messages_with_the_field_name()
    {
        var localizer = Host.Localizer;
        // The field name passed in is built into the message.
        Assert.Equal("Reason must not be empty.", new NotEmptyValidator<string>(localizer, "Reason").Validate("").Errors.Single().ErrorMessage);
        Assert.Equal("Days must be greater than zero.", new PositiveNumberValidator(localizer, "Days").Validate(0m).Errors.Single().ErrorMessage);
        // 0.5 passes, so fractional positive values are accepted.
        Assert.True(new PositiveNumberValidator(localizer, "Days").Validate(0.5m).IsValid);

        var validator = new InlineValidator<Named>();
        validator.RuleFor(x => x.Name).LongCharRange(localizer, "Name", 2, 5);
        // "toolong" has seven characters, over the maximum of 5. "ok" has two and passes, so the
        // lower bound is inclusive.
        var error = validator.Validate(new Named { Name = "toolong" }).Errors.Single();
        Assert.Equal("Name must be between 2 and 5 characters long.", error.ErrorMessage);
        Assert.Equal("LeaveSvc:Validation:LongCharRange", error.ErrorCode);
        Assert.True(validator.Validate(new Named { Name = "ok" }).IsValid);
    }
}
