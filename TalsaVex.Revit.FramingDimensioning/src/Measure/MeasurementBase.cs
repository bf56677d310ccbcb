/*
 * Holds one dimension measurement: a measure line, the Revit references it spans, a direction and
 * a category, with helpers to relocate the line and test for the sloped category.
 */
using System;
using System.Collections.Generic;
using TalsaVex.Geometry.Extensions;

using Autodesk.Revit.DB;
using TalsaVex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace TalsaVex.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

        public bool FlipDimension { get; set; }

        public virtual Line MeasureLine { get; set; }

        public virtual ReferenceArray References { get; set; }

        public virtual Dictionary<String,Reference> DuplicateReferences { get; set; }

        public virtual XYZ Direction { get; set; }

        public MeasurementCategory MeasurementCategoryType { get; set; }

        public String Tag { get; set; }

        public MeasurementBase()
        {
            Initialize();
        }

        /// <summary>
        /// Starts with an empty reference array, an empty duplicate map and a zero direction, so
        /// callers can add to the collections without null checks.
        /// </summary>
        private void Initialize()
        {
            this.References = new ReferenceArray();
            this.DuplicateReferences = new Dictionary<string, Reference>();
            this.Direction = XYZ.Zero;
        }

        public virtual void MoveTo(XYZ point)
        {
            // MeasureLine must be assigned before this is called, because the MoveTo extension is
            // called on it and its result replaces it.
            this.MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
