/*
 * Resolves assembly load requests the runtime cannot satisfy on its own by serving assemblies
 * embedded as manifest resources in the executing assembly. Attach hooks ResolveAssembly onto the
 * current domain's AssemblyResolve event. Each request first checks a cache of names already known
 * to fail, then reuses an assembly already loaded into the domain, and only then looks up a
 * lowercase, culture-prefixed key in the resource-name maps. Resources whose names end in ".zip"
 * are inflated before loading, and a symbol resource under the same key is loaded with the
 * assembly when present.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.CompilerServices;
namespace Costura
{
    static class AssemblyLoader
    {
        /// <summary>
        /// Request names that found nothing embedded; a concurrent dictionary because
        /// AssemblyResolve can fire on several threads, and only the key matters.
        /// </summary>
        static ConcurrentDictionary<string, bool> nullCache = new ConcurrentDictionary<string, bool>();
        /// <summary>
        /// Maps a lookup key (lowercase simple name, preceded by the culture name and a dot for
        /// culture-specific assemblies) to the manifest resource holding the assembly; symbolNames
        /// uses the same keys for symbol resources.
        /// </summary>
        static Dictionary<string, string> assemblyNames = new Dictionary<string, string>();
        static Dictionary<string, string> symbolNames = new Dictionary<string, string>();

        static string CultureToString(CultureInfo culture)
        {
            // A null culture maps to the empty string so it compares equal to the invariant
            // culture's empty name.
            if (culture == null)
                return "";

            return culture.Name;
        }

        static Assembly ReadExistingAssembly(AssemblyName name)
        {
            var currentDomain = AppDomain.CurrentDomain;
            var assemblies = currentDomain.GetAssemblies();

            foreach (var assembly in assemblies)
            {
                var assemblyName = assembly.GetName();

                // Matches on simple name and culture only, case-insensitively; version and public
                // key are not compared, so any loaded version with that name is returned.
                if (string.Equals(assemblyName.Name, name.Name, StringComparison.InvariantCultureIgnoreCase)
                    && string.Equals(CultureToString(assemblyName.CultureInfo), CultureToString(name.CultureInfo), StringComparison.InvariantCultureIgnoreCase))
                {
                    return assembly;
                }
            }

            return null;
        }

        static void CopyTo(Stream source, Stream destination)
        {
            // Copies in 81920-byte chunks; the loop ends when Read returns 0 at end of stream.
            var buffer = new byte[81920];
            int read;
            while ((read = source.Read(buffer, 0, buffer.Length)) != 0)
            {
                destination.Write(buffer, 0, read);
            }
        }

        static Stream LoadStream(string fullname)
        {
            var executingAssembly = Assembly.GetExecutingAssembly();

            // Resources ending in ".zip" hold raw Deflate data; they are inflated fully into
            // memory and rewound so the caller can read from the start after the resource stream
            // is disposed.
            if (fullname.EndsWith(".zip"))
            {
                using (var stream = executingAssembly.GetManifestResourceStream(fullname))
                using (var compressStream = new DeflateStream(stream, CompressionMode.Decompress))
                {
                    var memStream = new MemoryStream();
                    CopyTo(compressStream, memStream);
                    memStream.Position = 0;
                    return memStream;
                }
            }

            return executingAssembly.GetManifestResourceStream(fullname);
        }

        private static Stream LoadStream(Dictionary<string, string> resourceNames, string name)
        {
            string resourceName;
            // Returns null when the key has no entry, which ReadFromEmbeddedResources treats as
            // not embedded.
            return resourceNames.TryGetValue(name, out resourceName) ? LoadStream(resourceName) : null;
        }

        static byte[] ReadStream(Stream stream)
        {
            byte[] buffer = new byte[stream.Length];
            stream.Read(buffer, 0, buffer.Length);
            return buffer;
        }

        static Assembly ReadFromEmbeddedResources(Dictionary<string, string> assemblyNames, Dictionary<string, string> symbolNames, AssemblyName requestedAssemblyName)
        {
            // Example: a request for "MyLib, Culture=fr-FR" gives the key "fr-FR.mylib"; a neutral
            // culture has an empty name, so the key is just "mylib".
            var name = requestedAssemblyName.Name.ToLowerInvariant();
            if (requestedAssemblyName.CultureInfo != null && !string.IsNullOrEmpty(requestedAssemblyName.CultureInfo.Name))
                name = string.Format("{0}.{1}", requestedAssemblyName.CultureInfo.Name, name);

            byte[] assemblyData;

            using (var stream = LoadStream(assemblyNames, name))
            {
                if (stream == null)
                    return null;

                assemblyData = ReadStream(stream);
            }

            // Symbols are optional; when found under the same key they are passed to Assembly.Load
            // along with the assembly bytes.
            using (var stream = LoadStream(symbolNames, name))
            {
                if (stream != null)
                {
                    var symbols = ReadStream(stream);
                    return Assembly.Load(assemblyData, symbols);
                }
            }

            return Assembly.Load(assemblyData);
        }

        public static Assembly ResolveAssembly(string assemblyName)
        {
            // A cached failure short-circuits the whole lookup, including the retargetable
            // fallback below.
            if (nullCache.ContainsKey(assemblyName))
            {
                return null;
            }
            var requestedAssemblyName = new AssemblyName(assemblyName);
            var assembly = ReadExistingAssembly(requestedAssemblyName);
            if (assembly != null)
            {
                return assembly;
            }

            assembly = ReadFromEmbeddedResources(assemblyNames, symbolNames, requestedAssemblyName);

            if (assembly == null)
            {
                // Cached before the fallback, so later requests with this exact name string return
                // null without another attempt.
                nullCache.TryAdd(assemblyName, true);

                if (requestedAssemblyName.Flags == AssemblyNameFlags.Retargetable)
                {
                    // This needs to be resolved using the actual loaded assembly.
                    assembly = Assembly.Load(requestedAssemblyName);
                }

            }
            return assembly;
        }

        public static void Attach()
        {
            var currentDomain = AppDomain.CurrentDomain;
            // The handler only uses the requested full name; the sender is ignored.
            currentDomain.AssemblyResolve += (s, e) => ResolveAssembly(e.Name);
        }
    }
}
