/*
 * A list whose ToString prints its items in square brackets, comma-separated, using each item's
 * own ToString.
 */
using System.Collections.Generic;
using System.Text;

namespace Common.Model
{
    public class MyList<T> : List<T>
    {
        public override string ToString()
        { 
            StringBuilder buffer = new StringBuilder();
            buffer.Append("[");
 
            // The flag puts separators only between items, so the output has no trailing comma and
            // an empty list gives [].
            bool first = true;
            foreach (T obj in this)
            {
                if (!first)
                    buffer.Append(", ");
                buffer.Append(obj.ToString());
                first = false;
            }
            buffer.Append("]");
            return buffer.ToString();
        }
    }
}
