using System;
using System.Collections.Generic;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;

namespace Zaltavan.School;

/// <summary>
/// One ABP application on SchoolHttpApiClientModule, as a calling program would make it.
/// </summary>
public class SchoolFixture : IDisposable
{
    public IAbpApplicationWithInternalServiceProvider Application { get; }

    public SchoolFixture()
    {
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
        {
            ["Abp:Telemetry:IsEnabled"] = "false",
            ["RemoteServices:Default:BaseUrl"] = "http://127.0.0.1:1/"
        }).Build();
        Application = AbpApplicationFactory.Create<SchoolHttpApiClientModule>(options => options.Services.ReplaceConfiguration(configuration));
        Application.Initialize();
    }

    public T Get<T>() => Application.ServiceProvider.GetRequiredService<T>();

    public void Dispose() => Application.Dispose();
}
