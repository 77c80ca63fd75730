/*
 * Declares the leave service's application-contracts ABP module; DependsOn makes ABP load the
 * listed modules, including FluentValidation, before this one.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.FluentValidation;
using Volo.Abp.Modularity;

namespace ZENVELIX.LeaveSvc;

[DependsOn(
    typeof(LeaveSvcDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule),    
    typeof(AbpFluentValidationModule)
)]    
public class LeaveSvcApplicationContractsModule : AbpModule
{

}
