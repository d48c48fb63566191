/*
 * Compares Revit lines by direction only, handing both equality and hashing to a
 * ParallelVectorEqualityComparer, so hash-based collections group lines by direction.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace PelveRex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Сравнение по равенству параллельных линий
    /// </summary>
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        /// <summary>
        /// Сравнение параллельных векторов
        /// </summary>
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        /// <summary>
        /// Конструктор
        /// </summary>
        public ParallelLinesDirectionEqualityComparer()
        {
            // Sets the vector comparer before Equals or GetHashCode can use it.
            Initialize();
        }

        /// <summary>
        /// Инициализировать
        /// </summary>
        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line line1, Line line2)
        {
            // Position and length are ignored, so distinct lines with matching directions count as
            // equal.
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        public int GetHashCode(Line line)
        {
            // Hashing through the same comparer keeps hashes consistent with Equals.
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
