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
 
            // Set until the first element is written so the separator goes only between items; an
            // empty list prints "[]".
            bool state = true;
            foreach (T obj in this)
            {
                if (!state)
                    buffer.Append(", ");
                // A null element throws here.
                buffer.Append(obj.ToString());
                state = false;
            }
            buffer.Append("]");
            return buffer.ToString();
        }
    }
}
