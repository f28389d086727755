// ClaimService and SecurityService operations of the claim job: the claim's header, its images, finalising or discarding it, its declaration, the benefits a claim is paid from, and the duplicate and non-packaged-benefit checks.
using System;
using System.Collections.Generic;
using System.Linq;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace Backend
{
    public class SubmittedClaim
    {
        public int AccountID { get; set; }
        /// <summary>Pending (images coming), Submitted (finalised) or Failed (discarded).</summary>
        public ClaimStatus Status { get; set; }
        public Claim Claim { get; set; }
        /// <summary>The images received, by file name.</summary>
        public Dictionary<string, byte[]> Images { get; set; } = new();
    }

    public class SentClaimDeclaration
    {
        public int AccountID { get; set; }
        public int EmployeeID { get; set; }
        public int EmployerID { get; set; }
        public string Declaration { get; set; }
        public DateTime Sent { get; set; }
    }

    public partial class ClaimService
    {
        /// <summary>
        /// Opens a claim: it must be for one of the user's packages, a benefit group item there that takes mobile claims,
        /// with items of positive amounts and named images. Its images are then expected under their file names.
        /// </summary>
        public ClaimHeaderSubmitResult SubmitClaimHeader(AuthenticatedAccount account, Claim claim)
        {
            var user = store.Authorise(account);
            var package = user.Employee?.Packages?.FirstOrDefault(p => p.EmployeeID == claim?.EmployeeID && p.Employer?.ID == claim.EmployerID);
            var group = package?.ClaimBenefitGroups?.FirstOrDefault(g => g.ID == claim.BenefitGroupID && g.MobileClaimsEnabled);
            var images = claim?.Substantiation ?? new ClaimSubstantiationItem[0];
            var valid = group?.Items?.Any(i => i.ID == claim.BenefitGroupItemID) == true
                && claim.ClaimItems?.Length > 0 && claim.ClaimItems.All(i => i.Amount > 0)
                && images.Length > 0 && images.All(i => !string.IsNullOrEmpty(i.FileName) && i.SubstantiationByteCount > 0)
                && images.Select(i => i.FileName).Distinct().Count() == images.Length;
            if (!valid)
                return new ClaimHeaderSubmitResult { ServiceOnline = true, ClaimSubmitted = false, Claim = claim };
            claim.ClaimID = store.NewId();
            claim.Status = ClaimStatus.Pending;
            foreach (var image in images)
            {
                image.Status = SubstantiationStatus.Pending;
                image.UploadID = Guid.NewGuid();
            }
            store.State.SubmittedClaims.Add(new SubmittedClaim { AccountID = user.AccountID, Status = ClaimStatus.Pending, Claim = claim });
            return new ClaimHeaderSubmitResult { ServiceOnline = true, ClaimSubmitted = true, Claim = claim };
        }

        /// <summary>One image of a pending claim: kept when the claim names it and its size is the one the header gave.</summary>
        public bool UploadClaimImage(AuthenticatedAccount account, int claimID, string fileName, byte[] data)
        {
            var submitted = Pending(account, claimID);
            var image = submitted?.Claim.Substantiation.FirstOrDefault(i => i.FileName == fileName);
            if (image == null || data == null || data.Length != image.SubstantiationByteCount)
                return false;
            submitted.Images[fileName] = data;
            image.Status = SubstantiationStatus.Complete;
            return true;
        }

        /// <summary>
        /// Finalise: once every image is in, the claim is submitted and shows in the user's claims history as
        /// processing, with its items; Discard drops it.
        /// </summary>
        public bool FinaliseClaimSubmission(AuthenticatedAccount account, int claimID, ClaimFinaliseAction action)
        {
            var submitted = Pending(account, claimID);
            if (submitted == null || action == ClaimFinaliseAction.NotSet)
                return false;
            if (action == ClaimFinaliseAction.Discard)
            {
                submitted.Status = ClaimStatus.Failed;
                submitted.Images.Clear();
                return true;
            }
            var claim = submitted.Claim;
            if (claim.Substantiation.Any(i => !submitted.Images.ContainsKey(i.FileName)))
                return false;
            submitted.Status = claim.Status = ClaimStatus.Submitted;
            var user = store.FindAccount(submitted.AccountID);
            var name = user.Employee.Packages.SelectMany(p => p.ClaimBenefitGroups ?? new BenefitGroup[0]).FirstOrDefault(g => g.ID == claim.BenefitGroupID)?.Name;
            var date = DateTime.Now;
            var total = claim.ClaimItems.Sum(i => i.Amount);
            user.Claims.Add(new ClaimStatusDetails
            {
                ClaimId = claim.ClaimID, BenefitName = name, SubmissionDate = date, Status = "Processing",
                TotalClaimAmount = total, AmountPaid = 0, AmountToBePaid = total,
                ClaimItems = claim.ClaimItems.Select(i => new ClaimStatusItemDetails
                {
                    ClaimId = claim.ClaimID, BenefitName = name, SubmissionDate = date, InvoiceAmount = i.Amount, ToBePaidAmount = i.Amount
                }).ToArray(),
                ClaimPayments = new ClaimPaymentDetails[0],
            });
            return true;
        }

        /// <summary>Records the declaration the user accepted for a package of theirs.</summary>
        public bool SendClaimDeclaration(AuthenticatedAccount account, int employeeID, int employerID, SystemType packageSourceType, ClaimDeclaration declaration)
        {
            var user = store.Authorise(account);
            var owns = user.Employee?.Packages?.Any(p => p.EmployeeID == employeeID && p.Employer?.ID == employerID && p.SourceType == packageSourceType) == true;
            if (!owns || string.IsNullOrWhiteSpace(declaration?.Declaration))
                return false;
            store.State.ClaimDeclarations.Add(new SentClaimDeclaration
            {
                AccountID = user.AccountID, EmployeeID = employeeID, EmployerID = employerID, Declaration = declaration.Declaration, Sent = DateTime.Now
            });
            return true;
        }

        /// <summary>True when the employee already has a claim item of this benefit group item with this amount and invoice date.</summary>
        public bool ValidateDuplicateClaimItem(AuthenticatedAccount authAccount, int employeeId, int benefitGroupItemId, decimal amount, DateTime? invoiceDate)
        {
            var user = store.Authorise(authAccount);
            return store.State.SubmittedClaims.Any(c => c.AccountID == user.AccountID && c.Status == ClaimStatus.Submitted
                && c.Claim.EmployeeID == employeeId && c.Claim.BenefitGroupItemID == benefitGroupItemId
                && c.Claim.ClaimItems.Any(i => i.Amount == amount && i.InvoiceDate?.Date == invoiceDate?.Date));
        }

        /// <summary>The employee's benefits that take online claims but belong to none of their packages' claim benefit groups.</summary>
        public Benefit[] GetEmployeeNonPackagedClaimableBenefits(AuthenticatedAccount authAccount, int employeeId)
        {
            var user = store.Authorise(authAccount);
            var package = user.Employee?.Packages?.FirstOrDefault(p => p.EmployeeID == employeeId);
            if (package == null)
                return new Benefit[0];
            var grouped = (package.ClaimBenefitGroups ?? new BenefitGroup[0]).SelectMany(g => g.Items ?? new BenefitGroupItem[0]).SelectMany(i => i.MasterBenefitIDs ?? new int[0]).ToHashSet();
            return (package.Benefits ?? new Benefit[0]).Where(b => b.OnlineClaimEnabled && !grouped.Contains(b.MasterBenefitID)).ToArray();
        }

        SubmittedClaim Pending(AuthenticatedAccount account, int claimID)
        {
            var user = store.Authorise(account);
            return store.State.SubmittedClaims.FirstOrDefault(c => c.Claim.ClaimID == claimID && c.AccountID == user.AccountID && c.Status == ClaimStatus.Pending);
        }
    }

    public partial class SecurityService
    {
        /// <summary>The benefits (of the user's packages) that claims of the benefit group are paid from.</summary>
        public BenefitsGrouped[] GetBenefitsByGroup(AuthenticatedAccount authAccount, int benefitGroupId)
        {
            var user = store.Authorise(authAccount);
            return (user.Employee?.Packages ?? new Package[0])
                .SelectMany(p => (p.ClaimBenefitGroups ?? new BenefitGroup[0]).Where(g => g.ID == benefitGroupId)
                    .SelectMany(g => (p.Benefits ?? new Benefit[0]).Where(b => g.Items.Any(i => i.MasterBenefitIDs?.Contains(b.MasterBenefitID) == true))))
                .Select(b => new BenefitsGrouped { BenefitByGroupId = b.ID, BenefitCode = b.MasterBenefitCode, BenefitGroupId = benefitGroupId, AllowEdit = b.OnlineClaimEnabled })
                .ToArray();
        }
    }
}
