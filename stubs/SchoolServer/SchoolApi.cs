// Stands in for the School HTTP API host, which cannot be had here: it serves every action of the
// proxy description from records kept in memory, with a seed of what other hosts own.
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Zaltavan.School.SchoolServer;

public static class SchoolApi
{
    /// <summary>
    /// Entity name -> resource; AppUser and FiscalYear come from the seed.
    /// </summary>
    public static readonly Dictionary<string, string> Resources = new Dictionary<string, string>
    {
        ["Age"] = "ages", ["Approver"] = "approvers", ["ApprovalRecord"] = "approval-records", ["Leave"] = "leaves",
        ["LeaveChange"] = "leave-changes", ["LeaveSchool"] = "leave-schools", ["Attachment"] = "attachments",
        ["Building"] = "buildings", ["Room"] = "rooms", ["Bunk"] = "bunks", ["ClassCategory"] = "class-categories",
        ["Class"] = "classes", ["ClassStaff"] = "class-staffs", ["ContactWay"] = "contact-way",
        ["ContactPerson"] = "contact-person", ["FollowStatus"] = "follow-status", ["FollowUpWay"] = "follow-up-way",
        ["Follow"] = "follow", ["Comment"] = "comment", ["Grade"] = "grade", ["ReferralCategory"] = "referral-category",
        ["Referral"] = "referral", ["ReferralSettlement"] = "referral-settlement",
        ["ReferralSettlementNote"] = "referral-settlement-note", ["RewardPointsHistory"] = "reward-points-history",
        ["PayUnitCategory"] = "pay-unit-category", ["PayUnit"] = "pay-unit", ["PayStructure"] = "pay-structure",
        ["PayStructurePayUnit"] = "pay-structure-pay-units", ["Salary"] = "salary", ["PayItem"] = "pay-item",
        ["SchoolGrade"] = "school-grades", ["SchoolUnit"] = "school-unit", ["Job"] = "job", ["Staff"] = "staffs",
        ["StaffAnnualCost"] = "staff-annual-costs", ["StaffPayStructure"] = "staff-pay-structures",
        ["Student"] = "students", ["StudentClass"] = "student-class", ["StudentClassHistory"] = "student-class-history",
        ["TermMeasureUnit"] = "term-measure-unit", ["Term"] = "term"
    };

    public static WebApplication Create(string[] args)
    {
        var app = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory }).Build();
        var store = new SchoolStore(app.Configuration.GetSection("Seed"));
        using var stream = typeof(SchoolApi).Assembly.GetManifestResourceStream("school-generate-proxy.json");
        foreach (var methods in JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(stream).Values)
        {
            var api = new ServiceApi(store, methods);
            foreach (var (method, action) in methods)
            {
                var route = action.Split(' ', '?');
                app.MapMethods(route[1], new[] { route[0] }, (Func<HttpContext, Task<IResult>>)(context => api.HandleAsync(method, context)));
            }
        }

        return app;
    }
}
