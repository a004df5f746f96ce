/*
 * Lists processing steps as an enum with implicit values counted from 0 in declaration order, so
 * inserting or reordering members shifts every later number.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata
{
    internal enum ExecutionSteps
    {
        NoPositions,
        AllPositions,
        FirstExistingPosition,
        ExistingPositions,
        ExistingSelectionLists,
        ClusterBMJ,
        ClusterOBJ,
        ClusterOBJRz,
        ClusterBMOBJ,
        DontComplete,
        CompleteLater,
        WriteDeltaVw,
        DDM
    }
}
