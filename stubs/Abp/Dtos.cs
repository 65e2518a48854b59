// Stands in for the DTO and application service types of ABP (Volo.Abp.Ddd.Application.Contracts,
// Volo.Abp.Identity) and Zaltavan.FM, which no registry here serves.
using System;
using System.Collections.Generic;

namespace Volo.Abp.Application.Dtos
{
    public class EntityDto<TKey>
    {
        public TKey Id { get; set; }
    }

    public class PagedResultRequestDto
    {
        public int SkipCount { get; set; }

        public int MaxResultCount { get; set; } = 10;
    }

    public class PagedResultDto<T>
    {
        public long TotalCount { get; set; }

        public IReadOnlyList<T> Items { get; set; }
    }
}

namespace Volo.Abp.Application.Services
{
    public interface IApplicationService : IRemoteService
    {
    }
}

namespace Volo.Abp.Identity
{
    public class IdentityUserDto : Application.Dtos.EntityDto<Guid>
    {
        public string Name { get; set; }
    }
}

namespace Zaltavan.FM
{
    public class FiscalYearDto : Volo.Abp.Application.Dtos.EntityDto<Guid>
    {
        public string Name { get; set; }
    }
}
