// Stands in for ABP's API description model (Volo.Abp.Http.Modeling), which no registry here serves:
// it answers the "VERB url" of an app service method from the embedded generate-proxy.json files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Http.Modeling;

/// <summary>
/// ABP's class of this name is a serializable model of modules and types. This one resolves each
/// method to a "VERB url" string read lazily from embedded JSON.
/// </summary>
public class ApplicationApiDescriptionModel : ISingletonDependency
{
    private readonly Lazy<Dictionary<string, Dictionary<string, string>>> _actions;

    public ApplicationApiDescriptionModel(IOptions<AbpVirtualFileSystemOptions> options)
    {
        _actions = new Lazy<Dictionary<string, Dictionary<string, string>>>(() => Load(options.Value.FileSets));
    }

    public virtual string GetAction(Type serviceType, string methodName)
    {
        if (_actions.Value.TryGetValue(serviceType.FullName, out var methods) &&
            methods.TryGetValue(methodName, out var action))
        {
            return action;
        }

        throw new AbpException($"No route is described for {serviceType.FullName}.{methodName}");
    }

    private static Dictionary<string, Dictionary<string, string>> Load(IEnumerable<System.Reflection.Assembly> assemblies)
    {
        var actions = new Dictionary<string, Dictionary<string, string>>();
        foreach (var assembly in assemblies.Distinct())
        {
            foreach (var name in assembly.GetManifestResourceNames().Where(n => n.EndsWith("generate-proxy.json")))
            {
                using var stream = assembly.GetManifestResourceStream(name);
                foreach (var service in JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(stream))
                {
                    actions[service.Key] = service.Value;
                }
            }
        }

        return actions;
    }
}
