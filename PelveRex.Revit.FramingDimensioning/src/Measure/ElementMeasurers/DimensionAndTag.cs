using Autodesk.Revit.DB;

namespace PelveRex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Representa un par de Dimensión y Etiqueta (Tag).
    /// </summary>
    public class DimensionAndTag
    {
        /// <summary>
        /// La dimensión que representa la medida del elemento.
        /// </summary>
        public Dimension Dimension { get; set; }

        /// <summary>
        /// La etiqueta independiente asociada.
        /// </summary>
        public IndependentTag Tag { get; set; }

        /// <summary>
        /// Constructor que inicializa la instancia con una dimensión y su etiqueta asociada.
        /// </summary>
        /// <param name="dimension">La dimensión</param>
        /// <param name="tag">La etiqueta</param>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            // Neither argument is checked, so either member may hold null and callers must test
            // before use; both setters stay public, so the pair can also be changed after
            // construction.
            Dimension = dimension;
            this.Tag = tag;
        }
    }
}
