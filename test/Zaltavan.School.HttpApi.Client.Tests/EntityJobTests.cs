/*
 * Drives one app service per test through ManageAsync, handing it two create DTOs, one update DTO
 * and two strings that tell the records apart. For named entities, the first string is a prefix
 * that both created names contain, and the second is the first record's text, which the -9 text of
 * the update DTO no longer contains. Link records without a name use ids in text form instead: the
 * parent id both creates share, and the first child's id, which the update DTO either keeps beside
 * a new amount or swaps for the second child. Most referenced records are made first through
 * helpers such as CreateAsync, UserIdAsync or RoomAsync, and their returned ids are copied into
 * the DTOs, so within a test those calls must come first.
 */
using System;
using System.Threading.Tasks;
using Xunit;
using Zaltavan.School.Ages;
using Zaltavan.School.Approvals;
using Zaltavan.School.Attachments;
using Zaltavan.School.Buildings;
using Zaltavan.School.Bunks;
using Zaltavan.School.Classes;
using Zaltavan.School.Contacts;
using Zaltavan.School.Follows;
using Zaltavan.School.Grades;
using Zaltavan.School.Referrals;
using Zaltavan.School.RewardPoints;
using Zaltavan.School.Rooms;
using Zaltavan.School.Salaries;
using Zaltavan.School.SchoolGrades;
using Zaltavan.School.Schools;
using Zaltavan.School.Shared;
using Zaltavan.School.Staffs;
using Zaltavan.School.Students;
using Zaltavan.School.Terms;

namespace Zaltavan.School;

/// <summary>
/// Jobs 1 to 42: managing each entity through its service.
/// </summary>
public class EntityJobTests : SchoolTestBase
{
    public EntityJobTests(SchoolFixture fixture) : base(fixture)
    {
    }

    /// <summary>
    /// Age-1 and Age-2 both contain the prefix Age-, and only the first contains Age-1; the update
    /// name Age-9 keeps the prefix but not Age-1. Most tests below repeat this pattern with their
    /// own prefix.
    /// </summary>
    [Fact]
    public Task Manage_ages() => ManageAsync<IAgesAppService>("Age-", "Age-1",
        new AgeCreateDto { Name = "Age-1" }, new AgeCreateDto { Name = "Age-2" }, new AgeUpdateDto { Name = "Age-9" });

    [Fact]
    public async Task Manage_approvers()
    {
        var ann = await UserIdAsync("Ann");
        // Both created approvers point at the same user. The update DTO names a different user as
        // well as the -9 name, so it changes a reference and not only the text.
        await ManageAsync<IApproversAppService>("Apr-", "Apr-1", new ApproverCreateDto { Name = "Apr-1", AppUserId = ann },
            new ApproverCreateDto { Name = "Apr-2", AppUserId = ann }, new ApproverUpdateDto { Name = "Apr-9", AppUserId = await UserIdAsync("Bob") });
    }

    [Fact]
    public async Task Manage_approval_records()
    {
        // This approver is named RecApprover, which does not contain Apr-, so it is not caught by
        // the prefix the approvers test uses, though both tests add approvers.
        var approver = await CreateAsync<IApproversAppService>(new ApproverCreateDto { Name = "RecApprover", AppUserId = await UserIdAsync("Ann") });
        // Approval records get no Name here, so the Rec- strings sit in Comment; all three DTOs
        // reuse the one approver made above.
        await ManageAsync<IApprovalRecordsAppService>("Rec-", "Rec-1", new ApprovalRecordCreateDto { ApproverId = approver, Comment = "Rec-1" },
            new ApprovalRecordCreateDto { ApproverId = approver, Comment = "Rec-2" }, new ApprovalRecordUpdateDto { ApproverId = approver, Comment = "Rec-9" });
    }

