/*
 * Base for client tests that drive the School application services without typed assertions: each
 * call resolves a service from the fixture's ABP application, invokes a method by name through
 * reflection and turns the result into a JsonNode, so checks compare JSON trees. ManageAsync runs
 * a whole create, list, get, lookup, update and delete scenario over any service with those
 * methods, and the helpers below build prerequisite records by creating their related records
 * first. Derived classes share one SchoolFixture, so counts such as totalCount 2 hold only when
 * filter text is unique to the calling test.
 */
using System;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;
using Zaltavan.School.Buildings;
using Zaltavan.School.Classes;
using Zaltavan.School.Follows;
using Zaltavan.School.Referrals;
using Zaltavan.School.Rooms;
using Zaltavan.School.Salaries;
using Zaltavan.School.Shared;
using Zaltavan.School.Staffs;
using Zaltavan.School.Students;

namespace Zaltavan.School;

/// <summary>
/// Joins the xUnit collection whose collection fixture supplies the single SchoolFixture passed to
/// the constructor; classes in one collection do not run in parallel.
/// </summary>
[Collection("School")]
public abstract class SchoolTestBase
{
    protected static readonly DateTime Start = new DateTime(2026, 3, 1, 8, 0, 0);

    /// <summary>
    /// Web defaults write camelCase names and read case-insensitively, which is why keys below are
    /// written as "id", "totalCount" or "filterText".
    /// </summary>
    private static readonly JsonSerializerOptions Json = new JsonSerializerOptions(JsonSerializerDefaults.Web);

    protected SchoolTestBase(SchoolFixture fixture) => Fixture = fixture;

    protected SchoolFixture Fixture { get; }

    protected T Get<T>() => Fixture.Application.ServiceProvider.GetRequiredService<T>();

    protected async Task<Guid> UserIdAsync(string name)
    {
        // Single fails the test unless exactly one user matches the filter.
        return (await Get<IStaffsAppService>().GetAppUserLookupAsync(new LookupRequestDto { Filter = name })).Items.Single().Id;
    }

    /// <summary>
    /// Creates a record through the service and returns its id.
    /// </summary>
    protected async Task<Guid> CreateAsync<TService>(object input)
    {
        // Needs a created record that serializes an "id" string; a method with no result gives
        // null here and the indexer throws.
        return Guid.Parse((string)(await InvokeAsync<TService>("CreateAsync", input))["id"]);
    }

    /// <summary>
    /// ThrowsAsync accepts exactly AbpException; callers check that the message begins with the
    /// HTTP status, such as "404".
    /// </summary>
    protected static async Task<string> ErrorAsync(Func<Task> call) => (await Assert.ThrowsAsync<AbpException>(call)).Message;

