/*
 * Checks the business rules behind the school's non-file endpoints through the client proxies:
 * bulk deletes, leave creation, extension and return, student serial numbers and class membership,
 * the ongoing grade per tenant, money summaries, annual pay plans, pay structure copies, entity
 * tags and an external user service. Each test creates its own records under a distinct name
 * prefix and filters by that prefix or by an entity id as text, so records from other tests do not
 * affect the counts. The services in BulkDeleteAsync are called by method name through
 * InvokeAsync. Failures are checked by the status code at the start of the text ErrorAsync
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Xunit;
using Zaltavan.School.Ages;
using Zaltavan.School.Approvals;
using Zaltavan.School.Grades;
using Zaltavan.School.Referrals;
using Zaltavan.School.Salaries;
using Zaltavan.School.SchoolGrades;
using Zaltavan.School.SenseTime;
using Zaltavan.School.Shared;
using Zaltavan.School.Staffs;
using Zaltavan.School.Students;
using Zaltavan.School.Tags;

namespace Zaltavan.School;

/// <summary>
/// Jobs 43, 44 and 50 to 56: bulk deletes, the leave workflow, students' serials and classes, the
/// ongoing grade, summaries, pay plans, copies, tags and SenseLink.
/// </summary>
public class RuleJobTests : SchoolTestBase
{
    public RuleJobTests(SchoolFixture fixture) : base(fixture)
    {
    }

    [Fact]
    public async Task Ages_school_grades_and_staff_are_deleted_by_ids_and_by_filter()
    {
        // The same delete scenario runs against three services, each with its own create DTO and
        // filter.
        await BulkDeleteAsync<IAgesAppService>(name => new AgeCreateDto { Name = name }, new GetAgesInput { FilterText = "Bulk " });
        await BulkDeleteAsync<ISchoolGradesAppService>(name => new SchoolGradeCreateDto { Name = name }, new GetSchoolGradesInput { FilterText = "Bulk " });
        // A staff record needs a job and a user, so both are made first and captured by the
        // factory.
        var job = await CreateAsync<IJobAppService>(new JobCreateDto { Name = "BulkJob" });
        var ann = await UserIdAsync("Ann");
        await BulkDeleteAsync<IStaffsAppService>(name => new StaffCreateDto { Name = name, AppUserId = ann, JobId = job }, new GetStaffsInput { FilterText = "Bulk " });
    }

    [Fact]
    public async Task Leaves_are_bulk_created_found_active_extended_and_reported_back()
    {
        var leaves = Get<ILeavesAppService>();
        // Fresh ids are used for the two students, yet the bulk create below still reports two
        // leaves.
        var (first, second) = (Guid.NewGuid(), Guid.NewGuid());
        var end = DateTime.Now.AddDays(1);
        // The leave started an hour ago and ends a day from now, so it counts as active right
        // away.
        Assert.Equal(2, await leaves.BulkCreateAsync(new LeaveBulkCreateDto
            { StudentIds = new List<Guid> { first, second }, Name = "Trip", AppUserId = await UserIdAsync("Ann"), StartTime = DateTime.Now.AddHours(-1), EndTime = end }));

        var active = await leaves.GetStudentActiveLeaveAsync(first);
        Assert.Equal((first, "Trip"), (active.StudentId, active.Name));
        // A student with no leave gets null, not an error.
        Assert.Null(await leaves.GetStudentActiveLeaveAsync(Guid.NewGuid()));

        // Extending returns the updated leave, whose end time is now two days after the original
        // end.
        Assert.Equal(end.AddDays(2), (await leaves.ExtendAsync(active.Id, new LeaveUpdateDto { EndTime = end.AddDays(2) })).EndTime);
        // After that extension, moving the end back to the original time is rejected with a 400.
        Assert.StartsWith("400", await ErrorAsync(() => leaves.ExtendAsync(active.Id, new LeaveUpdateDto { EndTime = end })));

        // Reporting back stamps ReportBackTime and ends only that student's leave; the other
        // student from the same bulk create stays active.
        await leaves.ReportBackAfterLeaveAsync(active.Id);
        Assert.NotNull((await leaves.GetAsync(active.Id)).ReportBackTime);
        Assert.Null(await leaves.GetStudentActiveLeaveAsync(first));
        Assert.NotNull(await leaves.GetStudentActiveLeaveAsync(second));
    }

    [Fact]
    public async Task Students_get_serial_numbers_and_are_found_by_user_and_class()
    {
        var students = Get<IStudentsAppService>();
        var bob = await UserIdAsync("Bob");
        var student = await students.CreateAsync(new StudentCreateDto { Name = "Serial 1", AppUserId = bob });
        var other = await students.CreateAsync(new StudentCreateDto { Name = "Serial 2" });

        var serial = await students.GenerateSerialNumberAsync(student.Id);
        // A serial is the current year followed by four digits.
        Assert.Matches($"^{DateTime.Now.Year}\\d{{4}}$", serial);
        // Serials are consecutive: if the first is the year followed by 0007, the next student
        // gets the year followed by 0008.
        Assert.Equal(long.Parse(serial) + 1, long.Parse(await students.GenerateSerialNumberAsync(other.Id)));
        // The generated serial is also saved on the student record.
        Assert.Equal(serial, (await students.GetAsync(student.Id)).SerialNumber);

        Assert.Equal(student.Id, (await students.GetByUserAsync(bob)).Id);
        // A user with no linked student yields a 404.
        Assert.StartsWith("404", await ErrorAsync(() => students.GetByUserAsync(Guid.NewGuid())));

        var @class = await ClassAsync("SerialClass");
        var membership = await Get<IStudentClassAppService>().CreateAsync(new StudentClassCreateDto { StudentId = student.Id, ClassId = @class });
        Assert.Equal(membership.Id, (await students.GetStudentClassAsync(student.Id, @class)).Id);
        // A student outside the class gets null here and false from IsInClassAsync.
        Assert.Null(await students.GetStudentClassAsync(other.Id, @class));
        Assert.True(await students.IsInClassAsync(student.Id, @class));
        Assert.False(await students.IsInClassAsync(other.Id, @class));
    }

    [Fact]
    public async Task The_ongoing_grade_is_found_for_the_host_and_for_a_tenant()
    {
        var grades = Get<IGradeAppService>();
        var tenant = Guid.NewGuid();
        var now = DateTime.Now;
        // The host grade has no tenant, and its dates put today inside its range.
        var host = await grades.CreateAsync(new GradeCreateDto { Name = "Host now", StartDate = now.AddDays(-1), EndDate = now.AddDays(1) });
        // This tenant grade ended two days ago, so it must not be picked as ongoing.
        await grades.CreateAsync(new GradeCreateDto { Name = "Tenant past", StartDate = now.AddDays(-9), EndDate = now.AddDays(-2), TenantId = tenant });
        var current = await grades.CreateAsync(new GradeCreateDto { Name = "Tenant now", StartDate = now.AddDays(-1), EndDate = now.AddDays(1), TenantId = tenant });

        // A null tenant finds the host grade.
        Assert.Equal(host.Id, (await grades.GetOnGoingGradeAsync(null)).Id);
        Assert.Equal(current.Id, (await grades.GetOnGoingGradeAsync(tenant)).Id);
        // A tenant without grades gets null, even though an ongoing host grade exists.
        Assert.Null(await grades.GetOnGoingGradeAsync(Guid.NewGuid()));
    }

    [Fact]
    public async Task Summaries_add_up_the_filtered_records_and_costs_sync_with_salaries()
    {
        // Referral amounts 100 and 50 sum to 150; settlements 30 and 20 sum to 50.
        foreach (var (name, amount, settled) in new[] { ("Sum Ref 1", 100m, 30m), ("Sum Ref 2", 50m, 20m) })
        {
            var referral = await CreateAsync<IReferralAppService>(await ReferralAsync(name, amount));
            await CreateAsync<IReferralSettlementAppService>(new ReferralSettlementCreateDto { Name = name, ReferralId = referral, Amount = settled });
        }

        var summary = await Get<IReferralAppService>().GetSettlementSummaryAsync(new GetReferralsInput { FilterText = "Sum Ref" });
        Assert.Equal((2, 150m, 50m), (summary.ReferralCount, summary.ReferralAmount, summary.SettledAmount));

        var staff = await StaffAsync("Sum Staff");
        var salary = await SalaryAsync("Sum Salary");
        // The same DTO is sent twice with only the amount changed; the total of 1500 below means
        // the helper's salary carries 1000 and the second carries 500.
        salary.StaffId = staff;
        await CreateAsync<ISalaryAppService>(salary);
        salary.Amount = 500;
        await CreateAsync<ISalaryAppService>(salary);
        // Filtering by the staff id as text limits the summary to this staff member's salaries.
        var salaries = await Get<ISalaryAppService>().GetSummaryAsync(new GetSalariesInput { FilterText = staff.ToString() });
        Assert.Equal((2, 1500m), (salaries.Count, salaries.TotalAmount));

        var costs = Get<IStaffAnnualCostsAppService>();
        // Single fails the test unless the lookup finds exactly one fiscal year.
        var year = (await costs.GetFiscalYearLookupAsync(new LookupRequestDto { Filter = "FY2026" })).Items.Single().Id;
        var cost = await costs.CreateAsync(new StaffAnnualCostCreateDto { StaffId = staff, FiscalYearId = year, Amount = 10 });
        // Syncing replaces the cost's 10 with the 1500 salary total and reports both amounts.
        var synced = await costs.SyncCostAsync(cost.Id);
        Assert.Equal((10m, 1500m), (synced.OldAmount, synced.NewAmount));
        var costSummary = await costs.GetSummaryAsync(new GetStaffAnnualCostsInput { FilterText = staff.ToString() });
        // The summary shows 1500, so the synced amount was saved and not only returned.
        Assert.Equal((1, 1500m), (costSummary.Count, costSummary.TotalAmount));
        Assert.StartsWith("404", await ErrorAsync(() => costs.SyncCostAsync(Guid.NewGuid())));

        var structures = Get<IStaffPayStructuresAppService>();
        var structure = await CreateAsync<IPayStructureAppService>(new PayStructureCreateDto { Name = "Sum Structure" });
        await structures.CreateAsync(new StaffPayStructureCreateDto { StaffId = staff, PayStructureId = structure, Amount = 10 });
        // Two rows of 10 and 25 for the same staff and structure sum to 35.
        await structures.CreateAsync(new StaffPayStructureCreateDto { StaffId = staff, PayStructureId = structure, Amount = 25 });
        var payStructures = await structures.GetSummaryAsync(new GetStaffPayStructuresInput { FilterText = staff.ToString() });
        Assert.Equal((2, 35m), (payStructures.Count, payStructures.TotalAmount));
    }

    [Fact]
    public async Task Annual_pay_plans_are_estimated_created_and_updated()
    {
        var structures = Get<IStaffPayStructuresAppService>();
        var staff = await StaffAsync("Plan Staff");
        // Two pay unit rows of 100 and 50 make 150 a month; over 12 months that is the estimated
        // 1800.
        var monthly = await PayStructureAsync("Plan Monthly", 100, 50);
        var plan = new StaffAnnualPayPlanCreateDto { StaffId = staff, PayStructureId = monthly, Months = 12 };
        Assert.Equal(1800m, await structures.GetEstimatedAnnualPayAmountAsync(plan));

        // The create call returns the new record's id as a string.
        var id = Guid.Parse(await structures.CreateAnnualPayPlanAsync(plan));
        var created = await structures.GetAsync(id);
        Assert.Equal((staff, monthly, 1800m), (created.StaffId, created.PayStructureId, created.Amount));

        var other = await PayStructureAsync("Plan Other", 200);
        // Switching to a 200 structure for 6 months gives 1200; the staff member is kept even
        // though the update DTO does not set it.
        Assert.Equal(id.ToString(), await structures.UpdateAnnualPayPlanAsync(new StaffAnnualPayPlanUpdateDto { Id = id, PayStructureId = other, Months = 6 }));
        var updated = await structures.GetAsync(id);
        Assert.Equal((staff, other, 1200m), (updated.StaffId, updated.PayStructureId, updated.Amount));

        // The plan DTO is reused with an unknown staff id, which yields a 400 rather than a 404.
        plan.StaffId = Guid.NewGuid();
        Assert.StartsWith("400", await ErrorAsync(() => structures.CreateAnnualPayPlanAsync(plan)));
    }

    [Fact]
    public async Task A_pay_structure_is_copied_with_its_pay_unit_rows()
    {
        var structures = Get<IPayStructureAppService>();
        // The copy is named after the source with " (copy)" appended and receives the source's pay
        // unit rows.
        await structures.CopyAsync(await PayStructureAsync("Copied", 10, 20));

        var copy = (await structures.GetListAsync(new GetPayStructuresInput { FilterText = "Copied (copy)" })).Items.Single();
        // Filtering the pay unit rows by the copy's id as text returns only the copied rows.
        var rows = await Get<IPayStructurePayUnitsAppService>().GetListAsync(new GetPayStructurePayUnitsInput { FilterText = copy.Id.ToString() });
        Assert.Equal(new[] { 10m, 20m }, rows.Items.Select(r => r.PayStructurePayUnit.Amount));
        // Copying an unknown structure yields a 404.
        Assert.StartsWith("404", await ErrorAsync(() => structures.CopyAsync(Guid.NewGuid())));
    }

    [Fact]
    public async Task Entity_type_tags_come_from_the_seed()
    {
        // The test creates no tags, so these results rely on data that exists before it runs.
        var tags = await Get<ITagAppService>().GetAllEntityTypeTagsAsync("STUDENT");
        Assert.Equal(new[] { "Boarder", "Scholar" }, tags.Select(t => t.Name));
        Assert.Empty(await Get<ITagAppService>().GetAllEntityTypeTagsAsync("Room"));
    }

    [Fact]
    public async Task SenseLink_answers_company_users_groups_and_moves_users_into_the_blocklist()
    {
        var senseLink = Get<ISenseLinkAppService>();
        using (var company = await senseLink.GetCompanyInfoAsync())
        {
            // Only the data element is compared, as raw JSON text.
            Assert.Equal("{\"name\":\"Test School\",\"userCount\":2,\"groupCount\":2}", company.RootElement.GetProperty("data").GetRawText());
        }

        // A lower-case name filter still matches, and paging with size 1 on page 2 returns only
        // the second user.
        Assert.Equal(new[] { "Ann Lee" }, Names(await senseLink.GetUsersAsync(new GetUsersInput { Name = "ann", Page = 1, Size = 10 })));
        Assert.Equal(new[] { "Bob Ray" }, Names(await senseLink.GetUsersAsync(new GetUsersInput { Page = 2, Size = 1 })));
        Assert.Equal(new[] { "Teachers" }, Names(await senseLink.GetGroupsAsync(new GetGroupsInput { Page = 1, Size = 1 })));

        // The reply is a JsonDocument, disposed after the flag is read.
        using (var moved = await senseLink.MoveInBlackAsync(new MoveInBlackInput { UserId = 2 }))
        {
            Assert.True(moved.RootElement.GetProperty("data").GetProperty("blocklisted").GetBoolean());
        }

        // An unknown user does not throw; the reply carries 404 in its code field.
        using (var unknown = await senseLink.MoveInBlackAsync(new MoveInBlackInput { UserId = 99 }))
        {
            Assert.Equal(404, unknown.RootElement.GetProperty("code").GetInt32());
        }
    }

    /// <summary>
    /// Creates three records named with the "Bulk " prefix and one named Kept, then deletes by ids
    /// and by filter.
    /// </summary>
    private async Task BulkDeleteAsync<TService>(Func<string, object> create, object filter)
    {
        var ids = new List<Guid>();
        foreach (var name in new[] { "Bulk 1", "Bulk 2", "Bulk 3", "Kept" })
        {
            ids.Add(await CreateAsync<TService>(create(name)));
        }

        // Deleting the first two by id leaves one record matching the filter, Bulk 3.
        await InvokeAsync<TService>("DeleteByIdsAsync", ids.Take(2).ToList());
        Assert.StartsWith("404", await ErrorAsync(() => InvokeAsync<TService>("GetAsync", ids[0])));
        Assert.Equal(1, (int)(await InvokeAsync<TService>("GetListAsync", filter))["totalCount"]);

        // Deleting by filter removes Bulk 3; Kept does not match "Bulk ", so it survives and can
        // still be fetched.
        await InvokeAsync<TService>("DeleteAllAsync", filter);
        Assert.Equal(0, (int)(await InvokeAsync<TService>("GetListAsync", filter))["totalCount"]);
        Assert.Equal("Kept", (string)(await InvokeAsync<TService>("GetAsync", ids[3]))["name"]);
    }

    /// <summary>
    /// Adds one pay unit row per amount, each with its own pay unit named from the structure name
    /// and the amount, such as "Plan Monthly100".
    /// </summary>
    private async Task<Guid> PayStructureAsync(string name, params decimal[] amounts)
    {
        var structure = await CreateAsync<IPayStructureAppService>(new PayStructureCreateDto { Name = name });
        foreach (var amount in amounts)
        {
            await CreateAsync<IPayStructurePayUnitsAppService>(new PayStructurePayUnitCreateDto
                { PayStructureId = structure, PayUnitId = await PayUnitAsync(name + amount), Amount = amount });
        }

        return structure;
    }

    /// <summary>
    /// Reads the name of every entry in data.list and disposes the reply.
    /// </summary>
    private static string[] Names(JsonDocument reply)
    {
        using (reply)
        {
            return reply.RootElement.GetProperty("data").GetProperty("list").EnumerateArray().Select(e => e.GetProperty("name").GetString()).ToArray();
        }
    }
}