    [Fact]
    public async Task Manage_leaves()
    {
        var ann = await UserIdAsync("Ann");
        // Each Leave call draws a fresh random StudentId that is not the id of any student created
        // here, and the update does the same; only AppUserId points at an existing record. The
        // update lengthens the span from two days after Start to three.
        await ManageAsync<ILeavesAppService>("Lv-", "Lv-1", Leave("Lv-1", ann), Leave("Lv-2", ann),
            new LeaveUpdateDto { Name = "Lv-9", StudentId = Guid.NewGuid(), AppUserId = ann, StartTime = Start, EndTime = Start.AddDays(3) });
    }

    [Fact]
    public async Task Manage_leave_changes()
    {
        // The parent leave is created first so that its id can fill LeaveId in all three DTOs.
        var leave = await CreateAsync<ILeavesAppService>(Leave("ChgLeave", await UserIdAsync("Ann")));
        // Leave changes carry their text in Reason; LeaveId is the same leave in the update, so
        // only the reason differs.
        await ManageAsync<ILeaveChangesAppService>("Chg-", "Chg-1", new LeaveChangeCreateDto { LeaveId = leave, Reason = "Chg-1" },
            new LeaveChangeCreateDto { LeaveId = leave, Reason = "Chg-2" }, new LeaveChangeUpdateDto { LeaveId = leave, Reason = "Chg-9" });
    }

    [Fact]
    public async Task Manage_leave_school_records()
    {
        var ann = await UserIdAsync("Ann");
        // Unlike the leave DTOs, these refer to a real student, created just here.
        var student = await CreateAsync<IStudentsAppService>(new StudentCreateDto { Name = "LsStudent" });
        // The update moves LeaveDate from Start to the following day, besides changing the reason.
        await ManageAsync<ILeaveSchoolsAppService>("Ls-", "Ls-1",
            new LeaveSchoolCreateDto { StudentId = student, AppUserId = ann, Reason = "Ls-1", LeaveDate = Start },
            new LeaveSchoolCreateDto { StudentId = student, AppUserId = ann, Reason = "Ls-2", LeaveDate = Start },
            new LeaveSchoolUpdateDto { StudentId = student, AppUserId = ann, Reason = "Ls-9", LeaveDate = Start.AddDays(1) });
    }

    /// <summary>
    /// Only the first create sets an EntityId, a fresh random id tied to no record made here; the
    /// second sets none, and the update DTO sets a fresh FileId instead.
    /// </summary>
    [Fact]
    public Task Manage_attachments() => ManageAsync<IAttachmentsAppService>("Att-", "Att-1",
        new AttachmentCreateDto { Name = "Att-1", EntityId = Guid.NewGuid() }, new AttachmentCreateDto { Name = "Att-2" },
        new AttachmentUpdateDto { Name = "Att-9", FileId = Guid.NewGuid() });

    [Fact]
    public Task Manage_buildings() => ManageAsync<IBuildingsAppService>("Bld-", "Bld-1",
        new BuildingCreateDto { Name = "Bld-1" }, new BuildingCreateDto { Name = "Bld-2" }, new BuildingUpdateDto { Name = "Bld-9" });

    [Fact]
    public async Task Manage_bunks()
    {
        var ann = await UserIdAsync("Ann");
        // A bunk refers both to a user and to a room; all three DTOs reuse the same two ids.
        var room = await RoomAsync("BunkRoom");
        await ManageAsync<IBunksAppService>("Bunk-", "Bunk-1", new BunkCreateDto { Name = "Bunk-1", RoomId = room, AppUserId = ann },
            new BunkCreateDto { Name = "Bunk-2", RoomId = room, AppUserId = ann }, new BunkUpdateDto { Name = "Bunk-9", RoomId = room, AppUserId = ann });
    }

    /// <summary>
    /// The classes test below makes its own category, ClsCategory, rather than using these.
    /// </summary>
    [Fact]
    public Task Manage_class_categories() => ManageAsync<IClassCategoriesAppService>("Ccat-", "Ccat-1",
        new ClassCategoryCreateDto { Name = "Ccat-1" }, new ClassCategoryCreateDto { Name = "Ccat-2" }, new ClassCategoryUpdateDto { Name = "Ccat-9" });

