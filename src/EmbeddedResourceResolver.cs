using System.Collections.Generic;
using System.Reflection;

internal static partial class EmbeddedResourceResolver
{
    // The Assembly of this resolver
    static readonly Assembly currentAssembly = typeof(EmbeddedResourceResolver).Assembly;

    // Holds the embedded assemblies, keyed by their full names
    private static volatile Dictionary<string, ResourceEntry> embeddedAssemblies;

    internal static void HookResourceResolve()
    {
        System.AppDomain.CurrentDomain.ResourceResolve += new System.ResolveEventHandler(EmbeddedResourceResolver.ResourceResolve);
    }

    // Resolves the resources at runtime
    private static Assembly ResourceResolve(object sender, System.ResolveEventArgs args)
    {
        // Build the resource table, if needed
        EnsureResources();

        ResourceEntry info;
        // Names not in the table return null, leaving them to other handlers.
        if (!embeddedAssemblies.TryGetValue(args.Name, out info))
        {
            return null;
        }

        // The stack walk runs only after a table hit, so unrelated requests never pay for it.
        if (!ShouldResolve())
            return null;

        return info.Resolve();
    }

    // Makes sure the table has been constructed
    private static void EnsureResources()
    {
        // The volatile field is assigned only after the dictionary is complete, so a reader
        // outside the lock never sees a half-built table.
        if (embeddedAssemblies == null)
        {
            // Lock the Assembly while processing
            lock (currentAssembly)
            {
                // While there was a lock-wait, did another call finish processing?
                if (embeddedAssemblies == null)
                {
                    // Build a set of assemblies
                    char[] splitChar = new char[1];
                    splitChar[0] = ':';
                    var assemblies = new Dictionary<string, ResourceEntry>(3, System.StringComparer.Ordinal);
                    foreach (string a in StringTable.Get(-215311684).Split(splitChar))
                    {
                        // Each assembly can have 1 shortname and many fullnames (from various versions)
                        string[] names = a.Split('|');

                        // One entry is shared by every full name in a group, so all of those names
                        // resolve to the same loaded assembly.
                        var info = new ResourceEntry(names[0]);

                        for (int i = 1; i != names.Length; i++)
                            assemblies.Add(names[i], info);
                    }
                    embeddedAssemblies = assemblies;
                }
            }
        }
    }

    // Resolves only when the request comes from this assembly's code
    private static bool ShouldResolve()
    {
        try
        {
            System.Diagnostics.StackFrame[] frames = new System.Diagnostics.StackTrace().GetFrames();
            // Frame 0 is this method and frame 1 is ResourceResolve, so the search starts at the
            // real caller.
            for (int i = 2; i < frames.Length; i++)
            {
                if (frames[i].GetMethod().Module.Assembly == currentAssembly)
                    return true;
            }

            return false;
        }
        catch
        {
            // If the stack cannot be walked, resolving goes ahead rather than being refused.
            return true;
        }
    }

    // A wrapper around a shortname and assembly for loading at runtime
    private sealed partial class ResourceEntry
    {
        // The shortname of the assembly
        private readonly string shortName;

        // The loaded assembly, if resolved
        private volatile Assembly assembly;

        // Init
        internal ResourceEntry(string shortName)
        {
            this.shortName = shortName;
        }
    }
}
