using System.Collections.Generic;
using TorraDor.Geometry.Extensions;
using TorraDor.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Autodesk.Revit.DB;

namespace TorraDor.Revit.FramingDimensioning.BusinessLogic.Measure
{
    /// <summary>
    /// Represents the base class for measuring dimensions of a framing element.
    /// </summary>
    public class MeasurementBase
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
        public bool FlipDimension { get; set; }

        /// <summary>
        /// Gets or sets the measure line.
        /// </summary>
        /// <value>
        /// The measure line.
        /// </value>
        public virtual Line MeasureLine { get; set; }

        /// <summary>
        /// Gets or sets the reference array.
        /// </summary>
        /// <value>
        /// The reference array.
        /// </value>
        public virtual ReferenceArray References { get; set; }

        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

        public virtual XYZ Direction { get; set; }

        public MeasurementCategory MeasurementCategoryType { get; set; }

        public string Tag { get; set; }

        public MeasurementBase()
        {
            Initialize();
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        private void Initialize()
        {
            // References and DuplicateReferences start empty rather than null; MeasureLine is left
            // unset.
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            // Direction starts as the zero vector, which has no length, so it must be assigned
            // before being used as a measuring direction.
            Direction = XYZ.Zero;

        }

        /// <summary>
        /// Moves the measure line to the given point.
        /// </summary>
        public virtual void MoveTo(XYZ point)
        {
            // The line returned by the extension replaces MeasureLine, so MeasureLine must be
            // assigned before moving.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        /// <summary>
        /// Only the Sloped category counts as sloped framing.
        /// </summary>
        public bool IsSlopedStrFraming()
        {
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