    [Fact]
    public async Task Manage_classes()
    {
        // The category is created first because every class DTO here, the update included, carries
        // ClassCategoryId.
        var category = await CreateAsync<IClassCategoriesAppService>(new ClassCategoryCreateDto { Name = "ClsCategory" });
        await ManageAsync<IClassesAppService>("Cls-", "Cls-1", new ClassCreateDto { Name = "Cls-1", ClassCategoryId = category },
            new ClassCreateDto { Name = "Cls-2", ClassCategoryId = category }, new ClassUpdateDto { Name = "Cls-9", ClassCategoryId = category });
    }

    [Fact]
    public async Task Manage_class_staff()
    {
        var @class = await ClassAsync("CsClass");
        // The tuple awaits the two staff helpers one after the other, left to right, so CsStaff1
        // is made before CsStaff2 and the calls do not overlap.
        var (first, second) = (await StaffAsync("CsStaff1"), await StaffAsync("CsStaff2"));
        // Class staff records have no name, so the two strings are ids in text form: the class id
        // both creates carry, and the first staff id only the first carries. The update DTO keeps
        // the class but names the second staff member, so it no longer carries the first staff id.
        await ManageAsync<IClassStaffsAppService>(@class.ToString(), first.ToString(), new ClassStaffCreateDto { ClassId = @class, StaffId = first },
            new ClassStaffCreateDto { ClassId = @class, StaffId = second }, new ClassStaffUpdateDto { ClassId = @class, StaffId = second });
    }

    [Fact]
    public async Task Manage_contact_persons()
    {
        // The student is made first so that all three contact person DTOs can point at it.
        var student = await CreateAsync<IStudentsAppService>(new StudentCreateDto { Name = "CpStudent" });
        await ManageAsync<IContactPersonAppService>("Cp-", "Cp-1", new ContactPersonCreateDto { Name = "Cp-1", StudentId = student },
            new ContactPersonCreateDto { Name = "Cp-2", StudentId = student }, new ContactPersonUpdateDto { Name = "Cp-9", StudentId = student });
    }

    [Fact]
    public Task Manage_contact_ways() => ManageAsync<IContactWayAppService>("Cw-", "Cw-1",
        new ContactWayCreateDto { Name = "Cw-1" }, new ContactWayCreateDto { Name = "Cw-2" }, new ContactWayUpdateDto { Name = "Cw-9" });

    [Fact]
    public async Task Manage_comments()
    {
        // FollowAsync yields a create DTO rather than an id, so the follow-up is created from it
        // here and the returned id fills FollowId.
        var follow = await CreateAsync<IFollowAppService>(await FollowAsync("CmFollow"));
        // Comments carry their text in Content rather than Name.
        await ManageAsync<ICommentAppService>("Cm-", "Cm-1", new CommentCreateDto { Content = "Cm-1", FollowId = follow },
            new CommentCreateDto { Content = "Cm-2", FollowId = follow }, new CommentUpdateDto { Content = "Cm-9", FollowId = follow });
    }

    [Fact]
    public async Task Manage_follow_ups()
    {
        var first = await FollowAsync("Fol-1");
        // The first DTO is not created here; the update copies its four references, so only the
        // name differs between them.
        var update = new FollowUpdateDto { Name = "Fol-9", StudentId = first.StudentId, AppUserId = first.AppUserId, FollowUpWayId = first.FollowUpWayId, FollowStatusId = first.FollowStatusId };
        await ManageAsync<IFollowAppService>("Fol-", "Fol-1", first, await FollowAsync("Fol-2"), update);
    }

    [Fact]
    public Task Manage_follow_statuses() => ManageAsync<IFollowStatusAppService>("Fs-", "Fs-1",
        new FollowStatusCreateDto { Name = "Fs-1" }, new FollowStatusCreateDto { Name = "Fs-2" }, new FollowStatusUpdateDto { Name = "Fs-9" });

