// Stands in for Microsoft's Small Basic runtime library: the text window, on the console only,
// written from the calls of src/Dijkstras_algorithem.cs only.
using System;

namespace Microsoft.SmallBasic.Library {
    public static class TextWindow {
        private static bool visible;

        public static void WriteLine(Primitive data) {
            Console.WriteLine(data.ToString());
            visible = true;
        }

        public static void PauseIfVisible() {
            if (!visible) {
                return;
            }
            Console.WriteLine("Press any key to continue...");
            // A key can be read only where both ends are a terminal; a test host keeps its terminal's
            // input but not its output.
            if (Console.IsInputRedirected || Console.IsOutputRedirected) {
                Console.In.Read();
            } else {
                Console.ReadKey(true);
            }
        }
    }
}
