namespace QUALERIO.Mobile
{
    /// <summary>
    /// The kinds a claim's receipts come in: the claim form the benefit group item asks for (its DisplayIndex), and how
    /// a receipt is paid.
    /// </summary>
    public static class ReceiptType
    {
        public enum SubmissionType
        {
            FormUpload,
            GeneralReimbursment,
            FMNL_VehicleReimbursement,
            SMNL_VehicleReimbursement,
            FuelReimbursement,
            TravelReimbursement,
            GroceriesReimbursement,
            TaxExemptedReimbursement,
            InternationalTravelReimbursement,
            InsuranceReimbursement,
            VehicleInsuranceReimbursement,
            VehicleRegEvrarexReimbursement,
            StampDutyNoGstClaim
        }

        public enum PaymentType
        {
            DirectPayment,
            Reimbursement
        }

        public enum PaymentMethod
        {
            DirectTransfer,
            BPay
        }
    }
}
