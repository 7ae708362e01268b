// Stands in for Microsoft's Small Basic runtime library: the program's start and end. A console has
// no window to set up or close; the end flushes the output.
using System;

namespace Microsoft.SmallBasic.Library.Internal {
    public static class SmallBasicApplication {
        public static void BeginProgram() {
        }

        public static void EndProgram() => Console.Out.Flush();
    }
}