    [Fact]
    public Task Manage_follow_up_ways() => ManageAsync<IFollowUpWayAppService>("Fw-", "Fw-1",
        new FollowUpWayCreateDto { Name = "Fw-1" }, new FollowUpWayCreateDto { Name = "Fw-2" }, new FollowUpWayUpdateDto { Name = "Fw-9" });

    /// <summary>
    /// Both created grades span four months from Start, only the second sets a TenantId (a fresh
    /// random one), and the update stretches the span to five months.
    /// </summary>
    [Fact]
    public Task Manage_grades() => ManageAsync<IGradeAppService>("Gr-", "Gr-1",
        new GradeCreateDto { Name = "Gr-1", StartDate = Start, EndDate = Start.AddMonths(4) },
        new GradeCreateDto { Name = "Gr-2", StartDate = Start, EndDate = Start.AddMonths(4), TenantId = Guid.NewGuid() },
        new GradeUpdateDto { Name = "Gr-9", StartDate = Start, EndDate = Start.AddMonths(5) });

    [Fact]
    public Task Manage_referral_categories() => ManageAsync<IReferralCategoryAppService>("Rc-", "Rc-1",
        new ReferralCategoryCreateDto { Name = "Rc-1" }, new ReferralCategoryCreateDto { Name = "Rc-2" }, new ReferralCategoryUpdateDto { Name = "Rc-9" });

    [Fact]
    public async Task Manage_referrals()
    {
        var first = await ReferralAsync("Ref-1", 100);
        // ReferralAsync yields a create DTO from a name and an amount; the update keeps the first
        // referral's three references and raises the amount from 100 to 120.
        var update = new ReferralUpdateDto { Name = "Ref-9", StudentId = first.StudentId, AppUserId = first.AppUserId, ReferralCategoryId = first.ReferralCategoryId, Amount = 120 };
        await ManageAsync<IReferralAppService>("Ref-", "Ref-1", first, await ReferralAsync("Ref-2", 50), update);
    }

    [Fact]
    public async Task Manage_referral_settlements()
    {
        var referral = await CreateAsync<IReferralAppService>(await ReferralAsync("RsReferral", 100));
        // Amounts 40 and 10 are whole, while the update's 45.5m gives a fractional decimal, the
        // only one in these tests.
        await ManageAsync<IReferralSettlementAppService>("Rs-", "Rs-1", new ReferralSettlementCreateDto { Name = "Rs-1", ReferralId = referral, Amount = 40 },
            new ReferralSettlementCreateDto { Name = "Rs-2", ReferralId = referral, Amount = 10 }, new ReferralSettlementUpdateDto { Name = "Rs-9", ReferralId = referral, Amount = 45.5m });
    }

    [Fact]
    public async Task Manage_referral_settlement_notes()
    {
        var referral = await CreateAsync<IReferralAppService>(await ReferralAsync("RnReferral", 100));
        // Each level takes the id of the one made before it: the referral, then this settlement,
        // then the notes' ReferralSettlementId.
        var settlement = await CreateAsync<IReferralSettlementAppService>(new ReferralSettlementCreateDto { Name = "RnSettlement", ReferralId = referral, Amount = 5 });
        await ManageAsync<IReferralSettlementNoteAppService>("Rn-", "Rn-1", new ReferralSettlementNoteCreateDto { Content = "Rn-1", ReferralSettlementId = settlement },
            new ReferralSettlementNoteCreateDto { Content = "Rn-2", ReferralSettlementId = settlement }, new ReferralSettlementNoteUpdateDto { Content = "Rn-9", ReferralSettlementId = settlement });
    }

    [Fact]
    public async Task Manage_reward_points_history()
    {
        var ann = await UserIdAsync("Ann");
        // The second entry has negative points, -2, so the points given take both signs; the Rp-
        // text is in Reason.
        await ManageAsync<IRewardPointsHistoryAppService>("Rp-", "Rp-1", new RewardPointsHistoryCreateDto { AppUserId = ann, Points = 5, Reason = "Rp-1" },
            new RewardPointsHistoryCreateDto { AppUserId = ann, Points = -2, Reason = "Rp-2" }, new RewardPointsHistoryUpdateDto { AppUserId = ann, Points = 7, Reason = "Rp-9" });
    }

