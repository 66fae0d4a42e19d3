using System.Runtime.InteropServices;

namespace Welvirel.Base.Util
{
    /// <summary>
    /// Represents a triple value by holding three arbitrary references.
    /// </summary>
    [ComVisible(false)]
    public class Triplet<typeOfParameterOne, typeOfParameterTwo, typeOfParameterThree>
    {
        /// <summary>
        /// Gets the second reference of the triple.
        /// </summary>
        public typeOfParameterTwo Second
        {
            get
            {
                return m_second;
            }
        }

        /// <summary>
        /// Gets the first reference of the triple.
        /// </summary>
        public typeOfParameterOne First
        {
            get
            {
                return m_first;
            }
        }

        /// <summary>
        /// Gets the third reference of the triple.
        /// </summary>
        public typeOfParameterThree Third
        {
            get
            {
                return m_third;
            }
        }

        /// <summary>
        /// The second reference of the triple.
        /// </summary>
        private typeOfParameterTwo m_second;

        /// <summary>
        /// The first reference of the triple.
        /// </summary>
        private typeOfParameterOne m_first;

        /// <summary>
        /// The third reference of the triple.
        /// </summary>
        private typeOfParameterThree m_third;

        /// <summary>
        /// Instansiates a triple object by referring to the given instances.
        /// </summary>
        /// <param name="first">The first reference.</param>
        /// <param name="second">The second reference.</param>
        /// <param name="third">The third reference.</param>
        public Triplet(typeOfParameterOne first, typeOfParameterTwo second, typeOfParameterThree third)
        {
            // The fields are set only here and exposed read-only, so a triplet never changes which
            // objects it holds.
            this.m_first = first;
            // Any of the three may be null or default; the class puts no conditions on them.
            this.m_second = second;
            this.m_third = third;
        }
    }
}
