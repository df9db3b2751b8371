using System.Reflection;

internal static partial class EmbeddedResourceResolver
{
    private sealed partial class ResourceEntry
    {
        /// <summary>
        /// Loads the assembly the short name names on the first call and returns the same one
        /// afterwards.
        /// </summary>
        internal Assembly Resolve()
        {
            if (this.assembly == null)
            {
                lock (this)
                {
                    if (this.assembly == null)
                        this.assembly = Assembly.Load(this.shortName);
                }
            }
            return this.assembly;
        }
    }
}
