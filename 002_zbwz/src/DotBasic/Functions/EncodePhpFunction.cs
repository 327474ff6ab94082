/*
 * Encodes a script value as PHP source text and returns it as a string: the first argument's
 * underlying object is encoded recursively, so an array holding 1, "it's" and true becomes
 * array(1, 'it\'s', true).
 */
using DotBasic.Types;
using DotBasic.Runtime;

namespace DotBasic.Functions {
    public class EncodePhpFunction : Value {
      public EncodePhpFunction() { }
      public override Value Evaluate(RuntimeScope scope, Value[] args) {
        object expr = args[0].GetObject();
        return new StringValue(EncodeValue(expr));
      }
      public override bool IsPrototype() { return true; }

      public override bool IsFunction() { return true; }

      public override string GetName() { return "encodephp"; }

      /// <summary>
      /// Picks the encoding by runtime type; only int, decimal, string, bool and object[] are
      /// recognised.
      /// </summary>
      private string EncodeValue(object anObject) {
        if ((anObject is int) || (anObject is decimal)) {
          // PHP reads numbers with a dot, whatever the current culture.
          return ((System.IFormattable) anObject).ToString(null, System.Globalization.CultureInfo.InvariantCulture);
        } else if (anObject is string) {
          // Backslashes and quotes are escaped, as a single-quoted PHP literal reads them.
          return "'" + anObject.ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "'";
        } else if (anObject is bool) {
          return ((bool) anObject) ? "true" : "false";
        } else if (anObject is object[]) {
          // Elements are joined with ", " and each one recurses, so nested arrays nest; an empty
          // array gives array().
          string ret   = "array(";
          object[] arr = (object[]) anObject;
          for (int i = 0; i < arr.Length; i++) {
            ret += EncodeValue(arr[i]);
            if (i < arr.Length - 1) ret += ", ";
          }
          ret += ")";
          return ret;
        }
        // Null and every unrecognised type, such as double or long, come out as the PHP literal
        // null.
        return "null";
      }
   }
}
