// Part of the School HTTP API host stand-in: certificates, Excel files, download tokens, uploads
// and attachments.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http;
using MiniExcelLibs;

namespace Zaltavan.School.SchoolServer;

public partial class ServiceApi
{
    private const string XlsxType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";

    /// <summary>
    /// Keeps certificate text for a record: the title, the record's name (a leave-school record's
    /// student's name) and the date; answers the certificate as a temp file.
    /// </summary>
    private object CreateCertificate(JsonObject input)
    {
        var record = Get(Guid.Parse((string)input["id"]));
        var name = (string)record["name"] ?? (string)_store.Find("Student", record["studentId"])?["name"];
        var text = $"{input["title"]}\n{name}\n{DateTime.Today:yyyy-MM-dd}\n";
        if (!_store.Certificates.TryGetValue((string)record["id"], out var kept))
        {
            _store.Certificates[(string)record["id"]] = kept = new List<string>();
        }

        kept.Add(text);
        return KeepTempFile(Encoding.UTF8.GetBytes(text), $"{Entity}-certificate.txt", "text/plain");
    }

    private object GetCertificate(Guid id)
    {
        var kept = _store.Certificates.GetValueOrDefault(id.ToString()) ?? throw new HttpError(404, $"There is no certificate of {id}");
        return KeepTempFile(Encoding.UTF8.GetBytes(kept[^1]), $"{Entity}-certificate.txt", "text/plain");
    }

    private object GetStudentCertificates(Guid studentId)
    {
        Get(studentId);
        var text = string.Concat(_store.Certificates.GetValueOrDefault(studentId.ToString()) ?? new List<string>());
        return KeepTempFile(Encoding.UTF8.GetBytes(text), "student-certificates.txt", "text/plain");
    }

    private object KeepTempFile(byte[] content, string fileName, string fileType)
    {
        var token = Guid.NewGuid().ToString("N");
        _store.TempFiles[token] = new StoredFile(content, fileName, fileType);
        return new { fileName, fileType, fileToken = token };
    }

    private StoredFile GetTempFile(string token)
    {
        return _store.TempFiles.GetValueOrDefault(token ?? "") ?? throw new HttpError(404, $"There is no temp file {token}");
    }

    private object ExcelFile(IEnumerable<JsonObject> records)
    {
        return KeepTempFile(Xlsx(records), $"{Entity}-list.xlsx", XlsxType);
    }

    private object ExcelStream(Call call, IEnumerable<JsonObject> records)
    {
        CheckToken(call.Query("downloadToken"));
        return Results.File(Xlsx(records), XlsxType, $"{Entity}-list.xlsx");
    }

    private static byte[] Xlsx(IEnumerable<JsonObject> records)
    {
        var stream = new MemoryStream();
        var rows = records.ToList();
        var columns = rows.SelectMany(r => r.Select(p => p.Key)).Distinct().ToList();
        stream.SaveAs(rows.Select(r => columns.ToDictionary(c => c, c => (object)r[c]?.ToString())).ToList());
        return stream.ToArray();
    }

    private object IssueToken()
    {
        var token = Guid.NewGuid().ToString("N");
        _store.Tokens.Add(token);
        return new { token };
    }

    private void CheckToken(string token)
    {
        if (token == null || !_store.Tokens.Contains(token))
        {
            throw new HttpError(400, "The download token is not valid");
        }
    }

    private object Upload(Call call)
    {
        var id = Guid.NewGuid().ToString();
        _store.Uploads[id] = new StoredFile(call.Raw, call.FileName, call.ContentType);
        return new { id, name = call.FileName, mimeType = call.ContentType };
    }

    private StoredFile GetUpload(string id)
    {
        return _store.Uploads.GetValueOrDefault(id ?? "") ?? throw new HttpError(404, $"There is no file {id}");
    }

    /// <summary>
    /// Creates students from the rows that have a name; answers how many were created.
    /// </summary>
    private int Import(IEnumerable<JsonObject> rows)
    {
        return rows.Where(r => !string.IsNullOrWhiteSpace((string)r["name"])).Select(Create).Count();
    }

    private static IEnumerable<JsonObject> ReadXlsx(byte[] content)
    {
        return new MemoryStream(content).Query(useHeaderRow: true).Cast<IDictionary<string, object>>()
            .Select(row => new JsonObject { ["name"] = row.TryGetValue("Name", out var name) ? name?.ToString() : null });
    }

    private object CreateAttachments(JsonObject input)
    {
        var attachments = input["attachments"].AsArray().Select(a => a.DeepClone().AsObject()).ToList();
        foreach (var attachment in attachments)
        {
            attachment["entityId"] = input["entityId"]?.DeepClone();
            attachment["id"] = Guid.NewGuid().ToString();
            _store["Attachment"].Add(attachment);
        }

        return attachments;
    }
}

/// <summary>
/// A file kept by the server: its bytes, name and MIME type.
/// </summary>
public record StoredFile(byte[] Content, string Name, string Type);