    [Fact]
    public async Task Manage_rooms()
    {
        // The building is made first so each room DTO can carry its BuildingId.
        var building = await CreateAsync<IBuildingsAppService>(new BuildingCreateDto { Name = "RoomBuilding" });
        await ManageAsync<IRoomsAppService>("Room-", "Room-1", new RoomCreateDto { Name = "Room-1", BuildingId = building },
            new RoomCreateDto { Name = "Room-2", BuildingId = building }, new RoomUpdateDto { Name = "Room-9", BuildingId = building });
    }

    [Fact]
    public async Task Manage_pay_items()
    {
        // SalaryAsync yields a create DTO, so the salary is created here to get an id for
        // SalaryId.
        var salary = await CreateAsync<ISalaryAppService>(await SalaryAsync("PiSalary"));
        var (first, second) = (await PayUnitAsync("PiUnit1"), await PayUnitAsync("PiUnit2"));
        // Link pattern: the salary id is shared by both pay items, and the first pay unit's id is
        // kept by the update DTO, which only moves the amount from 10 to 15.
        await ManageAsync<IPayItemAppService>(salary.ToString(), first.ToString(), new PayItemCreateDto { SalaryId = salary, PayUnitId = first, Amount = 10 },
            new PayItemCreateDto { SalaryId = salary, PayUnitId = second, Amount = 20 }, new PayItemUpdateDto { SalaryId = salary, PayUnitId = first, Amount = 15 });
    }

    [Fact]
    public Task Manage_pay_structures() => ManageAsync<IPayStructureAppService>("Ps-", "Ps-1",
        new PayStructureCreateDto { Name = "Ps-1" }, new PayStructureCreateDto { Name = "Ps-2" }, new PayStructureUpdateDto { Name = "Ps-9" });

    [Fact]
    public async Task Manage_pay_structure_pay_units()
    {
        var structure = await CreateAsync<IPayStructureAppService>(new PayStructureCreateDto { Name = "PspStructure" });
        var (first, second) = (await PayUnitAsync("PspUnit1"), await PayUnitAsync("PspUnit2"));
        // The structure id is shared by both rows; the update DTO keeps the first pay unit and
        // changes the amount from 10 to 12.
        await ManageAsync<IPayStructurePayUnitsAppService>(structure.ToString(), first.ToString(),
            new PayStructurePayUnitCreateDto { PayStructureId = structure, PayUnitId = first, Amount = 10 },
            new PayStructurePayUnitCreateDto { PayStructureId = structure, PayUnitId = second, Amount = 20 },
            new PayStructurePayUnitUpdateDto { PayStructureId = structure, PayUnitId = first, Amount = 12 });
    }

    [Fact]
    public Task Manage_pay_unit_categories() => ManageAsync<IPayUnitCategoryAppService>("Puc-", "Puc-1",
        new PayUnitCategoryCreateDto { Name = "Puc-1" }, new PayUnitCategoryCreateDto { Name = "Puc-2" }, new PayUnitCategoryUpdateDto { Name = "Puc-9" });

    [Fact]
    public async Task Manage_pay_units()
    {
        var category = await CreateAsync<IPayUnitCategoryAppService>(new PayUnitCategoryCreateDto { Name = "PuCategory" });
        // The update DTO leaves PayUnitCategoryId unset, unlike both creates.
        await ManageAsync<IPayUnitAppService>("Pu-", "Pu-1", new PayUnitCreateDto { Name = "Pu-1", PayUnitCategoryId = category },
            new PayUnitCreateDto { Name = "Pu-2", PayUnitCategoryId = category }, new PayUnitUpdateDto { Name = "Pu-9" });
    }

    [Fact]
    public async Task Manage_salaries()
    {
        var first = await SalaryAsync("Sal-1");
        // The update copies the staff and pay structure ids of the first salary DTO and sets the
        // amount to 1500.
        var update = new SalaryUpdateDto { Name = "Sal-9", StaffId = first.StaffId, PayStructureId = first.PayStructureId, Amount = 1500 };
        await ManageAsync<ISalaryAppService>("Sal-", "Sal-1", first, await SalaryAsync("Sal-2"), update);
    }