    /// <summary>
    /// A "manage X" job through X's service: two records made, the list filtered by text that both
    /// carry and paged, then filtered by text of the first and not the second; get, navigation and
    /// each lookup show the first with its related records; update changes it; delete removes the second; an
    /// unknown id is not found and a related id that names nothing is refused.
    /// </summary>
    protected async Task ManageAsync<TService>(string both, string onlyFirst, object first, object second, object update)
    {
        var service = typeof(TService);
        var a = await InvokeAsync<TService>("CreateAsync", first);
        var b = await InvokeAsync<TService>("CreateAsync", second);
        var input = ToNode(first);
        var id = (string)a["id"];
        // Only keys of the create input are compared, so fields the server adds, such as id, are
        // ignored; the key is the failure message.
        Assert.All(input.AsObject(), p => Assert.True(JsonNode.DeepEquals(p.Value, a[p.Key]), p.Key));

        // Page size 1 with skip 1 keeps only the second match, which must be b, so the list must
        // come back in creation order.
        var page = await ListAsync<TService>(both, 1, 1);
        Assert.Equal(2, (int)page["totalCount"]);
        Assert.Equal((string)b["id"], (string)Entity(Assert.Single(page["items"].AsArray()))["id"]);
        // A page of 1000 lets the filter, not paging, decide which ids are found.
        var found = (await ListAsync<TService>(onlyFirst, 1000))["items"].AsArray().Select(i => (string)Entity(i)["id"]).ToList();
        Assert.Contains(id, found);
        Assert.DoesNotContain((string)b["id"], found);
        Assert.True(JsonNode.DeepEquals(a, await InvokeAsync<TService>("GetAsync", Guid.Parse(id))));

        // Services without this method get null, and lookups then compare against the created
        // record itself.
        var navigation = service.GetMethod("GetWithNavigationPropertiesAsync") == null
            ? null : (await InvokeAsync<TService>("GetWithNavigationPropertiesAsync", Guid.Parse(id))).AsObject();
        foreach (var lookup in service.GetMethods().Where(m => m.Name.EndsWith("LookupAsync")))
        {
            // "GetStudentLookupAsync" loses "Get" and "LookupAsync", giving "Student"; Camel then
            // gives "student" and "studentId".
            var target = lookup.Name[3..^"LookupAsync".Length];
            var related = navigation?[Camel(target)] ?? a;
            Assert.Equal((string)(input[Camel(target) + "Id"] ?? a["id"]), (string)related["id"]);
            // The lookup's own request type is made so that any extra properties keep defaults; it
            // must derive from LookupRequestDto or the cast fails.
            var request = (LookupRequestDto)Activator.CreateInstance(lookup.GetParameters()[0].ParameterType);
            request.Filter = (string)related["name"];
            var items = (await InvokeAsync<TService>(lookup.Name, request))["items"].AsArray();
            Assert.Contains(items, i => (string)i["id"] == (string)related["id"] && (string)i["displayName"] == request.Filter);

            // Only lookups backed by an input foreign key are checked: a random Guid replaces it,
            // the JSON goes back to the input's type, and create must fail with "400".
            if (input[Camel(target) + "Id"] != null)
            {
                var broken = ToNode(first);
                broken[Camel(target) + "Id"] = Guid.NewGuid().ToString();
                Assert.StartsWith("400", await ErrorAsync(() => InvokeAsync<TService>("CreateAsync", broken.Deserialize(first.GetType(), Json))));
            }
        }

        var updated = await InvokeAsync<TService>("UpdateAsync", Guid.Parse(id), update);
        // The update result is checked only against the keys of the update input.
        Assert.All(ToNode(update).AsObject(), p => Assert.True(JsonNode.DeepEquals(p.Value, updated[p.Key]), p.Key));
        await InvokeAsync<TService>("DeleteAsync", Guid.Parse((string)b["id"]));
        Assert.StartsWith("404", await ErrorAsync(() => InvokeAsync<TService>("GetAsync", Guid.Parse((string)b["id"]))));
        // After b is deleted only a matches the shared text, so the total drops from 2 to 1.
        Assert.Equal(1, (int)(await ListAsync<TService>(both, 10))["totalCount"]);
    }

    protected async Task<Guid> RoomAsync(string name)
    {
        // The building takes the room's name plus a suffix, so each caller's name keeps related
        // records distinct.
        var building = await CreateAsync<IBuildingsAppService>(new BuildingCreateDto { Name = name + "Building" });
        return await CreateAsync<IRoomsAppService>(new RoomCreateDto { Name = name, BuildingId = building });
    }

    protected async Task<Guid> ClassAsync(string name)
    {
        var category = await CreateAsync<IClassCategoriesAppService>(new ClassCategoryCreateDto { Name = name + "Category" });
        return await CreateAsync<IClassesAppService>(new ClassCreateDto { Name = name, ClassCategoryId = category });
    }

    protected async Task<Guid> StaffAsync(string name)
    {
        var job = await CreateAsync<IJobAppService>(new JobCreateDto { Name = name + "Job" });
        // Every staff member is linked to the seeded user Ann.
        return await CreateAsync<IStaffsAppService>(new StaffCreateDto { Name = name, AppUserId = await UserIdAsync("Ann"), JobId = job });
    }

