using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Zaltavan.School.Buildings;
using Zaltavan.School.Rooms;

namespace Zaltavan.School.HttpApi.Client.ConsoleTestApp;

/// <summary>
/// Creates a building and a room in it through the School API client, then lists the rooms with
/// their buildings. Names may be given on the command line: building, then room.
/// </summary>
public class Program
{
    public static async Task Main(string[] args)
    {
        using var application = await AbpApplicationFactory.CreateAsync<SchoolHttpApiClientModule>(options =>
            options.Configuration.BasePath = AppContext.BaseDirectory);
        await application.InitializeAsync();

        var buildings = application.ServiceProvider.GetRequiredService<IBuildingsAppService>();
        var rooms = application.ServiceProvider.GetRequiredService<IRoomsAppService>();
        var building = await buildings.CreateAsync(new BuildingCreateDto { Name = args.Length > 0 ? args[0] : "Main building" });
        await rooms.CreateAsync(new RoomCreateDto { Name = args.Length > 1 ? args[1] : "Room 101", BuildingId = building.Id });

        var list = await rooms.GetListAsync(new GetRoomsInput { MaxResultCount = 100 });
        Console.WriteLine($"{list.TotalCount} room(s):");
        foreach (var item in list.Items)
        {
            Console.WriteLine($"{item.Room.Name} in {item.Building?.Name}");
        }

        await application.ShutdownAsync();
    }
}