    [Fact]
    public Task Manage_school_grades() => ManageAsync<ISchoolGradesAppService>("Sg-", "Sg-1",
        new SchoolGradeCreateDto { Name = "Sg-1" }, new SchoolGradeCreateDto { Name = "Sg-2" }, new SchoolGradeUpdateDto { Name = "Sg-9" });

    [Fact]
    public Task Manage_school_units() => ManageAsync<ISchoolUnitAppService>("Su-", "Su-1",
        new SchoolUnitCreateDto { Name = "Su-1" }, new SchoolUnitCreateDto { Name = "Su-2" }, new SchoolUnitUpdateDto { Name = "Su-9" });

    [Fact]
    public Task Manage_jobs() => ManageAsync<IJobAppService>("Job-", "Job-1",
        new JobCreateDto { Name = "Job-1" }, new JobCreateDto { Name = "Job-2" }, new JobUpdateDto { Name = "Job-9" });

    [Fact]
    public async Task Manage_staff_annual_costs()
    {
        var staff = await StaffAsync("SacStaff");
        // The fiscal years are not created in this test but taken from the lookup filtered by FY,
        // so the server must already hold at least two that match, or Items[1] fails.
        var years = await Get<IStaffAnnualCostsAppService>().GetFiscalYearLookupAsync(new LookupRequestDto { Filter = "FY" });
        var (first, second) = (years.Items[0].Id, years.Items[1].Id);
        // The update DTO keeps the first fiscal year and moves the amount from 100 to 150.
        await ManageAsync<IStaffAnnualCostsAppService>(staff.ToString(), first.ToString(), new StaffAnnualCostCreateDto { StaffId = staff, FiscalYearId = first, Amount = 100 },
            new StaffAnnualCostCreateDto { StaffId = staff, FiscalYearId = second, Amount = 200 }, new StaffAnnualCostUpdateDto { StaffId = staff, FiscalYearId = first, Amount = 150 });
    }

    [Fact]
    public async Task Manage_staff()
    {
        var ann = await UserIdAsync("Ann");
        // The job is made first; all three staff DTOs share it and the same user id.
        var job = await CreateAsync<IJobAppService>(new JobCreateDto { Name = "StfJob" });
        await ManageAsync<IStaffsAppService>("Stf-", "Stf-1", new StaffCreateDto { Name = "Stf-1", AppUserId = ann, JobId = job },
            new StaffCreateDto { Name = "Stf-2", AppUserId = ann, JobId = job }, new StaffUpdateDto { Name = "Stf-9", AppUserId = ann, JobId = job });
    }

    [Fact]
    public async Task Manage_staff_pay_structures()
    {
        var staff = await StaffAsync("SpsStaff");
        var first = await CreateAsync<IPayStructureAppService>(new PayStructureCreateDto { Name = "SpsStructure1" });
        var second = await CreateAsync<IPayStructureAppService>(new PayStructureCreateDto { Name = "SpsStructure2" });
        // Two separate structures let the second create point at a different one. The update keeps
        // the first structure and changes the amount from 10 to 30.
        await ManageAsync<IStaffPayStructuresAppService>(staff.ToString(), first.ToString(),
            new StaffPayStructureCreateDto { StaffId = staff, PayStructureId = first, Amount = 10 },
            new StaffPayStructureCreateDto { StaffId = staff, PayStructureId = second, Amount = 20 },
            new StaffPayStructureUpdateDto { StaffId = staff, PayStructureId = first, Amount = 30 });
    }

    /// <summary>
    /// Student classes and their histories run the same body; the lambdas build each service's own
    /// DTO types from a student id and a class id.
    /// </summary>
    [Fact]
    public Task Manage_student_classes() => ManageStudentClassesAsync<IStudentClassAppService>(
        (s, c) => new StudentClassCreateDto { StudentId = s, ClassId = c }, (s, c) => new StudentClassUpdateDto { StudentId = s, ClassId = c });

