// The identity's name is real code. IntegrityChecker.Verify and Rc4KeyScheduler.NextData are
// STAND-INS: the embedded-assembly table and its decryption are hidden resources, so by this
// project's rule no working decoder is written; both refuse.
using System;
using System.Text;

internal static partial class EmbeddedAssemblyLoader
{
    private partial struct AssemblyIdentity
    {
        /// <summary>
        /// The identity's full name, with the same keys and "no value" markers the constructor
        /// parses. The version is left out when omitVersion is set.
        /// </summary>
        internal string GetFullName(bool omitVersion)
        {
            StringBuilder name = new StringBuilder(this.Name);
            if (!omitVersion)
                name.Append(", Version=").Append(this.Version);
            name.Append(", ").Append(StringTable.Get(-215311782)).Append(this.Culture ?? StringTable.Get(-215311771));
            name.Append(", ").Append(StringTable.Get(-215311753)).Append(this.PublicKeyToken ?? StringTable.Get(-215311863));
            return name.ToString();
        }
    }

    private sealed partial class Rc4KeyScheduler
    {
        private void Swap(int a, int b)
        {
            byte t = S[a];
            S[a] = S[b];
            S[b] = t;
        }

        /// <summary>
        /// Stand-in: the key stream of the hidden decryption is not produced.
        /// </summary>
        internal byte NextData()
        {
            throw new NotSupportedException("Hidden resource decryption is not available.");
        }
    }

    /// <summary>
    /// Stand-in: the check of the hidden key always refuses.
    /// </summary>
    private static class IntegrityChecker
    {
        internal static void Verify(byte[] data)
        {
            throw new NotSupportedException("Hidden resource decryption is not available.");
        }
    }
}
