// Part of the School HTTP API host stand-in: the actions of one app service, generic by method name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;

namespace Zaltavan.School.SchoolServer;

public partial class ServiceApi
{
    private static readonly JsonSerializerOptions Json = new JsonSerializerOptions(JsonSerializerDefaults.Web);

    private readonly SchoolStore _store;

    public ServiceApi(SchoolStore store, Dictionary<string, string> methods)
    {
        _store = store;
        var resource = methods.Values.First().Split(' ', '?')[1].Split('/')[2];
        Entity = SchoolApi.Resources.FirstOrDefault(r => r.Value == resource).Key;
        Targets = methods.Keys.Select(LookupTarget).Where(t => t != null && t != Entity).ToList();
        HasNavigation = methods.ContainsKey("GetWithNavigationPropertiesAsync");
    }

    public string Entity { get; }

    /// <summary>
    /// The lookup targets of the service other than its own entity.
    /// </summary>
    public List<string> Targets { get; }

    public bool HasNavigation { get; }

    private List<JsonObject> Records => _store[Entity];

    public async Task<IResult> HandleAsync(string method, HttpContext context)
    {
        var body = new MemoryStream();
        await context.Request.Body.CopyToAsync(body);
        var call = new Call(context.Request, body.ToArray());
        lock (_store)
        {
            try
            {
                var result = Invoke(method, call);
                return result as IResult ?? Results.Text(JsonSerializer.Serialize(result, Json), "application/json");
            }
            catch (HttpError error)
            {
                return Results.Text(error.Message, statusCode: error.StatusCode);
            }
        }
    }

    private object Invoke(string method, Call call)
    {
        if (LookupTarget(method) is { } target)
        {
            return Page(_store[target].Where(r => Contains(r["name"], call.Query("filter")))
                .Select(r => new { id = r["id"], displayName = r["name"] }), call);
        }

        switch (method)
        {
            case "GetListAsync":
                return Page(Filter(call.Query("filterText")).Select(Navigate), call);
            case "GetAsync":
                return Get(call.Id("id"));
            case "GetWithNavigationPropertiesAsync":
                return Navigate(Get(call.Id("id")));
            case "CreateAsync":
                return Create(call.Body.AsObject());
            case "UpdateAsync":
                return Update(Get(call.Id("id")), call.Body.AsObject());
            case "DeleteAsync":
                Records.Remove(Get(call.Id("id")));
                return null;
            case "DeleteByIdsAsync":
                var ids = call.Body.AsArray().Select(id => _store.Find(Entity, id)).ToList();
                Records.RemoveAll(ids.Contains);
                return null;
            case "DeleteAllAsync":
                var matched = Filter((string)call.Body["filterText"]).ToList();
                Records.RemoveAll(matched.Contains);
                return null;
            case "CreateCertificateAsync":
                return CreateCertificate(call.Body.AsObject());
            case "GetCertificateAsync":
                return GetCertificate(Guid.Parse(call.Query("id")));
            case "GetStudentCertificatesAsync":
                return GetStudentCertificates(Guid.Parse(call.Query("studentId")));
            case "GetListToExcelAsync":
                return ExcelFile(Filter(call.Query("filterText")));
            case "GetContactPersonListToExcelAsync":
                var students = Filter(call.Query("filterText")).ToList();
                return ExcelFile(_store["ContactPerson"].Where(p => students.Any(s => Same(p["studentId"], s["id"]))));
            case "GetFileWithBytesAsync":
                var file = GetTempFile(call.Query("fileToken"));
                return new { fileName = file.Name, fileType = file.Type, content = file.Content };
            case "GetFileWithStreamAsync":
                file = GetTempFile(call.Query("fileToken"));
                return Results.File(file.Content, file.Type, file.Name);
            case "GetDownloadTokenAsync":
                return IssueToken();
            case "GetListAsExcelFileAsync":
                return ExcelStream(call, Filter(call.Query("filterText")));
            case "GetImportStudentSampleExcelFileAsync":
                return ExcelStream(call, new[] { new JsonObject { ["Name"] = null } });
            case "CreateByImportAsync":
                return Import(call.Body.AsArray().Select(r => r.DeepClone().AsObject()));
            case "CreateByExcelImportAsync":
                return Import(ReadXlsx(GetUpload((string)call.Body["fileId"]).Content));
            case "UploadFileAsync":
                return Upload(call);
            case "GetFileAsync":
                CheckToken(call.Query("downloadToken"));
                file = GetUpload(call.Query("fileId"));
                return Results.File(file.Content, file.Type, file.Name);
            case "CreateAttachmentsAsync":
                return CreateAttachments(call.Body.AsObject());
            case "GetStudentActiveLeaveAsync":
                return GetStudentActiveLeave(call.Id("studentId"));
            case "BulkCreateAsync":
                return BulkCreate(call.Body.AsObject());
            case "ExtendAsync":
                return Extend(Get(call.Id("id")), call.Body.AsObject());
            case "ReportBackAfterLeaveAsync":
                Get(call.Id("id"))["reportBackTime"] = DateTime.Now.ToString("O");
                return null;
            case "GetByUserAsync":
                return Records.FirstOrDefault(r => Same(r["appUserId"], call.Id("id"))) ?? throw new HttpError(404, $"No student has user {call.Id("id")}");
            case "GenerateSerialNumberAsync":
                return GenerateSerialNumber(Get(call.Id("id")));
            case "GetStudentClassAsync":
                return GetStudentClass(call);
            case "IsInClassAsync":
                return GetStudentClass(call) != null;
            case "GetOnGoingGradeAsync":
                return GetOnGoingGrade(call.Query("tenantId"));
            case "GetSettlementSummaryAsync":
                return GetSettlementSummary(call.Query("filterText"));
            case "GetSummaryAsync":
                return GetSummary(call.Query("filterText"));
            case "SyncCostAsync":
                return SyncCost(Get(call.Id("id")));
            case "GetEstimatedAnnualPayAmountAsync":
                return EstimateAnnualPay(call.Query("payStructureId"), int.Parse(call.Query("months")));
            case "CreateAnnualPayPlanAsync":
                return CreateAnnualPayPlan(call.Body.AsObject());
            case "UpdateAnnualPayPlanAsync":
                return UpdateAnnualPayPlan(call.Body.AsObject());
            case "CopyAsync":
                return Copy(Get(call.Id("id")));
            case "GetAllEntityTypeTagsAsync":
                return GetAllEntityTypeTags(call.Query("entityType"));
            case "GetCompanyInfoAsync":
            case "GetUsersAsync":
            case "GetGroupsAsync":
            case "MoveInBlackAsync":
                return SenseLink(method, call);
            default:
                throw new HttpError(501, $"{method} is not served");
        }
    }

