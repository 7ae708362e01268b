// Stands in for Microsoft's Small Basic runtime library: arrays kept by name for the whole run,
// and look-ups in an array value, written from the calls of src/Dijkstras_algorithem.cs only.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.SmallBasic.Library {
    public static class Array {
        private static readonly Dictionary<string, Primitive> named = new Dictionary<string, Primitive>();

        public static void SetValue(Primitive arrayName, Primitive index, Primitive value) {
            named.TryGetValue(arrayName.ToString(), out Primitive array);
            named[arrayName.ToString()] = Primitive.SetArrayValue(value, array, index);
        }

        public static Primitive GetValue(Primitive arrayName, Primitive index) {
            named.TryGetValue(arrayName.ToString(), out Primitive array);
            return Primitive.GetArrayValue(array, index);
        }

        public static void RemoveValue(Primitive array, Primitive index) => array.Items?.Remove(index.ToString());

        public static Primitive ContainsIndex(Primitive array, Primitive index) => Primitive.Truth(array.Items != null && array.Items.ContainsKey(index.ToString()));

        public static Primitive ContainsValue(Primitive array, Primitive value) => Primitive.Truth(array.Items != null && array.Items.Values.Any(item => Primitive.Equal(item, value)));

        public static Primitive GetItemCount(Primitive array) => array.Items?.Count ?? 0;
    }
}
