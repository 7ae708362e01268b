// Stands in for Microsoft's Small Basic runtime library: a value holding text, a number or an array,
// written from the calls of src/Dijkstras_algorithem.cs only.
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.SmallBasic.Library {
    public struct Primitive {
        private static readonly Primitive True = "True", False = "False";
        private readonly string text;
        private readonly double number;
        private readonly bool isNumber;
        internal readonly Dictionary<string, Primitive> Items;

        private Primitive(string text, double number, bool isNumber, Dictionary<string, Primitive> items) {
            this.text = text;
            this.number = number;
            this.isNumber = isNumber;
            Items = items;
        }

        public static implicit operator Primitive(double number) => new Primitive(null, number, true, null);

        public static implicit operator Primitive(string text) {
            bool isNumber = double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double number);
            return new Primitive(text, number, isNumber, null);
        }

        private double Number => isNumber ? number : 0d;

        public override string ToString() => text ?? (isNumber ? number.ToString(CultureInfo.InvariantCulture) : "");

        public static Primitive operator +(Primitive a, Primitive b) => a.isNumber && b.isNumber ? a.number + b.number : a.ToString() + b.ToString();
        public static Primitive operator -(Primitive a, Primitive b) => a.Number - b.Number;
        public static Primitive operator <(Primitive a, Primitive b) => Truth(a.Number < b.Number);
        public static Primitive operator >(Primitive a, Primitive b) => Truth(a.Number > b.Number);
        public static Primitive operator <=(Primitive a, Primitive b) => Truth(a.Number <= b.Number);
        public static Primitive operator >=(Primitive a, Primitive b) => Truth(a.Number >= b.Number);
        public static Primitive operator ==(Primitive a, Primitive b) => Truth(Equal(a, b));
        public static Primitive operator !=(Primitive a, Primitive b) => Truth(!Equal(a, b));

        internal static bool Equal(Primitive a, Primitive b) => a.isNumber && b.isNumber ? a.number == b.number : a.ToString() == b.ToString();

        internal static Primitive Truth(bool value) => value ? True : False;

        public static Primitive op_And(Primitive a, Primitive b) => Truth(ConvertToBoolean(a) && ConvertToBoolean(b));
        public static Primitive op_Or(Primitive a, Primitive b) => Truth(ConvertToBoolean(a) || ConvertToBoolean(b));

        public static bool ConvertToBoolean(Primitive value) => string.Equals(value.ToString(), "True", System.StringComparison.OrdinalIgnoreCase);

        public static Primitive SetArrayValue(Primitive value, Primitive array, Primitive index) {
            Dictionary<string, Primitive> items = array.Items ?? new Dictionary<string, Primitive>();
            items[index.ToString()] = value;
            return new Primitive(null, 0d, false, items);
        }

        public static Primitive GetArrayValue(Primitive array, Primitive index) {
            Primitive value = default;
            array.Items?.TryGetValue(index.ToString(), out value);
            return value;
        }
    }
}