    private JsonObject Get(Guid id)
    {
        return _store.Find(Entity, id.ToString()) ?? throw new HttpError(404, $"There is no {Entity} with id {id}");
    }

    private JsonObject Create(JsonObject input)
    {
        CheckReferences(input);
        input["id"] = Guid.NewGuid().ToString();
        Records.Add(input);
        return input;
    }

    private JsonObject Update(JsonObject record, JsonObject input)
    {
        CheckReferences(input);
        foreach (var (name, value) in input.ToList())
        {
            record[name] = value?.DeepClone();
        }

        return record;
    }

    /// <summary>
    /// Each related id of a lookup target must name an existing record.
    /// </summary>
    private void CheckReferences(JsonObject input)
    {
        foreach (var target in Targets)
        {
            var id = input[Camel(target) + "Id"];
            if (id != null && _store.Find(target, id) == null)
            {
                throw new HttpError(400, $"There is no {target} with id {id}");
            }
        }
    }

    private IEnumerable<JsonObject> Filter(string text)
    {
        return Records.Where(r => r.Any(p => Contains(p.Value, text)));
    }

    private object Navigate(JsonObject record)
    {
        if (!HasNavigation)
        {
            return record;
        }

        var navigation = new Dictionary<string, JsonObject> { [Camel(Entity)] = record };
        foreach (var target in Targets)
        {
            navigation[Camel(target)] = _store.Find(target, record[Camel(target) + "Id"]);
        }

        return navigation;
    }

    private static object Page<T>(IEnumerable<T> items, Call call)
    {
        var list = items.ToList();
        return new
        {
            totalCount = list.Count,
            items = list.Skip(int.Parse(call.Query("skipCount") ?? "0")).Take(int.Parse(call.Query("maxResultCount") ?? "10"))
        };
    }

    private static bool Contains(JsonNode value, string text)
    {
        return string.IsNullOrEmpty(text) ||
               value?.GetValueKind() == JsonValueKind.String && value.GetValue<string>().Contains(text, StringComparison.OrdinalIgnoreCase);
    }

    private static string LookupTarget(string method)
    {
        var match = Regex.Match(method, "^Get(\\w+)LookupAsync$");
        return match.Success ? match.Groups[1].Value : null;
    }

    private static string Camel(string name) => char.ToLowerInvariant(name[0]) + name[1..];
}

/// <summary>
/// One request: its route values, query and body.
/// </summary>
public class Call
{
    private readonly HttpRequest _request;
    private JsonNode _body;

    public Call(HttpRequest request, byte[] raw)
    {
        _request = request;
        Raw = raw;
    }

    public byte[] Raw { get; }

    public JsonNode Body => _body ??= JsonNode.Parse(Raw);

    public string ContentType => _request.ContentType;

    public string FileName => _request.GetTypedHeaders().ContentDisposition?.FileNameStar.Value;

    public Guid Id(string name) => Guid.Parse((string)_request.RouteValues[name]);

    public string Query(string name)
    {
        var value = _request.Query[name].ToString();
        return value.Length == 0 ? null : value;
    }
}
