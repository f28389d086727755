using QUALERIO.RexxOnline.Mobile.Entities;

namespace QUALERIO.Mobile.Entities
{
    /// <summary>A reimbursement (claims) bank account as the update page edits it; ID 0 adds a new one.</summary>
    public class ReimbursementDetails
    {
        public int ID { get; set; }
        public int EmployeeId { get; set; }
        public string Name { get; set; }
        public string Bsb { get; set; }
        public string AccountNo { get; set; }
        public SystemType SourceType { get; set; }
    }
}