    [Fact]
    public Task Manage_student_class_histories() => ManageStudentClassesAsync<IStudentClassHistoryAppService>(
        (s, c) => new StudentClassHistoryCreateDto { StudentId = s, ClassId = c }, (s, c) => new StudentClassHistoryUpdateDto { StudentId = s, ClassId = c });

    [Fact]
    public async Task Manage_students()
    {
        // The first student fills every reference, each record made just before from its own
        // helper or service. GradeId points at a grade whose StartDate and EndDate are both Start.
        var first = new StudentCreateDto
        {
            Name = "Stu-1", AppUserId = await UserIdAsync("Ann"), RoomId = await RoomAsync("StuRoom"), ClassId = await ClassAsync("StuClass"),
            TermId = await CreateAsync<ITermAppService>(new TermCreateDto { Name = "StuTerm" }),
            GradeId = await CreateAsync<IGradeAppService>(new GradeCreateDto { Name = "StuGrade", StartDate = Start, EndDate = Start }),
            ContactWayId = await CreateAsync<IContactWayAppService>(new ContactWayCreateDto { Name = "StuWay" }),
            SchoolUnitId = await CreateAsync<ISchoolUnitAppService>(new SchoolUnitCreateDto { Name = "StuUnit" }),
            AgeId = await CreateAsync<IAgesAppService>(new AgeCreateDto { Name = "StuAge" }),
            SchoolGradeId = await CreateAsync<ISchoolGradesAppService>(new SchoolGradeCreateDto { Name = "StuSchoolGrade" })
        };
        // The second student has a name only. The update DTO sets just the name and the first
        // student's AgeId, so it carries none of the other references.
        await ManageAsync<IStudentsAppService>("Stu-", "Stu-1", first, new StudentCreateDto { Name = "Stu-2" },
            new StudentUpdateDto { Name = "Stu-9", AgeId = first.AgeId });
    }

    [Fact]
    public async Task Manage_terms()
    {
        var unit = await CreateAsync<ITermMeasureUnitAppService>(new TermMeasureUnitCreateDto { Name = "TermUnit" });
        // Only Term-1 and the update carry the measure unit; Term-2 is created without one.
        await ManageAsync<ITermAppService>("Term-", "Term-1", new TermCreateDto { Name = "Term-1", TermMeasureUnitId = unit },
            new TermCreateDto { Name = "Term-2" }, new TermUpdateDto { Name = "Term-9", TermMeasureUnitId = unit });
    }

    [Fact]
    public Task Manage_term_measure_units() => ManageAsync<ITermMeasureUnitAppService>("Tmu-", "Tmu-1",
        new TermMeasureUnitCreateDto { Name = "Tmu-1" }, new TermMeasureUnitCreateDto { Name = "Tmu-2" }, new TermMeasureUnitUpdateDto { Name = "Tmu-9" });

    /// <summary>
    /// Makes one student and two classes. The strings are the student id and the first class id,
    /// and the update DTO names the second class, so it no longer carries the first class id.
    /// </summary>
    private async Task ManageStudentClassesAsync<TService>(Func<Guid, Guid, object> create, Func<Guid, Guid, object> update)
    {
        var student = await CreateAsync<IStudentsAppService>(new StudentCreateDto { Name = "ScStudent" });
        var (first, second) = (await ClassAsync("ScClass1"), await ClassAsync("ScClass2"));
        await ManageAsync<TService>(student.ToString(), first.ToString(), create(student, first), create(student, second), update(student, second));
    }

    /// <summary>
    /// Every call gets a different random StudentId and a span of two days from Start, so no two
    /// leaves made here share a student.
    /// </summary>
    private static LeaveCreateDto Leave(string name, Guid user) => new LeaveCreateDto
        { Name = name, StudentId = Guid.NewGuid(), AppUserId = user, StartTime = Start, EndTime = Start.AddDays(2) };
}
