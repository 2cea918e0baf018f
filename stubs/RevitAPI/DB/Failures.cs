// Stand-in for the Revit API (Revit is the host and is not rebuilt): the failure messages of a transaction and how a preprocessor answers them.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack,
    }

    public enum FailureResolutionType
    {
        Default,
    }

    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; }

        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => a?.Guid == b?.Guid;
        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !(a == b);
        public override bool Equals(object obj) => obj is FailureDefinitionId other && this == other;
        public override int GetHashCode() => Guid.GetHashCode();
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId(Guid.NewGuid());
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _definitionId;

        public FailureMessageAccessor(FailureDefinitionId definitionId)
        {
            _definitionId = definitionId;
        }

        public FailureDefinitionId GetFailureDefinitionId() => _definitionId;
    }

    /// <summary>
    /// The failures of one transaction, each with the resolutions already tried on it.
    /// </summary>
    public class FailuresAccessor
    {
        public Dictionary<FailureMessageAccessor, List<FailureResolutionType>> Attempts { get; } = new Dictionary<FailureMessageAccessor, List<FailureResolutionType>>();

        public IList<FailureMessageAccessor> GetFailureMessages() => new List<FailureMessageAccessor>(Attempts.Keys);

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure) => Attempts[failure];
    }
}
