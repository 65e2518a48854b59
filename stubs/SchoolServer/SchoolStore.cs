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
        var groups = seed.GetSection("SenseLink:Groups").GetChildren().ToList();
        this["SenseLinkGroup"].AddRange(groups.Select((g, i) => new JsonObject { ["id"] = (long)i + 1, ["name"] = g["Name"] }));
        var users = seed.GetSection("SenseLink:Users").GetChildren().ToList();
        this["SenseLinkUser"].AddRange(users.Select((u, i) => new JsonObject
            { ["id"] = (long)i + 1, ["name"] = u["Name"], ["groupId"] = long.Parse(u["GroupId"] ?? "0"), ["blocklisted"] = false }));
    }

    public IConfigurationSection Seed { get; }

    /// <summary>
    /// Certificate texts kept for a record id.
    /// </summary>
    public Dictionary<string, List<string>> Certificates { get; } = new Dictionary<string, List<string>>();

    /// <summary>
    /// Exported files by their FileToken.
    /// </summary>
    public Dictionary<string, StoredFile> TempFiles { get; } = new Dictionary<string, StoredFile>();

    public Dictionary<string, StoredFile> Uploads { get; } = new Dictionary<string, StoredFile>();

    public HashSet<string> Tokens { get; } = new HashSet<string>();

    public int SerialNumberCounter { get; set; }

    public List<JsonObject> this[string entity] =>
        _records.TryGetValue(entity, out var records) ? records : _records[entity] = new List<JsonObject>();

    public JsonObject Find(string entity, JsonNode id)
    {
        return id == null ? null : this[entity].FirstOrDefault(r => Same(r["id"], id));
    }

    /// <summary>
    /// Whether a stored id is the given one, whatever the case of its hex digits.
    /// </summary>
    public static bool Same(JsonNode value, object id) => string.Equals((string)value, id?.ToString(), StringComparison.OrdinalIgnoreCase);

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
