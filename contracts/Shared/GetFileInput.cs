/*
 * File request input pairing a download token with a file Guid.
 */
using System;

namespace Zaltavan.School.Shared;

public class GetFileInput
{
    public string DownloadToken { get; set; }
    public Guid FileId { get; set; }
}
