// Stands in for ABP's virtual file system (Volo.Abp.VirtualFileSystem), which no registry here
// serves: it only keeps the assemblies whose embedded files were added.
using System.Collections.Generic;
using System.Reflection;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new VirtualFileSetList();
}

public class VirtualFileSetList : List<Assembly>
{
    public void AddEmbedded<T>()
    {
        Add(typeof(T).Assembly);
    }
}
