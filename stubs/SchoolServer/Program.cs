// Stands in for the School HTTP API host: dotnet run --project stubs/SchoolServer -- --urls http://127.0.0.1:44388
using Zaltavan.School.SchoolServer;

SchoolApi.Create(args).Run();
