/*
 * Checks that every application service interface in the contracts assembly resolves to an HTTP
 * client proxy and that each of its methods maps to a route in the API description.
 */
using System.Linq;
using Volo.Abp.Application.Services;
using Volo.Abp.Http.Modeling;
using Xunit;

namespace Zaltavan.School;

public class ModuleTests : SchoolTestBase
{
    public ModuleTests(SchoolFixture fixture) : base(fixture)
    {
    }

    [Fact]
    public void Each_app_service_interface_resolves_to_its_proxy_and_every_method_has_a_route()
    {
        // Collects every interface in the contracts assembly that derives from
        // IApplicationService.
        var interfaces = typeof(SchoolApplicationContractsModule).Assembly.GetTypes()
            .Where(t => t.IsInterface && typeof(IApplicationService).IsAssignableFrom(t)).ToList();
        var description = Get<ApplicationApiDescriptionModel>();

        // This count pins the number of service interfaces, so adding or removing one fails here
        // until the number is changed.
        Assert.Equal(45, interfaces.Count);
        foreach (var type in interfaces)
        {
            var proxy = Fixture.Application.ServiceProvider.GetService(type);
            // A missing service gives a null here, which fails the assertion; the type name is the
            // failure message.
            Assert.True(proxy?.GetType().Name.EndsWith("ClientProxy"), type.Name);
            // Every method must map to GET, POST, PUT or DELETE under api/app/.
            Assert.All(type.GetMethods(), m => Assert.Matches("^(GET|POST|PUT|DELETE) api/app/", description.GetAction(type, m.Name)));
        }
    }
}
