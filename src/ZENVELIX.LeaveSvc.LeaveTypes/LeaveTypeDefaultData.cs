/*
 * Builds the creation payloads for four seeded system leave types: absent, compensatory off, sick
 * and annual. Each getter reads its definition from SystemLeaveRegistry and fills a new
 * CreateDefaultLeaveTypeDto through the shared private helpers for name, description, validity and
 * applicability. It then adds its own color, icon, allowed durations, tracking and encashment
 * flags. Every call builds fresh objects and stamps StartDate with the current UTC time, so two
 * calls yield different start dates. All four come out inactive, unlocked, customizable and not
 * deletable, and each is country-specific exactly when its registry entry has a country code.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes;
using ZENVELIX.LeaveSvc.Restrictions;

namespace ZENVELIX.LeaveSvc.LeaveTypes;

public class LeaveTypeDefaultData
{
    // All 4 defaults share the same validity window: today → max date (open-ended).
    private static DateValidityDto DefaultValidity() => new()
    {
        StartDate = DateTime.UtcNow,
        EndDate = DateTime.MaxValue
    };

    // All 4 defaults are universally applicable.
    private static CreateApplicableDto ApplicableForAll() => new()
    {
        IsApplicableForAll = true
    };

    // Shared localization pair. AR falls back to EN if the entry has no Arabic name.
    private static Dictionary<string, string> NameDict(SystemLeaveDefinition def)
        => new()
        {
            { "en", def.NameEn },
            { "ar", def.NameAr ?? def.NameEn }
        };

    /// <summary>
    /// Appends a system-generated marker to the name in each language, using the same English
    /// fallback as NameDict. For example, an entry with NameEn set and NameAr null gets an Arabic
    /// description built from the English name plus the fixed Arabic suffix.
    /// </summary>
    private static Dictionary<string, string> DescriptionDict(SystemLeaveDefinition def)
        => new()
        {
            { "en", $"{def.NameEn} (system-generated)" },
            { "ar", $"{def.NameAr ?? def.NameEn} (تم إنشاؤها بواسطة النظام)" }
        };

    /// <summary>
    /// Only this default sets CountDayAs to All. It allows full days only and turns off both
    /// accrual-period tracking and encashment.
    /// </summary>
    public static CreateDefaultLeaveTypeDto GetAbsentLeaveType()
    {
        var def = SystemLeaveRegistry.Absent;
        return new CreateDefaultLeaveTypeDto
        {
            LeaveTypeName = NameDict(def),
            LeaveCode = def.ShortCode,
            LeaveColor = "#ffffff",
            LeaveIcon = "bi bi-exclamation-circle-fill",
            Type = def.PayType,
            Description = DescriptionDict(def),
            UnitOfLeave = LeaveUnit.Day,
            LeaveEntitlementType = def.EntitlementType,
            Validity = DefaultValidity(),
            Applicables = ApplicableForAll(),
            Restrictions = new CreateRestrictionDto
            {
                CountDayAs = CalendarDayTypeEnum.All,
                LeaveDurationsAllowed = new Common.LeaveDurationsAllowed
                {
                    IsFullDayAllowed = true
                }
            },
            IsActive = false,
            IsLocked = false,
            IsSystemDefault = true,
            IsCustomizable = true,
            IsDeleteAllowed = false,
            IsCountrySpecific = def.CountryCode != null,
            CountryCode = def.CountryCode,
            IsTrackUseByAccrualPeriod = false,
            IsEncashmentAllowed = false
        };
    }

    /// <summary>
    /// Allows full, half, quarter and hourly durations, the widest set of the four, and leaves
    /// CountDayAs at its default value.
    /// </summary>
    public static CreateDefaultLeaveTypeDto GetCompOffLeaveType()
    {
        var def = SystemLeaveRegistry.CompensatoryOff;
        return new CreateDefaultLeaveTypeDto
        {
            LeaveTypeName = NameDict(def),
            LeaveCode = def.ShortCode,
            LeaveColor = "#FFF",
            LeaveIcon = "bi bi-plus-circle-dotted",
            Type = def.PayType,
            Description = DescriptionDict(def),
            UnitOfLeave = LeaveUnit.Day,
            LeaveEntitlementType = def.EntitlementType,
            Validity = DefaultValidity(),
            Applicables = ApplicableForAll(),
            Restrictions = new CreateRestrictionDto
            {
                LeaveDurationsAllowed = new Common.LeaveDurationsAllowed
                {
                    IsFullDayAllowed = true,
                    IsHalfDayAllowed = true,
                    IsQuarterDayAllowed = true,
                    IsHourlyAllowed = true
                }
            },
            IsActive = false,
            IsLocked = false,
            IsSystemDefault = true,
            IsCustomizable = true,
            IsDeleteAllowed = false,
            IsCountrySpecific = def.CountryCode != null,
            CountryCode = def.CountryCode,
            IsTrackUseByAccrualPeriod = false,
            IsEncashmentAllowed = false
        };
    }

    /// <summary>
    /// Differs from the others by leaving IsTrackUseByAccrualPeriod null rather than true or false,
    /// so tracking is left unset instead of switched off. Durations are full-day only.
    /// </summary>
    public static CreateDefaultLeaveTypeDto GetSickLeaveType()
    {
        var def = SystemLeaveRegistry.SickLeave;
        return new CreateDefaultLeaveTypeDto
        {
            LeaveTypeName = NameDict(def),
            LeaveCode = def.ShortCode,
            LeaveColor = "#e74c3c",
            LeaveIcon = "bi bi-thermometer-half",
            Type = def.PayType,
            Description = DescriptionDict(def),
            UnitOfLeave = LeaveUnit.Day,
            LeaveEntitlementType = def.EntitlementType,
            Validity = DefaultValidity(),
            Applicables = ApplicableForAll(),
            Restrictions = new CreateRestrictionDto
            {
                LeaveDurationsAllowed = new Common.LeaveDurationsAllowed
                {
                    IsFullDayAllowed = true
                }
            },
            IsActive = false,
            IsLocked = false,
            IsSystemDefault = true,
            IsCustomizable = true,
            IsDeleteAllowed = false,
            IsCountrySpecific = def.CountryCode != null,
            CountryCode = def.CountryCode,
            IsTrackUseByAccrualPeriod = null,
            IsEncashmentAllowed = false
        };
    }

    /// <summary>
    /// Takes its definition from the KSA annual entry and is the only default with both
    /// accrual-period tracking and encashment turned on. Durations stay full-day only.
    /// </summary>
    public static CreateDefaultLeaveTypeDto GetAnnualLeaveType()
    {
        var def = SystemLeaveRegistry.AnnualLeaveKsa;
        return new CreateDefaultLeaveTypeDto
        {
            LeaveTypeName = NameDict(def),
            LeaveCode = def.ShortCode,
            LeaveColor = "#fcba03",
            LeaveIcon = "pi pi-users",
            Type = def.PayType,
            Description = DescriptionDict(def),
            UnitOfLeave = LeaveUnit.Day,
            LeaveEntitlementType = def.EntitlementType,
            Validity = DefaultValidity(),
            Applicables = ApplicableForAll(),
            Restrictions = new CreateRestrictionDto
            {
                LeaveDurationsAllowed = new Common.LeaveDurationsAllowed
                {
                    IsFullDayAllowed = true
                }
            },
            IsActive = false,
            IsLocked = false,
            IsSystemDefault = true,
            IsCustomizable = true,
            IsDeleteAllowed = false,
            IsCountrySpecific = def.CountryCode != null,
            CountryCode = def.CountryCode,
            IsTrackUseByAccrualPeriod = true,
            IsEncashmentAllowed = true
        };
    }
}
