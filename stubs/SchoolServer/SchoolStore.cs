// Part of the School HTTP API host stand-in: the records it keeps in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.Extensions.Configuration;

namespace Zaltavan.School.SchoolServer;

public class SchoolStore
{
    private readonly Dictionary<string, List<JsonObject>> _records = new Dictionary<string, List<JsonObject>>();

    public SchoolStore(IConfigurationSection seed)
    {
        Seed = seed;
        this["AppUser"].AddRange(seed.GetSection("Users").GetChildren().Select(u => NewRecord(u["Name"])));
        this["FiscalYear"].AddRange(seed.GetSection("FiscalYears").GetChildren().Select(y => NewRecord(y["Name"])));
    }

    public IConfigurationSection Seed { get; }

    public List<JsonObject> this[string entity] =>
        _records.TryGetValue(entity, out var records) ? records : _records[entity] = new List<JsonObject>();

    public JsonObject Find(string entity, JsonNode id)
    {
        return id == null ? null : this[entity].FirstOrDefault(r => string.Equals((string)r["id"], (string)id, StringComparison.OrdinalIgnoreCase));
    }

    private static JsonObject NewRecord(string name)
    {
        return new JsonObject { ["id"] = Guid.NewGuid().ToString(), ["name"] = name };
    }
}

/// <summary>
/// A failed call: the status code and the message the client is answered with.
/// </summary>
public class HttpError : Exception
{
    public HttpError(int statusCode, string message) : base(message)
    {
        StatusCode = statusCode;
    }

    public int StatusCode { get; }
}
