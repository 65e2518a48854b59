// Part of the School HTTP API host stand-in: the leave workflow, students' serials and classes,
// the ongoing grade, summaries, pay plans, tags and the SenseLink device service.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Zaltavan.School.SchoolServer;

public partial class ServiceApi
{
    private object GetStudentActiveLeave(Guid studentId)
    {
        return Records.FirstOrDefault(r => Same(r["studentId"], studentId) && r["reportBackTime"] == null &&
                                           Time(r["startTime"]) <= DateTime.Now && DateTime.Now <= Time(r["endTime"]));
    }

    private int BulkCreate(JsonObject input)
    {
        return input["studentIds"].AsArray().Select(studentId => Create(new JsonObject
        {
            ["name"] = input["name"]?.DeepClone(), ["studentId"] = studentId.DeepClone(), ["appUserId"] = input["appUserId"]?.DeepClone(),
            ["startTime"] = input["startTime"]?.DeepClone(), ["endTime"] = input["endTime"]?.DeepClone()
        })).Count();
    }

    /// <summary>
    /// Sets a new end time, which must be later than the current one.
    /// </summary>
    private JsonObject Extend(JsonObject leave, JsonObject input)
    {
        if (Time(input["endTime"]) <= Time(leave["endTime"]))
        {
            throw new HttpError(400, "A leave can only be extended to a later end time");
        }

        leave["endTime"] = input["endTime"].DeepClone();
        return leave;
    }

    private string GenerateSerialNumber(JsonObject student)
    {
        var serialNumber = $"{DateTime.Now.Year}{++_store.SerialNumberCounter:D4}";
        student["serialNumber"] = serialNumber;
        return serialNumber;
    }

    private JsonObject GetStudentClass(Call call)
    {
        return _store["StudentClass"].FirstOrDefault(r => Same(r["studentId"], call.Id("studentId")) && Same(r["classId"], call.Id("classId")));
    }

    private JsonObject GetOnGoingGrade(string tenantId)
    {
        return Records.FirstOrDefault(r => Same(r["tenantId"], tenantId) && Time(r["startDate"]) <= DateTime.Now && DateTime.Now <= Time(r["endDate"]));
    }

    private object GetSettlementSummary(string filterText)
    {
        var referrals = Filter(filterText).ToList();
        var settlements = _store["ReferralSettlement"].Where(s => referrals.Any(r => Same(s["referralId"], r["id"])));
        return new { referralCount = referrals.Count, referralAmount = Sum(referrals), settledAmount = Sum(settlements) };
    }

    private object GetSummary(string filterText)
    {
        var records = Filter(filterText).ToList();
        return new { count = records.Count, totalAmount = Sum(records) };
    }

    /// <summary>
    /// Sets a staff annual cost to the sum of the staff's salaries.
    /// </summary>
    private object SyncCost(JsonObject cost)
    {
        var oldAmount = (decimal?)cost["amount"] ?? 0;
        var newAmount = Sum(_store["Salary"].Where(s => Same(s["staffId"], cost["staffId"])));
        cost["amount"] = newAmount;
        return new { oldAmount, newAmount };
    }

    /// <summary>
    /// The sum of the pay structure's pay-unit amounts, times the months.
    /// </summary>
    private decimal EstimateAnnualPay(JsonNode payStructureId, JsonNode months)
    {
        return Sum(_store["PayStructurePayUnit"].Where(u => Same(u["payStructureId"], payStructureId))) * (int)months;
    }

    private string CreateAnnualPayPlan(JsonObject input)
    {
        return (string)Create(new JsonObject
        {
            ["staffId"] = input["staffId"]?.DeepClone(), ["payStructureId"] = input["payStructureId"]?.DeepClone(),
            ["amount"] = EstimateAnnualPay(input["payStructureId"], input["months"])
        })["id"];
    }

    private string UpdateAnnualPayPlan(JsonObject input)
    {
        return (string)Update(Get(Guid.Parse((string)input["id"])), new JsonObject
        {
            ["payStructureId"] = input["payStructureId"]?.DeepClone(), ["amount"] = EstimateAnnualPay(input["payStructureId"], input["months"])
        })["id"];
    }

    /// <summary>
    /// Copies a pay structure as "{Name} (copy)" with copies of its pay-unit rows.
    /// </summary>
    private object Copy(JsonObject payStructure)
    {
        var copy = new JsonObject { ["name"] = $"{payStructure["name"]} (copy)", ["id"] = Guid.NewGuid().ToString() };
        Records.Add(copy);
        var rows = _store["PayStructurePayUnit"];
        foreach (var row in rows.Where(u => Same(u["payStructureId"], payStructure["id"])).ToList())
        {
            var rowCopy = row.DeepClone().AsObject();
            rowCopy["id"] = Guid.NewGuid().ToString();
            rowCopy["payStructureId"] = copy["id"].DeepClone();
            rows.Add(rowCopy);
        }

        return null;
    }

    private object GetAllEntityTypeTags(string entityType)
    {
        return _store.Seed.GetSection("Tags").GetChildren()
            .Where(t => string.Equals(t["EntityType"], entityType, StringComparison.OrdinalIgnoreCase))
            .Select(t => new { entityType = t["EntityType"], name = t["Name"] }).ToList();
    }

    /// <summary>
    /// The SenseLink device service's replies: { code, message, data }.
    /// </summary>
    private object SenseLink(string method, Call call)
    {
        var users = _store["SenseLinkUser"];
        var groups = _store["SenseLinkGroup"];
        switch (method)
        {
            case "GetCompanyInfoAsync":
                return Reply(new { name = _store.Seed["SenseLink:Company"], userCount = users.Count, groupCount = groups.Count });
            case "GetUsersAsync":
                return Reply(SenseLinkPage(users.Where(u => Contains(u["name"], call.Query("name"))), call));
            case "GetGroupsAsync":
                return Reply(SenseLinkPage(groups, call));
            default:
                var user = users.FirstOrDefault(u => (long)u["id"] == (long)call.Body["userId"]);
                if (user == null)
                {
                    return new { code = 404, message = $"There is no user {call.Body["userId"]}" };
                }

                user["blocklisted"] = true;
                return Reply(user);
        }
    }

    private static object Reply(object data) => new { code = 200, message = "OK", data };

    private static object SenseLinkPage(IEnumerable<JsonObject> records, Call call)
    {
        var list = records.ToList();
        var (page, size) = (int.Parse(call.Query("page") ?? "1"), int.Parse(call.Query("size") ?? "10"));
        return new { total = list.Count, list = list.Skip((page - 1) * size).Take(size) };
    }

    private static decimal Sum(IEnumerable<JsonObject> records) => records.Sum(r => (decimal?)r["amount"] ?? 0);

    private static DateTime Time(JsonNode value) => DateTime.Parse((string)value);

    private static bool Same(JsonNode value, object id) => SchoolStore.Same(value, id);
}
