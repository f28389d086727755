using QUALERIO.Mobile.ViewModels.CellModels;

namespace QUALERIO.Mobile.ViewModels.NovatedLease.CellModels
{
    /// <summary>The head of a vehicle's lists: its registration and description (NovatedLeaseDetailHeaderCell).</summary>
    public class NovatedLeaseDetailsHeaderCellModel : DetailMessageCellModel
    {
    }

    /// <summary>An insurance product arranged with the lease (gap, loan protection...): its name and details.</summary>
    public class NovatedLeaseDetailsBaseInsuranceCellModel : DetailMessageCellModel
    {
    }

    /// <summary>The vehicle's comprehensive insurance policy: its name and details.</summary>
    public class NovatedLeaseDetailsComprehensiveInsuranceCellModel : DetailMessageCellModel
    {
    }

    /// <summary>The vehicle's extended warranty: its name and details, with its term.</summary>
    public class NovatedLeaseDetailsExtendedWarrantyInsuranceCellModel : DetailMessageCellModel
    {
    }
}
