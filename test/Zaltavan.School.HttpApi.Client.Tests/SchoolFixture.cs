using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;
using Zaltavan.School.SchoolServer;

namespace Zaltavan.School;

/// <summary>
/// The School API server stand-in on a free port with the tests' own seed, and one ABP application
/// on SchoolHttpApiClientModule pointed at it, as a calling program would make it.
/// </summary>
public class SchoolFixture : IDisposable
{
    public SchoolFixture()
    {
        // Each entry overrides the one at the same place in the server's appsettings.json.
        Server = SchoolApi.Create(new[]
        {
            "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning",
            "--Seed:Users:0:Name=Ann", "--Seed:Users:1:Name=Bob",
            "--Seed:FiscalYears:0:Name=FY2025", "--Seed:FiscalYears:1:Name=FY2026",
            "--Seed:Tags:0:EntityType=Student", "--Seed:Tags:0:Name=Boarder",
            "--Seed:Tags:1:EntityType=student", "--Seed:Tags:1:Name=Scholar",
            "--Seed:SenseLink:Company=Test School",
            "--Seed:SenseLink:Groups:0:Name=Teachers", "--Seed:SenseLink:Groups:1:Name=Pupils",
            "--Seed:SenseLink:Users:0:Name=Ann Lee", "--Seed:SenseLink:Users:0:GroupId=1",
            "--Seed:SenseLink:Users:1:Name=Bob Ray", "--Seed:SenseLink:Users:1:GroupId=2"
        });
        Server.StartAsync().GetAwaiter().GetResult();
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
        {
            ["Abp:Telemetry:IsEnabled"] = "false",
            ["RemoteServices:Default:BaseUrl"] = Server.Urls.First()
        }).Build();
        Application = AbpApplicationFactory.Create<SchoolHttpApiClientModule>(options => options.Services.ReplaceConfiguration(configuration));
        Application.Initialize();
    }

    public WebApplication Server { get; }

    public IAbpApplicationWithInternalServiceProvider Application { get; }

    public void Dispose()
    {
        Application.Dispose();
        Server.StopAsync().GetAwaiter().GetResult();
    }
}

[CollectionDefinition("School")]
public class SchoolCollection : ICollectionFixture<SchoolFixture>
{
}
