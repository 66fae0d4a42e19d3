using System.Runtime.InteropServices;

namespace Welvirel.Base.Util
{
    /// <summary>
    /// A generic class to hold two instances (objects or data) of the same type.
    /// The class provides properties to set and get the referenced object.
    /// </summary>
    /// <typeparam name="T">The type of the instances.</typeparam>
    [ComVisible(false)]
    public class Pair<T>
    {
        /// <summary>
        /// Gets or sets the first instance.
        /// </summary>
        public T First { get; set; }

        /// <summary>
        /// Gets or sets the second instance.
        /// </summary>
        public T Second { get; set; }

        /// <summary>
        /// Initializes a new <see cref="Pair{T}"/> reference with the
        /// given parameters.
        /// </summary>
        /// <param name="first">The first instance of the reference.</param>
        /// <param name="second">The second instance of the reference.</param>
        public Pair(T first, T second)
        {
            First = first;
            Second = second;
        }

        /// <summary>
        /// Implementing Equals method for the comparison of two <see cref="Pair{T}"/> objects.
        /// </summary>
        /// <param name="obj">Object to compare with this <see cref="Pair{T}"/> object.</param>
        /// <returns>Returns <code>true</code> if the given object is a <see cref="Pair{T}"/>
        /// object and has exactly the same values; otherwise <code>false</code>.</returns>
        public override bool Equals(object obj)
        {
            Pair<T> other = obj as Pair<T>;
            if (other == null)
            {
                return false;
            }

            // The Second values are compared first; two null members count as equal.
            if (((Second == null) && (other.Second == null)) ||
                ((Second != null) && Second.Equals(other.Second)))
            {
                if ((First == null) && (other.First == null))
                {
                    return true;
                }
                // First.Equals decides whether the pair is equal when First is not null.
                return (First != null) && First.Equals(other.First);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Overriding GetHashCode method to provide a default hash code calculation
        /// for the type Pair.
        /// </summary>
        /// <returns>A hash code value for a given object.</returns>
        public override int GetHashCode()
        {
            // The hash is built from both values, so equal pairs hash alike in dictionaries and sets.
            unchecked
            {
                int hash = (First == null) ? 0 : First.GetHashCode();
                hash = (hash * 31) ^ ((Second == null) ? 0 : Second.GetHashCode());
                return hash;
            }
        }
    }
}
