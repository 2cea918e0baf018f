using System.Collections.Generic;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace GarsaZo.Revit.Extentions.Forms {
    /// <summary>
    /// Rolls back transactions whose failures cannot be resolved
    /// </summary>
    public class CantReplaceWarningSwallower : IFailuresPreprocessor {
        public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor) {
            // Inside event handler, get all warnings
            IList<FailureMessageAccessor> failures = failuresAccessor.GetFailureMessages();
            foreach (FailureMessageAccessor failure in failures) {
                // check failures and set strategy for resolution...
                IList<FailureResolutionType> attempts = failuresAccessor.GetAttemptedResolutionTypes(failure);
                // The first failure with three or more recorded attempts rolls back the whole
                // transaction, even if later failures could be resolved.
                if (attempts.Count >= 3) {
                    TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                    return FailureProcessingResult.ProceedWithRollBack;
                }
                // Handle specifically: can't make type.
                if (failure.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB) {
                    // This rollback shows no dialog, unlike the attempt limit above.
                    return FailureProcessingResult.ProceedWithRollBack;
                }
            }
            // Reached only when no failure meets either rule; Revit then handles every failure
            // normally.
            return FailureProcessingResult.Continue;
        }
    }
}
