/*
 * Models one receipt being captured for a claim: its photographed images, which image is showing,
 * and the amounts, dates, vehicle and payment details entered for it. Submission creates receipts
 * by number and routes image capture through AddImage, while screens page through Images with
 * SelectFirstImage, SelectLastImage and CurrentImageNumber. At submission time ClaimItem turns the
 * receipt into a claim item whose type-specific fields come from ToXml, and it adds one
 * substantiation entry per image to a list shared across receipts. The data contract lets the
 * receipt, images included, be saved and restored together with its submission.
 */
using QUALERIO.RexxOnline.Mobile.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    [DataContract(Name = "Receipt", Namespace = "http://schemas.datacontract.org/2004/07/QUALERIO.Mobile")]
    public class Receipt
    {
        [DataMember]
        public int ReceiptNo { get; private set; }

        [DataMember]
        public List<ReceiptImage> Images { get; private set; }

        [DataMember]
        public ReceiptImage ActiveImage { get; private set; }

        [DataMember]
        public double Amount { get; set; }

        [DataMember]
        public double GSTAmount { get; set; }

        [DataMember]
        public DateTime? Date { get; set; }

        [DataMember]
        public string ReimbursementAccount { get; set; }

        [DataMember]
        public int ReimbursementAccountID { get; set; }

        [DataMember]
        public string VehicleRegistration { get; set; }

        [DataMember]
        public double ODOReading { get; set; }

        [DataMember]
        public string FuelType { get; set; }

        [DataMember]
        public double Litres { get; set; }

        [DataMember]
        public double StampDuty { get; set; }

        [DataMember]
        public ReceiptType.PaymentType PaymentType { get; set; }

        [DataMember]
        public string StateTerritory { get; set; }

        [DataMember]
        public ReceiptType.PaymentMethod PaymentMethod { get; set; }

        [DataMember]
        public DateTime? InvoiceDate { get; set; }

        [DataMember]
        public string BSB { get; set; }

        [DataMember]
        public string AccountNumber { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string LodgmentReference { get; set; }

        [DataMember]
        public string BillerCode { get; set; }

        [DataMember]
        public string BillerName { get; set; }

        [DataMember]
        public string ReferenceNumber { get; set; }

        [DataMember]
        public bool? CtpData { get; set; }

        [DataMember]
        public DateTime? NewRegExpiryDate { get; set; }

        /// <summary>
        /// Starts with an empty image list and no active image; the receipt number is fixed for the
        /// object's life because its setter is private.
        /// </summary>
        public Receipt(int n)
        {
            ReceiptNo = n;
            Images = new List<ReceiptImage>();
            Date = null;
        }

        /// <summary>
        /// Images gets a new list that holds the same ReceiptImage objects, but ActiveImage is a
        /// separate copy. The clone's ActiveImage is therefore not an element of its own Images
        /// list, and lookups must match by ImageNo, as CurrentImageNumber does, not by reference.
        /// The copy is handed to Submission.ReplaceReceipt, which finds its slot by ReceiptNo.
        /// </summary>
        public Receipt Clone()
        {
            var r = new Receipt(ReceiptNo)
            {
                Images = Images.ToList(),
                ActiveImage = ActiveImage?.Clone(),
                Amount = Amount,
                GSTAmount = GSTAmount,
                Date = Date,
                ReimbursementAccount = ReimbursementAccount,
                ReimbursementAccountID = ReimbursementAccountID,
                VehicleRegistration = VehicleRegistration,
                ODOReading = ODOReading,
                FuelType = FuelType,
                Litres = Litres,
                StampDuty = StampDuty,
                PaymentType = PaymentType,
                StateTerritory = StateTerritory,
                PaymentMethod = PaymentMethod,
                InvoiceDate = InvoiceDate,
                BSB = BSB,
                AccountName = AccountName,
                AccountNumber = AccountNumber,
                LodgmentReference = LodgmentReference,
                BillerCode = BillerCode,
                BillerName = BillerName,
                ReferenceNumber = ReferenceNumber,
                CtpData = CtpData,
                NewRegExpiryDate = NewRegExpiryDate
            };

            return r;
        }

        /// <summary>
        /// The image number comes from the caller (Submission keeps one counter for all receipts).
        /// The new image is appended and becomes the active one.
        /// </summary>
        public void AddImage(int imageNo, string name, int w, int h, long size, double quality)
        {
            ActiveImage = new ReceiptImage(imageNo, name, w, h, size, quality);
            Images.Add(ActiveImage);
        }

        /// <summary>
        /// Asks each image to delete its file, then drops the list itself, so the receipt is left
        /// with no image list rather than an empty one.
        /// </summary>
        public void DeleteImages()
        {
            if (Images != null)
            {
                foreach (var image in Images)
                    image.DeleteImage();
                Images = null;
            }
        }

        /// <summary>
        /// With no images the active image becomes null; otherwise it is the most recently added
        /// one.
        /// </summary>
        public void SelectLastImage()
        {
            ActiveImage = (Images.Count == 0) ? null : Images.Last();
        }

        public void SelectFirstImage()
        {
            ActiveImage = (Images.Count == 0) ? null : Images.First();
        }

        /// <summary>
        /// Currently just Amount; GST is not added because it is treated as part of the amount.
        /// </summary>
        public double TotalAmount
        {
            get { return Amount; }
        }

        /// <summary>
        /// True only for a strictly positive GST amount; zero or negative counts as none.
        /// </summary>
        public bool HasGST
        {
            get { return GSTAmount > 0; }
        }

        /// <summary>
        /// Sum of the recorded file sizes of all images, in bytes, as stored when each image was
        /// added or updated.
        /// </summary>
        public long TotalImageSize
        {
            get
            {
                long totalBytes = 0;
                foreach (ReceiptImage image in Images)
                    totalBytes += image.FileSize;
                return totalBytes;
            }
        }

        /// <summary>
        /// Gives the 1-based position of the active image by matching ImageNo, for example the
        /// second of three images gives 2. It returns 0 when the active image's number is not in
        /// the list.
        /// </summary>
        public int CurrentImageNumber()
        {
            int n = Images.FindIndex(r => r.ImageNo == ActiveImage.ImageNo);
            if (n >= 0 && n < Images.Count)
                return n + 1;
            return 0;
        }

        static ImageSource noImage = ImageSource.FromFile("question_mark.png");
        /// <summary>
        /// n is a zero-based index into Images; any index out of range gives the question-mark
        /// placeholder file name instead of a device path.
        /// </summary>
        public string SourceName(int n)
        {
            if (n >= 0 && n < Images.Count)
                return Images[n].SourceName();
            else
                return "question_mark.png";
        }

        /// <summary>
        /// Builds the claim item and appends one substantiation item per image to the caller's
        /// list, which collects entries across all receipts of a submission. Each image also gets a
        /// mapping entry inside the claim item; its SubstantiationID equals the image number, which
        /// is also the substantiation item's ID, and this links the two.
        /// </summary>
        public ClaimItem ClaimItem(ref List<ClaimSubstantiationItem> substantiationItems, ReceiptType.SubmissionType receiptType)
        {
            var mappingItems = new List<ClaimItemSubstantiationMapping>();
            int id = 1;
            // Direct-transfer bank details and BPay biller details only apply when the payment
            // goes directly to the payee rather than to the member.
            var isDirectPayment = PaymentType == ReceiptType.PaymentType.DirectPayment;
            var directTransfer = isDirectPayment && PaymentMethod == ReceiptType.PaymentMethod.DirectTransfer;
            var bPay = isDirectPayment && PaymentMethod == ReceiptType.PaymentMethod.BPay;

            // Fields that do not apply to the chosen payment method are sent as the string "0".
            // PaymentMethodId is 2 for BPay, 1 for direct transfer and 0 otherwise. For direct
            // payments the reimbursement account is 0 and the invoice date travels as the due
            // date.
            var claimItem = new ClaimItem
            {
                ID = ReceiptNo,
                Status = ClaimItemStatus.NotSet,
                InvoiceDate = Date,
                Amount = (decimal)Amount,
                ItemSpecificValues = ToXml(receiptType),
                SubstantiationItems = null,
                ExternalSystemReferenceID = 0,
                ReimbursementAccountID = isDirectPayment ? 0 : ReimbursementAccountID,
                AccountName = directTransfer ? AccountName : "0",
                BSB = directTransfer ? BSB : "0", 
                AccountNumber = directTransfer ? AccountNumber : "0",
                LodgementReference = directTransfer ? LodgmentReference : "0",
                BillerCode = bPay ? BillerCode : "0",
                ReferenceNumber = bPay ? ReferenceNumber : "0",
                PaymentMethodId = bPay ? 2 : directTransfer ? 1 : 0, 
                DueDateOfTaxInvoiceData = isDirectPayment ? InvoiceDate : null
            };
            

            // Each image is sent as a single page; its byte count is the recorded file size
            // narrowed to int.
            foreach (ReceiptImage receiptImage in Images)
            {
                var subItem = new ClaimSubstantiationItem
                {
                    ID = receiptImage.ImageNo,
                    FileName = receiptImage.FileName,
                    ExternalSystemReferenceID = 0,
                    ImageExtracted = false,
                    Substantiation = null,
                    PageCount = 1,
                    SubstantiationType = SubstantiationType.Substantiation,
                    UploadID = Guid.Empty,
                    SubstantiationByteCount = (int)receiptImage.FileSize,
                    Status = SubstantiationStatus.NotSet,
                };
                // Mapping ids restart at 1 for every receipt and rise by one per image, e.g. three
                // images give mapping ids 1, 2 and 3.
                var mappingItem = new ClaimItemSubstantiationMapping
                {
                    ID = id++,
                    TagDisplayIndex = "",
                    TagPageIndex = 0,
                    TagXCoordPercent = 0.0M,
                    TagYCoordPercent = 0.0M,
                    SubstantiationID = receiptImage.ImageNo
                };

                substantiationItems.Add(subItem);
                mappingItems.Add(mappingItem);
            }

            // The mappings are attached only after the loop, because the initializer left
            // SubstantiationItems empty until every image had been visited.
            claimItem.SubstantiationItems = mappingItems.ToArray();

            return claimItem;
        }

        /// <summary>
        /// Produces an XML document with a &lt;FormType&gt; root that wraps one element named after
        /// the submission type. Inside it come the type-specific fields, then the due date for
        /// direct payments, then vehicle details for the vehicle insurance and registration types.
        /// For example, a fuel claim gives &lt;FuelReimbursement&gt; containing
        /// VehicleRegistration, ODOReading, FuelType and Litres.
        /// </summary>
        public string ToXml(ReceiptType.SubmissionType receiptType)
        {
            var sb = new StringBuilder();
            var sbfilter = new StringBuilder();
            // The XML is assembled as text, so string values are escaped with
            // SecurityElement.Escape, while numbers are written with their default string
            // formatting.
            sb.Append("<?xml version='1.0' encoding='utf-8'?>");
            sb.Append("<FormType xmlns='http://evrarex.com.au'>");
            string tag = "";
            // sbfilter collects the fields for the chosen type, because the wrapping element's
            // name (tag) must be known before anything is written into it.
            switch (receiptType)
            {
                case ReceiptType.SubmissionType.FormUpload:
                    tag = "FormUpload";
                    break;
                case ReceiptType.SubmissionType.GeneralReimbursment:
                    tag = "GeneralReimbursment";
                    break;
                case ReceiptType.SubmissionType.FMNL_VehicleReimbursement:
                case ReceiptType.SubmissionType.SMNL_VehicleReimbursement:
                    tag = "VehicleReimbursement";
                    sbfilter.Append("<VehicleRegistration>" + System.Security.SecurityElement.Escape(VehicleRegistration) + "</VehicleRegistration>");
                    break;
                case ReceiptType.SubmissionType.FuelReimbursement:
                    tag = "FuelReimbursement";
                    sbfilter.Append("<VehicleRegistration>" + System.Security.SecurityElement.Escape(VehicleRegistration) + "</VehicleRegistration>");
                    sbfilter.Append($"<ODOReading>{ODOReading}</ODOReading>");
                    sbfilter.Append("<FuelType>" + System.Security.SecurityElement.Escape(FuelType) + "</FuelType>");
                    sbfilter.Append($"<Litres>{Litres}</Litres>");
                    break;
                case ReceiptType.SubmissionType.TravelReimbursement:
                    tag = "TravelReimbursement";
                    break;
                case ReceiptType.SubmissionType.GroceriesReimbursement:
                    tag = "GroceriesReimbursement";
                    sbfilter.Append($"<GSTAmount>{GSTAmount}</GSTAmount>");
                    break;
                case ReceiptType.SubmissionType.TaxExemptedReimbursement:
                    tag = "TaxExemptedReimbursement";
                    break;
                case ReceiptType.SubmissionType.InternationalTravelReimbursement:
                    tag = "InternationalTravelReimbursement";
                    break;
                case ReceiptType.SubmissionType.InsuranceReimbursement:
                    tag = "InsuranceReimbursement";
                    sbfilter.Append($"<GSTAmount>{GSTAmount}</GSTAmount>");
                    sbfilter.Append($"<StampDutyAmount>{StampDuty}</StampDutyAmount>");
                    break;
                case ReceiptType.SubmissionType.VehicleInsuranceReimbursement:
                    tag = "InsuranceReimbursement";
                    sbfilter.Append($"<GSTAmount>{GSTAmount}</GSTAmount>");
                    break;
                case ReceiptType.SubmissionType.VehicleRegEvrarexReimbursement:
                    tag = "VehicleRegEvrarexReimbursement";
                    // State and CTP data are written only for direct payments with a state
                    // entered. The state is upper-cased first, so "nsw" is compared as "NSW".
                    if (PaymentType == ReceiptType.PaymentType.DirectPayment && !String.IsNullOrWhiteSpace(StateTerritory))
                    {
                        var state = StateTerritory.ToUpper();
                        sbfilter.Append("<StateTerritoryData>" + System.Security.SecurityElement.Escape(state) + "</StateTerritoryData>");
                        // CTP data is sent only for NSW; it is written as the nullable bool's
                        // text, so an unset value gives an empty element.
                        if (state == "NSW")
                            sbfilter.Append($"<CTPData>{CtpData}</CTPData>");
                    }
                    break;
                case ReceiptType.SubmissionType.StampDutyNoGstClaim:
                    tag = "StampDutyNoGSTReimbursement";
                    sbfilter.Append($"<StampDutyAmount>{StampDuty}</StampDutyAmount>");
                    break;
            }
            // Type-specific fields come first, directly after the opening tag; the order of
            // elements below is the order in which they are appended.
            sb.Append("<" + tag + ">");
            sb.Append(sbfilter);
            // Dates are written as dd/MM/yyyy with the en-AU culture, so they do not depend on the
            // device's regional settings.
            var culture = new System.Globalization.CultureInfo("en-AU");
            // The due date is written only for direct payments that have an invoice date;
            // otherwise the element is left out.
            if (PaymentType == ReceiptType.PaymentType.DirectPayment)
            {
                if (InvoiceDate.HasValue)
                {
                    var tag1 = "DueDateOfTaxInvoiceData";
                    var date = (InvoiceDate ?? DateTime.Today).ToString("dd/MM/yyyy", culture);
                    sb.Append("<" + tag1 + ">" + date + "</" + tag1 + ">");
                }
            }

            // Vehicle insurance shares the InsuranceReimbursement element, and this line adds the
            // registration after the due date to set it apart.
            if (receiptType == ReceiptType.SubmissionType.VehicleInsuranceReimbursement)
            {
                sb.Append("<VehicleRegistration>" + System.Security.SecurityElement.Escape(VehicleRegistration) + "</VehicleRegistration>");
            }

            if (receiptType == ReceiptType.SubmissionType.VehicleRegEvrarexReimbursement)
            {
                sb.Append("<VehicleRegistration>" + System.Security.SecurityElement.Escape(VehicleRegistration) + "</VehicleRegistration>");
                // An unset registration expiry date defaults to tomorrow; for example, on 1/03 it
                // is written as 02/03 with the year.
                var regDate = (NewRegExpiryDate ?? DateTime.Today.AddDays(1)).ToString("dd/MM/yyyy", culture);
                sb.Append("<NewRegistrationExpiryDateData>" + regDate + "</NewRegistrationExpiryDateData>");
            }

            sb.Append("</" + tag + ">");

            sb.Append("</FormType>");
            return sb.ToString();
        }

        /// <summary>
        /// Gives a masked summary of the direct-transfer bank details, or an empty string when the
        /// payment is not a direct transfer or the BSB or account number is too short.
        /// </summary>
        public string DirectPayAccount
        {
            get
            {
                var info = "";
                if (PaymentType == ReceiptType.PaymentType.DirectPayment && PaymentMethod == ReceiptType.PaymentMethod.DirectTransfer
                    && BSB?.Length > 2 && AccountNumber?.Length > 4)
                {
                    // Only the last two BSB digits and the last four account digits are shown. For
                    // example, BSB "123456" and account "12345678" give "BSB: xxx-x56 Acc:
                    // xxxxx5678".
                    info = "BSB: xxx-x" + BSB.Substring(BSB.Length - 2) + " Acc: xxxxx" + AccountNumber.Substring(AccountNumber.Length - 4);
                }
                return info;
            }
        }
    }
}
