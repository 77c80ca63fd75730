// Stand-in for ABP's Volo.Abp.Application.Dtos and Volo.Abp.Application.Services: not served by any registry here.
namespace Volo.Abp.Application.Dtos
{
    [Serializable]
    public abstract class EntityDto
    {
    }

    [Serializable]
    public abstract class EntityDto<TKey> : EntityDto
    {
        public TKey Id { get; set; } = default!;
    }

    [Serializable]
    public abstract class FullAuditedEntityDto : EntityDto
    {
        public DateTime CreationTime { get; set; }
        public Guid? CreatorId { get; set; }
        public DateTime? LastModificationTime { get; set; }
        public Guid? LastModifierId { get; set; }
        public bool IsDeleted { get; set; }
        public Guid? DeleterId { get; set; }
        public DateTime? DeletionTime { get; set; }
    }

    [Serializable]
    public abstract class FullAuditedEntityDto<TKey> : FullAuditedEntityDto
    {
        public TKey Id { get; set; } = default!;
    }

    [Serializable]
    public class PagedResultDto<T>
    {
        public long TotalCount { get; set; }
        public IReadOnlyList<T> Items { get; set; } = new List<T>();

        public PagedResultDto()
        {
        }

        public PagedResultDto(long totalCount, IReadOnlyList<T> items)
        {
            TotalCount = totalCount;
            Items = items;
        }
    }

    [Serializable]
    public class PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// This stub has no range checks, unlike ABP, where MaxResultCount must be at least 1 and
        /// within a configured maximum, and SkipCount may not be negative.
        /// </summary>
        public int MaxResultCount { get; set; } = 10;
        public int SkipCount { get; set; }
        public string? Sorting { get; set; }
    }
}

namespace Volo.Abp.Application.Services
{
    public interface IApplicationService
    {
    }
}
