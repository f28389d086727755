/*
 * Tracks one claim submission as the user moves through its screens: the current step, the
 * receipts captured so far and which receipt is active. Receipt numbers and image numbers come
 * from counters that only ever increase, so numbers stay unique within the submission even after
 * deletions. Navigation methods move ActiveReceipt by list position. Deleting a receipt while on
 * the declaration or claim list step records which earlier screens must be refreshed. Benefit
 * group details are fetched lazily from CMS by id and cached in fields that are not serialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using QUALERIO.Mobile.Entities;

namespace QUALERIO.Mobile
{
    [DataContract(Name = "Submission", Namespace = "http://schemas.datacontract.org/2004/07/QUALERIO.Mobile")]
    public class Submission
    {
        public enum SubmissionState
        {
            NONE,
            IMAGE_SELECTION,
            RECEIPT_DATA,
            DECLARATION,
            CLAIM_LIST, 
            UPLOAD,
            SMS ,
            CLAIM_FUNDING_SOURCE,
            Draft,
            Revision
        }

        /// <summary>
        /// Not data members, so after the submission is restored these start null and are loaded
        /// again on first access.
        /// </summary>
        private cmsBenefitGroup _cmsBenefitGroup;
        private cmsBenefitGroupItem _cmsBenefitGroupItem;

        [DataMember]
        public Submission.SubmissionState State { get; private set; }

        [DataMember]
        public DateTime StartedOn { get; private set; }

        [DataMember]
        public List<Receipt> Receipts { get; private set; }

        [DataMember]
        public int NextReceiptNo { get; private set; }

        [DataMember]
        public int NextImageNo { get; private set; }

        [DataMember]
        public Receipt ActiveReceipt { get; private set; }

        [DataMember]
        public int EditReceiptNo { get; private set; }
        
        [DataMember]
        public int BenefitGroupID { get; private set; }

        [DataMember]
        public int BenefitGroupItemID { get; private set; }

        [DataMember]
        public ReceiptType.SubmissionType ReceiptType { get; set; }

        [DataMember]
        public int ImageRetryCount { get; set; }

        /// <summary>
        /// Screens that a receipt deletion has made out of date; screens check and clear entries
        /// through IsDeleteInvalidatedUIState and ClearDeleteInvalidatedUIState.
        /// </summary>
        [DataMember]
        public List<Submission.SubmissionState> DeleteInvalidatedUIStates { get; set; }

        /// <summary>
        /// EditReceiptNo starts at -1, which EditAllReceipts reads as "edit every receipt". Both
        /// counters start at 1.
        /// </summary>
        public Submission(int benefitGroudId, int benefitItemId, ReceiptType.SubmissionType displayIndex)
        {
            State = SubmissionState.NONE;
            StartedOn = DateTime.Now;
            Receipts = new List<Receipt>();
            NextReceiptNo = 1;
            NextImageNo = 1;
            ActiveReceipt = null;
            EditReceiptNo = -1;
            ReceiptType = displayIndex;
            BenefitGroupID = benefitGroudId;
            BenefitGroupItemID = benefitItemId;

            ImageRetryCount = 0;

            DeleteInvalidatedUIStates = new List<SubmissionState>();
        }

        /// <summary>
        /// Entering image selection moves to the last receipt and its last image. If there is still
        /// no active receipt, for example at the first state change, a new empty receipt is added
        /// and made active.
        /// </summary>
        public void SetState(SubmissionState newState)
        {
            State = newState;
            if (State == SubmissionState.IMAGE_SELECTION)
                SelectLastImage();
            if (ActiveReceipt == null)
                AddReceipt();
        }

        public void SetEditReceipt(int receiptNo)
        {
            EditReceiptNo = receiptNo;
        }

        public bool EditAllReceipts
        {
            get { return EditReceiptNo == -1; }
        }

        /// <summary>
        /// Numbers come from NextReceiptNo and are never reused, e.g. after receipts 1 and 2 with 2
        /// deleted, the next receipt is still 3.
        /// </summary>
        public int AddReceipt()
        {
            ActiveReceipt = new Receipt(NextReceiptNo);
            Receipts.Add(ActiveReceipt);
            ++NextReceiptNo;
            return ActiveReceipt.ReceiptNo;
        }

        /// <summary>
        /// Requires an active receipt; the image number counter is shared by all receipts, so
        /// images across a submission never share a number.
        /// </summary>
        public void AddImage(string name, int w, int h, long size, double quality)
        {
            ActiveReceipt.AddImage(NextImageNo, name, w, h, size, quality);
            ++NextImageNo;
        }

        /// <summary>
        /// Name for the image about to be captured, e.g. receipt 2 with next image number 5 gives
        /// "2_5".
        /// </summary>
        public string NextReceiptImageName()
        {
            return $"{ActiveReceipt.ReceiptNo}_{NextImageNo}";
        }

        /// <summary>
        /// With no images yet, this is the name the next image will get; otherwise it is built from
        /// the active image's number.
        /// </summary>
        public string CurrentReceiptImageName()
        {
            return (ActiveReceipt.Images.Count == 0) ? 
                NextReceiptImageName() :
                $"{ActiveReceipt.ReceiptNo}_{ActiveReceipt.ActiveImage.ImageNo}";
        }

        public string ActiveInfo()
        {
            return (ActiveReceipt != null && ActiveReceipt.ActiveImage != null) ?
                $"{ActiveReceipt.ActiveImage.Width} {ActiveReceipt.ActiveImage.Height} {ActiveReceipt.ActiveImage.FileSize} {ActiveReceipt.ActiveImage.JpegQuality} {ActiveReceipt.ActiveImage.FileName} " :
                string.Empty;
        }

        /// <summary>
        /// Chooses the last receipt and its last image, or null when there are no receipts.
        /// </summary>
        public void SelectLastImage()
        {
            ActiveReceipt = (Receipts.Count == 0) ? null : Receipts.Last();
            if (ActiveReceipt != null)
                ActiveReceipt.SelectLastImage();
        }

        /// <summary>
        /// Falls back to the first receipt when EditReceiptNo is -1 or no longer exists, and always
        /// starts on that receipt's first image.
        /// </summary>
        public void SelectEditReceipt()
        {
            ActiveReceipt = FindReceipt(EditReceiptNo);
            if (ActiveReceipt == null)
                ActiveReceipt = (Receipts.Count == 0) ? null : Receipts.First();
            if (ActiveReceipt != null)
                ActiveReceipt.SelectFirstImage();
        }

        /// <summary>
        /// A null active receipt counts as both first and last, so paging controls treat it as
        /// being at either end.
        /// </summary>
        public bool IsFirstReceipt()
        {
            return ActiveReceipt == null || ActiveReceipt == Receipts.First();
        }

        public bool IsLastReceipt()
        {
            return ActiveReceipt == null || ActiveReceipt == Receipts.Last();
        }

        public Receipt FindReceipt(int receiptNo)
        {
            int n = Receipts.FindIndex(r => r.ReceiptNo == receiptNo);
            return (n >= 0 && n < Receipts.Count) ? Receipts[n] : null;
        }

        /// <summary>
        /// Moves one position forward in list order and returns false at the end. The receipt's own
        /// image selection is left unchanged.
        /// </summary>
        public bool NextReceipt()
        {
            int n = Receipts.FindIndex(r => r.ReceiptNo == ActiveReceipt.ReceiptNo);
            if (n >= 0 && n < Receipts.Count - 1)
            {
                ActiveReceipt = Receipts[n + 1];
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves one position back and returns false when already at the first receipt.
        /// </summary>
        public bool PrevReceipt()
        {
            int n = Receipts.FindIndex(r => r.ReceiptNo == ActiveReceipt.ReceiptNo);
            if (n >= 1)
            {
                ActiveReceipt = Receipts[n - 1];
                return true;
            }
            return false;
        }

        /// <summary>
        /// Swaps in the receipt with the same ReceiptNo, typically an edited Clone, and makes it
        /// active. A receipt whose number is not present is ignored.
        /// </summary>
        public void ReplaceReceipt(Receipt receipt)
        {
            int n = Receipts.FindIndex(r => r.ReceiptNo == receipt.ReceiptNo);
            if (n >= 0 && n <= Receipts.Count - 1)
            {
                Receipts[n] = receipt;
                ActiveReceipt = receipt;
            }
        }

        /// <summary>
        /// 1-based position of the active receipt in the list, or 0 if it is not found.
        /// </summary>
        public int CurrentReceiptNumber()
        {
            int n = Receipts.FindIndex(r => r.ReceiptNo == ActiveReceipt.ReceiptNo);
            if (n >= 0 && n < Receipts.Count)
                return n + 1;
            return 0;
        }

        /// <summary>
        /// If the deleted receipt was active, the receipt that moves into its position becomes
        /// active, or the previous one when it was last. For example, with [A,B,C] and B active,
        /// deleting B selects C; with C active, deleting C selects B; deleting the only receipt
        /// leaves none. Deleting an inactive receipt leaves the selection as it is.
        /// </summary>
        public void DeleteReceipt(int receiptNo)
        {
            int n = Receipts.FindIndex(r => r.ReceiptNo == receiptNo);
            if (n >= 0)
            {
                int n1 = CurrentReceiptNumber() - 1;

                var receipt = Receipts[n];
                receipt.DeleteImages();
                Receipts.Remove(receipt);
                if (n1 == n)
                {
                    if (n1 >= Receipts.Count)
                        --n1;
                    if (n1 >= 0)
                        ActiveReceipt = Receipts[n1];
                    else
                        ActiveReceipt = null;
                }

                // A deletion at these later steps makes the receipt data and funding source
                // screens stale; each state is recorded only once.
                if (State == SubmissionState.CLAIM_LIST || State == SubmissionState.DECLARATION)
                {
                    if (!DeleteInvalidatedUIStates.Contains(SubmissionState.RECEIPT_DATA))
                        DeleteInvalidatedUIStates.Add(SubmissionState.RECEIPT_DATA);

                    if (!DeleteInvalidatedUIStates.Contains(SubmissionState.CLAIM_FUNDING_SOURCE))
                        DeleteInvalidatedUIStates.Add(SubmissionState.CLAIM_FUNDING_SOURCE);
                }
            }
        }

        public bool IsDeleteInvalidatedUIState(SubmissionState state)
        {
            if (DeleteInvalidatedUIStates.Contains(state))
                return true;

            return false;
        }

        /// <summary>
        /// Called with no argument (NONE), it clears every recorded state; otherwise it removes
        /// just the given one.
        /// </summary>
        public void ClearDeleteInvalidatedUIState(SubmissionState state = SubmissionState.NONE)
        {
            if (state == SubmissionState.NONE)
                DeleteInvalidatedUIStates.Clear();
            else if (DeleteInvalidatedUIStates.Contains(state))
                DeleteInvalidatedUIStates.Remove(state);
        }

        public void DeleteCurrentReceipt()
        {
            if (ActiveReceipt != null)
                DeleteReceipt(ActiveReceipt.ReceiptNo);
        }

        public double TotalAmount
        {
            get 
            { 
                double amt = 0;
                foreach (Receipt receipt in Receipts)
                    amt += receipt.TotalAmount;
                return amt;
            }
        }

        /// <summary>
        /// True as soon as any receipt has a positive GST amount.
        /// </summary>
        public bool HasGST
        {
            get 
            {
                foreach (Receipt receipt in Receipts)
                {
                    if (receipt.HasGST) return true;
                }
                return false;
            }
        }

        public int TotalImageCount
        {
            get
            {
                int count = 0;
                foreach (Receipt receipt in Receipts)
                    count += receipt.Images.Count;
                return count;
            }
        }

        public long TotalImageSize
        {
            get
            {
                long totalBytes = 0;
                foreach (Receipt receipt in Receipts)
                    totalBytes += receipt.TotalImageSize;
                return totalBytes;
            }
        }

        /// <summary>
        /// Loaded once on first access; an unknown group id falls back to group 0.
        /// </summary>
        public cmsBenefitGroup CMSBenefitGroup
        {
            get
            {
                if (_cmsBenefitGroup == null)
                {
                    _cmsBenefitGroup = CMS.GetBenefitGroup(BenefitGroupID) ?? 
                        CMS.GetBenefitGroup(0);
                }
                return _cmsBenefitGroup;
            }
        }

        /// <summary>
        /// Looked up by both group and item id, falling back to item (0, 0) when no match is found,
        /// and then cached.
        /// </summary>
        public cmsBenefitGroupItem CMSBenefitGroupItem
        {
            get
            {
                if (_cmsBenefitGroupItem == null)
                {
                    _cmsBenefitGroupItem = CMS.GetBenefitGroupItem(BenefitGroupID, BenefitGroupItemID) ?? 
                        CMS.GetBenefitGroupItem(0, 0);
                }
                return _cmsBenefitGroupItem;
            }
        }
    }
}
