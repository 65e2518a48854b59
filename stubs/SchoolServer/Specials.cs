// Part of the School HTTP API host stand-in: the actions that are more than generic ones.
using System;
using System.Collections.Generic;

namespace Zaltavan.School.SchoolServer;

public partial class ServiceApi
{
    private static readonly Dictionary<string, Func<ServiceApi, Call, object>> Specials = new Dictionary<string, Func<ServiceApi, Call, object>>
    {
    };
}
