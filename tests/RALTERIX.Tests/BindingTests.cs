using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace RALTERIX.Tests
{
    public class BindingTests
    {
        // Every native entry point that the binding declares is exported by the native library, so
        // no call of a public class ends in EntryPointNotFoundException.
        [Fact]
        public void EveryDeclaredEntryPointIsExported()
        {
            Assembly binding = typeof(Canvas).Assembly;
            IntPtr lib = NativeLibrary.Load("ralterix_sprk", binding, null);
            string[] missing = binding.GetTypes()
                .SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                .Select(m => m.GetCustomAttribute<DllImportAttribute>())
                .Where(a => a != null && a.Value == "ralterix_sprk")
                .Select(a => a.EntryPoint)
                .Where(name => !NativeLibrary.TryGetExport(lib, name, out _))
                .ToArray();
            Assert.Empty(missing);
        }

        // The exception callbacks are registered before the first native call, so a call that
        // fails natively as its first act throws instead of returning an empty result.
        [Fact]
        public void FirstNativeCallThatFailsThrows()
        {
            Assert.Throws<InvalidObjectException>(() => Factory.DeInstanceComponent(null));
        }
    }
}
