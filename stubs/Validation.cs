// Stand-in for ABP's Volo.Abp.Validation object validator: what the host runs on an app-service
// input, the DataAnnotations of the object and of what it holds, and the container's FluentValidation validators.
using System.ComponentModel.DataAnnotations;
using FluentValidation;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.Validation;

public record ValidationError(string Property, string ErrorCode, string Message);

public class ObjectValidator
{
    private readonly IServiceProvider _serviceProvider;

    public ObjectValidator(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    /// <summary>Every error of the object, the DataAnnotations of it and of the objects and collection items
    /// it holds first (up to 8 levels, each named by its path), then its validators'.</summary>
    public List<ValidationError> GetErrors(object input)
    {
        var errors = new List<ValidationError>();
        AddAnnotationErrors(input, "", 1, errors);

        var validatorType = typeof(IValidator<>).MakeGenericType(input.GetType());
        foreach (var validator in _serviceProvider.GetServices(validatorType).OfType<IValidator>())
        {
            var result = validator.Validate(new ValidationContext<object>(input));
            errors.AddRange(result.Errors.Select(e => new ValidationError(e.PropertyName, e.ErrorCode, e.ErrorMessage)));
        }
        return errors;
    }

    private void AddAnnotationErrors(object? value, string path, int depth, List<ValidationError> errors)
    {
        if (value == null || depth > 8 || IsSimple(value.GetType()))
        {
            return;
        }
        if (value is System.Collections.IEnumerable items)
        {
            var index = 0;
            foreach (var item in items)
            {
                AddAnnotationErrors(item, $"{path}[{index++}]", depth + 1, errors);
            }
            return;
        }

        var context = new ValidationContext(value, _serviceProvider, null);
        foreach (var property in value.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0))
        {
            var name = path.Length == 0 ? property.Name : $"{path}.{property.Name}";
            context.MemberName = property.Name;
            context.DisplayName = property.Name;
            var propertyValue = property.GetValue(value);
            foreach (var attribute in property.GetCustomAttributes(true).OfType<ValidationAttribute>())
            {
                var result = attribute.GetValidationResult(propertyValue, context);
                if (result != ValidationResult.Success)
                {
                    errors.Add(new ValidationError(name, attribute.GetType().Name.Replace("Attribute", ""), result!.ErrorMessage!));
                }
            }
            AddAnnotationErrors(propertyValue, name, depth + 1, errors);
        }
    }

    /// <summary>Values the host does not descend into: strings, primitives, enums, dates, Guids and the like.</summary>
    private static bool IsSimple(Type type)
    {
        type = Nullable.GetUnderlyingType(type) ?? type;
        return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
               || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(DateOnly)
               || type == typeof(TimeOnly) || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(Type);
    }
}
