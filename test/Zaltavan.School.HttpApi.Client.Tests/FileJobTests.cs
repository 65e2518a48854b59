/*
 * Exercises the school API's file endpoints through its client proxies: generated certificates,
 * spreadsheet exports fetched back as temporary files, token-guarded downloads, student import
 * from rows and from an uploaded workbook, and attachments. A generated file comes back as a
 * FileDto, which is redeemed through the temp-file service; TextAsync and NamesAsync wrap that
 * step, while streamed downloads are read directly. Spreadsheets are parsed with MiniExcel using
 * their header row, so cells are looked up by column name. Failures are checked by the status code
 * at the start of the text ErrorAsync returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using MiniExcelLibs;
using Volo.Abp.Content;
using Xunit;
using Zaltavan.School.Approvals;
using Zaltavan.School.Attachments;
using Zaltavan.School.Contacts;
using Zaltavan.School.Referrals;
using Zaltavan.School.Rooms;
using Zaltavan.School.Shared;
using Zaltavan.School.Staffs;
using Zaltavan.School.Storage;
using Zaltavan.School.Students;

namespace Zaltavan.School;

/// <summary>
/// Jobs 45 to 49: certificates, Excel exports, token downloads, student import, uploads and attachments.
/// </summary>
public class FileJobTests : SchoolTestBase
{
    /// <summary>
    /// MIME type of an .xlsx workbook, expected on both the temp-file exports and the streamed
    /// downloads.
    /// </summary>
    private const string XlsxType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";

    public FileJobTests(SchoolFixture fixture) : base(fixture)
    {
    }

    [Fact]
    public async Task Certificates_of_leave_school_records_and_students()
    {
        // Both leave records belong to the same student, but only the first gets a certificate, so
        // the second can test the missing case.
        var (students, leaveSchools) = (Get<IStudentsAppService>(), Get<ILeaveSchoolsAppService>());
        var student = await CreateAsync<IStudentsAppService>(new StudentCreateDto { Name = "Cert Student" });
        var record = await CreateAsync<ILeaveSchoolsAppService>(new LeaveSchoolCreateDto { StudentId = student, AppUserId = await UserIdAsync("Ann"), LeaveDate = Start });
        var other = await CreateAsync<ILeaveSchoolsAppService>(new LeaveSchoolCreateDto { StudentId = student, AppUserId = await UserIdAsync("Ann"), LeaveDate = Start });

        // The returned file and a later fetch must hold the same bytes, which shows the
        // certificate is stored rather than rebuilt differently on each read.
        var created = await leaveSchools.CreateCertificateAsync(new CreateCertificateInput { Id = record, Title = "Leaving" });
        var kept = await leaveSchools.GetCertificateAsync(new GetCertificateInput { Id = record });
        // A certificate is three newline-terminated lines: the title, the student's name and
        // today's date as yyyy-MM-dd.
        Assert.Equal($"Leaving\nCert Student\n{DateTime.Today:yyyy-MM-dd}\n", await TextAsync(kept));
        Assert.Equal(await TextAsync(created), await TextAsync(kept));
        // No certificate was ever created for the second record, so fetching one yields a 404.
        Assert.StartsWith("404", await ErrorAsync(() => leaveSchools.GetCertificateAsync(new GetCertificateInput { Id = other })));

        await students.CreateCertificateAsync(new CreateCertificateInput { Id = student, Title = "Enrolment" });
        await students.CreateCertificateAsync(new CreateCertificateInput { Id = student, Title = "Conduct" });
        var all = await TextAsync(await students.GetStudentCertificatesAsync(new GetStudentCertificatesInput { StudentId = student }));
        // Two three-line certificates split on '\n' give seven items, the last one empty after the
        // final newline; indices 0 and 3 hold the titles, and i < 6 drops the trailing empty item.
        Assert.Equal(new[] { "Enrolment", "Conduct" }, all.Split('\n').Where((_, i) => i % 3 == 0 && i < 6));
        // Creating a certificate for a student id that does not exist yields a 404.
        Assert.StartsWith("404", await ErrorAsync(() => students.CreateCertificateAsync(new CreateCertificateInput { Id = Guid.NewGuid(), Title = "X" })));
    }

    [Fact]
    public async Task Excel_exports_are_downloaded_as_temp_files()
    {
        var building = await CreateAsync<Buildings.IBuildingsAppService>(new Buildings.BuildingCreateDto { Name = "XlsBuilding" });
        // A single referral carries both settlements created in the loop.
        var referral = await CreateAsync<IReferralAppService>(await ReferralAsync("XlsReferral", 10));
        var students = new List<Guid>();
        // The names share the prefix "Xls ", with a trailing space, so the later filters match
        // these records but not "XlsBuilding" or "XlsReferral".
        foreach (var name in new[] { "Xls A", "Xls B" })
        {
            await CreateAsync<IRoomsAppService>(new RoomCreateDto { Name = name, BuildingId = building });
            await CreateAsync<IReferralSettlementAppService>(new ReferralSettlementCreateDto { Name = name, ReferralId = referral, Amount = 1 });
            students.Add(await CreateAsync<IStudentsAppService>(new StudentCreateDto { Name = name }));
            // students[^1] is the student just added, so each parent is linked to the student of
            // the same name.
            await CreateAsync<IContactPersonAppService>(new ContactPersonCreateDto { Name = name + " Parent", StudentId = students[^1] });
        }

        // Only the first student gets a serial number, so the export's serialNumber column should
        // read that value and then an empty cell.
        var serialNumber = await Get<IStudentsAppService>().GenerateSerialNumberAsync(students[0]);
        var names = new[] { "Xls A", "Xls B" };
        Assert.Equal(names, await NamesAsync(await Get<IRoomsAppService>().GetListToExcelAsync(new GetRoomsInput { FilterText = "Xls " })));
        Assert.Equal(names, await NamesAsync(await Get<IReferralSettlementAppService>().GetListToExcelAsync(new GetReferralSettlementsInput { FilterText = "Xls " })));
        Assert.Equal(new[] { "Xls A Parent", "Xls B Parent" }, await NamesAsync(await Get<IContactPersonAppService>().GetListToExcelAsync(new GetContactPersonsInput { FilterText = "Xls " })));
        var file = await Get<IStudentsAppService>().GetListToExcelAsync(new GetStudentsInput { FilterText = "Xls " });
        Assert.Equal(XlsxType, file.FileType);
        Assert.Equal(names, await NamesAsync(file));
        // An empty cell reads back as null through Names, which gives the null in the second
        // position.
        Assert.Equal(new[] { serialNumber, null }, await NamesAsync(file, "serialNumber"));
        // The filter "Xls A" matches only the first student, so the contact export lists one
        // parent.
        Assert.Equal(new[] { "Xls A Parent" }, await NamesAsync(await Get<IStudentsAppService>().GetContactPersonListToExcelAsync(new GetStudentsInput { FilterText = "Xls A" })));

        // The same token can also be redeemed as a stream; disposing the response releases the
        // download.
        using (var stream = await Get<ITempFileAppService>().GetFileWithStreamAsync(file))
        {
            Assert.Equal((file.FileName, XlsxType), (stream.FileName, stream.ContentType));
            Assert.Equal(names, Names(stream.GetStream()));
        }

        // A token the server never issued yields a 404 rather than an empty file.
        Assert.StartsWith("404", await ErrorAsync(() => Get<ITempFileAppService>().GetFileWithBytesAsync(new FileDto { FileToken = "unknown" })));
    }

    [Fact]
    public async Task Lists_and_the_import_sample_stream_down_with_a_download_token()
    {
        var (attachments, staffs, students) = (Get<IAttachmentsAppService>(), Get<IStaffsAppService>(), Get<IStudentsAppService>());
        await attachments.CreateAsync(new AttachmentCreateDto { Name = "Dl 1" });
        await attachments.CreateAsync(new AttachmentCreateDto { Name = "Dl 2" });
        await StaffAsync("Dl 3");
        await StaffAsync("Dl 4");

        // Each list download first obtains a token from the same service and passes it in the
        // request DTO.
        var token = (await attachments.GetDownloadTokenAsync()).Token;
        using (var list = await attachments.GetListAsExcelFileAsync(new AttachmentExcelDownloadDto { DownloadToken = token, FilterText = "Dl " }))
        {
            Assert.Equal(new[] { "Dl 1", "Dl 2" }, Names(list.GetStream()));
        }

        token = (await staffs.GetDownloadTokenAsync()).Token;
        using (var list = await staffs.GetListAsExcelFileAsync(new StaffExcelDownloadDto { DownloadToken = token, FilterText = "Dl " }))
        {
            Assert.Equal(XlsxType, list.ContentType);
            Assert.Equal(new[] { "Dl 3", "Dl 4" }, Names(list.GetStream()));
        }

        token = (await students.GetDownloadTokenAsync()).Token;
        using (var sample = await students.GetImportStudentSampleExcelFileAsync(new StudentExcelDownloadDto { DownloadToken = token }))
        {
            var stream = new MemoryStream();
            await sample.GetStream().CopyToAsync(stream);
            // The import sample has only a header row, whose single column is Name.
            Assert.Equal(new[] { "Name" }, stream.GetColumns(useHeaderRow: true));
        }

        // A token the service did not issue is rejected with a 400.
        Assert.StartsWith("400", await ErrorAsync(() => staffs.GetListAsExcelFileAsync(new StaffExcelDownloadDto { DownloadToken = "forged" })));
    }

    [Fact]
    public async Task Students_are_imported_from_rows_and_from_an_uploaded_xlsx()
    {
        var students = Get<IStudentsAppService>();
        // The blank name " " is skipped, so three rows import as two students.
        Assert.Equal(2, await students.CreateByImportAsync(new List<StudentCreateDto>
            { new StudentCreateDto { Name = "Imp Row 1" }, new StudentCreateDto { Name = " " }, new StudentCreateDto { Name = "Imp Row 2" } }));

        var xlsx = new MemoryStream();
        // The empty middle cell is skipped in the same way, leaving two imported rows.
        xlsx.SaveAs(new[] { "Imp Xlsx 1", "", "Imp Xlsx 2" }.Select(n => new Dictionary<string, object> { ["Name"] = n }));
        // The write leaves the position at the end, so the stream is rewound; otherwise the upload
        // would read no bytes.
        xlsx.Position = 0;
        var upload = await students.UploadFileAsync(new RemoteStreamContent(xlsx, "students.xlsx", XlsxType));
        // The import takes the id of the uploaded file rather than the bytes themselves.
        Assert.Equal(2, await students.CreateByExcelImportAsync(new ImportFileInput { FileId = upload.Id }));

        var imported = await students.GetListAsync(new GetStudentsInput { FilterText = "Imp ", MaxResultCount = 10 });
        // Row imports and workbook imports land in the same student list, and the assertion also
        // fixes the order in which that list returns them.
        Assert.Equal(new[] { "Imp Row 1", "Imp Row 2", "Imp Xlsx 1", "Imp Xlsx 2" }, imported.Items.Select(i => i.Student.Name));
        // An unknown file id yields a 404.
        Assert.StartsWith("404", await ErrorAsync(() => students.CreateByExcelImportAsync(new ImportFileInput { FileId = Guid.NewGuid() })));
    }

    [Fact]
    public async Task Student_files_are_uploaded_and_read_back_and_attachments_made_for_students_and_staff()
    {
        var students = Get<IStudentsAppService>();
        var upload = await students.UploadFileAsync(new RemoteStreamContent(new MemoryStream(Encoding.UTF8.GetBytes("report")), "report.txt", "text/plain"));
        // The upload reply echoes the file name and MIME type given with the stream.
        Assert.Equal(("report.txt", "text/plain"), (upload.Name, upload.MimeType));

        var token = (await students.GetDownloadTokenAsync()).Token;
        using (var file = await students.GetFileAsync(new GetFileInput { DownloadToken = token, FileId = upload.Id }))
        {
            Assert.Equal(("report.txt", "text/plain"), (file.FileName, file.ContentType));
            Assert.Equal("report", await new StreamReader(file.GetStream()).ReadToEndAsync());
        }

        // The file id is valid here, so the 400 comes only from the invalid token.
        Assert.StartsWith("400", await ErrorAsync(() => students.GetFileAsync(new GetFileInput { DownloadToken = "forged", FileId = upload.Id })));

        var student = await CreateAsync<IStudentsAppService>(new StudentCreateDto { Name = "Att Student" });
        var staff = await StaffAsync("Att Staff");
        // Bulk gives two attachments, so each call returns two rows, all stamped with the entity
        // id and the file id from the request.
        var forStudent = await students.CreateAttachmentsAsync(Bulk(student, upload.Id));
        // A null file id is allowed, giving attachments with no file behind them.
        var forStaff = await Get<IStaffsAppService>().CreateAttachmentsAsync(Bulk(staff, null));
        Assert.Equal(new Guid?[] { student, student }, forStudent.Select(a => a.EntityId));
        Assert.Equal(new Guid?[] { upload.Id, upload.Id }, forStudent.Select(a => a.FileId));
        // Filtering by the staff id as text finds the staff's two attachments but not the
        // student's, since those carry a different entity id.
        var listed = await Get<IAttachmentsAppService>().GetListAsync(new GetAttachmentsInput { FilterText = staff.ToString() });
        Assert.Equal(forStaff.Select(a => a.Id), listed.Items.Select(a => a.Id));
    }

    /// <summary>
    /// Builds two attachments named First and Second that share the same entity and the same file
    /// id, which may be null.
    /// </summary>
    private static AttachmentCreateBulkDto Bulk(Guid entityId, Guid? fileId) => new AttachmentCreateBulkDto
    {
        EntityId = entityId,
        Attachments = new List<AttachmentCreateDto> { new AttachmentCreateDto { Name = "First", FileId = fileId }, new AttachmentCreateDto { Name = "Second", FileId = fileId } }
    };

    /// <summary>
    /// Redeems the file's token for its bytes and decodes them as UTF-8.
    /// </summary>
    private async Task<string> TextAsync(FileDto file)
    {
        return Encoding.UTF8.GetString((await Get<ITempFileAppService>().GetFileWithBytesAsync(file)).Content);
    }

    /// <summary>
    /// Downloads the exported bytes and reads one column, lower-case "name" by default, from every
    /// data row.
    /// </summary>
    private async Task<string[]> NamesAsync(FileDto file, string column = "name")
    {
        return Names(new MemoryStream((await Get<ITempFileAppService>().GetFileWithBytesAsync(file)).Content), column);
    }

    /// <summary>
    /// Copies the payload into a seekable MemoryStream, then reads the rows keyed by header names;
    /// a missing cell gives null instead of throwing.
    /// </summary>
    private static string[] Names(Stream xlsx, string column = "name")
    {
        var stream = new MemoryStream();
        xlsx.CopyTo(stream);
        return stream.Query(useHeaderRow: true).Cast<IDictionary<string, object>>().Select(r => r[column]?.ToString()).ToArray();
    }
}
