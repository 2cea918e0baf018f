/*
 * Holds the data for one framing dimension: a measure line, the references it spans, keyed
 * duplicate references, a direction and a category that marks sloped framing.
 */
using Autodesk.Revit.DB;
using GarsaZo.Geometry.Extensions;
using GarsaZo.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using System.Collections.Generic;


namespace GarsaZo.Revit.FramingDimensioning.BusinessLogic.Measure;
public class MeasurementBase {
		public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
		public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
		public bool FlipDimension { get; set; } = false;
		public virtual Line MeasureLine { get; set; }
		public virtual ReferenceArray References { get; set; }
		public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
		public virtual XYZ Direction { get; set; }
		public MeasurementCategory MeasurementCategoryType { get; set; }
		public string Tag { get; set; }
		/// <summary>
		/// Starts the collections empty and Direction at XYZ.Zero, so callers can add references
		/// without null checks.
		/// </summary>
		public MeasurementBase() {
				Initialize();
		}
		private void Initialize() {
				References = new ReferenceArray();
				DuplicateReferences = new Dictionary<string, Reference>();
				Direction = XYZ.Zero;
		}
		/// <summary>
		/// Initialize leaves MeasureLine unset, so a line must be assigned before this is called;
		/// the property then holds the moved line.
		/// </summary>
		public virtual void MoveTo(XYZ point) {
				MeasureLine = MeasureLine.MoveTo(point);
		}
		/// <summary>
		/// True only for the Sloped category.
		/// </summary>
		public bool IsSlopedStrFraming() => MeasurementCategoryType is MeasurementCategory.Sloped;
}