    protected async Task<Guid> PayUnitAsync(string name) => await CreateAsync<IPayUnitAppService>(new PayUnitCreateDto { Name = name });

    /// <summary>
    /// Only the input is built; its student, way and status are created first so it can be handed
    /// to ManageAsync or CreateAsync.
    /// </summary>
    protected async Task<FollowCreateDto> FollowAsync(string name) => new FollowCreateDto
    {
        Name = name, AppUserId = await UserIdAsync("Ann"),
        StudentId = await CreateAsync<IStudentsAppService>(new StudentCreateDto { Name = name + "Student" }),
        FollowUpWayId = await CreateAsync<IFollowUpWayAppService>(new FollowUpWayCreateDto { Name = name + "Way" }),
        FollowStatusId = await CreateAsync<IFollowStatusAppService>(new FollowStatusCreateDto { Name = name + "Status" })
    };

    protected async Task<ReferralCreateDto> ReferralAsync(string name, decimal amount) => new ReferralCreateDto
    {
        Name = name, Amount = amount, AppUserId = await UserIdAsync("Bob"),
        StudentId = await CreateAsync<IStudentsAppService>(new StudentCreateDto { Name = name + "Student" }),
        ReferralCategoryId = await CreateAsync<IReferralCategoryAppService>(new ReferralCategoryCreateDto { Name = name + "Category" })
    };

    protected async Task<SalaryCreateDto> SalaryAsync(string name) => new SalaryCreateDto
    {
        Name = name, Amount = 1000, StaffId = await StaffAsync(name + "Staff"),
        PayStructureId = await CreateAsync<IPayStructureAppService>(new PayStructureCreateDto { Name = name + "Structure" })
    };

    private async Task<JsonNode> ListAsync<TService>(string filter, int maxResultCount, int skipCount = 0)
    {
        var type = typeof(TService).GetMethod("GetListAsync").GetParameters()[0].ParameterType;
        // Starting from a default instance of GetListAsync's input keeps its other filters at
        // their defaults; three keys are then set and the JSON is read back into that type.
        var input = ToNode(Activator.CreateInstance(type));
        input["filterText"] = filter;
        input["maxResultCount"] = maxResultCount;
        input["skipCount"] = skipCount;
        return await InvokeAsync<TService>("GetListAsync", input.Deserialize(type, Json));
    }

    /// <summary>
    /// Calls a method of the service resolved from the application and answers its result as JSON.
    /// </summary>
    protected async Task<JsonNode> InvokeAsync<TService>(string method, params object[] arguments)
    {
        // Awaiting the returned task rethrows the service's exception itself, so ErrorAsync sees
        // AbpException rather than a reflection wrapper.
        var task = (Task)typeof(TService).GetMethod(method).Invoke(Get<TService>(), arguments);
        await task;
        var result = task.GetType().GetProperty("Result")?.GetValue(task);
        // A plain Task's runtime type can expose Result typed as the internal VoidTaskResult,
        // which counts as no result.
        return result == null || result.GetType().Name == "VoidTaskResult" ? null : ToNode(result);
    }

    /// <summary>
    /// Items with no "id" are wrappers whose first property holds the entity, so {"room": {...},
    /// "building": {...}} yields the room object.
    /// </summary>
    private static JsonNode Entity(JsonNode item) => item["id"] != null ? item : item.AsObject().First().Value;

    /// <summary>
    /// Serializing by runtime type keeps every DTO property even though the value is typed as
    /// object.
    /// </summary>
    private static JsonNode ToNode(object value) => JsonSerializer.SerializeToNode(value, value.GetType(), Json);

    /// <summary>
    /// Lowers only the first letter: "ClassCategory" becomes "classCategory"; an empty name would
    /// throw.
    /// </summary>
    private static string Camel(string name) => char.ToLowerInvariant(name[0]) + name[1..];
}
