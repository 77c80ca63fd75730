// Stand-in for ABP's Volo.Abp.Validation object validator: what the host runs on an app-service
// input, the DataAnnotations of the object and the container's FluentValidation validators.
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

    /// <summary>Every error of the object, its DataAnnotations first, then its validators'.</summary>
    public List<ValidationError> GetErrors(object input)
    {
        var errors = new List<ValidationError>();
        var context = new ValidationContext(input, _serviceProvider, null);
        foreach (var property in input.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0))
        {
            context.MemberName = property.Name;
            context.DisplayName = property.Name;
            var value = property.GetValue(input);
            foreach (var attribute in property.GetCustomAttributes(true).OfType<ValidationAttribute>())
            {
                var result = attribute.GetValidationResult(value, context);
                if (result != ValidationResult.Success)
                {
                    errors.Add(new ValidationError(property.Name, attribute.GetType().Name.Replace("Attribute", ""), result!.ErrorMessage!));
                }
            }
        }

        var validatorType = typeof(IValidator<>).MakeGenericType(input.GetType());
        foreach (var validator in _serviceProvider.GetServices(validatorType).OfType<IValidator>())
        {
            var result = validator.Validate(new ValidationContext<object>(input));
            errors.AddRange(result.Errors.Select(e => new ValidationError(e.PropertyName, e.ErrorCode, e.ErrorMessage)));
        }
        return errors;
    }
}
